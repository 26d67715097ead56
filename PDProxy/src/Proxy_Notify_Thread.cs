using System;
using System.Runtime.InteropServices;
using CmnHlp;

namespace PDProxy
{
  /// <summary>
  /// helper function for asynchronous notification from designer
  /// </summary>
  public static class NotifyEventHlp
  {
    // help-arrays: data content flags per notification typ
    public static readonly int[] clNotifyEventData = new int[]
    {
        0, 1, 5, 5, 14, 6, 6, 14, 14, 6, 2, 2, 2, 3, 0,
    };
  }

  /// <summary>
  /// asynchronous notification message for external visualisation
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
  public struct PD_NotifyEvent
  {
    #region public fields
    /// <summary>
    /// notification typ
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public NotifyEvent _tEvent;

    /// <summary>
    /// error code status
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public Int32 _iErr;

    /// <summary>
    /// notification data content flag
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public NotifyEventDataFlag _fParam;

    /// <summary>
    /// guid data
    /// </summary>
    [MarshalAs(UnmanagedType.Struct)]
    public SimpleGUID _Guid;

    /// <summary>
    /// id (first) data
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public Int32 _Id;

    /// <summary>
    /// id (second) data
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public Int32 _Id2;

    /// <summary>
    /// semantic typ data
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public Int32 _iTyp;
    #endregion

    #region static members
    /// <summary>
    /// returns empty data object (for initialisation)
    /// </summary>
    public static readonly PD_NotifyEvent Empty =
      new PD_NotifyEvent(NotifyEvent.Unspecific);
    #endregion

    #region construction
    /// <summary>
    /// Ids and the type start at -1 and no data flags are set, so every accessor returns its
    /// fallback.
    /// </summary>
    public PD_NotifyEvent(NotifyEvent tEvent)
    {
      _tEvent = tEvent;
      _iErr = (int)ErrorCode.OK;

      _fParam = NotifyEventDataFlag.None;
      _Guid = SimpleGUID.Zero;
      _Id = -1;
      _Id2 = -1;
      _iTyp = -1;
    }
    #endregion

    #region properties - interface
    /// <summary>
    /// access: guid
    /// </summary>
    public Guid GUID
    {
      get
      {
        // The Guid is valid only when the GUID data flag is set; otherwise Guid.Empty is returned.
        if (0 != (_fParam & NotifyEventDataFlag.GUID)) return _Guid.GUID;
        return Guid.Empty;
      }
    }

    /// <summary>
    /// access: id
    /// </summary>
    public int ID
    {
      get
      {
        // Returns -1 unless the ID flag marks _Id as filled.
        if (0 != (_fParam & NotifyEventDataFlag.ID)) return _Id;
        return -1;
      }
    }

    /// <summary>
    /// access: id2
    /// </summary>
    public int ID2
    {
      get
      {
        // Returns -1 unless the ID2 flag marks _Id2 as filled.
        if (0 != (_fParam & NotifyEventDataFlag.ID2)) return _Id2;
        return -1;
      }
    }
    #endregion
  }
}
