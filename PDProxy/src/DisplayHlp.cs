/*
 * Provides two label tables, for display kinds and display protocols, each read by integer index.
 */
using CmnHlp;

namespace PDProxy
{
  public static class DisplayHlp
  {
    // help-arrays
    public static readonly string[] clDisplayTypDesc = new string[] { "Projector", "Monitor", "Undefined" };
    public static readonly string[] clDisplayProtocolTypDesc = new string[] { "Native", "NDI", "Undefined" };
  }
}
