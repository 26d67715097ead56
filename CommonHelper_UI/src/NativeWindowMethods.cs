/*
 * Wraps the Win32 cursor-position functions. The private imports exchange raw ints and a
 * Native_Point; the public methods turn the nonzero-means-success return into a bool and the point
 * into a nullable WPF Point in screen coordinates.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows;


namespace CommonHelper_UI
{
   /// <summary>
   /// Two 4-byte signed ints in declaration order, the layout GetCursorPos fills.
   /// </summary>
   public struct Native_Point
   {
      [ MarshalAs(UnmanagedType.I4)]
      public int _X;
      [ MarshalAs(UnmanagedType.I4)]
		public int _Y;

	   public static readonly Native_Point Empty;
		public int X
		{
			get
			{
				return this._X;
			}
		}
		public int Y
		{
			get
			{
				return this._Y;
			}
         }

   }//-- Native_Point -------------------------------

   public static class NativeWindowMethods
   {

      [DllImport("user32.dll", EntryPoint = "SetCursorPos", CallingConvention = CallingConvention.StdCall)]
      [return: MarshalAs(UnmanagedType.I4)]
      private static extern int Native_SetCursorPos(
         [In, MarshalAs(UnmanagedType.I4)] 
         int x, 
         [In, MarshalAs(UnmanagedType.I4)] 
         int y);

      //-- Retrieves the position of the mouse cursor, in screen coordinates
      [DllImport("user32.dll", EntryPoint = "GetCursorPos", CallingConvention = CallingConvention.StdCall)]
      [return: MarshalAs(UnmanagedType.I4)]
      private static extern int Native_GetCursorPos([In, Out] ref Native_Point pPt);

      public static bool SetCursorPos(int x, int y)
      {
         return Native_SetCursorPos( x, y ) != 0;
      }

      public static bool GetCursorPos( ref Point? dst )
      {  Native_Point p = Native_Point.Empty;
         // On failure dst becomes null, so a caller checking dst.HasValue sees the failure as well
         // as the false return.
         if (Native_GetCursorPos(ref p) == 0)
         {   dst = null;
             return false;
         }
         dst = new Point(p.X, p.Y);
         return true;
      }

  }//-- NativeWindowMethods ------------------
}//-- Namespace ----------------------------
