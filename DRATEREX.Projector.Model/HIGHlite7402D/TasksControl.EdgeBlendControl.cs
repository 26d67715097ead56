namespace DRATEREX.Projector.Model.HIGHlite7402D
{
	partial class TasksControl
    {
        #region EasyBlend
        internal bool EnableEdgeBlendControl(
            DRATEREX.Controls.ParameterControl control,
            int edgeBlendMask)
        {
            bool result = false;
            switch (edgeBlendMask)
            {
                case 0: //Right
                    switch (control.Name)
                    {
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBRX4":
                            result = true; break;
                    }
                    break;
                case 1: //Left
                    switch (control.Name)
                    {
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                            result = true; break;
                    }
                    break;
                case 2: //LeftRight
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
                            result = true; break;
                    }
                    break;
                case 3:// "Bottom": the above Software Blend cofiguration
                    switch (control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            result = true; break;
                    }
                    break;
                case 4: //"Top":
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBBLUT":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                            result = true; break;
                    }
                    break;
                case 5: //"TopBottom"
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
                            result = true; break;
                    }
                    break;
                case 6: //"RightBottom":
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
                            result = true; break;
                    }
                    break;
                case 7: //"LeftBottom": 
                    switch (control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBBLUBL":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            result = true; break;
                    }
                    break;
                case 8: //"MiddleRight"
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
                            result = true; break;
                    }
                    break;
                case 9: //"MiddleLeft",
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
                            result = true; break;
                    }
                    break;
                case 10:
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
                            result = true; break;
                    }
                    break;
                case 11: // "All"
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBWidthB":
                        case "paramEBWidthL":
                        case "paramEBWidthR":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLUT":
                        case "paramEBBLUTL":
                        case "paramEBBLUTR":
                        case "paramEBBLUB":
                        case "paramEBBLUBL":
                        case "paramEBBLUBR":
                        case "paramEBBLUML":
                        case "paramEBBLUMR":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRX4":
                        case "paramEBBLURBRY4":
                            result = true; break;
                    }
                    break;
                case 12:
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBWidthB":
                        case "paramEBWidthL":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLUT":
                        case "paramEBBLUTL":
                        case "paramEBBLUB":
                        case "paramEBBLUBL":
                        case "paramEBBLUML":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            result = true; break;
                    }
                    break;
                case 13:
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
                            result = true; break;
                    }
                    break;
                case 14:
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBWidthL":
                        case "paramEBWidthR":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLUT":
                        case "paramEBBLUTL":
                        case "paramEBBLUTR":
                        case "paramEBBLUML":
                        case "paramEBBLUMR":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBRX4":
                            result = true; break;
                    }
                    break;
                case 15://"TopLeftRightBottomRight"
                    result = true;
                    break;
                case 16: //"Off"
                    result = false;
                    break;
            }

            control.Enabled = result;
            return result;
        }
        #endregion EasyBlend
    }
}
