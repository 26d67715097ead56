using System.Windows.Forms;

namespace DRATEREX.Projector.Model.HIGHliteLaser2
{
    public partial class TasksControl
    {
        /// <summary>
        /// Enables the task panes while the projector is powered (as far as the current category
        /// allows) and disables them otherwise.
        /// </summary>
        public void PowerStatusViewUpdate()
        {
            bool powered = _selectedProjector.GetPowerStatus();
            BeginInvoke((MethodInvoker)delegate
            {
                bool tasksEnabled = powered && IsTaskPaneEnabled(_selectedcategory);
                panelGroupContainer.SelectedPanel.Enabled = tasksEnabled;
                panelGroupContainer.Enabled = tasksEnabled;
            });
        }
    }
}
