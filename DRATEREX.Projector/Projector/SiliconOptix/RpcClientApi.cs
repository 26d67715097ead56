using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace DRATEREX.Projector.SiliconOptix
{
	/// <summary>
	/// Provides a single point of entry for SO.RpcClient.dll.
	/// </summary>
	public unsafe sealed partial class RpcClientApi
	{
		/// <summary>
		/// Built on the first lookup and then reused. Binary search needs it sorted ascending by
		/// u16Index.
		/// </summary>
		private static List<T_RPC_FUNC> _rpcFunctions;

		#region Constants
		internal const int RPC_MAX_PARAMS = 10;
		internal const int RPC_MAX_STRUCTS = 256;
		internal const int RPC_MAX_STRUCT_FIELDS = 64;
		#endregion

		#region Enumerations
		/// <summary>
		/// These codes are passed as dwArg to RpcControl. GET codes read a setting and SET codes
		/// write one, with dwVal as the value.
		/// </summary>
		internal const int RPC_GET_MAX_PAYLOAD_LEN = 0x1;
		internal const int RPC_GET_LITTLE_ENDIAN_MODE = 0x2;
		internal const int RPC_GET_OUTBUF_LEN = 0x3;
		internal const int RPC_GET_OUTBUF = 0x4;
		internal const int RPC_GET_INBUF_LEN = 0x5;
		internal const int RPC_GET_INBUF = 0x6;
		internal const int RPC_GET_HDEV = 0x7;
		internal const int RPC_GET_DEST_ADDR = 0x8;
		internal const int RPC_SET_DEST_ADDR = 0x9;
		internal const int RPC_SET_MAX_PAYLOAD_LEN = 0xA;
		#endregion


		#region Lookup functions

		/// <summary>
		/// Gets an RPC function by calling a binary search on the list of built functions.
		/// </summary>
		/// <param name="target">The API enum value to find.</param>
		/// <returns>An RPC function structure.</returns>
		/// <exception cref="System.Collections.Generic.KeyNotFoundException"/>
		public static T_RPC_FUNC GetRpcFunction(ApiIndex target)
		{
			// The list is created on first use, so the first call to GetRpcFunction pays for
			// building it.
			if (_rpcFunctions == null)
				_rpcFunctions = CreateRpcFunctionList();
			// For an empty list, end is -1, so FindFunction returns -1 at once and
			// KeyNotFoundException follows.
			int index = FindFunction(target, 0, _rpcFunctions.Count - 1);
			if (index < 0)
				throw new KeyNotFoundException("API target not found.");
			return _rpcFunctions[index];
		}

		/// <summary>
		/// Recursively finds and RPC function in the list of built functions.
		/// </summary>
		/// <param name="target">The API enum value to find.</param>
		/// <param name="start">The starting index to being the search.</param>
		/// <param name="end">The ending index of the search.</param>
		/// <returns>The index of the found function.</returns>
		private static int FindFunction(ApiIndex target, int start, int end)
		{
			// The range is empty, meaning the target is absent.
			if (start > end)
			{
				return -1;
			}

			// Midpoint rounded down, e.g. start 0 and end 9 give 4. If indices repeat, any
			// matching entry may be returned.
			int i = (int) Math.Floor((start + end) / 2d);
			ApiIndex functionValue = (ApiIndex) _rpcFunctions[i].u16Index;
			// This relies on the list being sorted ascending, or matches can be missed.
			if (functionValue > target)
			{
				return FindFunction(target, start, i - 1);
			}
			else if (functionValue < target)
			{
				return FindFunction(target, i + 1, end);
			}

			return i;
		}
		#endregion


		#region RPC Client API

		[DllImport("SO.RpcClient.dll", CharSet = CharSet.Ansi)]
		public extern static uint RpcAttach(IntPtr hDev, ref IntPtr phRpc);

		[DllImport("SO.RpcClient.dll", CharSet = CharSet.Ansi)]
		public extern static uint RpcDetach(IntPtr hRpc, ref IntPtr phDev);

		[DllImport("SO.RpcClient.dll", CharSet = CharSet.Ansi)]
		public extern static uint RpcOpen(string szDevAddr, ushort wDevPort, string szRouterAddr, ushort wRouterPort, out IntPtr phRpc);

		/// <summary>
		/// This overload takes the router address as IntPtr so a null pointer can be passed instead
		/// of a string.
		/// </summary>
		[DllImport("SO.RpcClient.dll", CharSet = CharSet.Ansi)]
		public extern static uint RpcOpen(string szDevAddr, ushort wDevPort, IntPtr szRouterAddr, ushort wRouterPort, out IntPtr phRpc);

		/// <summary>
		/// Marshalled both in and out so values the remote call writes into the function structure
		/// reach the caller's object.
		/// </summary>
		[DllImport("SO.RpcClient.dll", CharSet = CharSet.Ansi)]
		public extern static uint RpcCallRemote(IntPtr hRpc, [In(), Out()] T_RPC_FUNC pfn);

		[DllImport("SO.RpcClient.dll", CharSet = CharSet.Ansi)]
		public extern static uint RpcClose(IntPtr hRpc);

		[DllImport("SO.RpcClient.dll", CharSet = CharSet.Ansi)]
		public extern static uint RpcControl(IntPtr hRpc, uint dwArg, uint dwVal);
		#endregion

		#region Common Constants
		//payload property masks

		//parameter directionality
		public const uint PT_DIR_MASK = 0xC000;

		// input direction
		public const uint PT_IN = 0x8000;
		// output direction
		public const uint PT_OUT = 0x4000;

		// Parameter type flags
		//parameter array indication mask
		public const uint PT_ARR = 0x2000;
		//parameter variable size array indication mask
		public const uint PT_VARR = 0x1000;

		// parameter array size mask (if ((type & ARR && 0xFFF) > 1) then the next WORD is the actual array size/length)
		public const uint PT_ARR_INFO_MASK = 0x0FFF;

		// parameter specific element type mask (used for variable parameters)
		public const uint PT_ELEM_TYPE_MASK = 0xF0000000;

		// parameter specific element information mask
		public const uint PT_ELEM_INFO_MASK = 0x0FFF0000;


		//payload data type codes (little endian format) and end result composite types

		//variable element type integer data types mask
		public const uint PT_INT_FLAG = 0x80000000;
		/// <summary>
		/// Shifted into the element information field of PT_STR. It must stay within 0x0FFF to fit
		/// the PT_ELEM_INFO_MASK bits.
		/// </summary>
		public const uint PT_MAX_STR_SIZE = 0x100;

		// specific element types are available to run-time variable typed parameters (not available for indirect inputs or outputs)
		internal const uint ET_ST = 1;
		internal const uint ET_STR = 2;
		internal const uint ET_FLT = 3;
		internal const uint ET_DBL = 4;
		internal const uint ET_BYTE = 8;
		internal const uint ET_CHAR = 9;
		internal const uint ET_U16 = 10;
		internal const uint ET_S16 = 11;
		internal const uint ET_U32 = 12;
		internal const uint ET_S32 = 13;
		internal const uint ET_U64 = 14;
		internal const uint ET_S64 = 15;

		/// <summary>
		/// Each code puts the element type in the top 4 bits, matching the ET_ values, and the
		/// element byte size in bits 16-27. For example, PT_U16 = 0xA0000000 | 0x00020000 =
		/// 0xA0020000.
		/// </summary>
		public const uint PT_ST = (0x01u << 28) | (0x01u << 16);
		/// <summary>
		/// The size field holds PT_MAX_STR_SIZE: 0x20000000 | (0x100 &lt;&lt; 16) = 0x21000000.
		/// </summary>
		public const uint PT_STR = (0x02u << 28) | (PT_MAX_STR_SIZE << 16);
		public const uint PT_FLT = (0x03u << 28) | (0x04u << 16);
		public const uint PT_DBL = (0x04u << 28) | (0x08u << 16);
		public const uint PT_BYTE = (0x08u << 28) | (0x01u << 16);
		/// <summary>
		/// PT_B and PT_BOOL are the same code as PT_BYTE, so a byte and a bool cannot be told apart
		/// by type code.
		/// </summary>
		public const uint PT_B = PT_BYTE;
		public const uint PT_BOOL = PT_BYTE;
		public const uint PT_CHAR = (0x09u << 28) | (0x01u << 16);
		public const uint PT_CH = PT_CHAR;
		public const uint PT_U16 = (0x0Au << 28) | (0x02u << 16);
		public const uint PT_S16 = (0x0Bu << 28) | (0x02u << 16);
		public const uint PT_U32 = (0x0Cu << 28) | (0x04u << 16);
		public const uint PT_S32 = (0x0Du << 28) | (0x04u << 16);
		public const uint PT_U64 = (0x0Eu << 28) | (0x08u << 16);
		public const uint PT_S64 = (0x0Fu << 28) | (0x08u << 16);
		#endregion
	}
}
