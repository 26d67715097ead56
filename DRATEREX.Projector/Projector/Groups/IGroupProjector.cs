/*
 * Declares the group-wide settings surface: one Set and one Get overload per group enum, plus a
 * separate 3D on/off switch.
 */
namespace DRATEREX.Projector.Groups
{
    /// <summary>
    /// Implementers supply every pair; the Get overloads return an int rather than the enum type.
    /// </summary>
    public interface IGroupProjector
    {
        /// <summary>
        /// 3D is switched by a plain flag; the 3D enums below set format, frame rate, dark time and
        /// dominance.
        /// </summary>
        void SetGroup3DEnable(bool enabled);
        /// <summary>
        /// Overloads are chosen at compile time by the argument's enum type, so
        /// SetGroupParameter(GroupGamma.G22) binds to the gamma setter and never the input one.
        /// </summary>
        void SetGroupParameter(GroupInput parameter);
        int GetGroupParameter(GroupInput parameter);
        void SetGroupParameter(GroupTestPattern parameter);
        int GetGroupParameter(GroupTestPattern parameter);
        void SetGroupParameter(GroupOrientation parameter);
        int GetGroupParameter(GroupOrientation parameter);
        void SetGroupParameter(GroupGamma parameter);
        int GetGroupParameter(GroupGamma parameter);
        void SetGroupParameter(GroupGamut parameter);
        int GetGroupParameter(GroupGamut parameter);
        void SetGroupParameter(GroupColorTemp parameter);
        int GetGroupParameter(GroupColorTemp parameter);
        void SetGroupParameter(GroupFormat3D parameter);
        int GetGroupParameter(GroupFormat3D parameter);
        void SetGroupParameter(GroupFrameRate3D parameter);
        int GetGroupParameter(GroupFrameRate3D parameter);
        void SetGroupParameter(GroupDarkTime3D parameter);
        int GetGroupParameter(GroupDarkTime3D parameter);
        void SetGroupParameter(GroupDominance3D parameter);
        int GetGroupParameter(GroupDominance3D parameter);
    }
}
