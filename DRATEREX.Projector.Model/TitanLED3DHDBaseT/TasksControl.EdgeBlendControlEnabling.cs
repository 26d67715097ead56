/*
 * Enables or disables one edge-blend parameter slider according to the selected blend layout and
 * returns the flag it applied. The layout arrives as an integer code from 0 to 16, and the method
 * checks the slider's Name against a fixed list of names for that code. Names on the list are
 * enabled and every other slider is disabled. Each call reads only the control's Name and the code
 * and writes only that control's Enabled property, so the sliders can be processed in any order
 * and repeated calls give the same result.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using DRATEREX.Controls;

#endregion

namespace DRATEREX.Projector.Model.TitanLED3DHDBaseT
{
	public partial class TasksControl : UserControl, ITasksControl
	{
        /// <summary>
        /// Returns true only when the control was enabled, and always writes Enabled before
        /// returning. Reading control.Name throws NullReferenceException on a null control whenever
        /// edgeBlendMask is between 0 and 14. An edgeBlendMask outside 0 to 16, including a
        /// negative one, matches no case and disables the control.
        /// </summary>
        internal bool EnableEdgeBlendControl( ParameterControl control, int edgeBlendMask )
        {
            // Starting at false means that an unmatched name or code disables the slider, so each
            // list only has to name the sliders that should stay usable.
            Boolean fEnable = false;

            // paramEBBLUUnBlended is listed under every code from 0 to 14 and is also enabled by
            // 15, so codes 16 and out-of-range values are the only ones that disable it.
            switch (edgeBlendMask)
            {
                case 0:
                    // C# matches a string switch exactly and is case-sensitive, so a control whose
                    // Name differs by even one character drops out of every list and is disabled
                    // under all codes except 15.
                    switch (control.Name)
                    {
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBRX4":
                            fEnable = true;
                            break;
                    }
                    break;

                // Code 1 is the counterpart of code 0, with L in place of R and the RTLX1 and
                // RBLX3 sliders in place of RTRX2 and RBRX4.
                case 1:
                    switch( control.Name )
                    {
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                            fEnable = true;
                            break;
                    }
                    break;
                // Code 2 enables exactly the union of codes 0 and 1: nine names.
                case 2:
                    switch( control.Name )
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
                            fEnable = true;
                            break;
                    }
                    break;
                // Code 3 follows the same pattern for the B group, with the RBLY3 and RBRY4
                // sliders, and code 4 does the same for the T group with RTLY1 and RTRY2.
                case 3:
                    switch (control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            fEnable = true;
                            break;
                    }
                    break;
                case 4:
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBBLUT":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                            fEnable = true;
                            break;
                    }
                    break;
                // Code 5 is the union of codes 3 and 4, mirroring how code 2 combines codes 0 and
                // 1.
                case 5:
                    switch( control.Name )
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
                            fEnable = true;
                            break;
                    }
                    break;
                // Code 6 enables the union of codes 0 and 3 plus paramEBBLUBR, ten names in total:
                // for example, paramEBWidthR comes from code 0, paramEBWidthB from code 3, and
                // paramEBBLUBR appears only here and in the three-width codes.
                case 6:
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
                            fEnable = true;
                            break;
                    }
                    break;

                // Code 7 is the union of codes 1 and 3 plus paramEBBLUBL, giving ten names.
                case 7:
                    switch (control.Name)
                    {
                        case "paramEBWidthL":
                        case "paramEBWidthB":
                        case "paramEBBLUML":
                        case "paramEBBLUB":
                        case "paramEBBLUBL":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            fEnable = true;
                            break;
                    }
                    break;
                // Code 8 is the union of codes 0 and 4 plus paramEBBLUTR, giving ten names.
                case 8:
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBWidthR":
                        case "paramEBBLUT":
                        case "paramEBBLUTR":
                        case "paramEBBLUMR":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBRX4":
                            fEnable = true;
                            break;
                    }
                    break;

                // Code 9 lists ten names. Besides the T and L width and BLU sliders, it enables
                // paramEBBLURTLX1, paramEBBLURTLY1, paramEBBLURTRY2 and paramEBBLURBLX3.
                case 9:
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBWidthL":
                        case "paramEBBLUT":
                        case "paramEBBLUTL":
                        case "paramEBBLUML":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBLX3":
                            fEnable = true;
                            break;
                    }
                    break;

                // Code 10 enables fifteen names. Of the four width sliders, it leaves out only
                // paramEBWidthL, together with paramEBBLUTL, paramEBBLUBL and paramEBBLUML.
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
                            fEnable = true;
                            break;
                    }
                    break;
                // Code 11 lists all twenty-one names that appear anywhere in this method: four
                // widths, eight BLU sliders, paramEBBLUUnBlended and eight corner sliders.
                case 11:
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
                            fEnable = true;
                            break;
                    }
                    break;
                // Code 12 enables fifteen names and leaves out paramEBWidthR, paramEBBLUTR,
                // paramEBBLUBR and paramEBBLUMR.
                case 12:
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBWidthB":
                        case "paramEBWidthL":
                        case "paramEBBLUTL":
                        case "paramEBBLUT":
                        case "paramEBBLUB":
                        case "paramEBBLUBL":
                        case "paramEBBLUML":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            fEnable = true;
                            break;
                    }
                    break;
                // Code 13 enables fifteen names and leaves out paramEBWidthT, paramEBBLUT,
                // paramEBBLUTL and paramEBBLUTR.
                case 13:
                    switch (control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBWidthL":
                        case "paramEBWidthR":
                        case "paramEBBLUB":
                        case "paramEBBLUBL":
                        case "paramEBBLUBR":
                        case "paramEBBLUML":
                        case "paramEBBLUMR":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRX4":
                        case "paramEBBLURBRY4":
                            fEnable = true;
                            break;
                    }
                    break;
                // Code 14 enables fifteen names and leaves out paramEBWidthB, paramEBBLUB,
                // paramEBBLUBL and paramEBBLUBR.
                case 14:
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBWidthL":
                        case "paramEBWidthR":
                        case "paramEBBLUT":
                        case "paramEBBLUTL":
                        case "paramEBBLUTR":
                        case "paramEBBLUML":
                        case "paramEBBLUMR":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBRX4":
                            fEnable = true;
                            break;
                    }
                    break;
                // Code 15 does not look at the name, so it also enables controls whose names
                // appear in no list. In this it differs from code 11, which enables only the
                // twenty-one listed names.
                case 15:
                    fEnable = true;
                    break;
                // Code 16 disables every control, with the same result as the false default; the
                // explicit case only makes that outcome visible.
                case 16:
                    fEnable = false;
                    break;
            }
            // Enabled is assigned on every call, not only when the result is true. A slider
            // enabled under one code is therefore switched off again when it is checked under a
            // code whose list leaves it out.
            control.Enabled = fEnable;
            return fEnable;
        }
    }
}
