/*
 * Drives the main window of the projector manager: it keeps ribbon buttons, task panes and the
 * status bar in step with the selected projector, group and tab, and moves projector view elements
 * between the discovery list, groups, blend groups and the warp layout. Every element is created
 * through CreateViewElement, which registers it with both the discovery view and the task view.
 * Removal undoes the same registrations across every view and then in ProjectorManager. Workspace
 * loading rebuilds projector views first and groups second, so that group members can be found by
 * MAC. Application_Idle reconciles button states from the shared selection, and the timer and
 * selection handlers keep the side panels in step.
 */
namespace DRATEREX.Application.Forms
{
    using Divelements.SandRibbon;
    using DRATEREX.Application.Controls;
    using DRATEREX.Projector;
    using DRATEREX.Projector.Logging;
    using DRATEREX.Tools;
    using DRATEREX.Tools.Comms;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// Recomputes the ribbon state from scratch each time it runs, reading the discovery
        /// selection, the group selection, the active tab and the clipboard, so button states never
        /// have to be tracked when those change. With no projector views at all, the whole UI is
        /// switched off through EnableUI and nothing else is evaluated.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            ProjectorViewElement selectedView = this.projectorDiscoveryView.SelectedView;
            ProjectorGroupElement selectedGroup = this.projectorGroupView.SelectedGroup;
            if (this.projectorDiscoveryView.ViewElements.Count == 0)
            {
                this.EnableUI(false);
            }
            else
            {
                this.btnToolsTargetGamut.Enabled = true;
                this.btnBackup.Enabled = true;
                this.btnRestore.Enabled = true;
                // Cut and copy on the group and warp tabs need a selected group that has at least
                // one member, and paste needs a non-empty clipboard list.
                bool enabled = (selectedGroup != null) && (selectedGroup.ViewElements.Count > 0);
                bool canPaste = (this._clipBoardViews != null) && (this._clipBoardViews.Count > 0);
                // On the projectors tab, copy is always available but cut and paste are not. The
                // warp and group views still receive the clipboard state so their own paste
                // commands stay current.
                if (this.tabControlMain.SelectedTab == this.tabPageProjectors)
                {
                    this.btnClipCut.Enabled = false;
                    this.btnClipCopy.Enabled = true;
                    this.btnClipPaste.Enabled = false;
                    this.projectorWarpView.EnablePaste(canPaste);
                    this.projectorGroupView.EnablePaste(canPaste);
                }
                else if ((this.tabControlMain.SelectedTab == this.tabPageGroups) || (this.tabControlMain.SelectedTab == this.tabPageMLSGroup))
                {
                    this.btnClipCut.Enabled = enabled;
                    this.btnClipCopy.Enabled = enabled;
                    this.btnClipPaste.Enabled = canPaste;
                    this.projectorWarpView.EnablePaste(canPaste);
                    this.projectorGroupView.EnablePaste(canPaste);
                }
                else if (this.tabControlMain.SelectedTab == this.tabPageWarpLayout)
                {
                    this.btnClipCut.Enabled = enabled;
                    this.btnClipCopy.Enabled = enabled;
                    this.btnClipPaste.Enabled = canPaste;
                    this.projectorWarpView.EnablePaste(canPaste);
                    this.projectorGroupView.EnablePaste(canPaste);
                }
                // Projector tasks need a selected view whose projector is connected, whose UI is
                // not locked and which is not busy. On the warp layout tab they are always off.
                bool enableTasks = (selectedView != null) && (selectedView.IsProjectorConnected && !selectedView.UILocked) && !selectedView.Busy;
                if (this.tabControlMain.SelectedTab == this.tabPageWarpLayout)
                {
                    enableTasks = false;
                }
                if ((this.tabControlMain.SelectedTab == this.tabPageGroups) || (this.tabControlMain.SelectedTab == this.tabPageMLSGroup))
                {
                    this.btnGroupAdd.Enabled = true;
                    this.btnGroupSelect.Enabled = true;
                    this.btnGroupDelete.Enabled = true;
                    this.btnGroupRename.Enabled = true;
                    this.ribbonChunkGroups.Visible = true;
                }
                else if (this.tabControlMain.SelectedTab == this.tabPageProjectors)
                {
                    // On the projectors tab, the task pane is enabled even when the projector is
                    // busy, unlike the task buttons.
                    this.projectorTaskView.Enabled = (selectedView != null) && (selectedView.IsProjectorConnected && !selectedView.UILocked);
                    this.btnGroupAdd.Enabled = false;
                    this.btnGroupSelect.Enabled = false;
                    this.btnGroupDelete.Enabled = false;
                    this.btnGroupRename.Enabled = false;
                    this.ribbonChunkGroups.Visible = false;
                }
                else if (this.tabControlMain.SelectedTab == this.tabPageWarpLayout)
                {
                    this.btnGroupAdd.Enabled = false;
                    this.btnGroupSelect.Enabled = false;
                    this.btnGroupDelete.Enabled = false;
                    this.btnGroupRename.Enabled = false;
                    this.ribbonChunkGroups.Visible = false;
                }
                if (enableTasks != this.btnTasksInfo.Enabled)
                {
                    this.btnTasksInfo.Enabled = enableTasks;
                    this.btnTasksSetup.Enabled = enableTasks;
                    this.btnTasksInput.Enabled = enableTasks;
                    this.btnTasksImage.Enabled = enableTasks;
                    this.btnTasksLens.Enabled = enableTasks;
                    this.btnTasksImage.Enabled = enableTasks;
                    this.btnTasksColor.Enabled = enableTasks;
                    this.btnTasksGeometry.Enabled = enableTasks;
                    this.btnTasksLamps.Enabled = enableTasks;
                    this.btnTasksTestPattern.Enabled = enableTasks;
                    this.btnProjFind.Enabled = enableTasks;
                    this.btnProjCPUInfo.Enabled = enableTasks;
                    this.btnProjLock.Enabled = enableTasks;
                    this.btnProjUnlock.Enabled = enableTasks;
                    this.btnConnectNetwork.Enabled = enableTasks;
                    this.btnGroupTasks.Enabled = enableTasks;
                    this.btnTasksGamutInfo.Enabled = enableTasks;
                    this.btnTasksEdgeBlendEditor.Enabled = enableTasks;
                    this.btnDataTest.Enabled = enableTasks;
                }
                // A UI-locked view gives enableTasks false, yet the lock and unlock buttons are
                // turned back on here so the lock state can still be changed.
                if ((selectedView != null) && selectedView.UILocked)
                {
                    this.btnProjLock.Enabled = true;
                    this.btnProjUnlock.Enabled = true;
                }
                // Each task button is further gated by whether the task view reports that command
                // category's pane as enabled. For example, a connected projector with no Lens pane
                // gets Lens disabled while the other task buttons stay on.
                this.btnTasksGeometry.Enabled = enableTasks && this.projectorTaskView.IsTaskPaneEnabled(CommandCategory.Warp);
                this.btnTasksTestPattern.Enabled = enableTasks && this.projectorTaskView.IsTaskPaneEnabled(CommandCategory.TestPattern);
                this.btnTasksSetup.Enabled = enableTasks && this.projectorTaskView.IsTaskPaneEnabled(CommandCategory.Setup);
                this.btnTasksInfo.Enabled = enableTasks && this.projectorTaskView.IsTaskPaneEnabled(CommandCategory.Info);
                this.btnTasksLens.Enabled = enableTasks && this.projectorTaskView.IsTaskPaneEnabled(CommandCategory.Lens);
                this.btnTasksImage.Enabled = enableTasks && this.projectorTaskView.IsTaskPaneEnabled(CommandCategory.Image);
                this.btnTasksColor.Enabled = enableTasks && this.projectorTaskView.IsTaskPaneEnabled(CommandCategory.Color);
                this.btnTasksLamps.Enabled = enableTasks && this.projectorTaskView.IsTaskPaneEnabled(CommandCategory.Lamp);
                this.btnTasks3D.Enabled = enableTasks && this.projectorTaskView.IsTaskPaneEnabled(CommandCategory.S3D);
                if (selectedView != null)
                {
                    // Gamut and edge-blend buttons depend on the projector object implementing the
                    // matching data interface. The 3D button depends on Is3DProjector, and
                    // network-only actions are gated on IsNetworkedProjector (and, for IP change
                    // and CPU info, on not being virtual).
                    this.btnTasksGamutInfo.Enabled = enableTasks && ((selectedView.Projector != null) && (selectedView.Projector is IGamutData));
                    this.btnTasksEdgeBlendEditor.Enabled = enableTasks && ((selectedView.Projector != null) && ((selectedView.Projector is IEdgeBlendData) && this.projectorTaskView.IsTaskPaneEnabled(CommandCategory.EdgeBlending)));
                    this.btnTasks3D.Enabled = enableTasks && (selectedView.Projector != null) && selectedView.Projector.Is3DProjector;
                    this.btnProjChangeIP.Enabled = enableTasks && (!selectedView.IsVirtualProjector && selectedView.IsNetworkedProjector);
                    this.btnConnectNetwork.Enabled = enableTasks && selectedView.IsNetworkedProjector;
                    this.btnProjCPUInfo.Enabled = enableTasks && (!selectedView.IsVirtualProjector && selectedView.IsNetworkedProjector);
                    // For model type 0x9999 the Input button is gated by the Data pane rather than
                    // being left as set by the bulk update above.
                    if ((selectedView.Projector != null) && (selectedView.ModelType == DRATEREX.Tools.ModelType.Generic))
                    {
                        this.btnTasksInput.Enabled = enableTasks && this.projectorTaskView.IsTaskPaneEnabled(CommandCategory.Data);
                    }
                }
                // A view can be deleted when it has no projector object, or when its projector is
                // neither connected nor busy.
                bool canDelete = (selectedView != null) && ((selectedView.Projector == null) || (!selectedView.IsProjectorConnected && !selectedView.IsProjectorBusy));
                // The progress bar is fed only while a connected projector is busy and reports
                // progress above zero. A busy projector at 0 leaves the bar as it was; any other
                // state resets it to 0 and disables it.
                if ((selectedView != null) && (selectedView.IsProjectorConnected && selectedView.IsProjectorBusy))
                {
                    if (selectedView.Projector.AsyncProgress > 0)
                    {
                        this.statusProgressBar.Enabled = true;
                        this.statusProgressBar.Value = selectedView.Projector.AsyncProgress;
                    }
                }
                else
                {
                    this.statusProgressBar.Value = 0;
                    this.statusProgressBar.Enabled = false;
                }
                this.projectorDiscoveryView.EnableDelete = canDelete;
                this.btnProjRemove.Enabled = canDelete;
                // The clear-comms button follows the busy state across all projectors, not just
                // the selected one.
                this.SetClearCommsButtonEnabled(ProjectorManager.IsProjectorBusy(), false);
            }
        }

        /// <summary>
        /// The timer keeps ticking when alerts are turned off; each tick only checks the setting,
        /// so enabling alerts in settings takes effect on the next tick.
        /// </summary>
        private void timerEmailAlerts_Tick(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.EnableEmailAlerts)
            {
                LogManager.EmailStatusLog();
            }
        }

        /// <summary>
        /// The flag stops dialogs from stacking, since this timer can tick again while the modal
        /// box is open. A text-only MessageBox.Show returns OK on close, so the flag is cleared
        /// once the box is dismissed.
        /// </summary>
        private void timerNagBox_Tick(object sender, EventArgs e)
        {
            if (_isInternalRelease && !_isNagBoxVisible)
            {
                _isNagBoxVisible = true;
                if (MessageBox.Show("This is an INTERNAL release of Projector Controller. Please contact Northwind Imaging customer support for the latest release version.") == DialogResult.OK)
                {
                    _isNagBoxVisible = false;
                }
            }
        }

        /// <summary>
        /// Switching tabs retargets the shared task view: projector tasks on the projectors tab,
        /// group tasks on the two group tabs, and warp tasks (with the pane hidden) on the warp
        /// layout tab.
        /// </summary>
        private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            log.Debug("tabControlMain_SelectedIndexChanged");
            if (this.tabControlMain.SelectedTab == this.tabPageProjectors)
            {
                this.projectorTaskView.Visible = true;
                this.projectorTaskView.SelectProjectorTasks();
            }
            else if (this.tabControlMain.SelectedTab == this.tabPageGroups)
            {
                // With no group selected on a group tab, the task view is left untouched.
                if (this.projectorGroupView.SelectedGroup != null)
                {
                    this.projectorTaskView.Visible = true;
                    ProjectorViewElement view = this.projectorDiscoveryView.SelectedView;
                    this.projectorTaskView.SelectedGroup = this.projectorGroupView.SelectedGroup;
                    // If the projector selected in the discovery list belongs to the group, it is
                    // selected inside the group tab too; otherwise the group's selection is
                    // cleared so no stale member stays highlighted.
                    if (this.projectorGroupView.SelectedGroup.ViewElements.Contains(view))
                    {
                        this.projectorGroupView.SelectedTab.SelectedView = view;
                    }
                    else
                    {
                        this.projectorGroupView.SelectedTab.GroupView.ResetSelection();
                    }
                    this.projectorTaskView.SelectGroupTasks();
                }
            }
            else if (this.tabControlMain.SelectedTab == this.tabPageMLSGroup)
            {
                if (this.projectorMLSGroupView.SelectedGroup != null)
                {
                    this.projectorTaskView.Visible = true;
                    ProjectorViewElement view = this.projectorDiscoveryView.SelectedView;
                    this.projectorTaskView.SelectedGroup = this.projectorMLSGroupView.SelectedGroup;
                    if (this.projectorMLSGroupView.SelectedGroup.ViewElements.Contains(view))
                    {
                        this.projectorMLSGroupView.SelectedTab.SelectedView = view;
                    }
                    else
                    {
                        this.projectorMLSGroupView.SelectedTab.GroupView.ResetSelection();
                    }

                    this.projectorTaskView.SelectGroupTasks();
                }
            }
            else if (this.tabControlMain.SelectedTab == this.tabPageWarpLayout)
            {
                this.projectorTaskView.Visible = false;
                this.projectorTaskView.SelectWarpTasks();
            }
        }

        private void ProjectorDiscoveryView_SelectedViewRemove(object sender, EventArgs e)
        {
            log.Debug("Remove projector view handler from group tile view");
            this.projectorTaskView.HideTaskPanes();
        }

        private void ProjectorDiscoveryView_SelectedViewDelete(object sender, EventArgs e)
        {
            log.Debug("Delete projector view handler for child ProjectorTileView");
            this.DeleteViewElement();
        }

        /// <summary>
        /// A null selection leaves the task view, log filter and status bar showing the previous
        /// projector.
        /// </summary>
        private void ProjectorDiscoveryView_SelectedViewChanged(object sender, EventArgs e)
        {
            log.Debug("ProjectorDiscoveryView_SelectedViewChanged");
            if (this.projectorDiscoveryView.SelectedView != null)
            {
                this.projectorTaskView.SelectTasksControl(this.projectorDiscoveryView.SelectedView);
                // Narrows the log view to entries for the newly selected projector.
                this.projectorLogView.SetProjectorFilter(this.projectorDiscoveryView.SelectedView.Projector);
                this.UpdateStatusBarUI();
            }
        }

        /// <summary>
        /// Pushes the group tab's selection back into the discovery list, so the status bar,
        /// Application_Idle and delete logic, which all read the discovery selection, follow what
        /// was clicked in the group.
        /// </summary>
        private void ProjectorGroupView_SelectedViewChanged(object sender, EventArgs e)
        {
            log.Debug("ProjectorGroupView_SelectedViewChanged");
            ProjectorViewElement view = this.projectorGroupView.SelectedView;
            this.projectorDiscoveryView.SelectedView = view;
            this.projectorTaskView.SelectTasksControl(view);
        }

        private void ProjectorGroupView_SelectedMLSViewChanged(object sender, EventArgs e)
        {
            log.Debug("ProjectorGroupView_SelectedMLSViewChanged");
            ProjectorViewElement view = this.projectorMLSGroupView.SelectedView;
            this.projectorDiscoveryView.SelectedView = view;
            this.projectorTaskView.SelectTasksControl(view);
        }

        private void projectorWarpView_SelectedViewChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Changing group retargets the task view to that group and clears the member selection
        /// inside the group's tab.
        /// </summary>
        private void ProjectorGroupView_SelectedGroupChanged(object sender, EventArgs e)
        {
            log.Debug("ProjectorGroupView_SelectedGroupChanged");
            ProjectorViewElement view = this.projectorDiscoveryView.SelectedView;
            this.projectorTaskView.SelectedGroup = this.projectorGroupView.SelectedGroup;
            this.projectorTaskView.SelectGroupTasks();
            this.projectorGroupView.SelectedTab.GroupView.ResetSelection();
        }

        private void ProjectorGroupView_SelectedMLSGroupChanged(object sender, EventArgs e)
        {
            log.Debug("ProjectorGroupView_SelectedMLSGroupChanged");
            ProjectorViewElement view = this.projectorDiscoveryView.SelectedView;
            this.projectorTaskView.SelectedGroup = this.projectorMLSGroupView.SelectedGroup;
            this.projectorTaskView.SelectGroupTasks();
            this.projectorMLSGroupView.SelectedTab.GroupView.ResetSelection();
        }

        /// <summary>
        /// Registers a projector with both the discovery view and the task view, and returns null
        /// for a null projector. The first element created while nothing is selected becomes the
        /// selection, which is how loading a workspace or discovering a first projector selects
        /// something.
        /// </summary>
        internal ProjectorViewElement CreateViewElement(Projector projector)
        {
            if (projector == null)
            {
                return null;
            }
            log.Debug("CreateViewElement");
            ProjectorViewElement element = this.CreateProjectorViewElement(projector);
            this.projectorDiscoveryView.CreateView(element, false);
            this.projectorTaskView.CreateTaskView(element);
            if (this.projectorDiscoveryView.SelectedView == null)
            {
                this.projectorDiscoveryView.SelectedView = element;
            }
            return element;
        }

        private ProjectorViewElement CreateProjectorViewElement(Projector projector)
        {
            // Names are numbered from a per-form counter with three-digit padding, so the first
            // two are Projector000 and Projector001, and the thousandth is Projector1000. Elements
            // created while the projectors tab is active start with CanCut false.
            return new ProjectorViewElement(projector) { Name = string.Format("Projector{0:D3}", this._nextNameID++), CanCut = !(this.tabControlMain.SelectedTab == this.tabPageProjectors) };
        }

        /// <summary>
        /// Rebuilds a projector from a saved workspace record using its MAC, model and serial. Its
        /// status is marked inactive, so a loaded projector starts out not active until something
        /// connects it.
        /// </summary>
        private ProjectorViewElement CreateViewElement(Pjt pjt)
        {
            if (pjt == null)
            {
                return null;
            }
            Projector proj = ProjectorManager.CreateProjector(new ProjectorInformation
            {
                MAC = pjt.Mac,
                ModelID = pjt.ModelType,
                SerialNo = pjt.Serial,
                Status = new ProjectorStatus(pjt.ModelType) { IsActive = false }
            }, false);
            // A failed creation is logged and returned as null; LoadViews turns that into a
            // message box for the user.
            if (proj == null)
            {
                log.Warn("Failed to create projector");
                return null;
            }
            log.Debug("Created: " + proj.ModelType + " active=" + proj.IsActive + " connected=" + proj.IsConnected);
            return this.CreateViewElement(proj);
        }

        /// <summary>
        /// Acts only on the current multi-selection and only after the user answers Yes. No and
        /// Cancel both do nothing.
        /// </summary>
        internal void DeleteViewElement()
        {
            if (this.projectorDiscoveryView.SelectedView != null)
            {
                List<ProjectorViewElement> selectedViews = this.projectorDiscoveryView.GetSelectedViews();
                if ((selectedViews != null) && (selectedViews.Count != 0))
                {
                    // CanRemoveViewElement passes when at least one selected view is disconnected,
                    // so a mixed selection gets the confirmation. The loop below then removes only
                    // the disconnected views and silently keeps the connected ones.
                    if (!this.CanRemoveViewElement(selectedViews))
                    {
                        string message = "Unable to remove projectors that are connected.";
                        this.ShowMessageBox(message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        string message = "Remove selected projector, are you sure ?";
                        if (this.ShowMessageBox(message, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            foreach (ProjectorViewElement element in selectedViews)
                            {
                                if (!element.IsProjectorConnected)
                                {
                                    // The element is removed from every place it was registered:
                                    // the discovery list, its task view, both kinds of group and the
                                    // warp layout. Only after that is its projector dropped from
                                    // ProjectorManager by MAC.
                                    this.projectorDiscoveryView.RemoveView(element);
                                    this.projectorTaskView.RemoveTaskView(element);
                                    this.projectorGroupView.RemoveFromGroups(element);
                                    this.projectorMLSGroupView.RemoveFromGroups(element);
                                    this.projectorWarpView.RemoveView(element);
                                    if (element.Projector != null)
                                    {
                                        ProjectorManager.RemoveProjector(element.MAC);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true as soon as any one view is disconnected. It returns false only when every
        /// view is connected, or when the list is empty.
        /// </summary>
        internal bool CanRemoveViewElement(List<ProjectorViewElement> selectedViews)
        {
            log.Debug("CanRemoveViewElement");
            foreach (ProjectorViewElement element in selectedViews)
            {
                if (!element.IsProjectorConnected)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Copies the selected projectors into the currently selected group tab, skipping model
        /// type 0x9999. Added views get CanCut set so they can be cut out of the group later.
        /// </summary>
        private void ProjectorDiscoveryView_AddToGroup(object sender, EventArgs e)
        {
            log.Debug("ProjectorDiscoveryView_AddToGroup");
            if (this.projectorGroupView.SelectedTab == null)
            {
                string message = "First select a Group";
                this.ShowMessageBox(message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                List<ProjectorViewElement> selectedViews = this.projectorDiscoveryView.GetSelectedViews();
                for (int i = 0; i < selectedViews.Count; i++)
                {
                    if (selectedViews[i].ModelType != DRATEREX.Tools.ModelType.Generic)
                    {
                        selectedViews[i].CanCut = true;
                        this.projectorGroupView.SelectedTab.GroupView.CreateView(selectedViews[i], false);
                    }
                }
            }
        }

        /// <summary>
        /// Same as adding to a group, but the view is created with the flag set to true and the
        /// blend-group task is started once after all members are added.
        /// </summary>
        private void ProjectorDiscoveryView_AddToMLSGroup(object sender, EventArgs e)
        {
            log.Debug("ProjectorDiscoveryView_AddToMLSGroup");
            if (this.projectorMLSGroupView.SelectedTab == null)
            {
                string message = "First select a MLS Group";
                this.ShowMessageBox(message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                List<ProjectorViewElement> selectedViews = this.projectorDiscoveryView.GetSelectedViews();
                for (int i = 0; i < selectedViews.Count; i++)
                {
                    if (selectedViews[i].ModelType != DRATEREX.Tools.ModelType.Generic)
                    {
                        selectedViews[i].CanCut = true;
                        this.projectorMLSGroupView.SelectedTab.GroupView.CreateView(selectedViews[i], true);
                    }
                }
                this.projectorMLSGroupView.StartGroupTask();
            }
        }

        /// <summary>
        /// A projector goes into the warp layout when it implements IWarpProjector, or when it has
        /// model type 0x9999 with a non-zero GenericWarpId. All others in the selection are
        /// ignored.
        /// </summary>
        private void ProjectorDiscoveryView_AddToWarp(object sender, EventArgs e)
        {
            Logger.WriteLine(LoggingCategories.Form, LoggingLevels.Normal, "MainForm::ProjectorDiscoveryView_AddToWarp");
            List<ProjectorViewElement> selectedViews = this.projectorDiscoveryView.GetSelectedViews();
            for (int i = 0; i < selectedViews.Count; i++)
            {
                if ((selectedViews[i].Projector is DRATEREX.Projector.Warp.IWarpProjector) || ((selectedViews[i].Projector.ModelType == DRATEREX.Tools.ModelType.Generic) && (selectedViews[i].Projector.GenericWarpId != 0)))
                {
                    selectedViews[i].CanCut = true;
                    this.projectorWarpView.CreateView(selectedViews[i]);
                }
            }
        }

        /// <summary>
        /// Projector views are loaded before the groups so group members can be matched to existing
        /// views by MAC. The first view is then selected if nothing was selected during loading.
        /// </summary>
        private bool LoadWorkspace(string filename)
        {
            log.Debug("LoadWorkspace : " + filename);
            WorkspaceFile file = new WorkspaceFile();
            // On a failed load the current workspace is left exactly as it was and false is
            // returned.
            if (!file.Load(filename))
            {
                string message = "Failed to load workspace: " + filename;
                this.ShowMessageBox(message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            this.LoadViews(file.ProjectorViews);
            this.LoadGroup(this.projectorGroupView, file.ProjectorGroups);
            this.LoadGroup(this.projectorMLSGroupView, file.ProjectorMlsGroups);
            if ((this.projectorDiscoveryView.SelectedView == null) && (this.projectorDiscoveryView.ViewElements.Count > 0))
            {
                this.projectorDiscoveryView.SelectedView = this.projectorDiscoveryView.ViewElements[0];
            }
            return true;
        }

        /// <summary>
        /// Existing views are looked up by MAC first, so loading a workspace over an open one does
        /// not duplicate projectors already listed. Because of short-circuit evaluation,
        /// CreateViewElement runs only when no view is found.
        /// </summary>
        private void LoadViews(List<Pjt> plist)
        {
            if ((plist != null) && (plist.Count != 0))
            {
                foreach (Pjt pjt in plist)
                {
                    log.Debug("loading views:" + pjt.ModelType + " MAC=" + pjt.Mac);
                    if ((this.projectorDiscoveryView.FindView(pjt.Mac) == null) && (this.CreateViewElement(pjt) == null))
                    {
                        string message = "Failed to load: " + pjt.ModelType + " MAC=" + pjt.Mac;
                        this.ShowMessageBox(message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }

        /// <summary>
        /// Clears every existing group in the target view before rebuilding, so loaded groups
        /// replace the current ones rather than merging with them.
        /// </summary>
        private void LoadGroup(ProjectorGroupView gview, List<PjtGroups> glist)
        {
            if (gview != null)
            {
                gview.Clear();
                if ((glist != null) && (glist.Count != 0))
                {
                    foreach (PjtGroups group in glist)
                    {
                        GroupTabPage page = gview.CreateGroupTab(group.Name);
                        // The group task view is created for whatever group the view reports as
                        // selected right after CreateGroupTab returns.
                        this.projectorTaskView.CreateGroupTaskView(gview.SelectedGroup);
                        foreach (Pjt pjt in group.Projectors)
                        {
                            // A member missing from the discovery list is created there on the
                            // spot. A member that cannot be created is skipped without a message.
                            ProjectorViewElement view = this.projectorDiscoveryView.FindView(pjt.Mac);
                            if (view == null)
                            {
                                view = this.CreateViewElement(pjt);
                            }
                            if (view != null)
                            {
                                view.CanCut = true;
                                page.GroupView.CreateView(view, false);
                            }
                        }
                        // The group task is started once per loaded group, after all of its
                        // members have been added.
                        gview.StartGroupTask();
                    }
                }
            }
        }

        /// <summary>
        /// Writes projector views, groups and blend groups to a new file object and saves it. The
        /// window title then shows the file name without its extension; for example, Show.xml shows
        /// as Show.
        /// </summary>
        internal void SaveWorkspace(string fileName)
        {
            Logger.WriteLine(LoggingCategories.Form, LoggingLevels.Normal, "MainForm::SaveWorkspace");
            WorkspaceFile file = new WorkspaceFile();
            file.SaveViews(this.projectorDiscoveryView.ViewElements);
            file.SaveGroups(this.projectorGroupView.GetGroupElements());
            file.SaveMlsGroups(this.projectorMLSGroupView.GetGroupElements());
            file.Save(fileName);
            base.ApplicationText = Path.GetFileNameWithoutExtension(fileName);
        }

        /// <summary>
        /// Applies changed settings only when the dialog returns OK, and reloads the theme only if
        /// it actually changed.
        /// </summary>
        private void btnAppSettings_Activate(object sender, EventArgs e)
        {
            Logger.WriteLine(LoggingCategories.Form, LoggingLevels.Normal, "MainForm::btnAppSettings_Activate");
            using (AppSettingsForm frm = new AppSettingsForm())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    AppThemeStyle theme = (AppThemeStyle)Properties.Settings.Default.DefaultTheme;
                    if (this._currentTheme != theme)
                    {
                        this._currentTheme = theme;
                        this.LoadApplicationTheme(theme, false);
                    }
                    // The alert timer is restarted even if the interval setting is unchanged. The
                    // setting is in minutes: 0xea60 is 60000 ms per minute, so a setting of 15
                    // gives an interval of 900000 ms.
                    this.timerEmailAlerts.Stop();
                    this.timerEmailAlerts.Interval = Properties.Settings.Default.EmailAlertInterval * 0xea60;
                    this.timerEmailAlerts.Start();
                }
            }
        }

        /// <summary>
        /// Acts only when the requested state differs from the last one applied, so repeated calls
        /// from Application_Idle with no projectors are cheap.
        /// </summary>
        internal void EnableUI(bool enabled)
        {
            Logger.WriteLine(LoggingCategories.Form, LoggingLevels.Normal, "MainForm::EnableUI");
            if (enabled != this._enableUI)
            {
                this._enableUI = enabled;
                this.projectorTaskView.Enabled = enabled;
                // Target gamut is switched off in both directions; Application_Idle turns it back
                // on whenever any projector view exists.
                this.btnToolsTargetGamut.Enabled = false;
                this.btnBackup.Enabled = enabled;
                this.btnRestore.Enabled = enabled;
                this.btnTasksSetup.Enabled = enabled;
                this.btnTasksInfo.Enabled = enabled;
                this.btnTasksInput.Enabled = enabled;
                this.btnTasksTestPattern.Enabled = enabled;
                this.btnTasksImage.Enabled = enabled;
                this.btnTasksLens.Enabled = enabled;
                this.btnTasksImage.Enabled = enabled;
                this.btnTasksColor.Enabled = enabled;
                this.btnTasksGeometry.Enabled = enabled;
                this.btnTasksLamps.Enabled = enabled;
                this.btnTasks3D.Enabled = enabled;
                this.btnTasksGamutInfo.Enabled = enabled;
                this.btnTasksEdgeBlendEditor.Enabled = enabled;
                this.btnGroupTasks.Enabled = enabled;
                this.btnClipCut.Enabled = enabled;
                this.btnClipCopy.Enabled = enabled;
                this.btnClipPaste.Enabled = enabled;
                this.btnConnectNetwork.Enabled = enabled;
                this.btnProjFind.Enabled = enabled;
                this.btnProjChangeIP.Enabled = enabled;
                this.btnProjCPUInfo.Enabled = enabled;
                this.btnProjCPUInfo.Enabled = enabled;
                this.btnProjLock.Enabled = enabled;
                this.btnProjUnlock.Enabled = enabled;
                // Disabling clears model, serial, IP and MAC from the status bar but leaves the
                // connection label as it was.
                if (!enabled)
                {
                    this.statusLabelModel.Text = string.Empty;
                    this.statusLabelSerial.Text = string.Empty;
                    this.statusLabelIP.Text = string.Empty;
                    this.statusLabelMac.Text = string.Empty;
                    this.statusProgressBar.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Fills the status bar from the discovery selection, and clears it when nothing is
        /// selected.
        /// </summary>
        internal void UpdateStatusBarUI()
        {
            log.Debug("UpdateStatusBarUI for the projectorDiscoveryView");
            ProjectorViewElement view = this.projectorDiscoveryView.SelectedView;
            if (view == null)
            {
                this.statusLabelModel.Text = string.Empty;
                this.statusLabelSerial.Text = string.Empty;
                this.statusLabelIP.Text = string.Empty;
                this.statusLabelMac.Text = string.Empty;
                this.statusLabelConnection.Text = string.Empty;
                this.statusProgressBar.Enabled = false;
            }
            else
            {
                this.statusLabelModel.Text = "Model: " + view.Model;
                this.statusLabelSerial.Text = "Serial: " + view.Serial;
                // The custom format "####" drops leading zeros and prints nothing for zero. Port
                // 23 shows as IP:23, and port 0 shows only the IP followed by a colon.
                this.statusLabelIP.Text = view.IP + ":" + view.PortNo.ToString("####");
                this.statusLabelMac.Text = view.MAC;
                // With no projector object the connection label keeps its previous text. UDP and
                // TCP are labelled by name, and any other connection type shows the COM port from
                // the projector's information.
                if (view.Projector != null)
                {
                    if (view.Projector.ConnectionType == ConnectionType.UDP)
                    {
                        this.statusLabelConnection.Text = "UDP";
                    }
                    else if (view.Projector.ConnectionType == ConnectionType.TCP)
                    {
                        this.statusLabelConnection.Text = "TCP-IP";
                    }
                    else
                    {
                        this.statusLabelConnection.Text = view.Projector.Information.ComPort;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the selected projector's queued and sent message counts. With no selection or no
        /// projector object, the previous counts stay on screen.
        /// </summary>
        internal void UpdateStatusBarCount()
        {
            ProjectorViewElement view = this.projectorDiscoveryView.SelectedView;
            if ((view != null) && (view.Projector != null))
            {
                this.queueLabelCount.Text = view.Projector.QueueCount.ToString();
                this.sentLabelCount.Text = view.Projector.SentCount.ToString();
            }
        }
    }
}
