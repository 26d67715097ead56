/*
 * Keeps a command category, a projector view element and a task pane together in one private
 * holder, so the three can be passed around as a single value.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Tools.GUI;

namespace DRATEREX.Projector.Model.HIGHlite660
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		
        #region AsyncStateData

        /// <summary>
        /// Private and sealed, so only TasksControl can create or read instances; it stores
        /// references and adds no behaviour.
        /// </summary>
#if false
        private sealed class AsyncStateData
        {
            private ProjectorViewElement _viewElement;
            private CommandCategory _category;
            private Panel _taskPane;

            /// <summary>
            /// Arguments are stored as given, with no null checks. The parameter order starts with
            /// the category, which differs from the field order.
            /// </summary>
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
            {
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }

            /// <summary>
            /// Every property has a setter, so a holder's references can be replaced after
            /// construction.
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
        }
#endif

        #endregion
    }
}
