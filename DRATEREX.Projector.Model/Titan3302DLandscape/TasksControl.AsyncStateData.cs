/*
 * Bundles a command category, a view element and a target panel into one small object, so the
 * three can be handed around together as a single value while a task is placed on a panel.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan3302DLandscape
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        #region internal classes
#if false
        /// <summary>
        /// This sealed class is private and an instance is created
        /// when a task is asynchronously added to the panel.
        /// </summary>
        sealed class AsyncStateData
        {
            ProjectorViewElement _viewElement;
            CommandCategory _category;
            Panel _taskPane;
            #region construction
            /// <summary>
            /// Stores the three references exactly as given, with no null checks, so any null
            /// passed in is kept and returned later.
            /// </summary>
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
            {
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }
            #endregion construction

            #region public properties
            /// <summary>
            /// Each property reads and writes its field directly, so a value set afterwards
            /// replaces the constructor's value for every later reader of this instance.
            /// </summary>
            public ProjectorViewElement ViewElement
            {
                get { return _viewElement; }
                set { _viewElement = value; }
            }

            public CommandCategory Category
            {
                get { return _category; }
                set { _category = value; }
            }

            public Panel TaskPane
            {
                get { return _taskPane; }
                set { _taskPane = value; }
            }
            #endregion public properties
        }
#endif
        #endregion internal classes
    }
}
