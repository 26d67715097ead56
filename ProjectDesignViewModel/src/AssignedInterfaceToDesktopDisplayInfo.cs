/*
 * Plain value record of a destination interface GUID, destination and source parameter group IDs,
 * split row and column positions and a short name. The static Empty instance is built with the
 * false flag, so both of its group IDs read -1.
 */
using System;
using System.Windows;
using System.Windows.Controls;
//
using CommonViewModel;
namespace ProjectDesignViewModel
{
    public struct AssignedInterfaceToDesktopDisplayInfo
    {
        public Guid _DstInterfaceGUID;
        public Int32 _DstParamGroupID;
        public Int32 _DstSplitRowPos;
        public Int32 _DstSplitColPos;
        public String _DstShortName;
        public Int32 _SrcParamGroupID;

        public static readonly AssignedInterfaceToDesktopDisplayInfo Empty = new AssignedInterfaceToDesktopDisplayInfo(false);
        /// <summary>
        /// With bZero true, both group IDs start at 0; otherwise they start at -1. In either case
        /// the GUID is Guid.Empty, the split positions are 0 and the short name is empty.
        /// </summary>
        public AssignedInterfaceToDesktopDisplayInfo(Boolean bZero)
        {
            this._DstInterfaceGUID = Guid.Empty;
            this._DstParamGroupID = -1;
            this._DstSplitRowPos = 0;
            this._DstSplitColPos = 0;
            this._DstShortName = String.Empty;
            if (bZero == true)
            {
                this._DstParamGroupID = 0;
                this._SrcParamGroupID = 0;
            }
            else
            {
                this._DstParamGroupID = -1;
                this._SrcParamGroupID = -1;
            }
        }
    }
}
