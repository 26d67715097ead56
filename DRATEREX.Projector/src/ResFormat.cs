/*
 * Resolution and processing formats; the first seven take implicit values 0 to 6, and the rest are
 * explicit from 7 up.
 */
namespace DRATEREX.Tools
{
// ReSharper disable InconsistentNaming
    public enum ResFormat
    {
        ICHIPS,
        DELTA_ICHIPS,
        DELTA_FPGA_SINGLE_RES_4064,
        DELTA_FPGA_SINGLE_RES_2760,
        DELTA_FPGA_DUAL_RES,
        DELTA_WUXGA_ONLY,
        DELTA_DUAL_RES_WUXGA,
        /// <summary>
        /// WUXGA is an alias of DELTA_WUXGA_ONLY, so both are 5.
        /// </summary>
        WUXGA = DELTA_WUXGA_ONLY,
        FHD = 7,
        UHD = 8,
        Voice = 9,
        Off = 10,
        Res_4096_2160 = 11,
        Unknown = 12,
        IPHS = 13,
        D4K = 14,
        XGA = 15,
        XGA_ALT = 16,
        Reservd5 = 17,
    }

}
