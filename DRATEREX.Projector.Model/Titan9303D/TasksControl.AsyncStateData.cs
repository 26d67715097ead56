/*
 * Declares, inside the partial task control, a private holder that bundles a command category, a
 * projector view element and a panel into one object, so that the three travel together as a
 * single value.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.Titan9303D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region members

#if false
        /// <summary>
        /// Private and sealed, so only the enclosing control can create or use these bundles.
        /// </summary>
        private sealed class AsyncStateData
        {
            #region members

            private ProjectorViewElement _viewElement;
            private CommandCategory _category;
            private Panel _taskPane;

            #endregion

            #region constructors

            /// <summary>
            /// Each argument is stored as given, without checks or copies, so null is accepted for
            /// any of them.
            /// </summary>
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
            {
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }

            #endregion

            #region properties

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

            #endregion
        }
#endif

        #endregion
    }
}
