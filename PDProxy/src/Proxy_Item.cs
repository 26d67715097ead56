/*
 * Classifies item type codes. Equality tests pick out computer, display, camera and surface items,
 * and two switches map interface item types to a signal direction and a signal class. A positional
 * table of integer pairs, indexed by the code's integer value, drives the transfer-interface and
 * transfer-handler tests. ItemAreaHlp adds one hidden-flag bit test.
 */
using System.Runtime.InteropServices;
using CmnHlp;

namespace PDProxy
{
  public static class ItemHlp
  {
    #region item typ - basic
    public static bool IsComputerItem(ItemTyp t)
    { return (ItemTyp.Computer == t); }

    /// <summary>
    /// Two item types count as displays: Projector and Display.
    /// </summary>
    public static bool IsDisplayItem(ItemTyp t)
    { return (ItemTyp.Projector == t) || (ItemTyp.Display == t); }

    public static bool IsCameraItem(ItemTyp t)
    { return (ItemTyp.Camera_Network == t); }

    public static bool IsSurfaceItem(ItemTyp t)
    { return (ItemTyp.Surface_Regular == t); }
    #endregion

    #region item typ - signalling 
    /// <summary>
    /// True only for codes whose row in clClassTypAssign is the pair {4, 2}; in the table as listed
    /// these are rows 8 to 12, 16 and 17.
    /// </summary>
    public static bool IsSignalTransferInterface(ItemTyp t)
    {
      int i = (int)t;
      // Bounds are checked before indexing, so 0, negative values and codes past the last row
      // return false instead of throwing.
      return (i > 0)
        && (i < clClassTypAssign.GetLength(0))
        && (clClassTypAssign[i, 0] == 4)
        && (clClassTypAssign[i, 1] == 2);
    }

    /// <summary>
    /// Uses the same bounds checks but matches the pair {2, 2}, which is rows 6, 7, 14 and 18.
    /// </summary>
    public static bool IsSignalTransferHandler(ItemTyp t)
    {
      int i = (int)t;
      return (i > 0)
        && (i < clClassTypAssign.GetLength(0))
        && (clClassTypAssign[i, 0] == 2)
        && (clClassTypAssign[i, 1] == 2);
    }

    public static SignalDirectionFlag GetSignalDirectionFlagFromItemTyp(ItemTyp t)
    {
      switch (t)
      {
        case ItemTyp.Interface_Image_Signal_In:
        case ItemTyp.Interface_Light_Signal_In:
        case ItemTyp.Interface_Data_Signal_In:

          return SignalDirectionFlag.In;

        case ItemTyp.Interface_Image_Signal_Out:
        case ItemTyp.Interface_Light_Signal_Out:
        case ItemTyp.Interface_Data_Signal_Out:

          return SignalDirectionFlag.Out;

        case ItemTyp.Interface_Network:

          // Interface_Network returns All rather than In or Out; every type not listed falls
          // through to None.
          return SignalDirectionFlag.All;

        default: break;
      }

      // unspecific
      return SignalDirectionFlag.None;
    }

    public static SignalClassTyp GetSignalClassTypFromItemTyp(ItemTyp t)
    {
      switch (t)
      {
        case ItemTyp.Interface_Image_Signal_In:
        case ItemTyp.Interface_Image_Signal_Out:

          return SignalClassTyp.Image;

        case ItemTyp.Interface_Light_Signal_In:
        case ItemTyp.Interface_Light_Signal_Out:

          return SignalClassTyp.Light;

        case ItemTyp.Interface_Data_Signal_In:
        case ItemTyp.Interface_Data_Signal_Out:

          return SignalClassTyp.Data;

        case ItemTyp.Interface_Network:

          return SignalClassTyp.Network;

        default: break;
      }

      // unspecific
      return SignalClassTyp.Unspecific;
    }

    // signal class pair per item typ
    public static readonly int[,] clClassTypAssign = new int[,]
    {
      { 0, 0 },
      { 1, 1 },
      { 2, 3 },
      { 2, 3 },
      { 2, 3 },
      { 3, 5 },
      { 2, 2 },
      { 2, 2 },
      { 4, 2 },
      { 4, 2 },
      { 4, 2 },
      { 4, 2 },
      { 4, 2 },
      { 2, 4 },
      { 2, 2 },
      { 3, 6 },
      { 4, 2 },
      { 4, 2 },
      { 2, 2 },
      { 3, 5 },
      { 2, 4 },
      { 3, 6 },
      { 0, 0 },
    };
    #endregion
  }

  public static class ItemAreaHlp
  {
    public static bool IsHidden(int f)
    { return (0 != (f & (int)ItemAreaSettingFlag.Hidden)); }
  }
}
