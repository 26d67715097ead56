/*
 * Holds one native callback registration; the GCHandle passed in is taken over and freed when the
 * object is cleared, set again or finalized.
 */
using System.Runtime.InteropServices;
using System;

namespace PDProxy
{
    public class CBRegInfo
    {
        GCHandle _Handle;
        IntPtr _CBPtr;
        IntPtr _ArgsPtr;
        long _OwnerID = -1; // 유지시키는 PD의 ID

        public CBRegInfo(long ownerID, GCHandle handle, IntPtr cbPtr, IntPtr _argsPtr)
        {
            // If Set rejects the input because the owner ID is negative, the allocated handle is
            // freed here so it does not leak.
            if (!Set(ownerID, ref handle, ref cbPtr, ref _argsPtr) && handle.IsAllocated)
                handle.Free();
        }

        ~CBRegInfo()
        {
            Clear();
        }

        public long OwnerID { get { return _OwnerID; } }
        public GCHandle Handle { get { return _Handle; } }
        public IntPtr CBPtr { get { return _CBPtr; } }
        public IntPtr ArgsPtr { get { return _ArgsPtr; } }
        /// <summary>
        /// ArgsPtr is not checked, so a registration with a zero argument pointer still counts as
        /// set.
        /// </summary>
        public bool IsSet { get { return _Handle.IsAllocated && IntPtr.Zero != _CBPtr && 0 <= _OwnerID; } }

        /// <returns>성공 여부</returns>
        public bool Set(long ownerID, ref GCHandle handle, ref IntPtr cbPtr, ref IntPtr argsPtr)
        {
            if (!handle.IsAllocated || ownerID < 0)
                return false;

            // Frees any handle kept from an earlier registration before the new one is stored.
            Clear();

            _OwnerID = ownerID;
            _Handle = handle;
            _CBPtr = cbPtr;
            _ArgsPtr = argsPtr;

            return true;
        }

        public void Clear()
        {
            if (_Handle.IsAllocated)
                _Handle.Free();

            _CBPtr = IntPtr.Zero;
            _ArgsPtr = IntPtr.Zero;
            _OwnerID = -1;
        }
    }
}
