#region version
// DisplayProjector
// 5.0.7.19.6
// TasksControl.cs
#endregion

#region using

using System.Windows.Forms;

using DRATEREX.Controls;

#endregion

namespace DRATEREX.Projector.Model.Titan3303DLandscape
  {
  #region TasksControl

  public partial class TasksControl : UserControl, ITasksControl
    {
    #region ITasksControl Members

    /// <summary>
    /// Sets a control's Enabled flag from an edge-blend mask and returns that same flag. The mask
    /// picks one case of the outer switch. Inside that case, the control's Name is matched against
    /// a fixed set of slider field names taken with nameof, and a match enables the control. Two
    /// masks ignore the name: ThreeSevenRegion enables any control and NonEdgeBlended disables any
    /// control. The method keeps no state, so it can be run over each slider on the panel in any
    /// order whenever the mask changes.
    /// </summary>
    internal bool EnableEdgeBlendControl(ParameterControl control, EdgeBlendControlEnabler edgeBlendMask)
      {
      // Stays false for any name not listed under the chosen mask and for any mask value with no
      // case here, so unmatched controls end up disabled rather than left as they were.
      bool bEnabled = false; //   default is false
      switch (edgeBlendMask)
        {
        // LeftRegion enables the R-side set, with names written here without the paramEB prefix:
        // WidthR, BLUMR, BLURTRX2, BLURBRX4 and BLUUnBlended. For example, a control named
        // paramEBWidthL matches nothing here, so the method returns false and disables it.
        case EdgeBlendControlEnabler.LeftRegion:
          {
          // The string switch compares ordinally and case-sensitively, so a control whose Name
          // differs from its field name never matches and is disabled. A null control throws here
          // before Enabled is touched.
          switch(control.Name)
            {
            case nameof(paramEBWidthR):
            case nameof(paramEBBLUMR):
            case nameof(paramEBBLUUnBlended):
            case nameof(paramEBBLURTRX2):
            case nameof(paramEBBLURBRX4):
            bEnabled = true;
            break;
            }
          break;
          }
        // Mirrors LeftRegion with the L-side set: WidthL, BLUML, BLURTLX1, BLURBLX3 and
        // BLUUnBlended.
        case EdgeBlendControlEnabler.RightRegion:
          {
          switch(control.Name)
            {
            case nameof(paramEBWidthL):
            case nameof(paramEBBLUML):
            case nameof(paramEBBLUUnBlended):
            case nameof(paramEBBLURTLX1):
            case nameof(paramEBBLURBLX3):
            bEnabled = true;
            break;
            }      
          break;
          }
        // Enables exactly the union of the LeftRegion and RightRegion sets, nine names, because
        // BLUUnBlended is shared by both.
        case EdgeBlendControlEnabler.ThreeRegion:
          {
          switch(control.Name)
            {
            case nameof(paramEBWidthL):
            case nameof(paramEBWidthR):
            case nameof(paramEBBLUML):
            case nameof(paramEBBLUMR):
            case nameof(paramEBBLUUnBlended):
            case nameof(paramEBBLURTRX2):
            case nameof(paramEBBLURBRX4):
            case nameof(paramEBBLURTLX1):
            case nameof(paramEBBLURBLX3):
            bEnabled = true;
            break;
            }
          break;
          }
        // BottomRegion enables the B-side set: WidthB, BLUB, BLURBLY3, BLURBRY4 and BLUUnBlended.
        case EdgeBlendControlEnabler.BottomRegion:
          {
          switch(control.Name)
            {
            case nameof(paramEBWidthB):
            case nameof(paramEBBLUB):
            case nameof(paramEBBLUUnBlended):
            case nameof(paramEBBLURBLY3):
            case nameof(paramEBBLURBRY4):
            bEnabled = true;
            break;
            }
          break;
          }
        // TopRegion enables the T-side set: WidthT, BLUT, BLURTLY1, BLURTRY2 and BLUUnBlended.
        case EdgeBlendControlEnabler.TopRegion:
          {
          switch(control.Name)
            {
            case nameof(paramEBWidthT):
            case nameof(paramEBBLUT):
            case nameof(paramEBBLUUnBlended):
            case nameof(paramEBBLURTLY1):
            case nameof(paramEBBLURTRY2):
            bEnabled = true;
            break;
            }       
          break;
          }
         // Enables exactly the union of the TopRegion and BottomRegion sets, nine names.
         case EdgeBlendControlEnabler.NinthRegion:
          {
          switch(control.Name)
            {
            case nameof(paramEBWidthT):
            case nameof(paramEBWidthB):
            case nameof(paramEBBLUT):
            case nameof(paramEBBLUB):
            case nameof(paramEBBLURTLY1):
            case nameof(paramEBBLURTRY2):
            case nameof(paramEBBLURBLY3):
            case nameof(paramEBBLURBRY4):
            case nameof(paramEBBLUUnBlended):
            bEnabled = true;
            break;
            }
          break;
          }
        // Enables the LeftRegion and BottomRegion sets together plus BLUBR, ten names. No
        // single-side mask enables BLUBR.
        case EdgeBlendControlEnabler.FourthRegion:
          {
          switch(control.Name)
            {
            case nameof(paramEBWidthR):
            case nameof(paramEBWidthB):
            case nameof(paramEBBLUBR):
            case nameof(paramEBBLUMR):
            case nameof(paramEBBLUB):
            case nameof(paramEBBLUUnBlended):
            case nameof(paramEBBLURTRX2):
            case nameof(paramEBBLURBLY3):
            case nameof(paramEBBLURBRX4):
            case nameof(paramEBBLURBRY4):
            bEnabled=true;
            break;
            }
          break;
          }
        // Enables the RightRegion and BottomRegion sets together plus BLUBL, ten names.
        case EdgeBlendControlEnabler.SixthRegion:
          {
          switch(control.Name)
            {
            case nameof(paramEBWidthL):
            case nameof(paramEBWidthB):
            case nameof(paramEBBLUML):
            case nameof(paramEBBLUBL):
            case nameof(paramEBBLUB):
            case nameof(paramEBBLUUnBlended):
            case nameof(paramEBBLURTLX1):
            case nameof(paramEBBLURBLY3):
            case nameof(paramEBBLURBLX3):
            case nameof(paramEBBLURBRY4):
            bEnabled=true;
            break;
            }
          break;
          }
        // Enables the LeftRegion and TopRegion sets together plus BLUTR, ten names.
        case EdgeBlendControlEnabler.SeventhRegin:
          {
          switch(control.Name)
            {
            case nameof(paramEBWidthT):
            case nameof(paramEBWidthR):
            case nameof(paramEBBLUT):
            case nameof(paramEBBLUTR):
            case nameof(paramEBBLUMR):
            case nameof(paramEBBLUUnBlended):
            case nameof(paramEBBLURTLY1):
            case nameof(paramEBBLURTRX2):
            case nameof(paramEBBLURTRY2):
            case nameof(paramEBBLURBRX4):
            bEnabled= true;
            break;
            }
          break;
          }
        // Enables the T and L width and BLU sliders, BLUTL and BLUUnBlended, plus the corner
        // sliders BLURTLX1, BLURTLY1, BLURTRY2 and BLURBLX3.
        case EdgeBlendControlEnabler.EighthRegion:
          {
          switch(control.Name)
            {
            case nameof(paramEBWidthT):
            case nameof(paramEBWidthL):
            case nameof(paramEBBLUT):
            case nameof(paramEBBLUTL):
            case nameof(paramEBBLUML):
            case nameof(paramEBBLUUnBlended):
            case nameof(paramEBBLURTLX1):
            case nameof(paramEBBLURTLY1):
            case nameof(paramEBBLURTRY2):
            case nameof(paramEBBLURBLX3):
            bEnabled=true;
            break;
            }
          break;
          }
        // Enables fifteen of the twenty-one slider names. It leaves out WidthL, BLUTL, BLUML,
        // BLUBL, BLURTLX1 and BLURBLX3.
        case EdgeBlendControlEnabler.ThreeFourRegion:
          {
          switch(control.Name)
            {
            case nameof(paramEBWidthT):
            case nameof(paramEBWidthR):
            case nameof(paramEBWidthB):
            case nameof(paramEBBLUT):
            case nameof(paramEBBLUB):
            case nameof(paramEBBLUTR):
            case nameof(paramEBBLUMR):
            case nameof(paramEBBLUBR):
            case nameof(paramEBBLUUnBlended):
            case nameof(paramEBBLURTLY1):
            case nameof(paramEBBLURTRX2):
            case nameof(paramEBBLURTRY2):
            case nameof(paramEBBLURBLY3):
            case nameof(paramEBBLURBRX4):
            case nameof(paramEBBLURBRY4):
            bEnabled=true;
            break;
            }
          break;
          }
        // Lists every one of the twenty-one slider names used in this method. Unlike
        // ThreeSevenRegion, a control with any other name still stays disabled.
        case EdgeBlendControlEnabler.ThreeNineRegion:
          {
          switch(control.Name)
            {
            case nameof(paramEBWidthT):
            case nameof(paramEBWidthB):
            case nameof(paramEBWidthL):
            case nameof(paramEBWidthR):
            case nameof(paramEBBLUT):
            case nameof(paramEBBLUB):
            case nameof(paramEBBLUTL):
            case nameof(paramEBBLUTR):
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
            bEnabled=true;
            break;
            }
          break;
          }
        // Enables fifteen names, leaving out WidthR, BLUTR, BLUMR, BLUBR, BLURTRX2 and BLURBRX4.
        case EdgeBlendControlEnabler.ThreeSixRegion:
          {
          switch(control.Name)
            {
            case nameof(paramEBWidthL):
            case nameof(paramEBWidthT):
            case nameof(paramEBWidthB):
            case nameof(paramEBBLUTL):
            case nameof(paramEBBLUML):
            case nameof(paramEBBLUT):
            case nameof(paramEBBLUB):
            case nameof(paramEBBLUBL):
            case nameof(paramEBBLUUnBlended):
            case nameof(paramEBBLURTLX1):
            case nameof(paramEBBLURTLY1):
            case nameof(paramEBBLURTRY2):
            case nameof(paramEBBLURBRY4):
            case nameof(paramEBBLURBLX3):
            case nameof(paramEBBLURBLY3):
            bEnabled=true;
            break;
            }
          break;
          }
        // Enables fifteen names, leaving out WidthT, BLUT, BLUTL, BLUTR, BLURTLY1 and BLURTRY2.
        case EdgeBlendControlEnabler.ThreeThreeRegion:
          {
          switch(control.Name)
            {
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
            bEnabled=true;
            break;
            }
          break;
          }
        // Enables fifteen names, leaving out WidthB, BLUB, BLUBL, BLUBR, BLURBLY3 and BLURBRY4.
        case EdgeBlendControlEnabler.ThreeTwoRegion:
          {
          switch(control.Name)
            {
            case nameof(paramEBWidthT):
            case nameof(paramEBWidthL):
            case nameof(paramEBWidthR):
            case nameof(paramEBBLUT):
            case nameof(paramEBBLUTL):
            case nameof(paramEBBLUTR):
            case nameof(paramEBBLUML):
            case nameof(paramEBBLUMR):
            case nameof(paramEBBLUUnBlended):
            case nameof(paramEBBLURTLX1):
            case nameof(paramEBBLURTRX2):
            case nameof(paramEBBLURTLY1):
            case nameof(paramEBBLURTRY2):
            case nameof(paramEBBLURBLX3):
            case nameof(paramEBBLURBRX4):
            bEnabled=true;
            break;
            }
          break;
          }
        // No name check is made here, so every control passed in is enabled, including one that is
        // not an edge-blend slider.
        case EdgeBlendControlEnabler.ThreeSevenRegion:
          {
          bEnabled=true;
          break;
          }
        // The only mask that also disables BLUUnBlended, which every other mask enables.
        case EdgeBlendControlEnabler.NonEdgeBlended:
          {
          bEnabled=false;
          break;
          }
        }
      // Written on every path, including a mask with no case, so each call replaces whatever
      // Enabled state the control had before.
      control.Enabled = bEnabled;
      // Returns the value just written, so a caller can count or branch on it without reading
      // control.Enabled back.
      return bEnabled;
      }

    #endregion

    }

  #endregion
  }
