using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector
{
    /// <summary>
    /// Provides a common set of properties/methods for the main 'tasks' control.
    /// </summary>
    public interface ITasksControl
    {
        /// <summary>
        /// Resets the control back to start up conditions (home).
        /// </summary>
        void Reset();

        /// <summary>
        /// Refreshes the current values (if supported) on a task.
        /// </summary>
        void Refresh();

        /// <summary>
        /// Update the status for the 'active' task (if supported).
        /// </summary>
        /// <param name="viewElement">
        /// The 'selected' view element. Required to assist the update of the task data.</param>
        void UpdateStatus(ProjectorViewElement viewElement);
        /// <summary>
        /// Selects (switches to) the previous task pane, if available. If not available, task pane selection is unchanged.
        /// </summary>
        void SelectPreviousTaskPane();
        /// <summary>
        /// Selects (switches to) the home task pane, if available. If not available, task pane selection is unchanged.
        /// </summary>
        void SelectHomeTaskPane();
        /// <summary>
        /// Selects (switches to) the given task pane, if available. If not available, task pane selection is unchanged.
        /// </summary>
        /// <param name="category">The category of the task to select.</param>
        void SelectTaskPane(CommandCategory category);
        /// <summary>
        /// Indicates if the specified task is available for use (in the current situation).
        /// </summary>
        /// <param name="category">The task to test.</param>
        /// <returns>True if the task is available for use.</returns>
        bool IsTaskPaneEnabled(CommandCategory category);
        
        /// <summary>
        /// Gets/Sets the currently selected category page.
        /// </summary>
        CommandCategory SelectedCategory { get;set;}
        /// <summary>
        /// Gets the current task pane page.
        /// </summary>
        Panel SelectedTaskPane { get;}

        /// <summary>
        /// Gets/Sets the current view element that is being managed.
        /// </summary>
        ProjectorViewElement SelectedView { get;set;}
        /// <summary>
        /// Sets the application settings interface, for this class to use.
        /// </summary>
        IAppSettings ApplicationSettings { set;}
        
        /// <summary>
        /// Gets the Host Control.
        /// </summary>
        Control HostControl { get;}
    }
}
