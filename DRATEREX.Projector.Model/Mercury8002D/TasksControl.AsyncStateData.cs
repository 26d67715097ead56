/*
 * Defines a private holder, nested in the partial TasksControl user control, that bundles a
 * command category, a projector view element and a target panel into one object.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;



namespace DRATEREX.Projector.Model.Mercury8002D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region AsyncStateData class...
#if false
        private sealed class AsyncStateData
        {
            private ViewElement _viewElement;
            private CommandCategory _category;
            private Panel _taskPane;

            /// <summary>
            /// Arguments come as category, view element, pane; none is checked for null, so a null
            /// flows straight to its property.
            /// </summary>
            public AsyncStateData(CommandCategory category, ViewElement viewElement, Panel taskPane)
            {
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }

            /// <summary>
            /// Every property has a setter, so a holder can be repointed after construction.
            /// </summary>
            public ViewElement ViewElement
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
