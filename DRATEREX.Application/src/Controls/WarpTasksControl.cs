/*
 * Holds the projector view that warp tasks apply to and shows a "Warp Settings" heading.
 * ProjectorTasksView creates one instance in its OnLoad, docks it to fill, and sets SelectedView
 * before bringing it to the front. Apart from the designer-built heading, the control has no
 * behavior of its own, and nothing here reads SelectedView.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector;

namespace DRATEREX.Application.Controls
{
    public class WarpTasksControl : UserControl
    {
        /// <summary>
        /// Null until SelectedView is first assigned.
        /// </summary>
        private ProjectorViewElement _selectedView;

        /// <summary>
        /// Constructor.
        /// </summary>
        public WarpTasksControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Get and set the projector view element to execute projector tasks on.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            set
            {
                // The setter only stores the new reference, with no other effect; null is
                // accepted.
                if (value != _selectedView)
                {
                    _selectedView = value;
                }
            }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarpTasksControl));
            this.headingWarpInfo = new DRATEREX.Controls.HeadingControl();
            this.SuspendLayout();
            // 
            // headingWarpInfo
            // 
            this.headingWarpInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.headingWarpInfo.Caption = "Warp Settings";
            this.headingWarpInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingWarpInfo.Image = ((System.Drawing.Image)(resources.GetObject("headingWarpInfo.Image")));
            this.headingWarpInfo.Indent1 = 3;
            this.headingWarpInfo.Indent2 = 12;
            this.headingWarpInfo.Location = new System.Drawing.Point(5, 3);
            this.headingWarpInfo.Name = "headingWarpInfo";
            this.headingWarpInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingWarpInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingWarpInfo.Size = new System.Drawing.Size(336, 38);
            this.headingWarpInfo.TabIndex = 5;
            // 
            // WarpTasksControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.headingWarpInfo);
            this.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "WarpTasksControl";
            this.Size = new System.Drawing.Size(344, 702);
            this.ResumeLayout(false);

        }

        #endregion

        private HeadingControl headingWarpInfo;

    }
}
