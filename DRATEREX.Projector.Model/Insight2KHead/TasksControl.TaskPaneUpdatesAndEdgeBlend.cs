/*
 * Sets which edge blend and geometry controls in the tasks pane can be edited.
 * UpdateEdgeBlendTaskPaneUI reads the blend mode and the array layout inputs, and GetEdgeBlendMask
 * turns width, height and position into one integer mask. That mask is then passed with each of
 * the 21 edge blend controls to EnableEdgeBlendControl, which enables a control only if its Name
 * appears in that mask's list. The mask is the only value handed between these steps: 16 leaves
 * every control disabled, and EBMASK_ALL enables every control. UpdateGeometryConfigTaskPaneUI
 * ties the scaler coordinates to the scaler toggle, and ThreadSafeCallback runs a delegate on the
 * control's UI thread.
 */
using System;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.Insight2KHead
{
  public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
  {
    #region internal methods

    #region UpdateEdgeBlendTaskPaneUI

    /// <summary>
    /// Enables the edge blend controls in the tasks pane.  The edge blend mask
    /// is built from the array size and position and decides which controls are available.
    /// </summary>
    internal void UpdateEdgeBlendTaskPaneUI()
    {
      // In any other system configuration the method returns without changing anything, so every
      // control keeps the Enabled state left by earlier calls.
      if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
      {
        // are any segments currently editing?
        bool v = paramEBMode.Value != (int)EdgeBlendBlending.Off;
        // Bypass disables the layout inputs, and mask 16 below disables the width and region
        // controls as well.
        paramEBSegmentation.Enabled = v;
        // The array size and position inputs are the same values fed to GetEdgeBlendMask below, so
        // they are locked whenever the mask is forced to 16.
        paramEBArrayWidth.Enabled = v;
        paramEBArrayHeight.Enabled = v;
        paramEBVPosition.Enabled = v;
        paramEBHPosition.Enabled = v;
        linkEBBLURegion.Enabled = v;
        linkEBBLURRegion.Enabled = v;
        linkEBWidthRegion.Enabled = v;
        // This depends only on the mode: the S-curve level is editable only in SCurve mode, and v
        // is also true in that mode.
        paramEBSCurveLevel.Enabled = paramEBMode.Value == (int)EdgeBlendBlending.SCurve;

        // all canevas unavailable
        int mask = 16;

        // if we aren't editing the mask stays 16
        if (v)
        {
          // the mask to edit disabled canevas
          mask = GetEdgeBlendMask(paramEBArrayWidth.Value,
            paramEBArrayHeight.Value,
            paramEBVPosition.Value,
            paramEBHPosition.Value);
        }

          #region Pop UI

          // for the method call just use the control, the mask is tested against the name
          EnableEdgeBlendControl(paramEBWidthL, mask);
          // Every call passes the same mask, so only each control's Name decides the outcome. A
          // control added to the pane must be added here and to the name lists in
          // EnableEdgeBlendControl, or it keeps its old state.
          EnableEdgeBlendControl(paramEBWidthT, mask);
          EnableEdgeBlendControl(paramEBWidthR, mask);
          EnableEdgeBlendControl(paramEBWidthB, mask);
          EnableEdgeBlendControl(paramEBBLUT, mask);
          EnableEdgeBlendControl(paramEBBLUTL, mask);
          EnableEdgeBlendControl(paramEBBLUTR, mask);
          EnableEdgeBlendControl(paramEBBLUB, mask);
          EnableEdgeBlendControl(paramEBBLUBL, mask);
          EnableEdgeBlendControl(paramEBBLUBR, mask);
          EnableEdgeBlendControl(paramEBBLUML, mask);
          EnableEdgeBlendControl(paramEBBLUMR, mask);
          EnableEdgeBlendControl(paramEBBLUUnBlended, mask);
          EnableEdgeBlendControl(paramEBBLURTLX1, mask);
          EnableEdgeBlendControl(paramEBBLURTLY1, mask);
          EnableEdgeBlendControl(paramEBBLURTRX2, mask);
          EnableEdgeBlendControl(paramEBBLURTRY2, mask);
          EnableEdgeBlendControl(paramEBBLURBLX3, mask);
          EnableEdgeBlendControl(paramEBBLURBLY3, mask);
          EnableEdgeBlendControl(paramEBBLURBRX4, mask);
          EnableEdgeBlendControl(paramEBBLURBRY4, mask);
          #endregion
      }
    }

    #endregion
    #region UpdateGeometryConfigTaskPaneUI

    /// <summary>
    /// Coordinates can only be edited while scaling is on and the scaler is supported. Call this
    /// again after paramScalerEnabled changes.
    /// </summary>
    internal void UpdateGeometryConfigTaskPaneUI()
    {
      // With && the toggle is ignored when _scalerSupported is false, so the coordinates stay
      // disabled however the toggle is set.
      paramScalerCoords.Enabled = _scalerSupported && paramScalerEnabled.Value;
    }

    #endregion
    #region EnableEdgeBlendControl

    /// <summary>
    /// Enables or disables a single edge blend control by testing its name
    /// against the edge blend mask.
    /// </summary>
    /// <param name="control"></param>
    /// <param name="edgeBlendMask"></param>
    /// <returns></returns>
    internal bool EnableEdgeBlendControl(ParameterControl control,
      int edgeBlendMask)
    {
      // Starting at false means that any mask value without a case, and any name missing from the
      // chosen case's list, leaves the control disabled.
      bool enabled = false;
      // C# rejects duplicate case labels, so every enum value, every EBMASK constant and the
      // literal 16 used here must be distinct, and a new constant that collides will not compile.
      // Matching is on control.Name, so renaming a control drops it from every list except
      // EBMASK_ALL.
      switch (edgeBlendMask)
      {
          #region Config

        // Five names: paramEBWidthR, paramEBBLUMR, paramEBBLURTRX2, paramEBBLURBRX4 and
        // paramEBBLUUnBlended. GetEdgeBlendMask returns L for horizontal position 0 of a one-row
        // array. For example, width 2, height 1 and position 00 give L.
        case (int)EdgeBlendMaskStyle.L:
          switch (control.Name)
          {
            case "paramEBWidthR":
            case "paramEBBLUMR":
            case "paramEBBLUUnBlended":
            case "paramEBBLURTRX2":
            case "paramEBBLURBRX4":
              enabled = true;
              break;
          }
          break;
        // Mirrors L by swapping each name's L/R part: WidthR becomes WidthL, BLUMR becomes BLUML,
        // RTRX2 becomes RTLX1 and RBRX4 becomes RBLX3. It is used for the last column of a one-row
        // array.
        case (int)EdgeBlendMaskStyle.R:
          switch (control.Name)
          {
            case "paramEBWidthL":
            case "paramEBBLUML":
            case "paramEBBLUUnBlended":
            case "paramEBBLURTLX1":
            case "paramEBBLURBLX3":
              enabled = true;
              break;
          }
          break;
        // Exactly the union of the L and R lists, nine names. It is returned for inner columns of
        // one-row arrays, such as 3 x 1 at 01 and 4 x 1 at 01 and 02.
        case (int)EdgeBlendMaskStyle.M:
          switch (control.Name)
          {
            case "paramEBWidthL":
            case "paramEBWidthR":
            case "paramEBBLUML":
            case "paramEBBLUMR":
            case "paramEBBLUUnBlended":
            case "paramEBBLURTLX1":
            case "paramEBBLURTRX2":
            case "paramEBBLURBLX3":
            case "paramEBBLURBRX4":
              enabled = true;
              break;
          }
          break;
        // Same shape as L on the other axis: paramEBWidthB, paramEBBLUB and the Y3/Y4 region
        // points, plus the unblended control. It is returned for vertical position 0 of a
        // one-column array.
        case (int)EdgeBlendMaskStyle.T:
          switch (control.Name)
          {
            case "paramEBWidthB":
            case "paramEBBLUB":
            case "paramEBBLUUnBlended":
            case "paramEBBLURBLY3":
            case "paramEBBLURBRY4":
              enabled = true;
              break;
          }
          break;
        // Mirror of T, using WidthT, BLUT and the Y1/Y2 points. It is used for the last row of a
        // one-column array.
        case (int)EdgeBlendMaskStyle.B:
          switch (control.Name)
          {
            case "paramEBWidthT":
            case "paramEBBLUT":
            case "paramEBBLUUnBlended":
            case "paramEBBLURTLY1":
            case "paramEBBLURTRY2":
              enabled = true;
              break;
          }
          break;
        // Union of the T and B lists, nine names. It is returned for inner rows of one-column
        // arrays, such as 1 x 3 at 10.
        case (int)EdgeBlendMaskStyle.N:
          switch (control.Name)
          {
            case "paramEBWidthT":
            case "paramEBWidthB":
            case "paramEBBLUT":
            case "paramEBBLUB":
            case "paramEBBLUUnBlended":
            case "paramEBBLURTLY1":
            case "paramEBBLURTRY2":
            case "paramEBBLURBLY3":
            case "paramEBBLURBRY4":
              enabled = true;
              break;
          }
          break;
        // Equals the union of the L and T lists plus paramEBBLUBR, ten names. GetEdgeBlendMask
        // returns it for position 00 of every array with at least two columns and two rows.
        case (int)EdgeBlendMaskStyle.BL:
          switch (control.Name)
          {
            case "paramEBWidthR":
            case "paramEBWidthB":
            case "paramEBBLUBR":
            case "paramEBBLUB":
            case "paramEBBLUMR":
            case "paramEBBLUUnBlended":
            case "paramEBBLURTRX2":
            case "paramEBBLURBLY3":
            case "paramEBBLURBRX4":
            case "paramEBBLURBRY4":
              enabled = true;
              break;
          }
          break;
        // Union of R and T plus paramEBBLUBL. It is used for the last column of row 0, such as 3 x
        // 3 at 02.
        case (int)EdgeBlendMaskStyle.BR:
          switch (control.Name)
          {
            case "paramEBWidthB":
            case "paramEBWidthL":
            case "paramEBBLUUnBlended":
            case "paramEBBLUML":
            case "paramEBBLUBL":
            case "paramEBBLUB":
            case "paramEBBLURTLX1":
            case "paramEBBLURBLX3":
            case "paramEBBLURBLY3":
            case "paramEBBLURBRY4":
              enabled = true;
              break;
          }
          break;
        // Union of L and B plus paramEBBLUTR. It is used for column 0 of the last row, such as 2 x
        // 3 at 20.
        case (int)EdgeBlendMaskStyle.TL:
          switch (control.Name)
          {
            case "paramEBWidthT":
            case "paramEBWidthR":
            case "paramEBBLUUnBlended":
            case "paramEBBLUT":
            case "paramEBBLUTR":
            case "paramEBBLUMR":
            case "paramEBBLURTLY1":
            case "paramEBBLURTRX2":
            case "paramEBBLURTRY2":
            case "paramEBBLURBRX4":
              enabled = true;
              break;
          }
          break;
        // Union of R and B plus paramEBBLUTL. It is used for the last column of the last row, such
        // as 4 x 4 at 33.
        case (int)EdgeBlendMaskStyle.TR:
          switch (control.Name)
          {
            case "paramEBWidthT":
            case "paramEBWidthL":
            case "paramEBBLUUnBlended":
            case "paramEBBLUTL":
            case "paramEBBLUT":
            case "paramEBBLUML":
            case "paramEBBLURTLX1":
            case "paramEBBLURTLY1":
            case "paramEBBLURTRY2":
            case "paramEBBLURBLX3":
              enabled = true;
              break;
          }
          break;
        // These 15 names are exactly the union of the BL and TL lists. It is returned for column 0
        // of inner rows, such as 2 x 3 at 10.
        case EBMASK_K:
          switch (control.Name)
          {
            case "paramEBWidthT":
            case "paramEBWidthB":
            case "paramEBWidthR":
            case "paramEBBLUUnBlended":
            case "paramEBBLUT":
            case "paramEBBLUTR":
            case "paramEBBLUMR":
            case "paramEBBLUB":
            case "paramEBBLUBR":
            case "paramEBBLURTLY1":
            case "paramEBBLURTRX2":
            case "paramEBBLURTRY2":
            case "paramEBBLURBLY3":
            case "paramEBBLURBRX4":
            case "paramEBBLURBRY4":
              enabled = true;
              break;
          }
          break;
        // Lists all 21 controls that UpdateEdgeBlendTaskPaneUI passes, so on this pane it has the
        // same effect as EBMASK_ALL. It also equals the union of EBMASK_K and EBMASK_M. It is used
        // for fully inner positions, such as 3 x 3 at 11.
        case EBMASK_L:
          switch (control.Name)
          {
            case "paramEBWidthT":
            case "paramEBWidthB":
            case "paramEBWidthL":
            case "paramEBWidthR":
            case "paramEBBLUT":
            case "paramEBBLUTL":
            case "paramEBBLUTR":
            case "paramEBBLUB":
            case "paramEBBLUBL":
            case "paramEBBLUBR":
            case "paramEBBLUML":
            case "paramEBBLUMR":
            case "paramEBBLUUnBlended":
            case "paramEBBLURTLX1":
            case "paramEBBLURTLY1":
            case "paramEBBLURTRX2":
            case "paramEBBLURTRY2":
            case "paramEBBLURBLX3":
            case "paramEBBLURBLY3":
            case "paramEBBLURBRX4":
            case "paramEBBLURBRY4":
              enabled = true;
              break;
          }
          break;
        // Exactly the union of the BR and TR lists, 15 names. It is used for the last column of
        // inner rows, such as 3 x 4 at 12.
        case EBMASK_M:
          switch (control.Name)
          {
            case "paramEBWidthT":
            case "paramEBWidthB":
            case "paramEBWidthL":
            case "paramEBBLUUnBlended":
            case "paramEBBLUTL":
            case "paramEBBLUT":
            case "paramEBBLUML":
            case "paramEBBLUBL":
            case "paramEBBLUB":
            case "paramEBBLURTLX1":
            case "paramEBBLURTLY1":
            case "paramEBBLURTRY2":
            case "paramEBBLURBLX3":
            case "paramEBBLURBLY3":
            case "paramEBBLURBRY4":
              enabled = true;
              break;
          }
          break;
        // Exactly the union of the BL and BR lists, 15 names. It is used for inner columns of row
        // 0 in arrays with two or more rows, such as 3 x 2 at 01.
        case EBMASK_N:
          switch (control.Name)
          {
            case "paramEBWidthB":
            case "paramEBWidthL":
            case "paramEBWidthR":
            case "paramEBBLUUnBlended":
            case "paramEBBLUML":
            case "paramEBBLUMR":
            case "paramEBBLUBL":
            case "paramEBBLUB":
            case "paramEBBLUBR":
            case "paramEBBLURTLX1":
            case "paramEBBLURTRX2":
            case "paramEBBLURBLX3":
            case "paramEBBLURBLY3":
            case "paramEBBLURBRX4":
            case "paramEBBLURBRY4":
              enabled = true;
              break;
          }
          break;
        // Exactly the union of the TL and TR lists, 15 names. It is used for inner columns of the
        // last row, such as 4 x 3 at 21 and 22.
        case EBMASK_O:
          switch (control.Name)
          {
            case "paramEBWidthT":
            case "paramEBWidthL":
            case "paramEBWidthR":
            case "paramEBBLUUnBlended":
            case "paramEBBLUTL":
            case "paramEBBLUT":
            case "paramEBBLUTR":
            case "paramEBBLUML":
            case "paramEBBLUMR":
            case "paramEBBLURTLX1":
            case "paramEBBLURTLY1":
            case "paramEBBLURTRX2":
            case "paramEBBLURTRY2":
            case "paramEBBLURBLX3":
            case "paramEBBLURBRX4":
              enabled = true;
              break;
          }
          break;
        // Enables the control without looking at its name, so even a control named in no list is
        // enabled. GetEdgeBlendMask returns this value for every layout or position it does not
        // match.
        case EBMASK_ALL:
          enabled = true;
          break;
        // UpdateEdgeBlendTaskPaneUI passes 16 when the blend mode is Off. The default would
        // already give false, but this explicit case also reserves 16 against any mask constant.
        case 16:
          enabled = false;
          break;

        #endregion
      }
      // UpdateEdgeBlendTaskPaneUI ignores the returned value and relies only on this Enabled
      // change.
      control.Enabled = enabled;
      return enabled;
    }

    #endregion
    #region GetEdgeBlendMask

    /// <summary>
    /// Takes the column array, row array, vertical position
    /// and horizontal position to build a mask.
    /// </summary>
    /// <param name="arrayW"></param>
    /// <param name="arrayH"></param>
    /// <param name="vertPos"></param>
    /// <param name="horzPos"></param>
    /// <returns></returns>
    internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
    {
      // Concatenates the decimal text of both values: width 3 and height 2 give "32". Every case
      // below is two characters long, so only single-digit, non-negative values can match. A value
      // of 10 or more, or a negative one, falls through to EBMASK_ALL.
      string keyA = arrayW.ToString() + arrayH.ToString();
      // Vertical position comes first, so vertPos 2 with horzPos 1 gives "21". In the multi-row
      // tables below, the first digit picks the row and the second picks the column.
      string keyB = vertPos.ToString() + horzPos.ToString();

      // every control available by default
      int mask = EBMASK_ALL;

      // Layouts with no case, such as "11", return EBMASK_ALL. So do positions missing from a
      // matched layout: width 2, height 1 and vertPos 1 give "10", which the "21" table lacks.
      switch (keyA)
      {
          #region 2 x 1 array

        // One-row arrays list only vertical position 0. The horizontal digit picks L for the first
        // column, M for inner columns and R for the last.
        case "21":
          switch (keyB)
          {
            case "00":
              mask = (int)EdgeBlendMaskStyle.L;
              break;
            case "01":
              mask = (int)EdgeBlendMaskStyle.R;
              break;
          }
          break;
          #endregion
          #region 3 x 1 array

        case "31":
          switch (keyB)
          {
            case "00":
              mask = (int)EdgeBlendMaskStyle.L;
              break;
            case "01":
              mask = (int)EdgeBlendMaskStyle.M;
              break;
            case "02":
              mask = (int)EdgeBlendMaskStyle.R;
              break;
          }
          break;
          #endregion
          #region 4 x 1 array

        case "41":
          switch (keyB)
          {
            case "00":
              mask = (int)EdgeBlendMaskStyle.L;
              break;
            case "01":
              mask = (int)EdgeBlendMaskStyle.M;
              break;
            case "02":
              mask = (int)EdgeBlendMaskStyle.M;
              break;
            case "03":
              mask = (int)EdgeBlendMaskStyle.R;
              break;
          }
          break;
          #endregion
          #region 1 x 2 array

        // One-column arrays list only horizontal position 0. The vertical digit picks T for row 0,
        // N for inner rows and B for the last row.
        case "12":
          switch (keyB)
          {
            case "00":
              mask = (int)EdgeBlendMaskStyle.T;
              break;
            case "10":
              mask = (int)EdgeBlendMaskStyle.B;
              break;
          }
          break;
          #endregion
          #region 1 x 3 array

        case "13":
          switch (keyB)
          {
            case "00":
              mask = (int)EdgeBlendMaskStyle.T;
              break;
            case "10":
              mask = (int)EdgeBlendMaskStyle.N;
              break;
            case "20":
              mask = (int)EdgeBlendMaskStyle.B;
              break;
          }
          break;
          #endregion
          #region 1 x 4 array

        case "14":
          switch (keyB)
          {
            case "00":
              mask = (int)EdgeBlendMaskStyle.T;
              break;
            case "10":
              mask = (int)EdgeBlendMaskStyle.N;
              break;
            case "20":
              mask = (int)EdgeBlendMaskStyle.N;
              break;
            case "30":
              mask = (int)EdgeBlendMaskStyle.B;
              break;
          }
          break;
          #endregion
          #region 2 x 2 array

        // A 2 x 2 array has corners only. Row 0 gets BL and BR, and row 1 gets TL and TR.
        case "22":
          switch (keyB)
          {
            case "00":
              mask = (int)EdgeBlendMaskStyle.BL;
              break;
            case "01":
              mask = (int)EdgeBlendMaskStyle.BR;
              break;
            case "10":
              mask = (int)EdgeBlendMaskStyle.TL;
              break;
            case "11":
              mask = (int)EdgeBlendMaskStyle.TR;
              break;
          }
          break;
          #endregion
          #region 2 x 3 array

        // Two columns with one inner row. That inner row gets EBMASK_K on the left and EBMASK_M on
        // the right, between the BL/BR and TL/TR rows.
        case "23":
          switch (keyB)
          {
            case "00":
              mask = (int)EdgeBlendMaskStyle.BL;
              break;
            case "01":
              mask = (int)EdgeBlendMaskStyle.BR;
              break;
            case "10":
              mask = EBMASK_K;
              break;
            case "11":
              mask = EBMASK_M;
              break;
            case "20":
              mask = (int)EdgeBlendMaskStyle.TL;
              break;
            case "21":
              mask = (int)EdgeBlendMaskStyle.TR;
              break;
          }
          break;
          #endregion
          #region 2 x 4 array

        // Same as 2 x 3 with a second inner row. Rows 1 and 2 both repeat EBMASK_K and EBMASK_M.
        case "24":
          switch (keyB)
          {
            case "00":
              mask = (int)EdgeBlendMaskStyle.BL;
              break;
            case "01":
              mask = (int)EdgeBlendMaskStyle.BR;
              break;
            case "10":
              mask = EBMASK_K;
              break;
            case "11":
              mask = EBMASK_M;
              break;
            case "20":
              mask = EBMASK_K;
              break;
            case "21":
              mask = EBMASK_M;
              break;
            case "30":
              mask = (int)EdgeBlendMaskStyle.TL;
              break;
            case "31":
              mask = (int)EdgeBlendMaskStyle.TR;
              break;
          }
          break;
          #endregion
          #region 3 x 2 array

        // Three columns, two rows. The inner column gets EBMASK_N in row 0 and EBMASK_O in row 1.
        case "32":
          switch (keyB)
          {
            case "00":
              mask = (int)EdgeBlendMaskStyle.BL;
              break;
            case "01":
              mask = EBMASK_N;
              break;
            case "02":
              mask = (int)EdgeBlendMaskStyle.BR;
              break;
            case "10":
              mask = (int)EdgeBlendMaskStyle.TL;
              break;
            case "11":
              mask = EBMASK_O;
              break;
            case "12":
              mask = (int)EdgeBlendMaskStyle.TR;
              break;
          }
          break;
          #endregion
          #region 3 x 3 array

        // Full 3 x 3 grid. For example, width 3, height 3, vertPos 1 and horzPos 1 give keys "33"
        // and "11", which return EBMASK_L and enable all 21 controls.
        case "33":
          switch (keyB)
          {
            case "00":
              mask = (int)EdgeBlendMaskStyle.BL;
              break;
            case "01":
              mask = EBMASK_N;
              break;
            case "02":
              mask = (int)EdgeBlendMaskStyle.BR;
              break;
            case "10":
              mask = EBMASK_K;
              break;
            case "11":
              mask = EBMASK_L;
              break;
            case "12":
              mask = EBMASK_M;
              break;
            case "20":
              mask = (int)EdgeBlendMaskStyle.TL;
              break;
            case "21":
              mask = EBMASK_O;
              break;
            case "22":
              mask = (int)EdgeBlendMaskStyle.TR;
              break;
          }
          break;
          #endregion
          #region 3 x 4 array

        // Like 3 x 3 with rows 1 and 2 both inner. Each of those rows runs K, L, M from left to
        // right.
        case "34":
          switch (keyB)
          {
            case "00":
              mask = (int)EdgeBlendMaskStyle.BL;
              break;
            case "01":
              mask = EBMASK_N;
              break;
            case "02":
              mask = (int)EdgeBlendMaskStyle.BR;
              break;
            case "10":
              mask = EBMASK_K;
              break;
            case "11":
              mask = EBMASK_L;
              break;
            case "12":
              mask = EBMASK_M;
              break;
            case "20":
              mask = EBMASK_K;
              break;
            case "21":
              mask = EBMASK_L;
              break;
            case "22":
              mask = EBMASK_M;
              break;
            case "30":
              mask = (int)EdgeBlendMaskStyle.TL;
              break;
            case "31":
              mask = EBMASK_O;
              break;
            case "32":
              mask = (int)EdgeBlendMaskStyle.TR;
              break;
          }
          break;
          #endregion
          #region 4 x 4 array

        // On a 4 x 4 grid, the four inner positions 11, 12, 21 and 22 all get EBMASK_L. The edge
        // positions reuse N, K, M and O as in 3 x 3.
        case "44":
          switch (keyB)
          {
            case "00":
              mask = (int)EdgeBlendMaskStyle.BL;
              break;
            case "01":
              mask = EBMASK_N;
              break;
            case "02":
              mask = EBMASK_N;
              break;
            case "03":
              mask = (int)EdgeBlendMaskStyle.BR;
              break;

            case "10":
              mask = EBMASK_K;
              break;
            case "11":
              mask = EBMASK_L;
              break;
            case "12":
              mask = EBMASK_L;
              break;
            case "13":
              mask = EBMASK_M;
              break;
            case "20":
              mask = EBMASK_K;
              break;
            case "21":
              mask = EBMASK_L;
              break;
            case "22":
              mask = EBMASK_L;
              break;
            case "23":
              mask = EBMASK_M;
              break;
            case "30":
              mask = (int)EdgeBlendMaskStyle.TL;
              break;
            case "31":
              mask = EBMASK_O;
              break;
            case "32":
              mask = EBMASK_O;
              break;
            case "33":
              mask = (int)EdgeBlendMaskStyle.TR;
              break;
          }
          break;
          #endregion
          #region 4 x 2 array

        // Four columns, two rows. Both inner columns get EBMASK_N in row 0 and EBMASK_O in row 1.
        case "42":
          switch (keyB)
          {
            case "00":
              mask = (int)EdgeBlendMaskStyle.BL;
              break;
            case "01":
              mask = EBMASK_N;
              break;
            case "02":
              mask = EBMASK_N;
              break;
            case "03":
              mask = (int)EdgeBlendMaskStyle.BR;
              break;
            case "10":
              mask = (int)EdgeBlendMaskStyle.TL;
              break;
            case "11":
              mask = EBMASK_O;
              break;
            case "12":
              mask = EBMASK_O;
              break;
            case "13":
              mask = (int)EdgeBlendMaskStyle.TR;
              break;
          }
          break;
          #endregion
          #region 4 x 3 array

        // Four columns, three rows. Row 1 runs K, L, L, M across the four columns.
        case "43":
          switch (keyB)
          {
            case "00":
              mask = (int)EdgeBlendMaskStyle.BL;
              break;
            case "01":
              mask = EBMASK_N;
              break;
            case "02":
              mask = EBMASK_N;
              break;
            case "03":
              mask = (int)EdgeBlendMaskStyle.BR;
              break;
            case "10":
              mask = EBMASK_K;
              break;
            case "11":
              mask = EBMASK_L;
              break;
            case "12":
              mask = EBMASK_L;
              break;
            case "13":
              mask = EBMASK_M;
              break;
            case "20":
              mask = (int)EdgeBlendMaskStyle.TL;
              break;
            case "21":
              mask = EBMASK_O;
              break;
            case "22":
              mask = EBMASK_O;
              break;
            case "23":
              mask = (int)EdgeBlendMaskStyle.TR;
              break;
          }
          break;
          #endregion
      }
      // Every value returned here has its own case in EnableEdgeBlendControl, so any result can be
      // passed there directly.
      return mask;
    }

    #endregion
    #region ThreadSafeCallback

    /// <summary>
    /// Invokes the callback on the control's thread while the control is still alive.
    /// </summary>
    /// <param name="callBack"></param>
    /// <param name="args"></param>
    internal void ThreadSafeCallback(Delegate callBack, object[] args)
    {
      // Control.Invoke needs a created window handle, so the handle is checked first. If any check
      // fails, the callback is dropped silently with no retry. Invoke blocks the caller until the
      // delegate has run on the UI thread.
      if (IsHandleCreated && !IsDisposed && !Disposing)
        Invoke(callBack, args);
    }

    #endregion
    #endregion


  }
}
