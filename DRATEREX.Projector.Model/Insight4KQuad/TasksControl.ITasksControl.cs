// Taken from Insight4KLED's TasksControl.PublicProperties.cs: Insight4KQuad had no piece declaring these members, which its own code calls.
/*
 * Exposes the task control's public surface through ITasksControl: settings injection, the host
 * control, and the selected category, pane and view. ToolboxItem(false) keeps it out of the
 * designer toolbox, and Browsable(false) hides these properties from the property grid.
 */
namespace DRATEREX.Projector.Model.Insight4KQuad
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DRATEREX.Projector;
    using DRATEREX.Tools;

    public partial class TasksControl : UserControl, ITasksControl
    {

        #region Public properties
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            // Write-only; the value is stored and there is no getter.
            set
            {
                _appSettings = value;
            }
        }

        /// <summary>
        /// Gets the control representing the current control
        /// </summary>
        [Browsable(false)]
        public Control HostControl
        {
            get { return this; }
        }

        /// <summary>
        /// Get/Set the currently selected Task Pane (category)
        /// </summary>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Re-selecting the current category is a no-op, so SelectTaskPane runs only on a
                // real change.
                if (value!=_selectedcategory)
                {
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }


        /// <summary>
        /// Get the currently selected Task Pane
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get { return panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// Get/Set the currently selected view
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get
            {
                return _selectedView;
            }
            set
            {
                // The object casts force reference comparison and bypass any overloaded == on
                // ProjectorViewElement. The setter does not store the value itself; it hands it to
                // SelectTaskView.
                if ((object)value != (object)_selectedView)
                {
                    SelectTaskView(value);
                }
            }
        }

        #endregion
    }
}
