/*
 * Bundles a command category, a projector view element and a task panel into one private, mutable
 * object nested in TasksControl, so the three pass around as a single value.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Titan8002D
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Forms;

    public partial class TasksControl :
        UserControl,
        ITasksControl
    {
        #region Nested Types

#if false
        /// <summary>
        /// Private and sealed, so only TasksControl can create or use it; it holds references and
        /// does no work.
        /// </summary>
        private sealed class AsyncStateData
        {
            #region Fields

            private ProjectorViewElement _viewElement;
            private CommandCategory _category;
            private Panel _taskPane;

            #endregion

            #region Constructors

            /// <summary>
            /// Stores each argument as given with no null check, so a null value shows up only when
            /// a caller uses that property.
            /// </summary>
            public AsyncStateData(
                CommandCategory category,
                ProjectorViewElement viewElement,
                Panel taskPane)
            {
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }

            #endregion

            #region Properties

            /// <summary>
            /// Each setter replaces its field on this shared instance, so every holder of the
            /// object sees the change.
            /// </summary>
            public ProjectorViewElement ViewElement
            {
                get
                {
                    return _viewElement;
                }
                set
                {
                    _viewElement = value;
                }
            }

            public CommandCategory Category
            {
                get
                {
                    return _category;
                }
                set
                {
                    _category = value;
                }
            }

            public Panel TaskPane
            {
                get
                {
                    return _taskPane;
                }
                set
                {
                    _taskPane = value;
                }
            }

            #endregion
        }
#endif

        #endregion
    }
}
