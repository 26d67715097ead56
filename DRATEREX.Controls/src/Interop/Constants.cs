namespace DRATEREX.Controls.Interop
{
    /// <summary>
    /// Trackbar messages and styles used by TrackBarEx.
    /// </summary>
    internal static class Constants
    {
        public const int TBM_GETTHUMBLENGTH = 0x0419;
        public const int TBM_SETTHUMBLENGTH = 0x041B;
        public const int TBS_AUTOTICKS = 0x0001;
        public const int TBS_NOTICKS = 0x0010;
        public const int TBS_FIXEDLENGTH = 0x0040;
        public const int TBS_NOTHUMB = 0x0080;
    }
}
