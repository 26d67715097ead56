using DRATEREX.Tools;

namespace DRATEREX.Projector
{
    /// <summary>
    /// Provides methods for handling the laser head images.
    /// </summary>
    public interface IMLSHead
    {
        /// <summary>
        /// Gets the power status(on/off) of the laser head. The control module reads this
        /// via it's 'Display On' LED. Immediately after the XXXm0 command, this indicator should change. or not,
        /// if the 'Display On' has been hooked into the mute function.
        /// </summary>
        bool Power { get; set;}

        /// <summary>
        /// Get the type of projector that is contained in this source.
        /// </summary>
        ModelType ModelType { get;}

        /// <summary>
        /// Gets the projector serial no. Used for synchronising source and laser head in the lower level projector comms.
        /// </summary>
        string SerialNo { get;}

        /// <summary>
        /// Get/Set the projectors Red gain setting.
        /// </summary>
        int RedGain { get; set;}
        
        /// <summary>
        /// get/Set the projectors Green gain setting.
        /// </summary>
        int GreenGain { get; set;}
        
        /// <summary>
        /// get/Set the projectors Blue gain setting.
        /// </summary>
        int BlueGain { get; set;}

        /// <summary>
        /// Gets/Sets the Protection Mode used to protect the factory settings from user access. 
        /// Default state is true.
        /// </summary>
        bool FactoryProtect { get; set;}

        /// <summary>
        /// Attempts to read the current parameters from the projector.
        /// </summary>
        /// <param name="parameters">The set of parameters to read.</param>
        /// <returns>True if successful.</returns>
        bool ReadParameter(ProjectorCommand[] parameters);
        /// <summary>
        /// Attempts to write the current parameters to the projector.
        /// </summary>
        /// <param name="parameters">The set of parameters to write.</param>
        /// <returns>True if successful.</returns>
        bool WriteParameter(ProjectorCommand[] parameters);

        /// <summary>
        /// Attempts to read the projector status. Used to determine warning conditions, etc
        /// </summary>
        /// <returns>An ASCII character whose bit pattern indicates the projector status:
        /// 
        /// Bit pattern Meaning (0/1)
        /// - --------- -------
        /// 0           Not In Use/ In Use
        /// 1           No Error/ Error Occured
        /// 2           No Warning/ Warning Occured
        /// 3           In Standby/ Power ON
        /// 4           Not Projecting/ Projecting
        /// 5           Door Close/ Door Open
        /// 6           Shutter Close/ Shutter Open
        /// 
        /// </returns>
        char GetStatus();
    }
}
