namespace DRATEREX.Projector.Model.QuadTitan2D {
  using DRATEREX.Controls;
  using System.Windows.Forms;

  [ System.ComponentModel.ToolboxItem( false ) ]
  public partial class TasksControl : UserControl, ITasksControl {

    #region Windows Form Designer generated code

#if false
    private ParameterSliderTop paramEBWidthT;
    private ParameterSliderTop paramEBWidthB;
    private ParameterSliderTop paramEBWidthL;
    private ParameterSliderTop paramEBWidthR;
    private ParameterSliderTop paramEBBLUBR;
    private ParameterSliderTop paramEBBLUBL;
    private ParameterSliderTop paramEBBLUB;
    private ParameterSliderTop paramEBBLUMR;
    private ParameterSliderTop paramEBBLUML;
    private ParameterSliderTop paramEBBLUTR;
    private ParameterSliderTop paramEBBLUTL;
    private ParameterSliderTop paramEBBLUT;
    private ParameterSliderTop paramEBBLUUnBlended;
    private ParameterSliderTop paramEBBLURBLY3;
    private ParameterSliderTop paramEBBLURBLX3;
    private ParameterSliderTop paramEBBLURTRY2;
    private ParameterSliderTop paramEBBLURTRX2;
    private ParameterSliderTop paramEBBLURTLY1;
    private ParameterSliderTop paramEBBLURTLX1;
    private ParameterSliderTop paramEBBLURBRY4;
    private ParameterSliderTop paramEBBLURBRX4;
#endif

    #endregion

    internal bool EnableEdgeBlendControl( ParameterControl control, int edgeBlendMask ) {
      bool enabled = false;

      switch ( edgeBlendMask ) {
        case 0:
          switch ( control.Name ) {
            case "paramEBWidthR":
            case "paramEBBLUMR":
            case "paramEBBLUUnBlended":
            case "paramEBBLURTRX2":
            case "paramEBBLURBRX4":
              enabled = true;
              break;
          }
          break;

        case 1:
          switch ( control.Name ) {
            case "paramEBWidthL":
            case "paramEBBLUML":
            case "paramEBBLUUnBlended":
            case "paramEBBLURTLX1":
            case "paramEBBLURBLX3":
              enabled = true;
              break;
          }
          break;

        case 2:
          switch ( control.Name ) {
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

        case 3:
          switch ( control.Name ) {
            case "paramEBWidthB":
            case "paramEBBLUB":
            case "paramEBBLUUnBlended":
            case "paramEBBLURBLY3":
            case "paramEBBLURBRY4":
              enabled = true;
              break;
          }
          break;

        case 4:
          switch ( control.Name ) {
            case "paramEBWidthT":
            case "paramEBBLUT":
            case "paramEBBLUUnBlended":
            case "paramEBBLURTLY1":
            case "paramEBBLURTRY2":
              enabled = true;
              break;
          }
          break;

        case 5:
          switch ( control.Name ) {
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

        case 6:
          switch ( control.Name ) {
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

        case 7:
          switch ( control.Name ) {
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

        case 8:
          switch ( control.Name ) {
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

        case 9:
          switch ( control.Name ) {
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

        case 10:
          switch ( control.Name ) {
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

        case 11:
          switch ( control.Name ) {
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

        case 12:
          switch ( control.Name ) {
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

        case 13:
          switch ( control.Name ) {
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

        case 14:
          switch ( control.Name ) {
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

        case 15:
          enabled = true;
          break;

        case 16:
          enabled = false;
          break;
      }

      control.Enabled = enabled;
      return enabled;
    }
  }
}
