/*
 * Keeps together, in one private sealed holder, a command category, a projector view element and
 * the Windows Forms panel that acts as its task pane, so the three can be passed as a single
 * object. The holder does no work itself: the constructor stores each value, and plain properties
 * read or replace it without any checks, so null values pass through unchanged.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using DRATEREX.Tools;
using Control = System.Windows.Forms.Control;
using Panel = System.Windows.Forms.Panel;
using Timer = System.Timers.Timer;

namespace DRATEREX.Projector.Model.HIGHlite8000Quaralin
{
    #region public partial class TasksControl : UserControl, ITasksControl---------------
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region sealed class AsyncStateData-------------------------------------------
        //The state structure used for asynchronous calls
#if false
        private sealed class AsyncStateData
        {
            private ProjectorViewElement _viewElement;
            private CommandCategory _category;
            private System.Windows.Forms.Panel _taskPane;

            /// <summary>
            /// Takes the category first and the view element second, so callers must pass the
            /// arguments in that order.
            /// </summary>
            public AsyncStateData(CommandCategory category,
                                    ProjectorViewElement viewElement,
                                    System.Windows.Forms.Panel taskPane)
            {
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }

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

            /// <summary>
            /// Uses the fully qualified name, which is the same type as the file's Panel alias.
            /// </summary>
            public System.Windows.Forms.Panel TaskPane
            {
                get { return _taskPane; }
                set { _taskPane = value; }
            }
        }
#endif
        #endregion

    }
    #endregion
}
