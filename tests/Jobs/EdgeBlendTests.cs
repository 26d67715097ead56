using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DRATEREX.Application.Controls.EdgeBlend;
using DRATEREX.Projector;
using DRATEREX.Tools;
using Xunit;

namespace JobTests
{
    /// <summary>
    /// The Edge Blend editor (EdgeBlendEditorForm and its start/width strategy) on an emulated MercuryQuad:
    /// it reads the host's edge blend settings, Enabled turns blending and the alignment pattern on in the host, a
    /// drag of the left blend line (an X press, move and release under Xvfb) and Apply Changes give the host a new left
    /// width, Reset puts the host's widths back to the model's defaults, and the Resolution list changes the image the
    /// view shows (Fine Tune opens no view: no model's table holds one of its command sets). The dialog is closed
    /// through its DialogResult: Close() from outside leaves Mono's modal loop running.
    /// </summary>
    [Collection("Network")]
    public class EdgeBlendTests
    {
        [Fact]
        public void TheEdgeBlendEditorEnablesDragsResetsAndResizesTheHostsBlend()
        {
            string failure = Jobs.Run<EdgeBlendScript>();
            Assert.True(failure == "", failure);
        }
    }

    public class EdgeBlendScript : SelectedEmulatorScript
    {
        protected override ModelType Model => ModelType.MercuryQuad;
        protected override string Mac => "00:30:07:00:06:01";

        protected override string Job()
        {
            var host = (IEdgeBlendData)Host;
            host.EdgeBlendStatus = false;
            host.EdgeBlendAlignPattern = false;
            host.EdgeBlendLeft = 123;
            if (!SpinWait.SpinUntil(() => WidgetEnabled("btnTasksEdgeBlendEditor"), 10000))
                return "Edge Blend is disabled: " + Ui(() => "busy " + View.Busy + " '" + View.BusyText + "', connected " + View.IsProjectorConnected + ", data " + (View.Projector is IEdgeBlendData) + ", pane " + ((DRATEREX.Application.Controls.ProjectorTasksView)Field(Main, "projectorTaskView")).IsTaskPaneEnabled(CommandCategory.EdgeBlending) + ", info " + WidgetEnabled("btnTasksInfo")) + "\n" + LogTail(30);
            ClickWidget("btnTasksEdgeBlendEditor");
            Form editor = WaitForDialog();
            if (editor == null || Ui(() => editor.Text) != "Edge Blend Editor")
                return "Edge Blend opened " + (editor == null ? "nothing" : editor.Text);
            try
            {
                var enabled = (CheckBox)Field(editor, "checkBoxEdgeBlendEnabled");
                if (!SpinWait.SpinUntil(() => Ui(() => enabled.Enabled), 15000))
                    return "the editor did not finish reading the projector\n" + LogTail();
                var projector = (IEdgeBlendData)View.Projector;
                if (Ui(() => enabled.Checked) || projector.EdgeBlendLeft != 123)
                    return "the editor read: enabled " + Ui(() => enabled.Checked) + ", left " + projector.EdgeBlendLeft;

                Ui(() => { enabled.Checked = true; });
                if (!SpinWait.SpinUntil(() => host.EdgeBlendStatus && host.EdgeBlendAlignPattern, 10000))
                    return "Enabled: the host has status " + host.EdgeBlendStatus + ", align pattern " + host.EdgeBlendAlignPattern;

                // The left width line of the view stands 123 image pixels in from the image's left edge, half way down.
                var view = (Control)Field(editor, "fastPaintPanel1");
                System.Drawing.Point line = Ui(() => view.PointToScreen(new System.Drawing.Point(EdgeBlendContainerState.ScreenX + (int)(123 * EdgeBlendContainerState.ScreenWidthRatio) + 1,
                    EdgeBlendContainerState.ScreenY + (int)(EdgeBlendContainerState.Height * EdgeBlendContainerState.ScreenHeightRatio / 2))));
                using (var x = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdotool", string.Format("mousemove {0} {1} sleep 0.3 mousedown 1 sleep 0.3 mousemove {2} {1} sleep 0.3 mouseup 1", line.X, line.Y, line.X + 40)) { UseShellExecute = false }))
                    x.WaitForExit();
                WaitIdle();
                Press(editor, "Apply Changes");
                if (!SpinWait.SpinUntil(() => host.EdgeBlendLeft > 123 && host.EdgeBlendLeft == projector.EdgeBlendLeft, 10000))
                    return "the drag and Apply Changes: the host's left width is " + host.EdgeBlendLeft + ", the editor's " + projector.EdgeBlendLeft;
                int dragged = host.EdgeBlendLeft;

                Press(editor, "Reset");
                if (!SpinWait.SpinUntil(() => host.EdgeBlendLeft != dragged && host.EdgeBlendLeft == projector.EdgeBlendLeft, 10000))
                    return "Reset: the host's left width is " + host.EdgeBlendLeft + ", the editor's " + projector.EdgeBlendLeft;

                var resolution = (ComboBox)Field(editor, "comboBoxResolution");
                Ui(() => { if (resolution.Enabled) resolution.SelectedItem = ScreenResolution.RES_1080P; });
                if (Ui(() => EdgeBlendContainerState.Height) != 1080)
                    return "the Resolution list's 1080p left the view's image " + EdgeBlendContainerState.Width + "x" + EdgeBlendContainerState.Height;
                return "";
            }
            finally
            {
                Ui(() => { editor.DialogResult = DialogResult.Cancel; });
                SpinWait.SpinUntil(() => !Ui(() => editor.Visible), 10000);
            }
        }
    }
}
