using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVision27000WU
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        #region ITasksControl Members
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set { this._appSettings = value; }
        }

        [Browsable(false)]
        public System.Windows.Forms.Control HostControl
        {
            get { return (this); }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return (this._selectedcategory); }
            set
            {
                if (value != this._selectedcategory)
                {
                    this._selectedcategory = value;
                    this.SelectTaskPane(this._selectedcategory);
                }
            }
        }

        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get { return (this.panelGroupContainer.SelectedPanel); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return (this._selectedView); }
            set
            {
                if ((object)value != (object)this._selectedView)
                    this.SelectTaskView(value);
            }
        }
        #endregion
    }
}
