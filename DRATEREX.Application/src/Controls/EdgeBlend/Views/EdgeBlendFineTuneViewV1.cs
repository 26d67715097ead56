/*
 * Shows a fixed-size modal form holding one EdgeBlendTaskControlV1 built from a
 * ProjectorViewElement. The constructor builds the panel once. Assigning SelectedProjector later
 * replaces it with a fresh panel bound to the new projector, and Display blocks until the form
 * closes.
 */
using DRATEREX.Application.Controls.EdgeBlend.Models;
using DRATEREX.Application.Controls.EdgeBlend.Views;
using DRATEREX.Projector;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Application.Controls.EdgeBlend.Views
{
    public class EdgeBlendFineTuneViewV1 : Form, IFineTuneView
    {
        private ProjectorViewElement selectedProjector = null;

        public ProjectorViewElement SelectedProjector
        {
            set
            {
                selectedProjector = value;
                // A null projector is stored, but the current panel stays in place.
                if (selectedProjector != null)
                {
                    // While the constructor runs, this setter fires before the panel exists, so
                    // the swap is skipped and the constructor creates the panel itself right
                    // after.
                    if (taskControl != null)
                    {
                        this.Controls.Remove(taskControl);
                        taskControl.Dispose();
                        taskControl = new EdgeBlendTaskControlV1(selectedProjector);
                        taskControl.Enabled = true;
                    }
                    this.Controls.Add(taskControl);
                }
            }
        }

        EdgeBlendTaskControlV1 taskControl = null;

        private IContainer components = null;

        public EdgeBlendFineTuneViewV1(ProjectorViewElement _selectedProjector)
        {
            InitializeComponent();
            this.SelectedProjector = _selectedProjector;

            taskControl = new EdgeBlendTaskControlV1(_selectedProjector);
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
            this.ShowDialog();
        }
        private void HandleClosing()
        {
            // Only the field is cleared; the panel stays in Controls and is not disposed here.
            if (taskControl != null)
            {
                taskControl = null;
            }

        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // Form disposal does work.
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
            this.Name = "EdgeBlendFineTuneViewV1";
            this.Text = "Edge Blend Fine Tune Options";
            this.ResumeLayout(false);
        }
    }
}
