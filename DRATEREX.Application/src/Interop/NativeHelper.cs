/*
 * Wraps the Win32 window-long and class-long calls so that callers need not choose between the
 * 32-bit and 64-bit entry points. It also packs and unpacks 16-bit words in message parameters,
 * converts between RECT and Rectangle, reads the keyboard UI state and sets DWM non-client
 * rendering. Each wrapper checks IntPtr.Size on every call: a size of 8 picks the Ptr variant, and
 * any other size picks the Long variant.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;


namespace DRATEREX.Application.Interop
{
	internal sealed class NativeHelper
	{
		/// <summary>
		/// Attribute index passed to DwmSetWindowAttribute to set the non-client rendering policy.
		/// </summary>
		private const uint DWMWA_NCRENDERING_POLICY = 2;
		public const int WM_PARENTNOTIFY = 0x0210;
		public const int WM_LBUTTONDOWN = 0x0201;
		public const int WM_RBUTTONDOWN = 0x0204;

		#region Static helper methods
		public static IntPtr GetWindowLongPtr(IntPtr hWnd, int nIndex)
		{
			return IntPtr.Size == 8 ? NativeMethods.GetWindowLongPtrW(hWnd, nIndex) : NativeMethods.GetWindowLongW(hWnd, nIndex);
		}

		public static int GetWindowLongInt(IntPtr hWnd, int nIndex)
		{
			if (IntPtr.Size == 8)
			{
				// The 64-bit result is cast to int, which keeps only its low 32 bits.
				return (int)NativeMethods.GetWindowLongPtrW(hWnd, nIndex).ToInt64();
			}
			else
			{
				return NativeMethods.GetWindowLongW(hWnd, nIndex).ToInt32();
			}
		}

		public static UInt32 GetWindowLongUInt(IntPtr hWnd, int nIndex)
		{
			if (IntPtr.Size == 8)
			{
				return (UInt32)NativeMethods.GetWindowLongPtrW(hWnd, nIndex).ToInt64();
			}
			else
			{
				return (UInt32)NativeMethods.GetWindowLongW(hWnd, nIndex).ToInt32();
			}

		}

		public static Int32 GetClassLongInt(IntPtr hWnd, int nIndex)
		{
			if (IntPtr.Size == 8)
			{
				return (Int32)NativeMethods.GetClassLongPtrW(hWnd, nIndex).ToInt64();
			}
			else
			{
				return NativeMethods.GetClassLongW(hWnd, nIndex).ToInt32();
			}

		}

		public static void SetWindowLong(IntPtr hWnd, int nIndex, IntPtr value)
		{
			if (IntPtr.Size == 8)
			{
				NativeMethods.SetWindowLongPtrW(hWnd, nIndex, value);
			}
			else
			{
				NativeMethods.SetWindowLongW(hWnd, nIndex, value);
			}
		}

		public static void SetWindowLong(IntPtr hWnd, int nIndex, int value)
		{
			if (IntPtr.Size == 8)
			{
				NativeMethods.SetWindowLongPtrW(hWnd, nIndex, new IntPtr(value));
			}
			else
			{
				NativeMethods.SetWindowLongW(hWnd, nIndex, value);
			}
		}

		public static void SetWindowLong(IntPtr hWnd, int nIndex, NativeMethods.WindowProcedure value)
		{
			if (IntPtr.Size == 8)
			{
				// On 64-bit the delegate is first turned into a function pointer, while on 32-bit
				// it is passed straight to the SetWindowLongW overload that takes the delegate.
				NativeMethods.SetWindowLongPtrW(hWnd, nIndex, Marshal.GetFunctionPointerForDelegate(value));
			}
			else
			{
				NativeMethods.SetWindowLongW(hWnd, nIndex, value);
			}
		}

		public static Point MAKEPOINTS(IntPtr wParam)
		{
			// The low word becomes X and bits 16 to 31 become Y, and each is sign-extended through
			// short, so 0x0005FFFF gives (-1, 5).
			return new Point(((short)((long)(IntPtr)wParam & 0xFFFF)), (short)(((long)(IntPtr)wParam & 0xFFFF0000) >> 16));
		}

		public static IntPtr MAKEINTPTR(Point point)
		{
			// This reverses MAKEPOINTS, so (-1, 5) packs to 0x0005FFFF.
			return new IntPtr((point.X & 0xFFFF) + (int)((long)point.Y << 16 & 0xFFFF0000));
		}

		public static IntPtr MAKEINTPTR(int lowWord, int hiWord)
		{
			return new IntPtr((lowWord & 0xFFFF) + (int)((long)hiWord << 16 & 0xFFFF0000));
		}

		public static int TOINT32(IntPtr wParam)
		{
			return (int)(wParam.ToInt64() & 0xFFFFFFFF);
		}

		public static int LOWORD(IntPtr wParam)
		{
			// The cast to short sign-extends the word, so 0xFFFF returns -1 rather than 65535.
			return (short)((long)(IntPtr)wParam & 0xFFFF);
		}

		public static int HIWORD(IntPtr wParam)
		{
			return (short)((long)(IntPtr)wParam >> 16 & 0xFFFF);
		}

		public static Rectangle ToRectangle(NativeMethods.RECT r1)
		{
			return Rectangle.FromLTRB(r1.left, r1.top, r1.right, r1.bottom);
		}

		public static NativeMethods.RECT FromRectangle(Rectangle r1)
		{
			return new NativeMethods.RECT(r1.Left, r1.Top, r1.Right, r1.Bottom);
		}

		public static bool IsFocusCueVisible(IntPtr handle)
		{
			IntPtr state = NativeMethods.SendMessageW(handle, NativeMethods.WM_QUERYUISTATE, 0, 0);
			// In the WM_QUERYUISTATE result, bit 1 means focus rectangles are hidden, so the cue
			// is visible only while that bit is clear.
			return ((int)state & 1) == 0;
		}

		public static bool IsKeyboardCueVisible(IntPtr handle)
		{
			IntPtr state = NativeMethods.SendMessageW(handle, NativeMethods.WM_QUERYUISTATE, 0, 0);
			// Bit 2 means keyboard accelerators are hidden.
			return ((int)state & 2) == 0;
		}

		public static void EnableDWMRendering(IntPtr hwnd, bool enabled)
		{
			// DWM only exists from Vista onward, so on older systems the call is skipped.
			if (Platform.IsWinVistaPlus)
			{
				// In the DWM policy values, 2 enables non-client rendering and 1 disables it.
				int val = enabled ? 2 : 1;
				NativeMethods.DwmSetWindowAttribute(hwnd, DWMWA_NCRENDERING_POLICY, ref val, 
																						sizeof(int));
			}
		}
		#endregion
	}
}
