/*
 * Decides, one parameter control at a time, whether that control can be used under the selected
 * edge-blend mask, and writes the decision straight into the control's Enabled property. The
 * single helper holds a fixed table: an outer switch on the mask number picks a group, and an
 * inner switch on the control's Name decides whether the control is in that group. The method
 * keeps no state and changes only the control passed in, so each control that should follow a mask
 * change needs its own call.
 */
namespace DRATEREX.Projector.Model.Titan3302DLandscape
{
  using DRATEREX.Tools;


  /// <summary>
  ///   Steuerelement für Besondere Funktionen
  /// </summary>
  public partial class TasksControl :
    System.Windows.Forms.UserControl,
    ITasksControl
  {
    #region Interne Hilfsmethoden

    /// <summary>
    ///   Prüft, ob der aktuelle Parameter aktiviert werden soll:
    /// </summary>
    /// <param name="control">Aktuelle Control</param>
    /// <param name="edgeBlendMask">Maske wie in TITAN benennt</param>
    /// <returns>Logischer Rückgabewert</returns>
    internal bool EnableEdgeBlendControl(
      DRATEREX.Controls.ParameterControl control,
      int edgeBlendMask)
    {
      // Starts as disabled. Any mask value or control name not matched below ends with Enabled set
      // to false, including negative masks and values above 16.
      bool retValue = false;
      // Names are matched as exact, case-sensitive strings. A control renamed in the designer
      // drops out of every list below, so it stays disabled for masks 0 to 14 and is enabled only
      // under mask 15.
      switch (edgeBlendMask)
      {
        // Mask 0 enables five names. For example, a control named paramEBWidthR is set to true
        // here, while paramEBWidthL falls through the inner switch and stays false.
        case 0:
          // None of the inner switches has a default, so a name without a matching label keeps the
          // initial false.
          switch (control.Name)
          {
            // paramEBBLUUnBlended appears in every list from mask 0 to 14, so it is enabled for
            // every mask except 16 and out-of-range values.
            case
              "paramEBWidthR":
            case
              "paramEBBLUMR":
            case
              "paramEBBLUUnBlended":
            case
              "paramEBBLURTRX2":
            case
              "paramEBBLURBRX4":
              retValue = true;
              break;
          }
          break;
        case 1:
          switch (control.Name)
          {
            case
              "paramEBWidthL":
            case
              "paramEBBLUML":
            case
              "paramEBBLUUnBlended":
            case
              "paramEBBLURTLX1":
            case
              "paramEBBLURBLX3":
              retValue = true;
              break;
          }
          break;
        // Mask 2 enables exactly the union of the mask 0 and mask 1 lists, nine names in all.
        case 2:
          switch (control.Name)
          {
            case
              "paramEBWidthL":
            case
              "paramEBWidthR":
            case
              "paramEBBLUUnBlended":
            case
              "paramEBBLUML":
            case
              "paramEBBLUMR":
            case
              "paramEBBLURTLX1":
            case
              "paramEBBLURTRX2":
            case
              "paramEBBLURBLX3":
            case
              "paramEBBLURBRX4":
              retValue = true;
              break;
          }
          break;
        case 3:
          switch (control.Name)
          {
            case
              "paramEBWidthB":
            case
              "paramEBBLUB":
            case
              "paramEBBLUUnBlended":
            case
              "paramEBBLURBLY3":
            case
              "paramEBBLURBRY4":
              retValue = true;
              break;
          }
          break;
        // Mask 4 has the same shape as mask 3: one width name, one paramEBBLU name, the unblended
        // entry and two paramEBBLUR names. It uses the Y1 and Y2 names where mask 3 uses Y3 and
        // Y4.
        case 4:
          switch (control.Name)
          {
            case
              "paramEBWidthT":
            case
              "paramEBBLUT":
            case
              "paramEBBLUUnBlended":
            case
              "paramEBBLURTLY1":
            case
              "paramEBBLURTRY2":
              retValue = true;
              break;
          }
          break;
        // Mask 5 enables exactly the union of the mask 3 and mask 4 lists, again nine names.
        case 5:
          switch (control.Name)
          {
            case
              "paramEBWidthT":
            case
              "paramEBWidthB":
            case
              "paramEBBLUT":
            case
              "paramEBBLUB":
            case
              "paramEBBLUUnBlended":
            case
              "paramEBBLURTLY1":
            case
              "paramEBBLURTRY2":
            case
              "paramEBBLURBLY3":
            case
              "paramEBBLURBRY4":
              retValue = true;
              break;
          }
          break;
        // Masks 6, 7 and 8 each enable the union of two single-mask lists plus one more name. Mask
        // 6 is masks 0 and 3 plus paramEBBLUBR, mask 7 is masks 1 and 3 plus paramEBBLUBL, and
        // mask 8 is masks 0 and 4 plus paramEBBLUTR, ten names each.
        case 6:
          switch (control.Name)
          {
            case
              "paramEBWidthR":
            case
              "paramEBWidthB":
            case
              "paramEBBLUBR":
            case
              "paramEBBLUB":
            case
              "paramEBBLUMR":
            case
              "paramEBBLUUnBlended":
            case
              "paramEBBLURTRX2":
            case
              "paramEBBLURBLY3":
            case
              "paramEBBLURBRX4":
            case
              "paramEBBLURBRY4":
              retValue = true;
              break;
          }
          break;
        case 7:
          switch (control.Name)
          {
            case
              "paramEBWidthL":
            case
              "paramEBWidthB":
            case
              "paramEBBLUUnBlended":
            case
              "paramEBBLUML":
            case
              "paramEBBLUB":
            case
              "paramEBBLUBL":
            case
              "paramEBBLURTLX1":
            case
              "paramEBBLURBLX3":
            case
              "paramEBBLURBLY3":
            case
              "paramEBBLURBRY4":
              retValue = true;
              break;
          }
          break;
        case 8:
          switch (control.Name)
          {
            case
              "paramEBWidthT":
            case
              "paramEBWidthR":
            case
              "paramEBBLUUnBlended":
            case
              "paramEBBLUT":
            case
              "paramEBBLUTR":
            case
              "paramEBBLUMR":
            case
              "paramEBBLURTLY1":
            case
              "paramEBBLURTRX2":
            case
              "paramEBBLURTRY2":
            case
              "paramEBBLURBRX4":
              retValue = true;
              break;
          }
          break;
        case 9:
          switch (control.Name)
          {
            case
              "paramEBWidthT":
            case
              "paramEBWidthL":
            case
              "paramEBBLUUnBlended":
            case
              "paramEBBLUTL":
            case
              "paramEBBLUT":
            case
              "paramEBBLUML":
            case
              "paramEBBLURTLX1":
            case
              "paramEBBLURTLY1":
            case
              "paramEBBLURTRY2":
            case
              "paramEBBLURBLX3":
              retValue = true;
              break;
          }
          break;
        case 10:
          switch (control.Name)
          {
            case
              "paramEBWidthT":
            case
              "paramEBWidthB":
            case
              "paramEBWidthR":
            case
              "paramEBBLUUnBlended":
            case
              "paramEBBLUT":
            case
              "paramEBBLUTR":
            case
              "paramEBBLUMR":
            case
              "paramEBBLUB":
            case
              "paramEBBLUBR":
            case
              "paramEBBLURTLY1":
            case
              "paramEBBLURTRX2":
            case
              "paramEBBLURTRY2":
            case
              "paramEBBLURBLY3":
            case
              "paramEBBLURBRX4":
            case
              "paramEBBLURBRY4":
              retValue = true;
              break;
          }
          break;
        // Mask 11 lists all 21 distinct names used anywhere in this table. Unlike mask 15, it
        // still disables a control whose Name matches none of them.
        case 11:
          switch (control.Name)
          {
            case
              "paramEBWidthT":
            case
              "paramEBWidthB":
            case
              "paramEBWidthL":
            case
              "paramEBWidthR":
            case
              "paramEBBLUT":
            case
              "paramEBBLUTL":
            case
              "paramEBBLUTR":
            case
              "paramEBBLUML":
            case
              "paramEBBLUMR":
            case
              "paramEBBLUB":
            case
              "paramEBBLUBL":
            case
              "paramEBBLUBR":
            case
              "paramEBBLUUnBlended":
            case
              "paramEBBLURTLX1":
            case
              "paramEBBLURTLY1":
            case
              "paramEBBLURTRX2":
            case
              "paramEBBLURTRY2":
            case
              "paramEBBLURBLX3":
            case
              "paramEBBLURBLY3":
            case
              "paramEBBLURBRX4":
            case
              "paramEBBLURBRY4":
              retValue = true;
              break;
          }
          break;
        // Masks 12, 13 and 14 each enable fifteen names. A new parameter control must be added to
        // every list where it should be usable, because a name that is missing from a list means
        // disabled, not left unchanged.
        case 12:
          switch (control.Name)
          {
            case
              "paramEBWidthT":
            case
              "paramEBWidthB":
            case
              "paramEBWidthL":
            case
              "paramEBBLUT":
            case
              "paramEBBLUTL":
            case
              "paramEBBLUML":
            case
              "paramEBBLUB":
            case
              "paramEBBLUBL":
            case
              "paramEBBLUUnBlended":
            case
              "paramEBBLURTLX1":
            case
              "paramEBBLURTLY1":
            case
              "paramEBBLURTRY2":
            case
              "paramEBBLURBLX3":
            case
              "paramEBBLURBLY3":
            case
              "paramEBBLURBRY4":
              retValue = true;
              break;
          }
          break;
        case 13:
          switch (control.Name)
          {
            case
              "paramEBWidthB":
            case
              "paramEBWidthL":
            case
              "paramEBWidthR":
            case
              "paramEBBLUB":
            case
              "paramEBBLUBL":
            case
              "paramEBBLUBR":
            case
              "paramEBBLUML":
            case
              "paramEBBLUMR":
            case
              "paramEBBLUUnBlended":
            case
              "paramEBBLURTLX1":
            case
              "paramEBBLURTRX2":
            case
              "paramEBBLURBLX3":
            case
              "paramEBBLURBLY3":
            case
              "paramEBBLURBRX4":
            case
              "paramEBBLURBRY4":
              retValue = true;
              break;
          }
          break;
        case 14:
          switch (control.Name)
          {
            case
              "paramEBWidthT":
            case
              "paramEBWidthL":
            case
              "paramEBWidthR":
            case
              "paramEBBLUT":
            case
              "paramEBBLUTL":
            case
              "paramEBBLUTR":
            case
              "paramEBBLUML":
            case
              "paramEBBLUMR":
            case
              "paramEBBLUUnBlended":
            case
              "paramEBBLURTLX1":
            case
              "paramEBBLURTLY1":
            case
              "paramEBBLURTRX2":
            case
              "paramEBBLURTRY2":
            case
              "paramEBBLURBLX3":
            case
              "paramEBBLURBRX4":
              retValue = true;
              break;
          }
          break;
        // Mask 15 skips the name check entirely, so every control passed in is enabled, including
        // controls whose names appear in no list.
        case 15:
          retValue = true;
          break;
        // Mask 16 disables every control. The assignment only restates the initial false, so this
        // case and any unlisted mask value give the same result.
        case 16:
          retValue = false;
          break;
      }
      // The result is applied to the control before the method returns, so the call changes the UI
      // even when the return value is ignored. Like any Windows Forms property change, this
      // belongs on the thread that created the control. A null control throws at this line, or
      // earlier at control.Name for masks 0 to 14.
      control.Enabled = retValue;
      // The returned flag always equals the Enabled value just set, so callers can use it without
      // reading the property back.
      return retValue;
    }

    #endregion
  }
}
