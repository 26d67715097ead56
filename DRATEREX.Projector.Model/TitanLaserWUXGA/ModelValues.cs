/*
 * Int values that this model's code uses by name: the marker that IGroupProjector.GetGroupParameter
 * returns for a group value the model does not support (no real setting is negative), and the
 * ValueEnum that the designer code gives some parameter controls (ParameterControl.ValueEnum is an
 * int; Average and the PPT_Control values are the designer's value 0).
 */
namespace DRATEREX.Projector.Model.TitanLaserWUXGA
{
    internal static class GroupSerialization
    {
        public const int InvalidParameterValue = -1;
    }

    internal static class ProjectorEnum
    {
        public const int Average = 0;
    }

    internal static class PPT_Control
    {
        internal static class ComboType
        {
            public const int OnChange = 0;
        }

        internal static class EnableType
        {
            public const int Disable = 0;
        }

        internal static class HeadingType
        {
            public const int VisibleOff = 0;
        }

        internal static class HyperLinkIndexValue
        {
            public const int Hyperlink = 0;
        }

        internal static class KeyberdType
        {
            public const int OnChange = 0;
        }
    }
}
