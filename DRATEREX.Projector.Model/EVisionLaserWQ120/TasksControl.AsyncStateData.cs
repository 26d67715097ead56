/*
 * Groups a command category, a projector view element and a target panel into one object, so the
 * three values can be passed together as a single state argument.
 */
using System.Windows.Forms;
using System.ComponentModel;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaserWQ120
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Members
#if false
        /// <summary>
        /// Private and sealed, so only TasksControl can create or read it. Each property reads and
        /// writes its backing field directly, with no checks.
        /// </summary>
        private sealed class AsyncStateData
        {
            #region Properties
            private ProjectorViewElement _viewElement;
            public ProjectorViewElement ViewElement
            {
                get { return _viewElement; }
                set { _viewElement = value; }
            }
            private CommandCategory _category;
            public CommandCategory Category
            {
                get { return _category; }
                set { _category = value; }
            }
            private System.Windows.Forms.Panel _taskPane;
            public System.Windows.Forms.Panel TaskPane
            {
                get { return _taskPane; }
                set { _taskPane = value; }
            }
            #endregion
            #region Constructor
            /// <summary>
            /// Copies the three arguments into their fields as given. Nothing is validated, so a
            /// null panel is stored as is and callers must check for it.
            /// </summary>
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, System.Windows.Forms.Panel taskPane)
            {
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }
            #endregion
        }
#endif
        #endregion
    }
}
