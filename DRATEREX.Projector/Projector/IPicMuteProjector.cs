namespace DRATEREX.Projector
{
    /// <summary>
    /// Some projector models (HighLite Laser) do not have a picmute function. However, under some circumstance, i.e. 
    /// Changing test force 'off', the original picmute states need to be restored on these projectors.
    /// </summary>
    public interface IPicMuteProjector
    {
        /// <summary>
        /// get/Set the projectors shutter state based on Picture Mute commands
        /// </summary>
        bool PictureMute { get; set;}
    }
}
