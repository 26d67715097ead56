/*
 * Converts a byte count to a binary unit as text with two decimals, e.g. 1536 as KB gives "1.50".
 */
using System;

namespace DRATEREX.Tools
{
    public static class FileSizeConverter
    {
        public enum SizeUnits
        {
            /// <summary>
            /// Each member's position is its power of 1024: Byte is 0, KB is 1, MB is 2.
            /// </summary>
            Byte, KB, MB, GB, TB, PB, EB, ZB, YB
        }

        public static string ToSize(this Int64 value, SizeUnits unit)
        {
            return (value / (double)Math.Pow(1024, (Int64)unit)).ToString("0.00");
        }
    }
}
