/*
 * Tests settings flag words: hidden when its named bit is set; enabled only when both bits of 24
 * (8 and 16) are clear.
 */
using CmnHlp;

namespace PDProxy
{
  public static class ParamGroupHlp
  {
    public static bool IsHidden(int f)
    { return (0 != (f & (int)ParamGroupSettingFlag.Hidden)); }

    public static bool IsEnabled(int f)
    { return (0 == (f & 24)); }
  }
}
