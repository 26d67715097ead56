/*
 * Exposes the control's selection state to its host and keeps the TCGD X and Y inputs within fixed
 * ranges. SelectedCategory and SelectedView pass only real changes on to SelectTaskPane and
 * SelectTaskView, and ignore repeated assignments. SelectedTaskPane reads straight from the panel
 * container. ItoD divides an integer by 1000 so the integer MINIMUM and MAXIMUM constants can be
 * compared with the controls' decimal Value. Each of the twelve TCGD handlers applies one rule to
 * one control of set one or two. Zero stays zero, a value between zero and the minimum rises to
 * the minimum, a value above the maximum drops to the maximum, and a negative value becomes zero.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision4K11KUHD
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region "Public Properties"

        /// <summary>
        /// Sets the application settings
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            // Write-only: the value is stored in _appSettings as given, with no null check, and
            // there is no getter.
            set
            {
                _appSettings = value;
            }
        }

        /// <summary>
        /// Gets the hosting control
        /// </summary>
        [Browsable(false)]
        public Control HostControl
        {
            get
            {
                // Returns the control itself, so whatever the host does with HostControl applies
                // to this whole TasksControl.
                return this;
            }
        }

        /// <summary>
        /// Gets or sets the selected command category
        /// </summary>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get
            {
                return _selectedcategory;
            }
            set
            {
                // Only a different value triggers SelectTaskPane. Assigning the current category
                // again does nothing, so it cannot be used to redisplay the pane.
                if (value != _selectedcategory)
                {
                    // The field is updated before SelectTaskPane runs, so that method and anything
                    // reading _selectedcategory, such as PowerStatusViewUpdate, already see the
                    // new category.
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// Gets the selected task pane
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get
            {
                // Nothing is cached here: each read asks the container for its current
                // SelectedPanel.
                return panelGroupContainer.SelectedPanel;
            }
        }

        /// <summary>
        /// Gets or sets the selected view
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get
            {
                return _selectedView;
            }
            set
            {
                // The comparison is by reference, so an equal but distinct ProjectorViewElement
                // still reaches SelectTaskView. This setter never writes _selectedView itself; the
                // getter changes only when some other code assigns the field.
                if (!ReferenceEquals(value, _selectedView))
                {
                    SelectTaskView(value);
                }
            }
        }

        #endregion

        #region "Private Methods"

        /// <summary>
        /// decimalPlaces is used as the divisor, in decimal arithmetic, so the result is exact:
        /// ItoD(400) is 0.4 and ItoD(1234) is 1.234. Passing 0 for decimalPlaces throws
        /// DivideByZeroException.
        /// </summary>
        private decimal ItoD(int value, int decimalPlaces = 1000)
        {
            return Convert.ToDecimal(value) / decimalPlaces;
        }

        /// <summary>
        /// Handles TCGD One - Cyan X Value Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleTCGDOneCyanX_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // The first test requires a value above zero, so exactly zero skips the minimum and
            // stays zero as an allowed value below it. Any value strictly between zero and
            // ItoD(TCGDCX_MINIMUM) is raised to that minimum.
            if ((nudTCGDCX1.Value > 0) && (nudTCGDCX1.Value < ItoD(TCGDCX_MINIMUM)))
            {
                // If the control raises ValueChanged again on this assignment, the handler runs
                // once more, finds the value in range and changes nothing.
                nudTCGDCX1.Value = ItoD(TCGDCX_MINIMUM);
            }
            else if (nudTCGDCX1.Value > ItoD(TCGDCX_MAXIMUM))
            {
                nudTCGDCX1.Value = ItoD(TCGDCX_MAXIMUM);
            }
            else if (nudTCGDCX1.Value < 0)
            {
                // Negative values reach this branch because the first test needs a positive value
                // and the second an excessive one. They become zero, not the minimum.
                nudTCGDCX1.Value = 0;
            }
        }

        /// <summary>
        /// Handles TCGD One - Cyan Y Value Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleTCGDOneCyanY_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if ((nudTCGDCY1.Value > 0) && (nudTCGDCY1.Value < ItoD(TCGDCY_MINIMUM)))
            {
                nudTCGDCY1.Value = ItoD(TCGDCY_MINIMUM);
            }
            else if (nudTCGDCY1.Value > ItoD(TCGDCY_MAXIMUM))
            {
                nudTCGDCY1.Value = ItoD(TCGDCY_MAXIMUM);
            }
            else if (nudTCGDCY1.Value < 0)
            {
                nudTCGDCY1.Value = 0;
            }
        }

        /// <summary>
        /// Handles TCGD One - Yellow X Value Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleTCGDOneYellowX_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if ((nudTCGDYX1.Value > 0) && (nudTCGDYX1.Value < ItoD(TCGDYX_MINIMUM)))
            {
                nudTCGDYX1.Value = ItoD(TCGDYX_MINIMUM);
            }
            else if (nudTCGDYX1.Value > ItoD(TCGDYX_MAXIMUM))
            {
                nudTCGDYX1.Value = ItoD(TCGDYX_MAXIMUM);
            }
            else if (nudTCGDYX1.Value < 0)
            {
                nudTCGDYX1.Value = 0;
            }
        }

        /// <summary>
        /// Handles TCGD One - Yellow Y Value Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleTCGDOneYellowY_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // Here the lower bound is the literal ItoD(400), which is 0.4. Tracing the rule: 0.25
            // becomes 0.4, 0 stays 0, and -0.1 becomes 0.
            if ((nudTCGDYY1.Value > 0) && (nudTCGDYY1.Value < ItoD(400)))
            {
                nudTCGDYY1.Value = ItoD(400);
            }
            else if (nudTCGDYY1.Value > ItoD(TCGDYY_MAXIMUM))
            {
                nudTCGDYY1.Value = ItoD(TCGDYY_MAXIMUM);
            }
            else if (nudTCGDYY1.Value < 0)
            {
                nudTCGDYY1.Value = 0;
            }
        }

        /// <summary>
        /// Handles TCGD One - Magenta X Value Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void HandleTCGDOneMagentaX_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // The lower bound comes from TCGDMX_MINIMUM, but the upper bound is the literal
            // ItoD(400), 0.4, not a MAXIMUM constant. For example, 0.55 becomes 0.4.
            if ((nudTCGDMX1.Value > 0) && (nudTCGDMX1.Value < ItoD(TCGDMX_MINIMUM)))
            {
                nudTCGDMX1.Value = ItoD(TCGDMX_MINIMUM);
            }
            else if (nudTCGDMX1.Value > ItoD(400))
            {
                nudTCGDMX1.Value = ItoD(400);
            }
            else if (nudTCGDMX1.Value < 0)
            {
                nudTCGDMX1.Value = 0;
            }
        }

        /// <summary>
        /// Handles TCGD One - Magenta Y Value Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleTCGDOneMagentaY_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if ((nudTCGDMY1.Value > 0) && (nudTCGDMY1.Value < ItoD(TCGDMY_MINIMUM)))
            {
                nudTCGDMY1.Value = ItoD(TCGDMY_MINIMUM);
            }
            else if (nudTCGDMY1.Value > ItoD(TCGDMY_MAXIMUM))
            {
                nudTCGDMY1.Value = ItoD(TCGDMY_MAXIMUM);
            }
            else if (nudTCGDMY1.Value < 0)
            {
                nudTCGDMY1.Value = 0;
            }
        }

        /// <summary>
        /// Handles TCGD Two - Cyan X Value Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleTCGDTwoCyanX_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // Set two reuses set one's constants, so TCGDCX_MINIMUM and TCGDCX_MAXIMUM bound both
            // nudTCGDCX1 and nudTCGDCX2. Changing a constant moves the limits of both sets.
            if ((nudTCGDCX2.Value > 0) && (nudTCGDCX2.Value < ItoD(TCGDCX_MINIMUM)))
            {
                nudTCGDCX2.Value = ItoD(TCGDCX_MINIMUM);
            }
            else if (nudTCGDCX2.Value > ItoD(TCGDCX_MAXIMUM))
            {
                nudTCGDCX2.Value = ItoD(TCGDCX_MAXIMUM);
            }
            else if (nudTCGDCX2.Value < 0)
            {
                nudTCGDCX2.Value = 0;
            }
        }

        /// <summary>
        /// Handles TCGD Two - Cyan Y Value Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleTCGDTwoCyanY_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if ((nudTCGDCY2.Value > 0) && (nudTCGDCY2.Value < ItoD(TCGDCY_MINIMUM)))
            {
                nudTCGDCY2.Value = ItoD(TCGDCY_MINIMUM);
            }
            else if (nudTCGDCY2.Value > ItoD(TCGDCY_MAXIMUM))
            {
                nudTCGDCY2.Value = ItoD(TCGDCY_MAXIMUM);
            }
            else if (nudTCGDCY2.Value < 0)
            {
                nudTCGDCY2.Value = 0;
            }
        }

        /// <summary>
        /// Handles TCGD Two - Yellow X Value Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleTCGDTwoYellowX_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if ((nudTCGDYX2.Value > 0) && (nudTCGDYX2.Value < ItoD(TCGDYX_MINIMUM)))
            {
                nudTCGDYX2.Value = ItoD(TCGDYX_MINIMUM);
            }
            else if (nudTCGDYX2.Value > ItoD(TCGDYX_MAXIMUM))
            {
                nudTCGDYX2.Value = ItoD(TCGDYX_MAXIMUM);
            }
            else if (nudTCGDYX2.Value < 0)
            {
                nudTCGDYX2.Value = 0;
            }
        }

        /// <summary>
        /// Handles TCGD Two - Yellow Y Value Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleTCGDTwoYellowY_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // As in the set-one handler, the lower bound is the literal 400 scaled to 0.4, while
            // the upper bound uses TCGDYY_MAXIMUM.
            if ((nudTCGDYY2.Value > 0) && (nudTCGDYY2.Value < ItoD(400)))
            {
                nudTCGDYY2.Value = ItoD(400);
            }
            else if (nudTCGDYY2.Value > ItoD(TCGDYY_MAXIMUM))
            {
                nudTCGDYY2.Value = ItoD(TCGDYY_MAXIMUM);
            }
            else if (nudTCGDYY2.Value < 0)
            {
                nudTCGDYY2.Value = 0;
            }
        }
        /// <summary>
        /// Handles TCGD Two - Magenta X Value Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleTCGDTwoMagentaX_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // As in set one, the upper bound is the literal ItoD(400), 0.4, and only the lower
            // bound comes from TCGDMX_MINIMUM.
            if ((nudTCGDMX2.Value > 0) && (nudTCGDMX2.Value < ItoD(TCGDMX_MINIMUM)))
            {
                nudTCGDMX2.Value = ItoD(TCGDMX_MINIMUM);
            }
            else if (nudTCGDMX2.Value > ItoD(400))
            {
                nudTCGDMX2.Value = ItoD(400);
            }
            else if (nudTCGDMX2.Value < 0)
            {
                nudTCGDMX2.Value = 0;
            }
        }

        /// <summary>
        /// Handles TCGD Two - Magenta Y Value Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleTCGDTwoMagentaY_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // Same rule and same TCGDMY limits as nudTCGDMY1, so the two Magenta Y inputs always
            // share one allowed range.
            if ((nudTCGDMY2.Value > 0) && (nudTCGDMY2.Value < ItoD(TCGDMY_MINIMUM)))
            {
                nudTCGDMY2.Value = ItoD(TCGDMY_MINIMUM);
            }
            else if (nudTCGDMY2.Value > ItoD(TCGDMY_MAXIMUM))
            {
                nudTCGDMY2.Value = ItoD(TCGDMY_MAXIMUM);
            }
            else if (nudTCGDMY2.Value < 0)
            {
                nudTCGDMY2.Value = 0;
            }
        }
        #endregion
    }
}
