/*
 * Shows a fixed-size modal dialog that hosts one edge blend task control for a projector. The
 * constructor lays out the form, then builds, enables and adds the task control for the given
 * projector. Assigning a non-null projector afterwards swaps in a new control for it. Closing the
 * form clears the control field through the FormClosing handler wired in InitializeComponent.
 */
using System.Windows.Forms;

using DRATEREX.Projector;

namespace DRATEREX.Application.Controls.EdgeBlend.Views
{
    public class FineTuneView : Form, IFineTuneView
    {
        private ProjectorViewElement selectedProjector = null;

        private EdgeBlendTaskControl taskControl;

        public ProjectorViewElement SelectedProjector
        {
            set
            {
                selectedProjector = value;

                // A null assignment only stores null and leaves the current control on the form.
                if (this.selectedProjector != null)
                {
                    // During the constructor's call taskControl is still null, so nothing is
                    // replaced then; the constructor builds the first control itself.
                    if (this.taskControl != null)
                    {
                        // The old control leaves the form's collection before it is disposed, and
                        // the new one is added below.
                        this.Controls.Remove(this.taskControl);
                        this.taskControl.Dispose();
                        this.taskControl = new EdgeBlendTaskControl(this.selectedProjector);
                        this.taskControl.Enabled = true;
                    }
                    this.Controls.Add(this.taskControl);
                }
            }
        }

        public FineTuneView(ProjectorViewElement _selectedProjector)
        {
            this.InitializeComponent();
            this.SelectedProjector = _selectedProjector;

            // The task control is built from the constructor argument; setting SelectedProjector
            // later replaces it with one for the new projector.
            this.taskControl = new EdgeBlendTaskControl(_selectedProjector);
            this.taskControl.Enabled = true;
            this.taskControl.Invalidate();

            this.Controls.Add(this.taskControl);
            this.Invalidate();
        }

        /// <summary>
        /// Wired to FormClosing in InitializeComponent.
        /// </summary>
        public void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            HandleClosing();
        }

        public void Display()
        {
            ShowDialog();
        }

        private void HandleClosing()
        {
            if (this.taskControl != null)
            {
                // Only the field is cleared; the control itself stays in the form's Controls
                // collection.
                this.taskControl = null;
            }
        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)  // See "Dispose Pattern" for more details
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 612);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FineTuneView";
            this.Text = "Edge Blend Fine Tune Options";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandleFormClosing);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
