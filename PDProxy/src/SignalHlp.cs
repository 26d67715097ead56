/*
 * Provides a label table for image signal plug kinds, read by integer index.
 */
using CmnHlp;

namespace PDProxy
{
  public static class SignalHlp
  {
    // help-arrays
    public static readonly string[] clSignalImagePlugTypDesc = new string[] { "Unspecific", "HDMI", "DisplayPort", "Network", "USB", "Undefined" };
  }
}
