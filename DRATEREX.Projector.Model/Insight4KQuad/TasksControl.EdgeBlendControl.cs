/*
 * Decides, for one adjustment control at a time, whether it applies under a given edge-blend mask
 * value, then sets that control's Enabled property and returns the same decision. Each mask value
 * from 0 to 14 has its own fixed list of control names that stay usable. Value 15 enables every
 * control whatever its name. Value 16, and any value with no case, disables every control. The
 * method keeps no state between calls, so calls for different controls are independent and can be
 * made in any order, and calling it again with a new mask fully replaces the earlier result.
 */
using DRATEREX.Controls;
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace DRATEREX.Projector.Model.Insight4KQuad
{
	/// <summary>Main control for Insight edge blend.</summary>
	public partial class TasksControl : UserControl, ITasksControl
	{
        /// <summary>
        ///   <para>Enable the edge blend control.</para>
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="edgeBlendMask">Type of the edge blend.</param>
        /// <returns>Returns if the caller had a valid name or not.</returns>
        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
        {
            // Starts disabled, so a mask with no matching case (a negative value or anything above
            // 16) and a name missing from a case's list both end with the control disabled.
            bool isEnabled = false;
            // Names are compared with exact, case-sensitive string equality, so renaming a control
            // in the designer silently drops it from every list below. A null control throws
            // NullReferenceException, either when Name is read in cases 0 to 14 or when Enabled is
            // set afterwards.
            switch (edgeBlendMask)
            {
                // Enables five names: paramEBWidthR, paramEBBLUMR, paramEBBLUUnBlended,
                // paramEBBLURTRX2 and paramEBBLURBRX4.
                case 0:
                     if (control.Name == "paramEBWidthR" ||
                         control.Name == "paramEBBLUMR" ||
                         control.Name == "paramEBBLUUnBlended" ||
                         control.Name == "paramEBBLURTRX2" ||
                         control.Name == "paramEBBLURBRX4")
                     {
                         isEnabled = true;
                     }
                     break;
                // Mirrors case 0 with the L/X1/X3 names in place of the R/X2/X4 names;
                // paramEBBLUUnBlended is common to both.
                case 1:
                     if (control.Name == "paramEBWidthL" ||
                         control.Name == "paramEBBLUML" ||
                         control.Name == "paramEBBLUUnBlended" ||
                         control.Name == "paramEBBLURTLX1" ||
                         control.Name == "paramEBBLURBLX3")
                     {
                         isEnabled = true;
                     }
                    break;
                
                // Enables exactly the names of cases 0 and 1 together (nine names). Example: a
                // control named "paramEBBLURTLX1" matches and is enabled, and one named
                // "paramEBWidthT" matches nothing here and is disabled.
                case 2:
                    if (control.Name == "paramEBWidthL" ||
                        control.Name == "paramEBWidthR" ||
                        control.Name == "paramEBBLUML" ||
                        control.Name == "paramEBBLUMR" ||
                        control.Name == "paramEBBLUUnBlended" ||
                        control.Name == "paramEBBLURTLX1" ||
                        control.Name == "paramEBBLURTRX2" ||
                        control.Name == "paramEBBLURBLX3" ||
                        control.Name == "paramEBBLURBRX4")
                    {
                        isEnabled = true;
                    }
                    break;
                    
                // Enables the five names paramEBWidthB, paramEBBLUB, paramEBBLUUnBlended,
                // paramEBBLURBLY3 and paramEBBLURBRY4.
                case 3:
                     if (control.Name == "paramEBWidthB" ||
                         control.Name == "paramEBBLUB" ||
                         control.Name == "paramEBBLUUnBlended" ||
                         control.Name == "paramEBBLURBLY3" ||
                         control.Name == "paramEBBLURBRY4")
                     {
                         isEnabled = true;
                     }
                     break;
                // Mirrors case 3 with the T/Y1/Y2 names in place of the B/Y3/Y4 names.
                case 4:
                     if (control.Name == "paramEBWidthT" ||
                         control.Name == "paramEBBLUT" ||
                         control.Name == "paramEBBLUUnBlended" ||
                         control.Name == "paramEBBLURTLY1" ||
                         control.Name == "paramEBBLURTRY2")
                     {
                         isEnabled = true;
                     }
                    break;
                
                // Enables exactly the names of cases 3 and 4 together, nine names in all.
                case 5:
                     if (control.Name == "paramEBWidthT" ||
                         control.Name == "paramEBWidthB" ||
                         control.Name == "paramEBBLUT" ||
                         control.Name == "paramEBBLUB" ||
                         control.Name == "paramEBBLUUnBlended" ||
                         control.Name == "paramEBBLURTLY1" ||
                         control.Name == "paramEBBLURTRY2" ||
                         control.Name == "paramEBBLURBLY3" ||
                         control.Name == "paramEBBLURBRY4")
                     {
                         isEnabled = true;
                     }
                    break;
                
                // Enables the nine names of cases 0 and 3 together plus paramEBBLUBR, which no
                // single-side case lists.
                case 6:
                    if (control.Name == "paramEBWidthR" ||
                        control.Name == "paramEBWidthB" ||
                        control.Name == "paramEBBLUBR" ||
                        control.Name == "paramEBBLUB" ||
                        control.Name == "paramEBBLUMR" ||
                        control.Name == "paramEBBLUUnBlended" ||
                        control.Name == "paramEBBLURTRX2" ||
                        control.Name == "paramEBBLURBLY3" ||
                        control.Name == "paramEBBLURBRX4" ||
                        control.Name == "paramEBBLURBRY4")
                    {
                        isEnabled = true;
                    }
                    break;
                    
                // Enables the nine names of cases 1 and 3 together plus paramEBBLUBL.
                case 7:
                     if (control.Name == "paramEBWidthL" ||
                         control.Name == "paramEBWidthB" ||
                         control.Name == "paramEBBLUML" ||
                         control.Name == "paramEBBLUB" ||
                         control.Name == "paramEBBLUBL" ||
                         control.Name == "paramEBBLUUnBlended" ||
                         control.Name == "paramEBBLURTLX1" ||
                         control.Name == "paramEBBLURBLX3" ||
                         control.Name == "paramEBBLURBLY3" ||
                         control.Name == "paramEBBLURBRY4")
                     {
                         isEnabled = true;
                     }
                    break;
                
                // Enables the nine names of cases 0 and 4 together plus paramEBBLUTR.
                case 8:
                    if (control.Name == "paramEBWidthT" ||
                        control.Name == "paramEBWidthR" ||
                        control.Name == "paramEBBLUT" ||
                        control.Name == "paramEBBLUMR" ||
                        control.Name == "paramEBBLUUnBlended" ||
                        control.Name == "paramEBBLUTR" ||
                        control.Name == "paramEBBLURTLY1" ||
                        control.Name == "paramEBBLURTRX2" ||
                        control.Name == "paramEBBLURTRY2" ||
                        control.Name == "paramEBBLURBRX4")
                    {
                        isEnabled = true;
                    }
                    break;
                
                // Ten names: the two width controls paramEBWidthT and paramEBWidthL, the uplift
                // controls paramEBBLUT, paramEBBLUML, paramEBBLUTL and paramEBBLUUnBlended, and
                // the four coordinate controls listed. Like cases 6 to 8, the list is the union of
                // cases 1 and 4.
                case 9:
                    if (control.Name == "paramEBWidthT" ||
                        control.Name == "paramEBWidthL" ||
                        control.Name == "paramEBBLUT" ||
                        control.Name == "paramEBBLUML" ||
                        control.Name == "paramEBBLUUnBlended" ||
                        control.Name == "paramEBBLUTL" ||
                        control.Name == "paramEBBLURTLX1" ||
                        control.Name == "paramEBBLURTLY1" ||
                        control.Name == "paramEBBLURTRY2" ||
                        control.Name == "paramEBBLURBLX3")
                    {
                        isEnabled = true;
                    }
                    break;
                    
                // Fifteen names, with three width controls (T, B and R) and no paramEBWidthL;
                // adding or removing a name here changes only this mask.
                case 10:
                    if (control.Name == "paramEBWidthT" ||
                        control.Name == "paramEBWidthB" ||
                        control.Name == "paramEBWidthR" ||
                        control.Name == "paramEBBLUT" ||
                        control.Name == "paramEBBLUB" ||
                        control.Name == "paramEBBLUMR" ||
                        control.Name == "paramEBBLUBR" ||
                        control.Name == "paramEBBLUUnBlended" ||
                        control.Name == "paramEBBLUTR" ||
                        control.Name == "paramEBBLURTLY1" ||
                        control.Name == "paramEBBLURTRX2" ||
                        control.Name == "paramEBBLURTRY2" ||
                        control.Name == "paramEBBLURBLY3" ||
                        control.Name == "paramEBBLURBRX4" ||
                        control.Name == "paramEBBLURBRY4")
                    {
                        isEnabled = true;
                    }
                    break;
                    
                // Enables all twenty-one names used anywhere in cases 0 to 14. The result still
                // depends on the name, so a control outside this list stays disabled, which is how
                // this case differs from case 15.
                case 11:
                    if (control.Name == "paramEBWidthT" ||
                        control.Name == "paramEBWidthB" ||
                        control.Name == "paramEBWidthL" ||
                        control.Name == "paramEBWidthR" ||
                        control.Name == "paramEBBLUT" ||
                        control.Name == "paramEBBLUTL" ||
                        control.Name == "paramEBBLUTR" ||
                        control.Name == "paramEBBLUB" ||
                        control.Name == "paramEBBLUML" ||
                        control.Name == "paramEBBLUMR" ||
                        control.Name == "paramEBBLUBL" ||
                        control.Name == "paramEBBLUBR" ||
                        control.Name == "paramEBBLUUnBlended" ||
                        control.Name == "paramEBBLURTLX1" ||
                        control.Name == "paramEBBLURTLY1" ||
                        control.Name == "paramEBBLURTRX2" ||
                        control.Name == "paramEBBLURTRY2" ||
                        control.Name == "paramEBBLURBLX3" ||
                        control.Name == "paramEBBLURBLY3" ||
                        control.Name == "paramEBBLURBRX4" ||
                        control.Name == "paramEBBLURBRY4")
                    {
                        isEnabled = true;
                    }
                    break;
                    
                // Fifteen names, with width controls T, B and L, and no paramEBWidthR.
                case 12:
                    if (control.Name == "paramEBWidthT" ||
                        control.Name == "paramEBWidthB" ||
                        control.Name == "paramEBWidthL" ||
                        control.Name == "paramEBBLUT" ||
                        control.Name == "paramEBBLUB" ||
                        control.Name == "paramEBBLUML" ||
                        control.Name == "paramEBBLUTL" ||
                        control.Name == "paramEBBLUBL" ||
                        control.Name == "paramEBBLUUnBlended" ||
                        control.Name == "paramEBBLURTLX1" ||
                        control.Name == "paramEBBLURTLY1" ||
                        control.Name == "paramEBBLURTRY2" ||
                        control.Name == "paramEBBLURBLX3" ||
                        control.Name == "paramEBBLURBLY3" ||
                        control.Name == "paramEBBLURBRY4")
                    {
                        isEnabled = true;
                    }
                    break;
                    
                // Fifteen names, with width controls B, L and R, and no paramEBWidthT.
                case 13:
                    if (control.Name == "paramEBWidthB" ||
                        control.Name == "paramEBWidthL" ||
                        control.Name == "paramEBWidthR" ||
                        control.Name == "paramEBBLUML" ||
                        control.Name == "paramEBBLUMR" ||
                        control.Name == "paramEBBLUBL" ||
                        control.Name == "paramEBBLUB" ||
                        control.Name == "paramEBBLUBR" ||
                        control.Name == "paramEBBLUUnBlended" ||
                        control.Name == "paramEBBLURTLX1" ||
                        control.Name == "paramEBBLURTRX2" ||
                        control.Name == "paramEBBLURBLX3" ||
                        control.Name == "paramEBBLURBLY3" ||
                        control.Name == "paramEBBLURBRX4" ||
                        control.Name == "paramEBBLURBRY4")
                    {
                        isEnabled = true;
                    }
                    break;
                
                // Fifteen names, with width controls T, L and R, and no paramEBWidthB.
                case 14:
                    if (control.Name == "paramEBWidthT" ||
                        control.Name == "paramEBWidthL" ||
                        control.Name == "paramEBWidthR" ||
                        control.Name == "paramEBBLUT" ||
                        control.Name == "paramEBBLUML" ||
                        control.Name == "paramEBBLUMR" ||
                        control.Name == "paramEBBLUTL" ||
                        control.Name == "paramEBBLUTR" ||
                        control.Name == "paramEBBLUUnBlended" ||
                        control.Name == "paramEBBLURTLX1" ||
                        control.Name == "paramEBBLURTLY1" ||
                        control.Name == "paramEBBLURTRX2" ||
                        control.Name == "paramEBBLURTRY2" ||
                        control.Name == "paramEBBLURBLX3" ||
                        control.Name == "paramEBBLURBRX4")
                    {
                        isEnabled = true;
                    }
                    break;
                
                // Ignores the control's name entirely, so every control passed in, including ones
                // named in no list above, is enabled.
                case 15:
                     isEnabled = true;
                     break;
                
                // Disables every control regardless of name, giving the same result as the default
                // value of isEnabled and as any mask value without a case.
                case 16:
                     isEnabled = false;
                     break;
            }

            // Always runs, whatever the case, so the control's previous Enabled state never
            // carries over into the new result.
            control.Enabled = isEnabled;
            // Returns exactly the state just applied to the control, so a caller can count or log
            // the enabled controls without reading Enabled back.
            return isEnabled;
        }
    }
}
