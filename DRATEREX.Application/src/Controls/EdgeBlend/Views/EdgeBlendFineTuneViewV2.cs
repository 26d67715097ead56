/*
 * Presents a modal form sized 302x612 that holds one EdgeBlendTaskControl for a
 * ProjectorViewElement. The constructor first stores the projector through the setter and then
 * adds the panel. Later assignments to SelectedProjector dispose the old panel and add a new one
 * bound to the new projector.
 */
using DRATEREX.Application.Controls.EdgeBlend.Models;
using DRATEREX.Application.Controls.EdgeBlend.Views;
using DRATEREX.Projector;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Application.Controls.EdgeBlend.Views
{
    /// <summary>
    /// Modal dialog that hosts one EdgeBlendTaskControl for the selected projector;
    /// the panel is sized by the fixed 302x612 client area.
    /// </summary>
    public class EdgeBlendFineTuneViewV2 : Form, IFineTuneView
    {
        private ProjectorViewElement selectedProjector = null;

        public ProjectorViewElement SelectedProjector
        {
            set
            {
                selectedProjector = value;
                if (selectedProjector != null)
                {
                    // A panel is rebuilt only when one already exists, so the setter call in the
                    // constructor stores the projector without creating a panel.
                    if (taskControl != null)
                    {
                        // The old panel is removed from Controls before it is disposed, so the
                        // form keeps no disposed child.
                        this.Controls.Remove(taskControl);
                        taskControl.Dispose();
                        taskControl = new EdgeBlendTaskControl(selectedProjector);
                        taskControl.Enabled = true;
                    }
                    this.Controls.Add(taskControl);
                }
            }
        }

        EdgeBlendTaskControl taskControl = null;

        private IContainer components = null;

        public EdgeBlendFineTuneViewV2(ProjectorViewElement _selectedProjector)
        {
            InitializeComponent();
            this.SelectedProjector = _selectedProjector;

            // The panel is created here, after the setter has stored the same projector.
            taskControl = new EdgeBlendTaskControl(_selectedProjector);
            taskControl.Enabled = true;
            taskControl.Invalidate();
            this.Controls.Add(taskControl);
            this.Invalidate();
        }

        public void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            HandleClosing();
        }

        public void Display()
        {
            // ShowDialog returns only after the form closes, so the caller waits here.
            this.ShowDialog();
        }
        private void HandleClosing()
        {
            if (taskControl != null)
            {
                // Only the reference is dropped; the panel itself remains in the form's Controls.
                taskControl = null;
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(302, 612);
            this.Name = "EdgeBlendFineTuneV2";
            this.Text = "Edge Blend Fine Tune Options";
            this.ResumeLayout(false);
        }
    }
}
