/*
 * A WinForms user control that shows projector view elements as tiles in a flow panel and keeps
 * the ViewElements list in the same order as the panel's children. CreateView adds an element and
 * builds a ProjectorViewControl for it, wiring the tile's cut, copy, group and warp events to this
 * control's own events. RemoveView unhooks and disposes that tile. Clicks on child tiles arrive
 * through WM_PARENTNOTIFY, and a single selection records _selectedView and _selectedControl,
 * which the arrange toolbar buttons then move. A one-second timer, started on load only when
 * EnableBackgroundUpdates is set, refreshes the Busy flag of every unlocked element.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Application.Interop;
using DRATEREX.Projector;
using DRATEREX.Tools;

namespace DRATEREX.Application.Controls
{
	public partial class ProjectorTileView : DRATEREX.Controls.ViewBase
	{
		private static readonly DPLogger log = DPLogger.GetLogger(typeof(ProjectorTileView));

		public event EventHandler SelectedViewChanged;

		public event EventHandler DoubleClickController;
		public event EventHandler DoubleClickGroupTileView;
		public event EventHandler SelectedViewRemove; //raised after a view has been removed
		/// <summary>
		/// When a handler is attached, the delete button raises only this event and leaves removal
		/// to the handler; with no handler, the control asks for confirmation and removes the
		/// selected tiles itself.
		/// </summary>
		public event EventHandler SelectedViewDelete; //delete from list of view and project
		public event EventHandler Cut;
		public event EventHandler Copy;
		public event EventHandler Paste;
		public event EventHandler AddToGroup;
		public event EventHandler AddToWarp;

		/// <summary>
		/// The group constructor assigns the group's own list here, so adding, removing and
		/// reordering tiles also changes that group's list.
		/// </summary>
		[Browsable(false)]
		public List<ProjectorViewElement> ViewElements { get; private set; } = new List<ProjectorViewElement>();

		/// <summary>
		/// CreateView sets this to false once a view in an MLS controller group is added, and it
		/// stays false for every tile created after that.
		/// </summary>
		[Category("Behavior")]
		[DefaultValue(true)]
		public bool ShowStatusControls { get; set; } = true;

		/// <summary>
		/// CreateView overwrites these three flags for an MLS controller view, and the new values
		/// also apply to later MLS controller tiles.
		/// </summary>
		public bool ShowStatusPower { get; set; } = true;
		public bool ShowStatusShutter { get; set; } = true;
		public bool ShowStatusLamps { get; set; } = true;

		public ProjectorTileView()
		{
			InitializeComponent();
			ShowStatusControls = true;
			InitializeControl();
		}

		/// <summary>
		/// If the group has no list, the empty list from the initializer is kept.
		/// </summary>
		public ProjectorTileView(ProjectorGroupElement groupElement)
		{
			InitializeComponent();
			ShowStatusControls = true;
			if (groupElement.ViewElements != null)
			{
				ViewElements = groupElement.ViewElements;
			}
			InitializeControl();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Toolbar commands

		/// <summary>
		/// The same move is applied to the panel child order and to ViewElements, because the other
		/// arrange buttons read a panel index and use it as a list index.
		/// </summary>
		private void tsButtonMoveFirst_Click(object sender, EventArgs e)
		{
			if (_selectedControl != null)
			{
				flowLayoutPanel.Controls.SetChildIndex(_selectedControl, 0);

				ViewElements.Remove(_selectedView);
				ViewElements.Insert(0, _selectedView);
			}
		}

		private void tsButtonMoveLeft_Click(object sender, EventArgs e)
		{
			if (_selectedControl != null)
			{
				// The panel index doubles as the list index, which holds only while both orders
				// match; for example, a tile at index 2 moves to index 1 in both.
				int indexFrom = flowLayoutPanel.Controls.GetChildIndex(_selectedControl, false);

				if (indexFrom > 0)
				{
					flowLayoutPanel.Controls.SetChildIndex(_selectedControl, indexFrom - 1);

					ViewElements.Remove(_selectedView);
					ViewElements.Insert(indexFrom - 1, _selectedView);
				}
			}
		}

		private void tsButtonMoveRight_Click(object sender, EventArgs e)
		{
			if (_selectedControl != null)
			{
				int indexFrom = flowLayoutPanel.Controls.GetChildIndex(_selectedControl, false);

				// The last tile cannot move right; for example, with 4 tiles the tile at index 3
				// stays where it is.
				if (indexFrom < (flowLayoutPanel.Controls.Count - 1))
				{
					flowLayoutPanel.Controls.SetChildIndex(_selectedControl, indexFrom + 1);

					ViewElements.Remove(_selectedView);
					ViewElements.Insert(indexFrom + 1, _selectedView);
				}
			}
		}

		private void tsButtonMoveLast_Click(object sender, EventArgs e)
		{
			if (_selectedControl != null)
			{
				// After Remove the list holds count - 1 items, so Insert(count - 1) appends at the
				// end; for example, with 5 tiles it removes to 4 and inserts at index 4.
				int count = flowLayoutPanel.Controls.Count;

				flowLayoutPanel.Controls.SetChildIndex(_selectedControl, count - 1);

				ViewElements.Remove(_selectedView);
				ViewElements.Insert(count - 1, _selectedView);
			}
		}

		private void tsButtonDelete_Click(object sender, EventArgs e)
		{
			if (SelectedViewDelete != null)
			{
				SelectedViewDelete(this, new EventArgs());
			}
			else
				RemoveSelectedViews();
		}

		#endregion Toolbar commands

		#region Logic

		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);

			// WM_PARENTNOTIFY reaches this view when a child control receives a mouse press, and
			// the low word of wParam carries the original message.
			if (m.Msg == NativeHelper.WM_PARENTNOTIFY)
			{
				int message = NativeHelper.LOWORD(m.WParam);
				if ((message == NativeHelper.WM_LBUTTONDOWN) ||
					(message == NativeHelper.WM_RBUTTONDOWN))
				{
					// The point is the cursor's, in this view's and then the panel's client
					// coordinates: lParam's point is this view's on Windows and the clicked child's
					// under Mono.
					Point location = this.PointToClient(Control.MousePosition);
					// The flow panel is found first as a direct child of this view, and then the
					// tile inside it, so presses on the toolbar select nothing.
					Control control = this.GetChildAtPoint(location, GetChildAtPointSkip.Invisible);
					if (control == this.flowLayoutPanel)
					{
						Control c = flowLayoutPanel.GetChildAtPoint(flowLayoutPanel.PointToClient(Control.MousePosition), GetChildAtPointSkip.Invisible);
						if (c is ProjectorViewControl)
						{
							Boolean rightClick = (message == NativeHelper.WM_RBUTTONDOWN);
							Select(c, rightClick);
						}
					}
				}
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// The timer starts only if EnableBackgroundUpdates is already true when the control
			// loads; setting it later does not start the timer.
			if (EnableBackgroundUpdates)
			{
				timerBusy.Enabled = true;
				timerBusy.Start();
			}
		}

		/// <summary>
		/// Updates the theme for the control.
		/// </summary>
		public override void RefreshView()
		{
			UpdateControlTheme();
			base.RefreshView();
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			return base.ProcessDialogKey(keyData);
		}

		/// <summary>
		/// Tabbing wraps around: tiles receive TabIndex values equal to their creation position, so
		/// with 3 tiles, tabbing from the tile with TabIndex 2 selects tile 0.
		/// </summary>
		protected override bool ProcessTabKey(bool forward)
		{
			bool ret = false;

			if (ActiveControl != null)
			{
				if (ActiveControl.TabIndex == (flowLayoutPanel.Controls.Count - 1))
				{
					Select(flowLayoutPanel.Controls[0]);
					ret = true;
				}
				else
				{
					ret = base.ProcessTabKey(forward);
					// After the default tab move, the newly active control becomes the selected
					// tile; Select ignores anything that is not a ProjectorViewControl.
					Select(ActiveControl);
				}
			}
			else
				ret = base.ProcessTabKey(forward);

			return ret;
		}

		/// <summary>
		/// This handler is attached only to MLS controller tiles, and it forwards the element
		/// itself as the sender of DoubleClickController.
		/// </summary>
		internal void DoubleClickProjector(object sender, EventArgs e)
		{
			ProjectorViewElement viewElement = sender as ProjectorViewElement;

			if (viewElement != null)
				DoubleClickController?.Invoke(viewElement, EventArgs.Empty);
		}

		private void flowLayoutPanel_DoubleClick(object sender, EventArgs e)
		{
			DoubleClickGroupTileView?.Invoke(sender, EventArgs.Empty);
		}

		#endregion Logic

		#region selection method

		/// <summary>
		/// Three cases are handled. With MultiSelect, Ctrl toggles the tile; with MultiSelect, a
		/// right click forces the tile selected and fits its popup to the mix of selected kinds; a
		/// plain left click makes a single selection. Without MultiSelect, a right click changes
		/// nothing.
		/// </summary>
		internal void Select(Control control, Boolean rightClick = false)
		{
			log.Debug("Projector Selection rightclick:" + rightClick.ToString());
			var view = control as ProjectorViewControl;
			if (view != null)
			{
				bool multiSelected = false;
				//Multiple selection
				//Control or right mouse click and MultiSelect=true
				if (MultiSelect && (Control.ModifierKeys & Keys.Control) != 0)
				{
					multiSelected = true;
					log.Debug("selected group Control key");
					SelectUnSelect(control);
				}
				if (MultiSelect && rightClick)
				{
					view.State = ProjectorViewControl.ControlState.Selected;
					// The counts are taken after this tile has been forced to Selected, so the
					// tile counts itself.
					SelectedProjectorType mixType = ProjectorViewControl_NonAndMSL();
					log.Debug("right click selected group: " + mixType.ToString());
					view.ResetGroupSelectedPopup(mixType.HasNonMls, mixType.HasMlsCmp, mixType.HasMlsCtl);
				}
				else
				if (multiSelected == false && rightClick == false)
				{
					SelectSingle(control);
				}
			}
		}

		//right mouse does not support multiselective
		internal void SelectUnSelect(Control control)
		{
			// The tile's state is flipped without touching _selectedView, _selectedControl or the
			// toolbar, and no SelectedViewChanged event is raised.
			var view = control as ProjectorViewControl;

			if (view != null)
			{
				if (view.State == ProjectorViewControl.ControlState.Selected)
				{
					view.State = ProjectorViewControl.ControlState.Default;
				}
				else
				{
					view.State = ProjectorViewControl.ControlState.Selected;
				}
			}
		}

		//right mouse does not support multiselective
		internal void SelectSingle(Control control)
		{
			var view = control as ProjectorViewControl;

			if (view != null)
			{
				view.State = ProjectorViewControl.ControlState.Selected;
				view.ResetSingleSelectedPopup();
				// The cast assumes every panel child is a ProjectorViewControl.
				foreach (ProjectorViewControl v in flowLayoutPanel.Controls)
				{
					if (v != control)
					{
						v.State = ProjectorViewControl.ControlState.Default;
					}
				}
				view.Select();
				// These two fields are what the arrange buttons move, so they are set before the
				// toolbar is enabled and the change is announced.
				_selectedView = view.ViewElement;
				_selectedControl = control;
				EnableUI(true);
				SelectedViewChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		#endregion selection method

		#region Methods

		/// <summary>
		/// Clears the control.
		/// </summary>
		public void Clear()
		{
			log.Debug("Clear views count: " + ViewElements.Count);
			// Each RemoveView call drops ViewElements[0], so the loop ends; it raises
			// SelectedViewRemove once per element.
			while (ViewElements.Count > 0)
			{
				RemoveView(ViewElements[0]);
			}
			_selectedView = null;
			_selectedControl = null;
		}

		public void ResetSelection()
		{
			foreach (ProjectorViewControl v in flowLayoutPanel.Controls)
			{
				v.State = ProjectorViewControl.ControlState.Default;
			}
			_selectedView = null;
			// _selectedControl is left as it is, but the arrange buttons are disabled, so it
			// cannot be moved until the next single selection.
			EnableUI(false);
		}

		/// <summary>
		/// Adds a projector view.
		/// </summary>
		/// <param name="view">The view.</param>
		public void CreateView(ProjectorViewElement view)
		{
			if (view == null)
				return;

			// Null and already-listed elements are ignored, so no element gets a second tile.
			if (ViewElements.Contains(view))
				return;

			ViewElements.Add(view);

			if (view.InMLSControllerGroup)
			//for mls controller group, component and projector cannot copy/cut.
			{
				ShowStatusControls = false;
			}
			else if (view.IsMLSController)
			{ //mls controller projector shows the power status only
				ShowStatusPower = true;
				ShowStatusShutter = false;
				ShowStatusLamps = false;
			}

			ProjectorViewControl vc = new ProjectorViewControl(view);
			if (view.IsMLSController)
			{
				vc.DoubleClickTile += new EventHandler(DoubleClickProjector);

				vc.VisibleButton(ShowStatusPower, ShowStatusShutter, ShowStatusLamps);
			}
			vc.ShowStatusControls = ShowStatusControls;
			// The panel count before the add equals the tile's position, and ProcessTabKey relies
			// on that when it wraps around.
			vc.TabIndex = flowLayoutPanel.Controls.Count;
			// Tiles in an MLS controller group get no cut, copy or group handlers, which matches
			// the rule that these tiles cannot be copied or cut.
			if (!view.InMLSControllerGroup)
			{
				vc.EnableCut(view.CanCut);
				vc.Cut += new EventHandler(ProjectorViewControl_Cut);
				vc.Copy += new EventHandler(ProjectorViewControl_Copy);
				vc.AddToGroup += new EventHandler(Control_AddToGroup);
				vc.AddToWarp += new EventHandler(Control_AddToWarp);
				vc.AddToMLSGroup += new EventHandler(Control_AddToMLSGroup);
			}

			// Only the first tile added to an empty panel takes focus.
			if (flowLayoutPanel.Controls.Count == 0)
			{
				flowLayoutPanel.Controls.Add(vc);
				vc.Select();
			}
			else
			{
				flowLayoutPanel.Controls.Add(vc);
			}
		}

		/// <summary>
		/// Removes a projector view.
		/// </summary>
		/// <param name="rview">The view.</param>
		/// <returns></returns>
		public Boolean RemoveView(ProjectorViewElement rview)
		{
			// The result is false for null or for an element that is not listed; otherwise the
			// element is removed even when no tile is found for it.
			if ((rview == null) || (ViewElements.Contains(rview) == false))
				return false;

			log.Debug("RemoveView: " + rview.Name + " " + rview.ModelType.ToString());
			ViewElements.Remove(rview);
			ProjectorViewControl vc = GetViewControl(rview);
			if (vc != null)
			{
				if (rview.IsMLSController)
				{
					// A new delegate to the same method and target is equal to the one added in
					// CreateView, so this unsubscribe removes it.
					vc.DoubleClickTile -= new EventHandler(DoubleClickProjector);
				}
				vc.Cut -= new EventHandler(ProjectorViewControl_Cut);
				vc.Copy -= new EventHandler(ProjectorViewControl_Copy);

				flowLayoutPanel.Controls.Remove(vc);
				vc.Dispose();
			}

			// The event is raised on every successful removal, including each one made by Clear
			// and by multi-delete.
			SelectedViewRemove?.Invoke(this, new EventArgs());

			// The toolbar is disabled only when the last view has gone.
			if (ViewElements.Count == 0)
			{
				_selectedView = null;
				EnableUI(false);
			}

			return true;
		}

		/// <summary>
		/// Removes a projector view.
		/// </summary>
		/// <param name="mac">The mac.</param>
		public ProjectorViewElement RemoveView(string mac)
		{
			// The first element with a matching MAC is removed and returned; null means either no
			// match or a failed removal.
			ProjectorViewElement viewElement = FindView(mac);

			if (viewElement == null)
				return null;

			if (RemoveView(viewElement) == false)
				return null;

			return viewElement;
		}

		/// <summary>
		/// Selects the view control of the ViewElement object.
		/// </summary>
		/// <param name="viewElement">The ViewElement object.</param>
		private void SelectView(ProjectorViewElement viewElement)
		{
			log.Debug("SelectView ViewElement name: " + viewElement.Name);
			if (ViewElements.Contains(viewElement))
			{
				ProjectorViewControl vc = GetViewControl(viewElement);
				if (vc != null)
					Select(vc);
			}
		}

		/// <summary>
		/// Selects the projector view with the given serial.
		/// </summary>
		/// <param name="serial">The serial of the projector.</param>
		public void SelectView(string serial)
		{
			// The first element whose Serial matches goes through the SelectedView setter; with no
			// match the selection stays unchanged.
			for (int i = 0; i < ViewElements.Count; i++)
			{
				if (ViewElements[i].Serial == serial)
				{
					SelectedView = ViewElements[i];
					break;
				}
			}
		}

		/// <summary>
		/// Finds the view.
		/// </summary>
		/// <param name="macAddress">The mac address.</param>
		/// <returns></returns>
		public ProjectorViewElement FindView(string macAddress)
		{
			for (int i = 0; i < ViewElements.Count; i++)
			{
				if (ViewElements[i].MAC == macAddress)
				{
					return ViewElements[i];
				}
			}
			return null;
		}

		/// <summary>
		/// Gets the selected views.
		/// </summary>
		/// <returns></returns>
		public List<ProjectorViewElement> GetSelectedViews(Boolean mlsonly = false)
		{
			// Results follow panel order; with mlsonly set, only head and source MLS projectors
			// are kept.
			List<ProjectorViewElement> selected = new List<ProjectorViewElement>();
			foreach (ProjectorViewControl v in flowLayoutPanel.Controls)
			{
				if (v.IsSelected)
				{
					if (mlsonly == false || v.ViewElement.IsMLSHeadProjector ||
						v.ViewElement.IsMLSSourceProjector)
					{
						selected.Add(v.ViewElement);
					}
				}
			}
			return selected;
		}

		/// <summary>
		/// Removes the selected views.
		/// </summary>
		private void RemoveSelectedViews()
		{
			log.Debug("User click on TileView RemoveSelectedViews");
			// Any answer other than Yes, including Cancel, aborts the delete.
			if (MessageBox.Show("Delete selected projectors, are you sure ?", "Delete Projectors",
				MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation) != DialogResult.Yes)
				return;

			// The selection is captured before any removal, so disposing tiles does not disturb
			// the loop.
			List<ProjectorViewElement> selectedViews = GetSelectedViews();

			if (selectedViews.Count == 0)
				return;

			for (int i = 0; i < selectedViews.Count; i++)
			{
				RemoveView(selectedViews[i]);
			}
		}

		/// <summary>
		/// Gets the view control for the ProjectorViewElement object.
		/// </summary>
		/// <param name="viewElement">The projector view.</param>
		/// <returns>ProjectorViewControl</returns>
		/// <remarks><para>Returns null if the view control does not exist.</para></remarks>
		public ProjectorViewControl GetViewControl(ProjectorViewElement viewElement)
		{
			log.Debug("GetViewControl");
			// The search is linear over the panel's tiles and returns the first tile bound to the
			// element.
			foreach (ProjectorViewControl v in flowLayoutPanel.Controls)
			{
				if (v.ViewElement == viewElement)
				{
					return v;
				}
			}
			return null;
		}

		#endregion Methods

		#region Event Handlers

		private void timerBusy_Tick(object sender, EventArgs e)
		{
			for (int i = 0; i < ViewElements.Count; i++)
			{
				// Locked elements are skipped and keep their current Busy value.
				if (ViewElements[i].Locked == false)
				{
					ViewElements[i].Busy = ViewElements[i].IsProjectorBusy;
				}
			}
		}

		#endregion Event Handlers

		//Update the Selected View
		private ProjectorViewElement _selectedView;

		//Remeber to keep select control in list view
		private Control _selectedControl;

		internal void UpdateControlTheme()
		{
			log.Debug("UpdateControlTheme");

			// The dark theme uses the black logo; every other theme uses the grey one.
			if (Properties.Settings.Default.DefaultTheme == AppThemeStyle.CyveRoDark)
			{
				flowLayoutPanel.BackgroundImage = Properties.Resources.DP_Logo_Black920x118_1;
			}
			else
			{
				flowLayoutPanel.BackgroundImage = Properties.Resources.DP_Logo_Grey920x118_1;
			}
		}

		internal void EnableUI(Boolean enabled)
		{
			// Delete stays disabled while the selected view is in an MLS controller group,
			// whatever the value of enabled; otherwise it also requires EnableDelete.
			if (_selectedView != null && _selectedView.InMLSControllerGroup)
			{
				tsButtonDelete.Enabled = false;
			}
			else
			{
				tsButtonDelete.Enabled = enabled && _enableDelete;
			}
			tsButtonMoveFirst.Enabled = enabled;
			tsButtonMoveLast.Enabled = enabled;
			tsButtonMoveLeft.Enabled = enabled;
			tsButtonMoveRight.Enabled = enabled;
		}

		internal void InitializeControl()
		{
			EnableUI(false);
		}

		#region Properties

		[Category("Behavior"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		DefaultValue(false)
		]
		public Boolean MultiSelect { get; set; }

		private Boolean _enableDelete = true;

		[Category("Behavior"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		DefaultValue(true)
		]
		public Boolean EnableDelete
		{
			get { return _enableDelete; }
			set
			{
				_enableDelete = value;
				// The button is set directly, even with nothing selected; the next EnableUI call
				// recomputes it.
				tsButtonDelete.Enabled = value;
			}
		}

		/// <summary>
		/// (Optional) Set to true to enable background updates from
		/// the controller. The default is false.
		/// </summary>
		[Category("Behavior"),
		DefaultValue(false)
		]
		public Boolean EnableBackgroundUpdates { get; set; }

		/// <summary>
		/// Gets or sets the selected ProjectorViewElement object.
		/// </summary>
		[Browsable(false)
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ProjectorViewElement SelectedView
		{
			get { return _selectedView; }
			set
			{
				// The field is stored first, and then the matching tile goes through Select, which
				// for a plain click records the element again and raises SelectedViewChanged.
				_selectedView = value;
				SelectView(_selectedView);
			}
		}

		/// <summary>
		/// Enable paste when used right clicked, as copy
		/// one item from one tileview (mostly a group) to
		/// another tileview (mostly a main controller)
		/// </summary>
		/// <param name="enabled"></param>
		public void EnablePaste(Boolean enabled)
		{
			pasteToolStripMenuItem.Enabled = enabled;
		}

		/// <summary>
		/// enable the context menu and attch it on control.
		/// </summary>
		public void ShowContextMenu(Boolean enabled)
		{
			log.Debug("ShowContextMenu: " + enabled);
			// Passing false detaches the menu, so right clicks on the view show no Paste item.
			if (enabled == true)
				ContextMenuStrip = contextMenuStrip;
			else
				ContextMenuStrip = null;
		}

		#endregion Properties

		#region Private Methos

		//Added to add Paste functionality
		private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			log.Debug("pasteToolStripMenuItem_Click");

			Paste?.Invoke(this, EventArgs.Empty);
		}

		// Copy/Cut and Paste

		private void ProjectorViewControl_Cut(object sender, EventArgs e)
		{
			log.Debug("ProjectorViewControl_Cut");
			Cut?.Invoke(this, EventArgs.Empty);
		}

		private void ProjectorViewControl_Copy(object sender, EventArgs e)
		{
			log.Debug("ProjectorViewControl_Copy");
			Copy?.Invoke(this, EventArgs.Empty);
		}

		private void Control_AddToGroup(object sender, EventArgs e)
		{
			AddToGroup?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Counts of the selected tiles by kind; Select uses the Has flags to fit the group popup.
		/// </summary>
		private struct SelectedProjectorType
		{
			public int nonmls;
			public int mlscmp;
			public int mlsctl;

			public Boolean HasNonMls { get { return nonmls > 0; } }

			public Boolean HasMlsCmp { get { return mlscmp > 0; } }

			public Boolean HasMlsCtl { get { return mlsctl > 0; } }

			public override string ToString()
			{
				return "nonmls=" + nonmls + " MLS Component=" + mlscmp + " MLSCtl=" + mlsctl;
			}
		}

		private SelectedProjectorType ProjectorViewControl_NonAndMSL()
		{
			SelectedProjectorType mixmls = new SelectedProjectorType();
			List<ProjectorViewElement> data = GetSelectedViews();
			if (data != null && data.Count > 0)
			{
				foreach (ProjectorViewElement d in data)
				{
					// Head or source projectors are checked first, so an element that is also a
					// controller counts only as a component; for example, two plain tiles and one
					// head tile give nonmls=2 and mlscmp=1.
					if (d.IsMLSHeadProjector || d.IsMLSSourceProjector)
						mixmls.mlscmp++;
					else if (d.IsMLSController)
						mixmls.mlsctl++;
					else
						mixmls.nonmls++;
				}
			}
			return mixmls;
		}

		private void Control_AddToWarp(object sender, EventArgs e)
		{
			log.Debug("Control_AddToGroup");
			// Like the other forwarders, this raises the event with this view as the sender and
			// not the tile.
			AddToWarp?.Invoke(this, EventArgs.Empty);
		}

		#endregion Private Methos
	}
}
