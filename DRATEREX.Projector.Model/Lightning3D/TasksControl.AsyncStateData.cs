/*
 * Defines a private holder nested in the task panel control that keeps a command category, a view
 * element and a panel together as one object, so all three can be handed on together and read back
 * or replaced through plain properties.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Lightning3D {
    /// <summary>
    /// Internal class for displaying tasks
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl {

        #region AsyncStateData Class
#if false
        private sealed class AsyncStateData {

            private ProjectorViewElement _viewElement;
            private CommandCategory _category;
            private Panel _taskPane;

            /// <summary>
            /// Stores the three references as given, with no null checks, so any of them may be
            /// null until a setter replaces it.
            /// </summary>
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane) {
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }

            /// <summary>
            /// Each setter overwrites its field without validation, so a reader sees the reference
            /// assigned last.
            /// </summary>
            public ProjectorViewElement ViewElement {
                get {
                    return _viewElement;
                }
                set {
                    _viewElement = value;
                }
            }

            public CommandCategory Category {
                get {
                    return _category;
                }
                set {
                    _category = value;
                }
            }

            public Panel TaskPane {
                get {
                    return _taskPane;
                }
                set {
                    _taskPane = value;
                }
            }
        }
#endif
        #endregion
    }
}
