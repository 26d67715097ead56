namespace DRATEREX.Controls.Insight4KLEDIR {
    using System.ComponentModel;
    using System.Timers;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    /// <summary>
    /// TasksControl.
    /// </summary>
	[
		ToolboxItem(false)
	]
    public partial class TasksControl : System.Windows.Forms.UserControl, DRATEREX.Shared.ITasksControl {

        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask) {

            bool enable = false;

            switch (edgeBlendMask) {
                case 0:
                    if (control.Name == "paramEBWidthR" ||
                        control.Name == "paramEBBLUMR" ||
                        control.Name == "paramEBBLUUnBlended" ||
                        control.Name == "paramEBBLURTRX2" ||
                        control.Name == "paramEBBLURBRX4"
                        ) { enable = true; }
                    break;
                case 1:
                    if (control.Name == "paramEBWidthL" ||
                        control.Name == "paramEBBLUML" ||
                        control.Name == "paramEBBLUUnBlended" ||
                        control.Name == "paramEBBLURTLX1" ||
                        control.Name == "paramEBBLURBLX3"
                        ) { enable = true; }
                    break;
                case 2:
                    if (control.Name == "paramEBWidthL" ||
                        control.Name == "paramEBWidthR" ||
                        control.Name == "paramEBBLUML" ||
                        control.Name == "paramEBBLUMR" ||
                        control.Name == "paramEBBLUUnBlended" ||
                        control.Name == "paramEBBLURTLX1" ||
                        control.Name == "paramEBBLURTRX2" ||
                        control.Name == "paramEBBLURBLX3" ||
                        control.Name == "paramEBBLURBRX4"
                        ) { enable = true; }
                    break;
                case 3:
                    if (control.Name == "paramEBWidthB" ||
                        control.Name == "paramEBBLUB" ||
                        control.Name == "paramEBBLUUnBlended" ||
                        control.Name == "paramEBBLURBLY3" ||
                        control.Name == "paramEBBLURBRY4"
                        ) { enable = true; }
                    break;
                case 4:
                    if (control.Name == "paramEBWidthT" ||
                        control.Name == "paramEBBLUT" ||
                        control.Name == "paramEBBLUUnBlended" ||
                        control.Name == "paramEBBLURTLY1" ||
                        control.Name == "paramEBBLURTRY2"
                        ) { enable = true; }
                    break;
                case 5:
                    if (control.Name == "paramEBWidthT" ||
                        control.Name == "paramEBWidthB" ||
                        control.Name == "paramEBBLUT" ||
                        control.Name == "paramEBBLUB" ||
                        control.Name == "paramEBBLUUnBlended" ||
                        control.Name == "paramEBBLURTLY1" ||
                        control.Name == "paramEBBLURTRY2" ||
                        control.Name == "paramEBBLURBLY3" ||
                        control.Name == "paramEBBLURBRY4"
                        ) { enable = true; }
                    break;
                case 6:
                    if (control.Name == "paramEBWidthB" ||
                        control.Name == "paramEBWidthR" ||
                        control.Name == "paramEBBLUBR" ||
                        control.Name == "paramEBBLUB" ||
                        control.Name == "paramEBBLUMR" ||
                        control.Name == "paramEBBLUUnBlended" ||
                        control.Name == "paramEBBLURTRX2" ||
                        control.Name == "paramEBBLURBLY3" ||
                        control.Name == "paramEBBLURBRX4" ||
                        control.Name == "paramEBBLURBRY4"
                        ) { enable = true; }
                    break;
                case 7:
                    if (control.Name == "paramEBWidthB" ||
                        control.Name == "paramEBWidthL" ||
                        control.Name == "paramEBBLUUnBlended" ||
                        control.Name == "paramEBBLUB" ||
                        control.Name == "paramEBBLUML" ||
                        control.Name == "paramEBBLUBL" ||
                        control.Name == "paramEBBLURTLX1" ||
                        control.Name == "paramEBBLURBLX3" ||
                        control.Name == "paramEBBLURBLY3" ||
                        control.Name == "paramEBBLURBRY4"
                        ) { enable = true; }
                    break;
                case 8:
                    if (control.Name == "paramEBWidthT" ||
                        control.Name == "paramEBWidthR" ||
                        control.Name == "paramEBBLUUnBlended" ||
                        control.Name == "paramEBBLUT" ||
                        control.Name == "paramEBBLUTR" ||
                        control.Name == "paramEBBLUMR" ||
                        control.Name == "paramEBBLURTLY1" ||
                        control.Name == "paramEBBLURTRX2" ||
                        control.Name == "paramEBBLURTRY2" ||
                        control.Name == "paramEBBLURBRX4"
                        ) { enable = true; }
                    break;
                case 9:
                    if (control.Name == "paramEBWidthT" ||
                        control.Name == "paramEBWidthL" ||
                        control.Name == "paramEBBLUUnBlended" ||
                        control.Name == "paramEBBLUT" ||
                        control.Name == "paramEBBLUTL" ||
                        control.Name == "paramEBBLUML" ||
                        control.Name == "paramEBBLURTLX1" ||
                        control.Name == "paramEBBLURTLY1" ||
                        control.Name == "paramEBBLURTRY2" ||
                        control.Name == "paramEBBLURBLX3"
                        ) { enable = true; }
                    break;
                case 10:
                    if (control.Name == "paramEBWidthT" ||
                        control.Name == "paramEBWidthB" ||
                        control.Name == "paramEBWidthR" ||
                        control.Name == "paramEBBLUUnBlended" ||
                        control.Name == "paramEBBLUT" ||
                        control.Name == "paramEBBLUTR" ||
                        control.Name == "paramEBBLUMR" ||
                        control.Name == "paramEBBLUB" ||
                        control.Name == "paramEBBLUBR" ||
                        control.Name == "paramEBBLURTLY1" ||
                        control.Name == "paramEBBLURTRX2" ||
                        control.Name == "paramEBBLURTRY2" ||
                        control.Name == "paramEBBLURBLY3" ||
                        control.Name == "paramEBBLURBRX4" ||
                        control.Name == "paramEBBLURBRY4"
                        ) { enable = true; }
                    break;
                case 11:
                    if (control.Name == "paramEBWidthT" ||
                        control.Name == "paramEBWidthB" ||
                        control.Name == "paramEBWidthL" ||
                        control.Name == "paramEBWidthR" ||
                        control.Name == "paramEBBLUUnBlended" ||
                        control.Name == "paramEBBLUT" ||
                        control.Name == "paramEBBLUTL" ||
                        control.Name == "paramEBBLUTR" ||
                        control.Name == "paramEBBLUML" ||
                        control.Name == "paramEBBLUMR" ||
                        control.Name == "paramEBBLUB" ||
                        control.Name == "paramEBBLUBL" ||
                        control.Name == "paramEBBLUBR" ||
                        control.Name == "paramEBBLURTLX1" ||
                        control.Name == "paramEBBLURTLY1" ||
                        control.Name == "paramEBBLURTRX2" ||
                        control.Name == "paramEBBLURTRY2" ||
                        control.Name == "paramEBBLURBLX3" ||
                        control.Name == "paramEBBLURBLY3" ||
                        control.Name == "paramEBBLURBRX4" ||
                        control.Name == "paramEBBLURBRY4"
                        ) { enable = true; }
                    break;
                case 12:
                    if (control.Name == "paramEBWidthT" ||
                        control.Name == "paramEBWidthB" ||
                        control.Name == "paramEBWidthL" ||
                        control.Name == "paramEBBLUUnBlended" ||
                        control.Name == "paramEBBLUT" ||
                        control.Name == "paramEBBLUTL" ||
                        control.Name == "paramEBBLUML" ||
                        control.Name == "paramEBBLUB" ||
                        control.Name == "paramEBBLUBL" ||
                        control.Name == "paramEBBLURTLX1" ||
                        control.Name == "paramEBBLURTLY1" ||
                        control.Name == "paramEBBLURTRY2" ||
                        control.Name == "paramEBBLURBLX3" ||
                        control.Name == "paramEBBLURBLY3" ||
                        control.Name == "paramEBBLURBRY4"
                        ) { enable = true; }
                    break;
                case 13:
                    if (control.Name == "paramEBWidthB" ||
                        control.Name == "paramEBWidthL" ||
                        control.Name == "paramEBWidthR" ||
                        control.Name == "paramEBBLUUnBlended" ||
                        control.Name == "paramEBBLUML" ||
                        control.Name == "paramEBBLUMR" ||
                        control.Name == "paramEBBLUB" ||
                        control.Name == "paramEBBLUBL" ||
                        control.Name == "paramEBBLUBR" ||
                        control.Name == "paramEBBLURTLX1" ||
                        control.Name == "paramEBBLURTRX2" ||
                        control.Name == "paramEBBLURBLX3" ||
                        control.Name == "paramEBBLURBLY3" ||
                        control.Name == "paramEBBLURBRX4" ||
                        control.Name == "paramEBBLURBRY4"
                        ) { enable = true; }
                    break;
                case 14:
                    if (control.Name == "paramEBWidthT" ||
                        control.Name == "paramEBWidthL" ||
                        control.Name == "paramEBWidthR" ||
                        control.Name == "paramEBBLUUnBlended" ||
                        control.Name == "paramEBBLUT" ||
                        control.Name == "paramEBBLUTL" ||
                        control.Name == "paramEBBLUTR" ||
                        control.Name == "paramEBBLUML" ||
                        control.Name == "paramEBBLUMR" ||
                        control.Name == "paramEBBLURTLX1" ||
                        control.Name == "paramEBBLURTLY1" ||
                        control.Name == "paramEBBLURTRX2" ||
                        control.Name == "paramEBBLURTRY2" ||
                        control.Name == "paramEBBLURBLX3" ||
                        control.Name == "paramEBBLURBRX4"
                        ) { enable = true; }
                    break;
                case 15:
                    enable = true;
                    break;
                case 16:
                    enable = false;
                    break;
            }
            control.Enabled = enable;

            return enable;
        }
    }
}
