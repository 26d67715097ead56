/*
 * Nested private holder inside the task panel control, so only that control can create or read it;
 * the constructor fills all three references and each property reads or replaces one of them with
 * no checks.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Titan6603D
{
    using System.Windows.Forms;

    public partial class TasksControl : UserControl, ITasksControl
        {
    #region Class AsyncStateData

#if false
    /// <summary>
    /// Class used as a container for data when a background thread needs to be used to create a Verb image.
    /// </summary>
    private sealed class AsyncStateData
        {
        /// <summary>
        /// The constructor takes this as its second argument, after the category, so argument order
        /// differs from field order.
        /// </summary>
        private ProjectorViewElement ivViewElement_;
        private CommandCategory ivCategory_;
        private Panel ivTaskPane_;

        /// <summary>
        /// Constructs an instance of AsyncStateData
        /// </summary>
        /// <param name="category">Command category</param>
        /// <param name="viewElement">The view element</param>
        /// <param name="taskPane">The task pane</param>
        public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
            {
            // No argument is validated, so a null passed here is stored and later returned by its
            // property.
            ivCategory_ = category;
            ivViewElement_ = viewElement;
            ivTaskPane_ = taskPane;
            }

        /// <summary>
        /// Gets / sets the verb
        /// </summary>
        public ProjectorViewElement ViewElement
            {
            get { return ivViewElement_; }
            // Setters let any reference be swapped after construction; readers get whatever value
            // was last assigned.
            set { ivViewElement_ = value; }
            }

        /// <summary>
        /// Gets / sets the category
        /// </summary>
        public CommandCategory Category
            {
            get { return ivCategory_; }
            set { ivCategory_ = value; }
            }

        /// <summary>
        /// Gets / sets the task pane
        /// </summary>
        public Panel TaskPane
            {
            // Returns the same panel reference that was passed in.
            get { return ivTaskPane_; }
            set { ivTaskPane_ = value; }
            }
        }
#endif

    #endregion
  }
}
