/*
 * Provides one export format label table read by integer index; indexes 0 and 3 both read "empty".
 */
using CmnHlp;

namespace PDProxy
{
  public static class ExportFormatHlp
  {
    // help-arrays
    public static readonly string[] clExportFormatTypDesc = new string[] { "empty", "VWF separated", "VWF", "empty", "X-File", "OpenWarp", "MIPS", "Pulse", "MPCDI V1", "MPCDI V2", "SGC", "EXR", "DISI", "DISI X", "NLIM", "CalibData", "Warper4K", "Norxe", "Delta" };
  }
}
