/*
 * Provides a label table for native warp display modes, read by integer index.
 */
using CmnHlp;

namespace PDProxy
{
  public static class NativeWarpHlp
  {
    // help-arrays
    public static readonly string[] clNativeWarpDisplayTypDesc = new string[] { "unchanged", "explicit", "Auto", "Auto Individual", "Undefined" };
  }
}
