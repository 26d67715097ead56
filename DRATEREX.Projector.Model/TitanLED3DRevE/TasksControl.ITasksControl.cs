/*
 * Exposes the panel's state through ITasksControl: write-only application settings, the control
 * itself as host, and the selected category, pane and view, where setting a category or view
 * switches the UI only when the new value differs.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3DRevE
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set { _appSettings = value; }
        }

        [Browsable(false)]
        public Control HostControl
        {
            get { return (this); }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                //se only update the UI with we are switching
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get { return (this.panelGroupContainer.SelectedPanel); }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            set
            {
                // The casts to object force a reference comparison, which bypasses any == overload
                // on ProjectorViewElement. This setter does not store value itself but passes it
                // to SelectTaskView.
                if ((object)value != (object)_selectedView)
                {
                    SelectTaskView(value);
                }
            }
        }
    }
}
