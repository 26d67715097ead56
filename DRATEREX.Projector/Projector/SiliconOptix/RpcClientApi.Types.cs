using System;
using System.Runtime.InteropServices;

namespace DRATEREX.Projector.SiliconOptix
{
	public unsafe sealed partial class RpcClientApi
	{
		/// <summary>
		/// The value of one RPC parameter: an integer, a word or a pointer, sharing one slot.
		/// </summary>
		[StructLayout(LayoutKind.Explicit)]
		public struct T_RPC_VALUE
		{
			[FieldOffset(0)] public int i;
			[FieldOffset(0)] public uint dw;
			[FieldOffset(0)] public IntPtr vp;
		}

		/// <summary>
		/// One RPC parameter: its type code, as listed per function in CreateRpcFunctionList, and its value.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct T_RPC_PARAM
		{
			public uint dwType;
			public T_RPC_VALUE v;
		}

		/// <summary>
		/// One remote function as passed to RpcCallRemote: its API type and index and its parameters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public class T_RPC_FUNC
		{
			public ushort u16Type;
			public ushort u16Index;
			public ushort u16ParamCount;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = RPC_MAX_PARAMS)]
			public T_RPC_PARAM[] Params = new T_RPC_PARAM[RPC_MAX_PARAMS];

			public T_RPC_FUNC(ApiType type, ApiIndex index, uint[] paramTypes = null)
			{
				u16Type = (ushort)type;
				u16Index = (ushort)index;
				if (paramTypes == null)
					return;
				u16ParamCount = (ushort)paramTypes.Length;
				for (int i = 0; i < paramTypes.Length; i++)
					Params[i].dwType = paramTypes[i];
			}
		}

		/// <summary>
		/// Orders functions by API index, as the binary search in FindFunction needs.
		/// </summary>
		internal static int CompareRpcFunctionsByApiIndex(T_RPC_FUNC x, T_RPC_FUNC y) => x.u16Index.CompareTo(y.u16Index);
	}
}
