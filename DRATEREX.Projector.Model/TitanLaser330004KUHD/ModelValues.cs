/*
 * The ValueEnum that the designer code gives some of this model's parameter controls and headings
 * (ParameterControl.ValueEnum is an int): ResetState is the designer's value 0.
 */
namespace DRATEREX.Projector.Model.TitanLaser330004KUHD
{
    internal static class ProjectorExecutionState
    {
        public const int ResetState = 0;
    }
}
