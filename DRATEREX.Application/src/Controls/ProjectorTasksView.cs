/*
 * Hosts, in one panel, the task controls for projector views, projector groups and warp settings.
 * It stacks them as fill-docked children and uses BringToFront to show the one that matches the
 * current selection. Callers first register a view with CreateTaskView, which subscribes to its
 * StatusChanged and builds a plug-in control named by the view's ProjectorViewID. They then pick
 * it with SelectTasksControl, which looks the control up by that name and makes it the target of
 * the toolbar buttons, status updates and SelectTaskPane. Group controls follow the same
 * create-then-select pattern keyed by GroupID. A one-second timer clears expired locks on
 * registered views, and labelErrorMessage is brought forward whenever no task control can be
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DRATEREX.Projector;

using DRATEREX.Tools;
using System.ComponentModel;
using DRATEREX.Projector.PlugIn;
using DRATEREX.Controls;

namespace DRATEREX.Application.Controls
{
    public class ProjectorTasksView : ViewBase
    {
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(ProjectorTasksView));

        /// <summary>
        /// Views registered through CreateTaskView. An element is in this list exactly while this
        /// view is subscribed to its StatusChanged, and the Contains checks keep out duplicates so
        /// no element is subscribed twice.
        /// </summary>
        private List<ProjectorViewElement> _viewElements = new List<ProjectorViewElement>();

        /// <summary>
        /// Get and set the selectec view element.
        /// </summary>
        private ProjectorViewElement SelectedView { get; set; }

        /// <summary>
        /// Get and set the selected group element.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorGroupElement SelectedGroup { get; set; }

        /// <summary>
        /// Records which kind of task control was last brought forward. It is only read in
        /// SelectTasksControl, where Warp stops a newly selected projector control from covering
        /// the warp control.
        /// </summary>
        private ProjectorTasksView.TaskType SelectedTaskType { get; set; }
        /// <summary>
        /// Target of the toolbar buttons, status updates and category queries. It is only assigned
        /// in SelectTasksControl and is never set back to null in this class, so after Clear it
        /// still refers to the last selected control.
        /// </summary>
        private ITasksControl _selectedTaskControl = null;
        /// <summary>
        /// Created in OnLoad, so SelectWarpTasks relies on the view having been loaded first.
        /// </summary>
        private WarpTasksControl _warpTasksControl = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ProjectorTasksView()
        {
            InitializeComponent();
            EnableClickThrough(toolStripMain);
        }

        /// <summary>
        /// Overide OnLoad handler and add Warp Task UserControl
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The null check keeps a repeated OnLoad from adding a second warp control.
            if (_warpTasksControl == null)
            {
                _warpTasksControl = new WarpTasksControl();
                _warpTasksControl.Dock = DockStyle.Fill;
                // Added with Dock Fill behind the existing children; it is only seen once
                // SelectWarpTasks brings it to the front.
                this.Controls.Add(_warpTasksControl);
            }
        }

        private void ViewElement_StatusChanged(object sender, EventArgs e)
        {
            log.Debug("ViewElement_StatusChanged");
            
            // The event is re-dispatched through ThreadSafeCallback so that
            // OnViewElementStatusChanged touches the task control on the thread that created this
            // view; sender and e are passed through unchanged.
            ThreadSafeCallback(new EventHandler(OnViewElementStatusChanged), new object[] { sender, e });
        }

        /// <summary>
        /// Invoke Callback handler on same thread that controls were created.
        /// </summary>
        /// <param name="callBack"></param>
        /// <param name="args"></param>
        private void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Invoke needs a live window handle, so before the handle exists or once disposal has
            // begun the callback is dropped without running, and that status change is lost. When
            // it does run, Invoke blocks the raising thread until the UI thread has finished the
            // handler.
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
            {
                base.Invoke(callBack, args);
            }
        }

        /// <summary>
        /// Update the Task UI control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnViewElementStatusChanged(object sender, EventArgs e)
        {
            log.Debug("OnViewElementStatusChanged");

            if (_selectedTaskControl != null)
            {
                // Only the currently selected projector control is told, whichever view raised the
                // event. The cast holds because CreateTaskView subscribes only
                // ProjectorViewElement instances to this handler.
                _selectedTaskControl.UpdateStatus((ProjectorViewElement)sender);
            }
        }

        private void tsbtnHome_Click(object sender, EventArgs e)
        {
            // Home, Back and Refresh all forward to the selected projector control and do nothing
            // until SelectTasksControl has chosen one.
            if (_selectedTaskControl != null)
            {
                _selectedTaskControl.SelectHomeTaskPane();
            }
        }

        private void tsbtnBack_Click(object sender, EventArgs e)
        {
            if (_selectedTaskControl != null)
            {
                _selectedTaskControl.SelectPreviousTaskPane();
            }
        }

        private void tsbtnRefresh_Click(object sender, EventArgs e)
        {
            if (_selectedTaskControl != null)
            {
                _selectedTaskControl.Refresh();
            }
        }

        /// <summary>
        /// Unlock Views with expired lockout intervals.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerLockOut_Tick(object sender, EventArgs e)
        {
            // Runs every 1000 ms. Example: a view with TimeStamp 10:00:00 and LockInterval 5 stays
            // locked on ticks up to 10:00:05 and is released on the first tick after that, because
            // the test is strictly greater than. This class only ever clears locks, never sets
            // them.
            for (int i = 0; i < _viewElements.Count; i++)
            {
                if (_viewElements[i].Locked)
                {
                    if ((DateTime.Now - _viewElements[i].TimeStamp).TotalSeconds > _viewElements[i].LockInterval)
                    {
                        // Locked, LockInterval and Busy are reset together, so the element returns
                        // fully idle rather than, for example, unlocked but still busy.
                        _viewElements[i].Locked = false;
                        _viewElements[i].LockInterval = 0;
                        _viewElements[i].Busy = false;

                        //
                        // Enable task panel if the selected one,
                        //  client app would have disable the panels during task execution.
                        //
                        if (_selectedTaskControl != null && SelectedView == _viewElements[i] && _selectedTaskControl.SelectedTaskPane != null)
                        {
                            // The visible pane is re-enabled only when the released element is the
                            // one currently shown. Even then it is enabled only as far as the
                            // control's own IsTaskPaneEnabled allows for its current category, so
                            // a pane disabled for another reason stays disabled.
                            _selectedTaskControl.SelectedTaskPane.Enabled = _selectedTaskControl.IsTaskPaneEnabled(_selectedTaskControl.SelectedCategory);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Create or show task view for the specified projector view element.
        /// </summary>
        /// <param name="viewElement"></param>
        public void CreateTaskView(ProjectorViewElement viewElement)
        {
            if (viewElement == null) return;

            log.Debug("CreateTaskView - viewElement name: " + viewElement.Name);

            //---------------------------------------------
            // Create a new views element data repository.
            //---------------------------------------------

            if (!_viewElements.Contains(viewElement))
            {
                // Subscribing only on first registration lets CreateTaskView be called again for
                // the same element without adding a second handler; RemoveTaskView detaches it.
                viewElement.StatusChanged += new EventHandler(ViewElement_StatusChanged);
                _viewElements.Add(viewElement);
            }

            //------------------------------------------------
            // Create the tasks control for this view element.
            //------------------------------------------------

            CreateTasksControl(viewElement);

            //--------------------------
            // Update the tasksview text
            //--------------------------

            UpdateTaskPaneText();
        }

        /// <summary>
        /// Create or show task view for the specified projector group element.
        /// </summary>
        /// <param name="groupElement"></param>
        public void CreateGroupTaskView(ProjectorGroupElement groupElement)
        {
            // Unlike views, groups are neither stored in _viewElements nor subscribed to, so they
            // receive no status updates and no lock handling.
            if (groupElement == null) return;

            log.Debug("CreateTaskView - groupElement name: " + groupElement.Name);

            //------------------------------------------------
            // Create the tasks control for this view element.
            //------------------------------------------------

            CreateGroupTasksControl(groupElement);
        }

        /// <summary>
        /// Create and register tasks control for the specified projector view.
        /// </summary>
        /// <param name="viewElement"></param>
        private void CreateTasksControl(ProjectorViewElement viewElement)
        {
            if (viewElement == null) return;

            // Reuses any child already named with this view's ID, so each ProjectorViewID gets at
            // most one plug-in control.
            ITasksControl control = FindViewControl(viewElement.ProjectorViewID);

            if (control == null)
            {
                // Create new task control
                control = PlugInManager.CreateUIPlugIn((int)viewElement.ModelType) as ITasksControl;

                // The plug-in is chosen by the numeric ModelType. When the result is null or not
                // an ITasksControl nothing is registered, and a later SelectTasksControl for this
                // view falls back to the label, which then reads "No Plug-in found for Projector".
                if (control != null)
                {
                    // Assign the Application Settings
                    control.ApplicationSettings = DRATEREX.Application.Properties.Settings.Default;

                    // Starts hidden; SelectTasksControl makes it visible when its view is
                    // selected.
                    control.HostControl.Visible = false;
                    control.HostControl.Dock = DockStyle.Fill;

                    // Register the control as task view.
                    RegisterControl(control.HostControl, viewElement);
                }
            }
            else
            {
                log.Warn("ITasksControl already created");
            }
        }

        /// <summary>
        /// Create and register tasks control for the specified projector group.
        /// </summary>
        /// <param name="groupElement"></param>
        private void CreateGroupTasksControl(ProjectorGroupElement groupElement)
        {
            if (groupElement == null) return;

            log.Debug("CreateGroupTasksControl groupElement: " + groupElement.Name);

            GroupTasksControl control = FindGroupControl(groupElement.GroupID);

            if (control == null)
            {
                // Create new task control
                control = new GroupTasksControl(groupElement);
                // Group controls start visible and are shown or covered purely by z-order in
                // SelectGroupTasks.
                control.Visible = true;
                control.Dock = DockStyle.Fill;

                RegisterControl(control, groupElement);
            }
            else
            {
                log.Warn("GroupTasksControl already created");
            }
        }

        /// <summary>
        /// Get tasks control for the specified projector view id.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private ITasksControl FindViewControl(string id)
        {
            // With searchAllChildren false, Find matches only direct children by Name, which
            // RegisterControl set to the view or group ID. The as cast gives null when the first
            // match is some other kind of control, and callers treat that the same as not found.
            Control[] controls = this.Controls.Find(id, false);

            if (controls != null && controls.Length > 0)
            {
                return controls[0] as ITasksControl;
            }

            return null;
        }

        /// <summary>
        /// Get tasks control for the specified projector group id.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private GroupTasksControl FindGroupControl(string id)
        {
            Control[] controls = this.Controls.Find(id, false);

            if (controls != null && controls.Length > 0)
            {
                return controls[0] as GroupTasksControl;
            }

            return null;
        }

        /// <summary>
        /// Remove the view element from viewelemnts collection.
        /// </summary>
        /// <param name="viewElement"></param>
        public void RemoveTaskView(ProjectorViewElement viewElement)
        {
            if (viewElement == null) return;

            log.Debug("RemoveTaskView - viewElement name: " + viewElement.Name);

            if (_viewElements.Contains(viewElement))
            {
                // A new EventHandler built from the same target and method compares equal to the
                // one added in CreateTaskView, so this detaches that subscription. Only the
                // subscription and the list entry go; the tasks control named by the view ID stays
                // among the children and is found again if the view is re-created.
                viewElement.StatusChanged -= new EventHandler(ViewElement_StatusChanged);
                _viewElements.Remove(viewElement);
            }

            // When the list has just become empty, as at the end of Clear, the label switches to
            // "No Projectors found".
            UpdateTaskPaneText();
        }

        /// <summary>
        /// Clear the tasksview.
        /// </summary>
        public void Clear()
        {
            log.Debug("Clear - viewElement.Count: " + _viewElements.Count);

            // Each call removes element 0, so the list shrinks by one per pass and the loop ends
            // when it is empty.
            while (_viewElements.Count > 0)
            {
                RemoveTaskView(_viewElements[0]);
            }

            if (_selectedTaskControl != null)
            {
                // Only the last selected control is reset; other hosted controls keep their state.
                _selectedTaskControl.Reset();
            }
        }

        public void SelectGroupTasks()
        {
            if (SelectedGroup != null)
            {
                log.Debug("SelectGroupTasks: " + SelectedGroup.Name);

                // Back and Refresh are disabled while another kind of control is in front. Home
                // stays enabled and still acts on the selected projector control.
                tsbtnBack.Enabled = false;
                tsbtnRefresh.Enabled = false;

                SelectedTaskType = TaskType.Group;

                GroupTasksControl control = FindGroupControl(SelectedGroup.GroupID);

                if (control != null)
                {
                    log.Debug("SelectGroupTasksControl : " + control.Name);
                    // Bringing the group control forward covers any projector or warp control
                    // without hiding it.
                    control.BringToFront();
                    control.Enabled = true;
                }
            }
        }

        public void SelectWarpTasks()
        {
            // The warp control is pointed at the view chosen by the last SelectTasksControl; with
            // no selected view nothing changes.
            if (SelectedView != null)
            {
                log.Debug("SelectWarpTasks - selected view " + SelectedView.Name);

                tsbtnBack.Enabled = false;
                tsbtnRefresh.Enabled = false;

                SelectedTaskType = TaskType.Warp;

                _warpTasksControl.SelectedView = SelectedView;
                _warpTasksControl.BringToFront();
                _warpTasksControl.Enabled = true;
            }
        }

        /// <summary>
        /// Show the task pane for the selected category on the selected task control.
        /// </summary>
        public void SelectProjectorTasks()
        {
            // SelectedCategory is the selected control's own category, so this re-shows that
            // control's current pane. With no selected control it logs None and SelectTaskPane
            // does nothing.
            log.Debug("SelectProjectorTasks - selected task: " + SelectedCategory.ToString());

            SelectTaskPane(SelectedCategory);
        }

        /// <summary>
        /// Show the task pane for the specified category.
        /// </summary>
        /// <param name="category"></param>
        public void SelectTaskPane(CommandCategory category)
        {
            if (_selectedTaskControl != null)
            {
                // Re-enables what SelectGroupTasks and SelectWarpTasks turned off, since a
                // projector pane is now in front.
                tsbtnBack.Enabled = true;
                tsbtnRefresh.Enabled = true;

                SelectedTaskType = TaskType.Projector;

                _selectedTaskControl.SelectTaskPane(category);
                _selectedTaskControl.HostControl.BringToFront();
            }
        }

        /// <summary>
        /// Show the tasks control.
        /// </summary>
        /// <param name="view"></param>
        public void SelectTasksControl(ProjectorViewElement view)
        {
            if (view == null) return;

            ITasksControl control = FindViewControl(view.ProjectorViewID);

            if (control != null)
            {
                SelectedView = view;

                control.SelectedView = SelectedView;
                // SelectedCategory is read before _selectedTaskControl is replaced below, so the
                // new control inherits the previously selected control's category; on the first
                // selection that is CommandCategory.None.
                control.SelectedCategory = SelectedCategory;
                control.HostControl.Visible = true; // Show the control incase have been hidden for error/status display.

                // While the warp control is in front, the newly selected projector control is
                // prepared but left behind it, so changing projector keeps the warp view showing.
                if (SelectedTaskType != TaskType.Warp)
                {
                    control.HostControl.BringToFront();
                }

                _selectedTaskControl = control;

                //--------------------------------
                // Updates TasksPane command state
                //--------------------------------

                if (SelectedView.InMLSControllerGroup)
                {
                    tsbtnBack.Enabled = true;
                    tsbtnRefresh.Enabled = true;
                }
            }
            else
            {
                log.Debug("SelectTasksControl - not found: " + view.ModelType.ToString());

                // The control is missing when no plug-in was created for the view's model type.
                // The label is brought in front of every task control, while SelectedView and
                // _selectedTaskControl keep their previous values.
                UpdateTaskPaneText();
                labelErrorMessage.BringToFront();
            }
        }

        /// <summary>
        /// Add a projector task view control.
        /// </summary>
        /// <param name="cntl"></param>
        /// <param name="projview"></param>
        private void RegisterControl(Control cntl, ProjectorViewElement projview)
        {
            if (cntl != null && projview != null)
            {
                // The ID becomes the control's Name, the key FindViewControl searches on, so a
                // control renamed afterwards can no longer be found.
                cntl.Name = projview.ProjectorViewID;
                this.Controls.Add(cntl);
            }
        }

        /// <summary>
        /// Add a group task view control.
        /// </summary>
        /// <param name="cntl"></param>
        /// <param name="grpview"></param>
        private void RegisterControl(Control cntl, ProjectorGroupElement grpview)
        {
            if (cntl != null && grpview != null)
            {
                // The group ID is the Name that FindGroupControl searches on.
                cntl.Name = grpview.GroupID;
                this.Controls.Add(cntl);
            }
        }

        /// <summary>
        /// Update the task pane text.
        /// </summary>
        internal void UpdateTaskPaneText()
        {
            //-----------------------------------
            // Show the selected tasks pane header
            //-----------------------------------

            if (_viewElements.Count > 0)
            {
                // With at least one registered view, a missing control means the selected view had
                // no plug-in; with none, nothing has been registered yet.
                labelErrorMessage.Text = "No Plug-in found for Projector";
            }
            else
            {
                labelErrorMessage.Text = "No Projectors found";
            }
        }

        /// <summary>
        /// Reset the UI.
        /// </summary>
        public void HideTaskPanes()
        {
            log.Debug("HideTaskPanes");

            // Only the label moves forward; the task controls stay underneath, and the next Select
            // call brings one back.
            labelErrorMessage.Text = "No Projector selected";
            labelErrorMessage.BringToFront();
        }

        /// <summary>
        /// Whether the selected projector's tasks control has an enabled pane for the category;
        /// false when no projector tasks control is selected.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            return _selectedTaskControl != null && _selectedTaskControl.IsTaskPaneEnabled(category);
        }

        /// <summary>
        /// Get the selected command category to determine view.
        /// </summary>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get
            {
                if (_selectedTaskControl != null)
                {
                    return _selectedTaskControl.SelectedCategory;
                }
                else
                {
                    return CommandCategory.None;
                }
            }
        }

        /// <summary>
        /// Assigned by SelectTaskPane, SelectGroupTasks and SelectWarpTasks.
        /// </summary>
        internal enum TaskType
        {
            Projector,
            Group,
            Warp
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectorTasksView));
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.tsbtnHome = new System.Windows.Forms.ToolStripButton();
            this.tsbtnBack = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tslabelCaption = new System.Windows.Forms.ToolStripLabel();
            this.labelErrorMessage = new System.Windows.Forms.Label();
            this.timerLockout = new System.Windows.Forms.Timer(this.components);
            this.toolStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMain
            // 
            this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnHome,
            this.tsbtnBack,
            this.tsbtnRefresh,
            this.toolStripSeparator1,
            this.tslabelCaption});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Padding = new System.Windows.Forms.Padding(2, 0, 1, 0);
            this.toolStripMain.Size = new System.Drawing.Size(270, 25);
            this.toolStripMain.TabIndex = 105;
            // 
            // tsbtnHome
            // 
            this.tsbtnHome.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnHome.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnHome.Image")));
            this.tsbtnHome.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHome.Name = "tsbtnHome";
            this.tsbtnHome.Size = new System.Drawing.Size(23, 22);
            this.tsbtnHome.ToolTipText = "Tasks home";
            this.tsbtnHome.Click += new System.EventHandler(this.tsbtnHome_Click);
            // 
            // tsbtnBack
            // 
            this.tsbtnBack.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnBack.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnBack.Image")));
            this.tsbtnBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnBack.Name = "tsbtnBack";
            this.tsbtnBack.Size = new System.Drawing.Size(23, 22);
            this.tsbtnBack.Text = "toolStripButton2";
            this.tsbtnBack.ToolTipText = "Back to previous task";
            this.tsbtnBack.Click += new System.EventHandler(this.tsbtnBack_Click);
            // 
            // tsbtnRefresh
            // 
            this.tsbtnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRefresh.Image")));
            this.tsbtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRefresh.Name = "tsbtnRefresh";
            this.tsbtnRefresh.Size = new System.Drawing.Size(23, 22);
            this.tsbtnRefresh.ToolTipText = "Refresh Projector Settings";
            this.tsbtnRefresh.Click += new System.EventHandler(this.tsbtnRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tslabelCaption
            // 
            this.tslabelCaption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tslabelCaption.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tslabelCaption.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.tslabelCaption.Name = "tslabelCaption";
            this.tslabelCaption.Size = new System.Drawing.Size(66, 22);
            this.tslabelCaption.Text = "Select Task";
            this.tslabelCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelErrorMessage
            // 
            this.labelErrorMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelErrorMessage.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelErrorMessage.Location = new System.Drawing.Point(0, 25);
            this.labelErrorMessage.Name = "labelErrorMessage";
            this.labelErrorMessage.Size = new System.Drawing.Size(270, 544);
            this.labelErrorMessage.TabIndex = 106;
            this.labelErrorMessage.Text = "No Projectors found";
            this.labelErrorMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerLockout
            // 
            this.timerLockout.Enabled = true;
            this.timerLockout.Interval = 1000;
            this.timerLockout.Tick += new System.EventHandler(this.timerLockOut_Tick);
            // 
            // ProjectorTasksView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.BorderVisible = false;
            this.CaptionVisible = false;
            this.CloseButton = false;
            this.Controls.Add(this.labelErrorMessage);
            this.Controls.Add(this.toolStripMain);
            this.Name = "ProjectorTasksView";
            this.Size = new System.Drawing.Size(270, 569);
            this.Controls.SetChildIndex(this.toolStripMain, 0);
            this.Controls.SetChildIndex(this.labelErrorMessage, 0);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ToolStrip toolStripMain;
        private ToolStripButton tsbtnHome;
        private ToolStripButton tsbtnBack;
        private ToolStripButton tsbtnRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel tslabelCaption;
        private Label labelErrorMessage;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so timerLockOut_Tick changes panes
        /// directly without ThreadSafeCallback. The designer starts it enabled with a 1000 ms
        /// interval.
        /// </summary>
        private System.Windows.Forms.Timer timerLockout;
    }

}
