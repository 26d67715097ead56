using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHliteLaser2
{
    public partial class TasksControl
    {
        /// <summary>
        /// Gives every task pane its caption and the category that DisplayTaskPaneParameters fills
        /// it with, and hooks the pane change and every parameter control's ValueChanged.
        /// </summary>
        internal void InitializeControl()
        {
            SetTaskPane(taskPaneHome, "Select Task", CommandCategory.Home);
            panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
            panelGroupContainer.SelectedPanel = taskPaneHome;

            SetTaskPane(taskPaneInput, "Input Source", CommandCategory.Input);
            SetTaskPane(taskPaneLens, "Lens", CommandCategory.LensLock);
            SetTaskPane(taskPaneColor, "Color", CommandCategory.Color);
            SetTaskPane(taskPaneColorMax, "ColorMax Settings", CommandCategory.ColorMax);
            SetTaskPane(taskPaneColorMaxMCGD, "MCGD", CommandCategory.ColorMaxMCGD);
            SetTaskPane(taskPaneColorMaxTCGD1, "TCGD1", CommandCategory.ColorMaxTCGD1);
            SetTaskPane(taskPaneColorMaxTCGD2, "TCGD2", CommandCategory.ColorMaxTCGD2);
            SetTaskPane(taskPaneManualColorMatching, "Manual Color Matching", CommandCategory.ColorHSG);
            SetTaskPane(taskPaneLiftsAndGains, "Lifts and Gains", CommandCategory.ManualColor);
            SetTaskPane(taskPaneImage, "Image", CommandCategory.Image);
            SetTaskPane(taskPaneLaser, "Laser", CommandCategory.LaserPower);
            SetTaskPane(taskPaneGeometry, "Geometry", CommandCategory.Image2);
            SetTaskPane(taskPaneVGASetup, "VGA Setup", CommandCategory.VGASetup);
            SetTaskPane(taskPaneSizePos, "Size and Position", CommandCategory.HVPosition);
            SetTaskPane(taskPaneWarp, "Warp", CommandCategory.Warp);
            SetTaskPane(taskPane3D, "3D Settings", CommandCategory.Setting3D);
            SetTaskPane(taskPaneEB, "Edge Blend", CommandCategory.EdgeBlending);
            SetTaskPane(taskPaneVideoFilters, "Video Filters", CommandCategory.Image3);
            SetTaskPane(taskPaneBlanking, "Blanking", CommandCategory.Blanking);
            SetTaskPane(taskPaneSetup, "Setup", CommandCategory.SetupOrientation);
            SetTaskPane(taskPanePresets, "Memory Presets", CommandCategory.MemoryPreset);
            SetTaskPane(taskPaneNetworkSetup, "Network", CommandCategory.Network);
            SetTaskPane(taskPaneInformation, "Information", CommandCategory.Information);
            SetTaskPane(taskPaneSystemInformation, "System Information", CommandCategory.InformationLaser);
            SetTaskPane(taskPaneThermalInformation, "Thermal Information", CommandCategory.InformationPwrDMDTemp);
            SetTaskPane(taskPaneErrorInformation, "Error Information", CommandCategory.InformationErrorStatus);
            SetTaskPane(taskPaneOSD, "OSD", CommandCategory.OSDSetting);
            SetTaskPane(taskPaneIR, "Infrared", CommandCategory.InfraredControl);
            SetTaskPane(taskPanePIP, "PIP", CommandCategory.PIP);
            SetTaskPane(taskPanePower, "Power", CommandCategory.Schedule);
            SetTaskPane(taskPaneClockAdjust, "Clock Adjust", CommandCategory.SystemClock);
            SetTaskPane(taskPaneMaskSetup, "Mask Setup", CommandCategory.CustomMask);

            HookParameterControls(this);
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
    }
}
