/*
 * Groups a command category, a projector view element and a task pane into one object nested
 * inside TasksControl, so the three values can be passed together as one argument. The constructor
 * fills all three fields, and each property reads or replaces one of them.
 */
using DRATEREX.Projector.Properties;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVision930
{
    public partial class TasksControl : UserControl, ITasksControl
    {

#if false
        /// <summary>
        /// Private and sealed, so only TasksControl can create it and no type can derive from it.
        /// </summary>
        private sealed class AsyncStateData
        {
            #region Private Fields
            private ProjectorViewElement _viewElement;
            private CommandCategory _category;
            private Panel _taskPane;
            
            #endregion Private Fields

            #region Public Constructors
            /// <summary>
            /// Stores the arguments as given, with no null checks, so any of the three may start
            /// out null.
            /// </summary>
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
            {
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }
            #endregion Public Constructors

            #region Public Properties
            /// <summary>
            /// Each setter overwrites its field directly, so later reads return the most recent
            /// assignment.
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
            #endregion Public Properties
        }
#endif
    }
}
