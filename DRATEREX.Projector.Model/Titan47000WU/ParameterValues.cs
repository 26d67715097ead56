/*
 * The ValueEnum settings that the designer code gives this model's parameter controls and headings
 * (ParameterControl.ValueEnum is an int): Default and TotalSize are the designer's value 0.
 */
namespace DRATEREX.Projector.Model.Titan47000WU
{
    internal static class ParameterControlValues
    {
        public const int Default = 0;
    }

    internal static class ParameterHeadingValues
    {
        public const int TotalSize = 0;
    }
}
