namespace CmnHlp
{
  /// <summary>
  /// Error codes passed back by the design engine (0 = no error).
  /// </summary>
  public enum ErrorCode
  {
    OK = 0,
  }
}
