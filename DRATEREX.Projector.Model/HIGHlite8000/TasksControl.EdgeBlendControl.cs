/*
 * Decides whether one edge-blend setting control should be usable for a given blend-mode code,
 * then applies that decision to the control and returns it. The code is matched against a fixed
 * table of cases. Each case lists, by control name, the controls that stay enabled, and any other
 * control is disabled. No state is kept between calls, so callers can run each control on the
 * panel through it in any order whenever the blend mode changes.
 */
namespace DRATEREX.Projector.Model.HIGHlite8000
{
  using DRATEREX.Controls;
  using System;
  using System.Windows.Forms;
  using System.Xml.Serialization;

  public partial class TasksControl: UserControl, ITasksControl
  {
    /// <summary>
    /// Returns the same value it writes to control.Enabled, so a caller can count or react to the
    /// result without reading the control again.
    /// </summary>
    internal bool EnableEdgeBlendControl(ParameterControl control, Int32 edgeBlendMask)
    {
      // Starting at false means a mask outside the listed cases, or a control whose name is in no
      // list for the mask, ends up disabled.
      Boolean isEnabled = false;
      // The mask is treated as a set of separate codes, not as bit flags: for example, 0x0002
      // enables the union of the 0x0000 and 0x0001 lists, even though 0x0000 | 0x0001 is only
      // 0x0001.
      switch(edgeBlendMask) {
      case 0x0000:
      // Matching uses control.Name against nameof of each field, so it works only while a
      // control's Name equals its field name. Renaming one without the other leaves that control
      // permanently disabled.
      switch(control.Name) {
      case nameof(paramEBWidthR):
      case nameof(paramEBBLUMR):
      // paramEBBLUUnBlended appears in every list from 0x0000 to 0x000E, so it is disabled only
      // for 0x0010 or an unknown mask.
      case nameof(paramEBBLUUnBlended):
      case nameof(paramEBBLURTRX2):
      case nameof(paramEBBLURBRX4):
        isEnabled = true;
        break;
      }
      break;
      case 0x0001:
      switch(control.Name) {
      case nameof(paramEBWidthL):
      case nameof(paramEBBLUML):
      case nameof(paramEBBLUUnBlended):
      case nameof(paramEBBLURTLX1):
      case nameof(paramEBBLURBLX3):
        isEnabled = true;
        break;
      }
      break;
      // Exactly the five 0x0000 names plus the five 0x0001 names, with paramEBBLUUnBlended counted
      // once, giving nine enabled controls.
      case 0x0002:
      switch(control.Name) {
      case nameof(paramEBWidthL):
      case nameof(paramEBWidthR):
      case nameof(paramEBBLUML):
      case nameof(paramEBBLUMR):
      case nameof(paramEBBLUUnBlended):
      case nameof(paramEBBLURTLX1):
      case nameof(paramEBBLURTRX2):
      case nameof(paramEBBLURBLX3):
      case nameof(paramEBBLURBRX4):
        isEnabled = true;
        break;
      }
      break;
      case 0x0003:
      switch(control.Name) {
      case nameof(paramEBWidthB):
      case nameof(paramEBBLUB):
      case nameof(paramEBBLUUnBlended):
      case nameof(paramEBBLURBLY3):
      case nameof(paramEBBLURBRY4):
        isEnabled = true;
        break;
      }
      break;
      case 0x0004:
      switch(control.Name) {
      case nameof(paramEBWidthT):
      case nameof(paramEBBLUT):
      case nameof(paramEBBLUUnBlended):
      case nameof(paramEBBLURTLY1):
      case nameof(paramEBBLURTRY2):
        isEnabled = true;
        break;
      }
      break;
      // In the same way, this is the union of the 0x0004 and 0x0003 lists.
      case 0x0005:
      switch(control.Name) {
      case nameof(paramEBWidthT):
      case nameof(paramEBWidthB):
      case nameof(paramEBBLUT):
      case nameof(paramEBBLUB):
      case nameof(paramEBBLUUnBlended):
      case nameof(paramEBBLURTLY1):
      case nameof(paramEBBLURTRY2):
      case nameof(paramEBBLURBLY3):
      case nameof(paramEBBLURBRY4):
        isEnabled = true;
        break;
      }
      break;
      // Union of the 0x0000 and 0x0003 lists, plus paramEBBLUBR, which neither of those single
      // cases enables. 0x0007, 0x0008 and 0x0009 follow the same pattern with paramEBBLUBL,
      // paramEBBLUTR and paramEBBLUTL respectively.
      case 0x0006:
      switch(control.Name) {
      case nameof(paramEBWidthR):
      case nameof(paramEBWidthB):
      case nameof(paramEBBLUBR):
      case nameof(paramEBBLUB):
      case nameof(paramEBBLUMR):
      case nameof(paramEBBLUUnBlended):
      case nameof(paramEBBLURTRX2):
      case nameof(paramEBBLURBLY3):
      case nameof(paramEBBLURBRX4):
      case nameof(paramEBBLURBRY4):
        isEnabled = true;
        break;
      }
      break;
      case 0x0007:
      switch(control.Name) {
      case nameof(paramEBWidthL):
      case nameof(paramEBWidthB):
      case nameof(paramEBBLUML):
      case nameof(paramEBBLUB):
      case nameof(paramEBBLUBL):
      case nameof(paramEBBLUUnBlended):
      case nameof(paramEBBLURBLY3):
      case nameof(paramEBBLURBLX3):
      case nameof(paramEBBLURBRY4):
      case nameof(paramEBBLURTLX1):
        isEnabled = true;
        break;
      }
      break;
      case 0x0008:
      switch(control.Name) {
      case nameof(paramEBWidthT):
      case nameof(paramEBWidthR):
      case nameof(paramEBBLUT):
      case nameof(paramEBBLUTR):
      case nameof(paramEBBLUMR):
      case nameof(paramEBBLUUnBlended):
      case nameof(paramEBBLURTLY1):
      case nameof(paramEBBLURTRY2):
      case nameof(paramEBBLURTRX2):
      case nameof(paramEBBLURBRX4):
        isEnabled = true;
        break;
      }
      break;
      case 0x0009:
      switch(control.Name) {
      case nameof(paramEBWidthT):
      case nameof(paramEBWidthL):
      case nameof(paramEBBLUT):
      case nameof(paramEBBLUTL):
      case nameof(paramEBBLUML):
      case nameof(paramEBBLUUnBlended):
      case nameof(paramEBBLURTLY1):
      case nameof(paramEBBLURTLX1):
      case nameof(paramEBBLURTRY2):
      case nameof(paramEBBLURBLX3):
        isEnabled = true;
        break;
      }
      break;
      case 0x000A:
      switch(control.Name) {
      case nameof(paramEBWidthT):
      case nameof(paramEBWidthB):
      case nameof(paramEBWidthR):
      case nameof(paramEBBLUT):
      case nameof(paramEBBLUTR):
      case nameof(paramEBBLUB):
      case nameof(paramEBBLUBR):
      case nameof(paramEBBLUMR):
      case nameof(paramEBBLUUnBlended):
      case nameof(paramEBBLURTLY1):
      case nameof(paramEBBLURTRX2):
      case nameof(paramEBBLURTRY2):
      case nameof(paramEBBLURBLY3):
      case nameof(paramEBBLURBRX4):
      case nameof(paramEBBLURBRY4):
        isEnabled = true;
        break;
      }
      break;
      // Enables all 21 named edge-blend controls, but unlike 0x000F it still disables any other
      // control passed in.
      case 0x000B:
      switch(control.Name) {
      case nameof(paramEBWidthT):
      case nameof(paramEBWidthB):
      case nameof(paramEBWidthL):
      case nameof(paramEBWidthR):
      case nameof(paramEBBLUT):
      case nameof(paramEBBLUTL):
      case nameof(paramEBBLUTR):
      case nameof(paramEBBLUB):
      case nameof(paramEBBLUBL):
      case nameof(paramEBBLUBR):
      case nameof(paramEBBLUML):
      case nameof(paramEBBLUMR):
      case nameof(paramEBBLUUnBlended):
      case nameof(paramEBBLURTLX1):
      case nameof(paramEBBLURTLY1):
      case nameof(paramEBBLURTRX2):
      case nameof(paramEBBLURTRY2):
      case nameof(paramEBBLURBLX3):
      case nameof(paramEBBLURBLY3):
      case nameof(paramEBBLURBRX4):
      case nameof(paramEBBLURBRY4):
        isEnabled = true;
        break;
      }
      break;

      case 0x000C:
      switch(control.Name) {
      case nameof(paramEBWidthT):
      case nameof(paramEBWidthB):
      case nameof(paramEBWidthL):
      case nameof(paramEBBLUT):
      case nameof(paramEBBLUTL):
      case nameof(paramEBBLUB):
      case nameof(paramEBBLUBL):
      case nameof(paramEBBLUML):
      case nameof(paramEBBLUUnBlended):
      case nameof(paramEBBLURTLX1):
      case nameof(paramEBBLURTLY1):
      case nameof(paramEBBLURTRY2):
      case nameof(paramEBBLURBLX3):
      case nameof(paramEBBLURBLY3):
      case nameof(paramEBBLURBRY4):
        isEnabled = true;
        break;
      }
      break;
      case 0x000D:
      switch(control.Name) {
      case nameof(paramEBWidthB):
      case nameof(paramEBWidthL):
      case nameof(paramEBWidthR):
      case nameof(paramEBBLUB):
      case nameof(paramEBBLUBL):
      case nameof(paramEBBLUBR):
      case nameof(paramEBBLUML):
      case nameof(paramEBBLUMR):
      case nameof(paramEBBLUUnBlended):
      case nameof(paramEBBLURTLX1):
      case nameof(paramEBBLURTRX2):
      case nameof(paramEBBLURBLX3):
      case nameof(paramEBBLURBLY3):
      case nameof(paramEBBLURBRX4):
      case nameof(paramEBBLURBRY4):
        isEnabled = true;
        break;
      }
      break;

      case 0x000E:
      switch(control.Name) {
      case nameof(paramEBWidthT):
      case nameof(paramEBWidthL):
      case nameof(paramEBWidthR):
      case nameof(paramEBBLUT):
      case nameof(paramEBBLUTL):
      case nameof(paramEBBLUTR):
      case nameof(paramEBBLUMR):
      case nameof(paramEBBLUML):
      case nameof(paramEBBLUUnBlended):
      case nameof(paramEBBLURTLX1):
      case nameof(paramEBBLURTLY1):
      case nameof(paramEBBLURTRX2):
      case nameof(paramEBBLURTRY2):
      case nameof(paramEBBLURBLX3):
      case nameof(paramEBBLURBRX4):
        isEnabled = true;
        break;
      }
      break;

      // Enables any control at all, without checking its name.
      case 0x000F:
        isEnabled = true;
        break;

      // Written out explicitly, but the result is the same as falling through with the initial
      // false: every control is disabled.
      case 0x0010:
        isEnabled = false;
        break;
      }
      // The control is always updated, including when the mask is unknown, so a stale enabled
      // state from an earlier mode never survives a call.
      control.Enabled = isEnabled;
      return isEnabled;
    }
  }
}
