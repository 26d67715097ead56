using DRATEREX.Controls;
namespace DRATEREX.Controls.Generic
{
    partial class TasksControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelGroupContainer = new PanelGroupContainer();
            this.taskPaneHome = new System.Windows.Forms.Panel();
            this.groupTasks = new DRATEREX.Controls.ParameterGroup();
            this.parameterHeading2 = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneGeneric = new System.Windows.Forms.Panel();
            this.parameterGroup5 = new DRATEREX.Controls.ParameterGroup();
            this.panelGroupContainer.SuspendLayout();
            this.taskPaneHome.SuspendLayout();
            this.groupTasks.SuspendLayout();
            this.taskPaneGeneric.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(279, 822);
            this.panel1.TabIndex = 43;
            this.panel1.Visible = false;
            // 
            // panelGroupContainer
            // 
            this.panelGroupContainer.Controls.Add(this.taskPaneGeneric);
            this.panelGroupContainer.Controls.Add(this.taskPaneHome);
            this.panelGroupContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGroupContainer.Location = new System.Drawing.Point(0, 0);
            this.panelGroupContainer.Name = "panelGroupContainer";
            this.panelGroupContainer.Padding = new System.Windows.Forms.Padding(3, 9, 0, 8);
            this.panelGroupContainer.SelectedPanel = this.taskPaneGeneric;
            this.panelGroupContainer.Size = new System.Drawing.Size(279, 822);
            this.panelGroupContainer.TabIndex = 105;
            // 
            // taskPaneHome
            // 
            this.taskPaneHome.Controls.Add(this.groupTasks);
            this.taskPaneHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneHome.Location = new System.Drawing.Point(0, 0);
            this.taskPaneHome.Name = "taskPaneHome";
            this.taskPaneHome.Size = new System.Drawing.Size(279, 822);
            this.taskPaneHome.TabIndex = 0;
            this.taskPaneHome.TabStop = true;
            // 
            // groupTasks
            // 
            this.groupTasks.AutoScroll = true;
            this.groupTasks.Controls.Add(this.parameterHeading2);
            this.groupTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTasks.Location = new System.Drawing.Point(0, 0);
            this.groupTasks.Name = "groupTasks";
            this.groupTasks.Size = new System.Drawing.Size(279, 822);
            this.groupTasks.TabIndex = 0;
            this.groupTasks.Tag = "";
            // 
            // parameterHeading2
            // 
            this.parameterHeading2.Caption = "HOME";
            this.parameterHeading2.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading2.Indent1 = 6;
            this.parameterHeading2.Indent2 = 0;
            this.parameterHeading2.Location = new System.Drawing.Point(0, 0);
            this.parameterHeading2.Name = "parameterHeading2";
            this.parameterHeading2.Padding = new System.Windows.Forms.Padding(3, 9, 0, 8);
            this.parameterHeading2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading2.Size = new System.Drawing.Size(279, 32);
            this.parameterHeading2.TabIndex = 1;
            // 
            // taskPaneGeneric
            // 
            this.taskPaneGeneric.Controls.Add(this.parameterGroup5);
            this.taskPaneGeneric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneGeneric.Location = new System.Drawing.Point(0, 0);
            this.taskPaneGeneric.Name = "taskPaneGeneric";
            this.taskPaneGeneric.Size = new System.Drawing.Size(279, 822);
            this.taskPaneGeneric.TabIndex = 43;
            this.taskPaneGeneric.Visible = false;
            // 
            // parameterGroup5
            // 
            this.parameterGroup5.AutoScroll = true;
            this.parameterGroup5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterGroup5.Location = new System.Drawing.Point(0, 0);
            this.parameterGroup5.Name = "parameterGroup5";
            this.parameterGroup5.Size = new System.Drawing.Size(279, 822);
            this.parameterGroup5.TabIndex = 0;
            // 
            // TasksControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelGroupContainer);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TasksControl";
            this.Size = new System.Drawing.Size(279, 822);
            this.panelGroupContainer.ResumeLayout(false);
            this.taskPaneHome.ResumeLayout(false);
            this.groupTasks.ResumeLayout(false);
            this.taskPaneGeneric.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private PanelGroupContainer panelGroupContainer;
        private System.Windows.Forms.Panel taskPaneHome;
        private DRATEREX.Controls.ParameterGroup groupTasks;
        private System.Windows.Forms.Panel taskPaneGeneric;
        private ParameterGroup parameterGroup5;
        private ParameterHeading parameterHeading2;

    }
}
