using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision7500
{
    /// <summary>
    /// Item lists for the warp combo boxes. WarpModeList holds every WarpMode in value order, so an
    /// item's index is its WarpMode value; CustomWarpList holds the labelled WarpCustomMode2 members.
    /// </summary>
    internal static class WarpModehelper
    {
        public static List<KeyValuePair<int, string>> WarpModeList
        {
            get
            {
                var list = new List<KeyValuePair<int, string>>();
                foreach (WarpMode mode in Enum.GetValues(typeof(WarpMode)))
                    list.Add(new KeyValuePair<int, string>((int)mode, mode.ToString()));
                return list;
            }
        }

        public static List<KeyValuePair<int, string>> CustomWarpList
        {
            get { return ParameterInfo.EnumNamesAttribute(typeof(WarpCustomMode2)); }
        }
    }
}
