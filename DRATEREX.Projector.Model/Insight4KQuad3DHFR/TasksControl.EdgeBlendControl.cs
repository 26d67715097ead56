namespace DRATEREX.Projector.Model.Insight4KQuad3DHFR
{
    partial class TasksControl
    {
        internal bool EnableEdgeBlendControl(DRATEREX.Controls.ParameterControl control, int edgeBlendMask)
        {
            bool enabled = false;
            switch (edgeBlendMask)
            {
                case 0:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthR):
                        case nameof(this.paramEBBLUMR):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLURTRX2):
                        case nameof(this.paramEBBLURBRX4):
                            enabled = true;
                            break;
                    }
                    break;
                case 1:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthL):
                        case nameof(this.paramEBBLUML):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLURTLX1):
                        case nameof(this.paramEBBLURBLX3):
                            enabled = true;
                            break;
                    }
                    break;
                case 2:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthL):
                        case nameof(this.paramEBWidthR):
                        case nameof(this.paramEBBLUML):
                        case nameof(this.paramEBBLUMR):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLURTLX1):
                        case nameof(this.paramEBBLURTRX2):
                        case nameof(this.paramEBBLURBLX3):
                        case nameof(this.paramEBBLURBRX4):
                            enabled = true;
                            break;
                    }
                    break;
                case 3:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthB):
                        case nameof(this.paramEBBLUB):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLURBLY3):
                        case nameof(this.paramEBBLURBRY4):
                            enabled = true;
                            break;
                    }
                    break;
                case 4:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthT):
                        case nameof(this.paramEBBLUT):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLURTLY1):
                        case nameof(this.paramEBBLURTRY2):
                            enabled = true;
                            break;
                    }
                    break;
                case 5:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthT):
                        case nameof(this.paramEBWidthB):
                        case nameof(this.paramEBBLUT):
                        case nameof(this.paramEBBLUB):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLURTLY1):
                        case nameof(this.paramEBBLURTRY2):
                        case nameof(this.paramEBBLURBLY3):
                        case nameof(this.paramEBBLURBRY4):
                            enabled = true;
                            break;
                    }
                    break;
                case 6:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthR):
                        case nameof(this.paramEBWidthB):
                        case nameof(this.paramEBBLUBR):
                        case nameof(this.paramEBBLUB):
                        case nameof(this.paramEBBLUMR):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLURTRX2):
                        case nameof(this.paramEBBLURBLY3):
                        case nameof(this.paramEBBLURBRX4):
                        case nameof(this.paramEBBLURBRY4):
                            enabled = true;
                            break;
                    }
                    break;
                case 7:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthB):
                        case nameof(this.paramEBWidthL):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLUML):
                        case nameof(this.paramEBBLUBL):
                        case nameof(this.paramEBBLUB):
                        case nameof(this.paramEBBLURTLX1):
                        case nameof(this.paramEBBLURBLX3):
                        case nameof(this.paramEBBLURBLY3):
                        case nameof(this.paramEBBLURBRY4):
                            enabled = true;
                            break;
                    }
                    break;
                case 8:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthT):
                        case nameof(this.paramEBWidthR):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLUT):
                        case nameof(this.paramEBBLUTR):
                        case nameof(this.paramEBBLUMR):
                        case nameof(this.paramEBBLURTLY1):
                        case nameof(this.paramEBBLURTRX2):
                        case nameof(this.paramEBBLURTRY2):
                        case nameof(this.paramEBBLURBRX4):
                            enabled = true;
                            break;
                    }
                    break;
                case 9:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthT):
                        case nameof(this.paramEBWidthL):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLUTL):
                        case nameof(this.paramEBBLUT):
                        case nameof(this.paramEBBLUML):
                        case nameof(this.paramEBBLURTLX1):
                        case nameof(this.paramEBBLURTLY1):
                        case nameof(this.paramEBBLURTRY2):
                        case nameof(this.paramEBBLURBLX3):
                            enabled = true;
                            break;
                    }
                    break;
                case 10:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthT):
                        case nameof(this.paramEBWidthB):
                        case nameof(this.paramEBWidthR):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLUT):
                        case nameof(this.paramEBBLUTR):
                        case nameof(this.paramEBBLUMR):
                        case nameof(this.paramEBBLUB):
                        case nameof(this.paramEBBLUBR):
                        case nameof(this.paramEBBLURTLY1):
                        case nameof(this.paramEBBLURTRX2):
                        case nameof(this.paramEBBLURTRY2):
                        case nameof(this.paramEBBLURBLY3):
                        case nameof(this.paramEBBLURBRX4):
                        case nameof(this.paramEBBLURBRY4):
                            enabled = true;
                            break;
                    }
                    break;
                case 11:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthT):
                        case nameof(this.paramEBWidthB):
                        case nameof(this.paramEBWidthL):
                        case nameof(this.paramEBWidthR):
                        case nameof(this.paramEBBLUT):
                        case nameof(this.paramEBBLUTL):
                        case nameof(this.paramEBBLUTR):
                        case nameof(this.paramEBBLUB):
                        case nameof(this.paramEBBLUBL):
                        case nameof(this.paramEBBLUBR):
                        case nameof(this.paramEBBLUML):
                        case nameof(this.paramEBBLUMR):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLURTLX1):
                        case nameof(this.paramEBBLURTLY1):
                        case nameof(this.paramEBBLURTRX2):
                        case nameof(this.paramEBBLURTRY2):
                        case nameof(this.paramEBBLURBLX3):
                        case nameof(this.paramEBBLURBLY3):
                        case nameof(this.paramEBBLURBRX4):
                        case nameof(this.paramEBBLURBRY4):
                            enabled = true;
                            break;
                    }
                    break;
                case 12:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthT):
                        case nameof(this.paramEBWidthB):
                        case nameof(this.paramEBWidthL):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLUTL):
                        case nameof(this.paramEBBLUT):
                        case nameof(this.paramEBBLUML):
                        case nameof(this.paramEBBLUBL):
                        case nameof(this.paramEBBLUB):
                        case nameof(this.paramEBBLURTLX1):
                        case nameof(this.paramEBBLURTLY1):
                        case nameof(this.paramEBBLURTRY2):
                        case nameof(this.paramEBBLURBLX3):
                        case nameof(this.paramEBBLURBLY3):
                        case nameof(this.paramEBBLURBRY4):
                            enabled = true;
                            break;
                    }
                    break;
                case 13:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthB):
                        case nameof(this.paramEBWidthL):
                        case nameof(this.paramEBWidthR):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLUML):
                        case nameof(this.paramEBBLUMR):
                        case nameof(this.paramEBBLUBL):
                        case nameof(this.paramEBBLUB):
                        case nameof(this.paramEBBLUBR):
                        case nameof(this.paramEBBLURTLX1):
                        case nameof(this.paramEBBLURTRX2):
                        case nameof(this.paramEBBLURBLX3):
                        case nameof(this.paramEBBLURBLY3):
                        case nameof(this.paramEBBLURBRX4):
                        case nameof(this.paramEBBLURBRY4):
                            enabled = true;
                            break;
                    }
                    break;
                case 14:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthT):
                        case nameof(this.paramEBWidthL):
                        case nameof(this.paramEBWidthR):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLUTL):
                        case nameof(this.paramEBBLUT):
                        case nameof(this.paramEBBLUTR):
                        case nameof(this.paramEBBLUML):
                        case nameof(this.paramEBBLUMR):
                        case nameof(this.paramEBBLURTLX1):
                        case nameof(this.paramEBBLURTLY1):
                        case nameof(this.paramEBBLURTRX2):
                        case nameof(this.paramEBBLURTRY2):
                        case nameof(this.paramEBBLURBLX3):
                        case nameof(this.paramEBBLURBRX4):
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
