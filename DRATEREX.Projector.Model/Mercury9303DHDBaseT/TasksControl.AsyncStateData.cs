/*
 * Declares part of the projector's tasks control, together with a private holder that keeps a
 * command category, its projector view element and its task panel side by side, so that one object
 * can carry all three at once.
 */
using System.Windows.Forms;
using System.ComponentModel;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Mercury9303DHDBaseT
{
    /// <summary>
    /// This user control displays commands to operate the projector, when connection
    /// with the projector is available. The command categories are ordered with hierarchical
    /// structures in order to optimise the handling of parameterised commands.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region AsyncStateData helper class declarations
        /// <summary>
        /// Being nested and private, only TasksControl can create it, and each field can still be
        /// replaced through its property after construction.
        /// </summary>
#if false
        private sealed class AsyncStateData
        {
            private ProjectorViewElement _viewElement;
            private CommandCategory _category;
            private Panel _taskPane;

            /// <summary>
            /// Stores the three arguments as given, and a null argument stays null until its
            /// property is set.
            /// </summary>
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, 
                                  Panel taskPane)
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

            public CommandCategory Category { get { return _category; } set { _category = value; } }

            public Panel TaskPane { get { return _taskPane; } set { _taskPane = value; } }
        }
#endif
        #endregion
    }
}
