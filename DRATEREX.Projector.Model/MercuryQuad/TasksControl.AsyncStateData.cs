/*
 * Part of the TasksControl user control: a private nested class that bundles a command category, a
 * view element and a Windows Forms panel into one object.
 */
using System.Windows.Forms;
using DRATEREX.Projector.Model.MercuryQuad;
using System.ComponentModel;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MercuryQuad
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Async Callback support

#if false
        private sealed class AsyncStateData
        {
            private ProjectorViewElement _viewElement;
            private CommandCategory _category;
            private Panel _taskPane;

            /// <summary>
            /// Parameters run category, view element, panel, unlike the field order, so callers
            /// must keep this order; nulls are stored as given, with no checks.
            /// </summary>
            public AsyncStateData(CommandCategory category,
                ProjectorViewElement viewElement, Panel taskPane)
            {
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }

            #region Properties

            /// <summary>
            /// All three properties have setters, so any holder can swap a reference after
            /// construction.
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

            #endregion
        }
#endif

        #endregion
    }
}
