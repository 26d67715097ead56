using DRATEREX.Tools;

namespace DRATEREX.Projector
{
    /// <summary>
    /// Provides a common set of properties/methods for projectors that support this.
    /// </summary>
    public interface IBlankingMask
    {
        /// <summary>
        /// Gets/Sets the ip address for the mask.
        /// </summary>
        string LanIP { get; set;}
        /// <summary>
        /// Gets/Sets the subnet the mask is on.
        /// </summary>
        string LanSubnet { get; set;}
        /// <summary>
        /// Gets the current mask mode.
        /// </summary>
        ResFormat MaskMode { get;}
        /// <summary>
        /// Gets/Sets the Lan connection mode.
        /// </summary>
        int LanMode { get; set;}

        /// <summary>
        /// The LanMode values: the network mode of the projector's NetworkMode setting.
        /// </summary>
        public static class LanModes
        {
            public const int Lan = (int)NetworkMode.Control;
            public const int Service = (int)NetworkMode.Service;
        }
    }
}
