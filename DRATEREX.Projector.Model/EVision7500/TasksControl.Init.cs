using System;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision7500
{
    public partial class TasksControl
    {
        /// <summary>
        /// Gives every task pane its caption and the category that DisplayTaskPaneParameters fills
        /// it with, hooks the pane change and every parameter control's ValueChanged, and loads the
        /// warp lists.
        /// </summary>
        internal void InitializeControl()
        {
            SetTaskPane(taskPaneHome, "Select Task", CommandCategory.Home);
            panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
            panelGroupContainer.SelectedPanel = taskPaneHome;

            SetTaskPane(taskPaneInput, "Input Source", CommandCategory.Source);
            SetTaskPane(taskPaneLens, "Lens", CommandCategory.Lens);
            SetTaskPane(taskPaneColor, "Color", CommandCategory.Color);
            SetTaskPane(taskPaneColorMax, "ColorMax Settings", CommandCategory.ColorMax);
            SetTaskPane(taskPaneColorMaxMCGD, "MCGD", CommandCategory.ColorMaxUser);
            SetTaskPane(taskPaneColorMaxTCGD1, "TCGD1", CommandCategory.MaxColorTemp6500);
            SetTaskPane(taskPaneColorMaxTCGD2, "TCGD2", CommandCategory.MaxColorTemp9300);
            SetTaskPane(taskPaneManualColorMatching, "Manual Color Matching", CommandCategory.ExtWarping);
            SetTaskPane(taskPaneLiftsAndGains, "Lifts and Gains", CommandCategory.ColorMan);
            SetTaskPane(taskPaneImage, "Image", CommandCategory.Image);
            SetTaskPane(taskPaneLaser, "Laser", CommandCategory.ExtLens);
            SetTaskPane(taskPaneGeometry, "Geometry", CommandCategory.EdgeMask);
            SetTaskPane(taskPaneVGASetup, "VGA Setup", CommandCategory.Timing);
            SetTaskPane(taskPaneSizePos, "Size and Position", CommandCategory.Position);
            SetTaskPane(taskPaneWarp, "Warp", CommandCategory.ExtGeometry);
            SetTaskPane(taskPane3D, "3D Settings", CommandCategory.ThreeD);
            SetTaskPane(taskPaneEB, "Edge Blend", CommandCategory.EdgeBlend);
            SetTaskPane(taskPaneVideoFilters, "Video Filters", CommandCategory.ExtDisplay);
            SetTaskPane(taskPaneBlanking, "Blanking", CommandCategory.EdgeBlanking);
            SetTaskPane(taskPaneSetup, "Setup", CommandCategory.Setup);
            SetTaskPane(taskPanePresets, "Memory Presets", CommandCategory.Memory);
            SetTaskPane(taskPaneNetworkSetup, "Network", CommandCategory.Network);
            SetTaskPane(taskPaneInformation, "Information", CommandCategory.StatusMain);
            SetTaskPane(taskPaneSystemInformation, "System Information", CommandCategory.StatusCond);
            SetTaskPane(taskPaneThermalInformation, "Thermal Information", CommandCategory.StatusTemp);
            SetTaskPane(taskPaneErrorInformation, "Error Information", CommandCategory.StatusErr);
            SetTaskPane(taskPaneOSD, "OSD", CommandCategory.OsdSettings);
            SetTaskPane(taskPaneIR, "Infrared", CommandCategory.SettingsIr);
            SetTaskPane(taskPanePIP, "PIP", CommandCategory.ExtPip);
            SetTaskPane(taskPanePower, "Power", CommandCategory.AutoPower);
            SetTaskPane(taskPaneClockAdjust, "Clock Adjust", CommandCategory.TimeClock);

            HookParameterControls(this);

            cboWarpMode.DataSource = WarpModeList;
            cboWarpMode.DisplayMember = "Value";
            cboWarpMode.ValueMember = "Key";
            paramCustomWarp.ComboBoxDataSource = CustWarpModeList;
        }

        private static void SetTaskPane(Panel pane, string text, CommandCategory category)
        {
            pane.Text = text;
            pane.Tag = category;
        }

        private void HookParameterControls(Control parent)
        {
            foreach (Control ctrl in parent.Controls)
            {
                if (ctrl is ParameterControl)
                    (ctrl as ParameterControl).ValueChanged += Parameter_ValueChanged;
                if (ctrl.Controls.Count > 0)
                    HookParameterControls(ctrl);
            }
        }

        /// <summary>
        /// Fills the warp pane from the projector; the combo index is the ActiveWarp value.
        /// </summary>
        private void UpdateWarpControl()
        {
            if (_projector == null) return;
            paramCustomWarp.RedrawList();
            cboWarpMode.SelectedIndex = (int)_projector.ActiveWarp;
            paramCustomWarp.Value = (int)_projector.WarpCustomModeEx;
            paramHKeystone.Value = _projector.HorzKeystone;
            paramVKeystone.Value = _projector.VertKeystone;
            paramRotation.Value = _projector.Rotation;
            paramHorzPinBarrel.Value = _projector.HorzPinBarrel;
            paramVertPinBarrel.Value = _projector.VertPinBarrel;
            param4CornerULX.Value = _projector.Corner4UL.X;
            param4CornerULY.Value = _projector.Corner4UL.Y;
            param4CornerURX.Value = _projector.Corner4UR.X;
            param4CornerURY.Value = _projector.Corner4UR.Y;
            param4CornerLLX.Value = _projector.Corner4LL.X;
            param4CornerLLY.Value = _projector.Corner4LL.Y;
            param4CornerLRX.Value = _projector.Corner4LR.X;
            param4CornerLRY.Value = _projector.Corner4LR.Y;
            paramArcTop.Value = _projector.ArcTop;
            paramArcBottom.Value = _projector.ArcBottom;
            paramArcLeft.Value = _projector.ArcLeft;
            paramArcRight.Value = _projector.ArcRight;
            paramCustomWarp.Enabled = (_projector.ActiveWarp == WarpMode.CustomWarp);
            buttonResetWarp.Enabled = _projector.ActiveWarp != WarpMode.CustomWarp;
        }

        /// <summary>
        /// Enables the task panes while the projector is powered (as far as the current category
        /// allows) and disables them otherwise.
        /// </summary>
        public void PowerStatusViewUpdate()
        {
            bool powered = _projector.GetPowerStatus();
            BeginInvoke((MethodInvoker)delegate
            {
                bool tasksEnabled = powered && IsTaskPaneEnabled(_selectedcategory);
                panelGroupContainer.SelectedPanel.Enabled = tasksEnabled;
                panelGroupContainer.Enabled = tasksEnabled;
            });
        }
    }
}
