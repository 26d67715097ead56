/*
 * A private nested holder keeps a command category, a projector view element and a Panel together
 * as one object, each readable and replaceable.
 */
using System.Windows.Forms;
using System.ComponentModel;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
#if false
        private sealed class AsyncStateData
        {
            private ProjectorViewElement _viewElement;
            private CommandCategory _category;
            private Panel _taskPane;

            /// <summary>
            /// The three arguments are stored as given, with no null checks, so any of them may be
            /// null and code reading them must allow for that.
            /// </summary>
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
            {
                this._category = category;
                this._viewElement = viewElement;
                this._taskPane = taskPane;
            }

            public ProjectorViewElement ViewElement
            {
                get { return this._viewElement; }
                set { this._viewElement = value; }
            }

            public CommandCategory Category
            {
                get { return this._category; }
                set { this._category = value; }
            }

            /// <summary>
            /// All three properties have setters, so the pane can be swapped after construction.
            /// </summary>
            public Panel TaskPane
            {
                get { return this._taskPane; }
                set { this._taskPane = value; }
            }
        }
#endif
    }
}
