#nullable enable
using DRATEREX.Custom; //ExtensionMethod

#pragma warning disable CS1591

namespace DRATEREX.Projector.HighLiteLaser
{
    /// <summary>
    /// Enumeration which defines geometry of the picture.
    /// </summary>
    public enum AspectRatio
    {
        /// <summary>
        /// 16:9
        /// </summary>
        A169,
        /// <summary>
        /// 2.35:1
        /// </summary>
        TheatreScope,
        /// <summary>
        /// 4:3
        /// </summary>
        A43,
        /// <summary>
        /// 4:3 First Signala
        /// </summary>
        A43Narrow,
        /// <summary>
        /// 16:10
        /// </summary>
        A1610,
        /// <summary>
        /// 5:4 First Signal
        /// </summary>
        A54,
        /// <summary>
        /// Native
        /// </summary>
        Native,
    }

    /// <summary>
    /// enumeration of blank screen colors when no signal detected
    /// </summary>
    public enum BlankScreen
    {
        /// <summary>
        /// show splash screen
        /// </summary>
        Splash,
        /// <summary>
        /// show black screen
        /// </summary>
        Black,
        /// <summary>
        /// show blue screen
        /// </summary>
        Blue,
        /// <summary>
        /// display white screen
        /// </summary>
        White
    }

    /// <summary>
    /// Enumeration of available color gamut
    /// </summary>
    public enum ColorGamut
    {
        /// <summary>
        /// Auto
        /// </summary>
        Auto,
        /// <summary>
        /// REC.709
        /// </summary>
        REC709,
        /// <summary>
        /// SMPTE-C
        /// </summary>
        SMPTE_C,
        /// <summary>
        /// EBU
        /// </summary>
        EBU,
        /// <summary>
        /// Native
        /// </summary>
        Native,
        /// <summary>
        /// User
        /// </summary>
        User,
    }

}
// eof "Enumerations.cs"
