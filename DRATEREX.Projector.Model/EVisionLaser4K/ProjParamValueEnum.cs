// The designer code sets ParameterControl.ValueEnum (an int) to ProjParamValueEnum.DEC, a value
// declared nowhere in the project; DEC (decimal display) is the 0 that every other designer sets.
namespace DRATEREX.Projector.DP_Param
{
    internal static class ProjParamValueEnum
    {
        public const int DEC = 0;
    }
}
