/*
 * Bundles a command category, a view element and a panel into one private object, so the three
 * travel together as a single value.
 */
using DRATEREX.Projector.Properties;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3DRevE
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Helpers

#if false
        /// <summary>
        /// Only code inside TasksControl can create or read it, because it is private and nested.
        /// </summary>
        private sealed class AsyncStateData
        {
            private ProjectorViewElement _viewElement;
            private CommandCategory _category;
            private Panel _taskPane;

            /// <summary>
            /// Stores the arguments exactly as given, with no null checks, so any of the three may
            /// be null.
            /// </summary>
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
            {
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }

            /// <summary>
            /// Every property has a setter, so a holder can be repointed after it is built.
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
        }
#endif

        #endregion
    }
}
