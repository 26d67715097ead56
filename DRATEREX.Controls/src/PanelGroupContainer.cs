/*
 * Container that shows one child panel at a time. Every added panel starts hidden, and setting
 * SelectedPanel hides the previous panel, shows the new one and raises SelectedPanelChanged. In
 * the designer, verbs for adding and removing panels are attached once a handle exists. They
 * create and destroy panels through the designer host and set properties through type descriptors,
 * so the designer tracks the changes. The SelectedPanel property offers only the panels accepted
 * by TaskPanePanelConverter.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace DRATEREX.Controls
{
	public class PanelGroupContainer : System.Windows.Forms.Control
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Currently shown panel, or null before the first selection.
		/// </summary>
		private Panel		_selectedPanel;
		private IDesigner	_verbsDesigner;

		public event EventHandler SelectedPanelChanged;

		#region Public Methods

		public PanelGroupContainer()
		{
			InitializeComponent();
		}
		
		#endregion

		#region Overriden Event Handlers

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated (e);

			// Verbs are added only at design time, and only when both the designer host and this
			// control's designer are available.
			if (DesignMode)
			{
				// get the designer host.
				IDesignerHost host		= GetService(typeof(IDesignerHost)) as IDesignerHost;

				if (host != null)
				{
					// get the designer.
					IDesigner designer = host.GetDesigner(this);

					if (designer != null && designer != _verbsDesigner)
					{
						_verbsDesigner = designer;
						designer.Verbs.Add(new DesignerVerb("Add Panel", new EventHandler(OnDesignerAddPanel)));
						designer.Verbs.Add(new DesignerVerb("Remove Panel", new EventHandler(OnDesignerRemovePanel)));
					}
				}
			}
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			// set panels to hidden
			if (e.Control is Panel)
			{
				// Panels are hidden before base handling, so a newly added panel stays hidden
				// until it is selected; other control types keep their visibility.
				e.Control.Visible	= false;
			}

			base.OnControlAdded (e);
		}

		#endregion

		#region Additional Methods

		/// <summary>
		/// Raises the public event with the given sender; nothing happens when no handler is
		/// attached.
		/// </summary>
		protected void OnSelectedPanelChanged(object sender, EventArgs args)
		{ 
			// fire public event
			if (SelectedPanelChanged != null)
			{
				SelectedPanelChanged(sender, args);
			}
		}
		
		/// <summary>
		/// Scrolls the items of every panel back to the top, their default position.
		/// </summary>
		public void RepositionItemsToDefault()
		{
			foreach (Control control in Controls)
			{
				if (control is Panel)
				{
					foreach (Control item in control.Controls)
					{
						ScrollableControl scrollable = item as ScrollableControl;

						if (scrollable != null)
						{
							scrollable.AutoScrollPosition = new System.Drawing.Point(0, 0);
						}
					}
				}
			}
		}

		#region Design-Time Methods

		internal void OnDesignerAddPanel(object sender, EventArgs args)
		{
			// get the designer host.
			IDesignerHost host = GetService(typeof(IDesignerHost)) as IDesignerHost;

			if (host != null)
			{
				// create new Panel.
				Panel panel				= (Panel)host.CreateComponent(typeof(Panel));

				// just for visual friendliness
				TypeDescriptor.GetProperties(panel)["Dock"].SetValue(panel, DockStyle.Fill);
				// Set through property descriptors rather than directly so the designer sees the
				// changes.
				TypeDescriptor.GetProperties(panel)["Visible"].SetValue(panel, false);

				// add new Panel
				Controls.Add(panel);

				// select new panel, this will show it
				TypeDescriptor.GetProperties(this)["SelectedPanel"].SetValue(this, panel);
				// Refresh makes the property grid reread the container's properties after the
				// selection changed.
				TypeDescriptor.Refresh(this);
			}
		}

		internal void OnDesignerRemovePanel(object sender, EventArgs args)
		{
			// Does nothing when no panel is selected.
			if (_selectedPanel != null)
			{
				// get the designer host.
				IDesignerHost host = GetService(typeof(IDesignerHost)) as IDesignerHost;

				if (host != null)
				{
					// destroy current panel
					host.DestroyComponent(_selectedPanel);
					_selectedPanel = null;

					if (Controls.Count > 0)
					{
						// After the destroy, the first child takes over if it is a Panel;
						// otherwise no panel is selected.
						Panel panel		= Controls[0] as Panel;

						if (panel != null)
						{
							// select the first panel
							TypeDescriptor.GetProperties(this)["SelectedPanel"].SetValue(this, panel);
							TypeDescriptor.Refresh(this);
						}
					}
				}
			}
		}


		#endregion

		#endregion

		#region Properties

		[Category("Behavior")]
		[Browsable(true)]
		[TypeConverter(typeof(TaskPanePanelConverter))]
		public Panel SelectedPanel
		{
			get { return _selectedPanel; }
			set
			{
				// Selecting the current panel again does nothing, so the event fires only on a
				// real change.
				if (value != _selectedPanel)
				{
					if (_selectedPanel != null)
					{
						_selectedPanel.Visible = false;
					}

					_selectedPanel = value;
					// The new panel is brought to the front and laid out before it becomes
					// visible, and listeners are notified afterwards.
					if (_selectedPanel != null)
					{
						_selectedPanel.BringToFront();
						_selectedPanel.PerformLayout();
						_selectedPanel.Visible = true;
					}
					OnSelectedPanelChanged(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region Dispose Method

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Designer Method
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// PanelGroupContainer
			// 
			this.components = new System.ComponentModel.Container();
		}

		#endregion
		#endregion
	}
}
