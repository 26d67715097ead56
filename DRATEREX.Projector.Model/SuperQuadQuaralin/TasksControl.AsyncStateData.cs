/*
 * Declares a nested record inside TasksControl that bundles a command category, a view element and
 * a target panel into one object, set at construction and changeable later through its properties.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SuperQuadQuaralin
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region AsyncStateData (class)

        /// <summary>
        /// Private, so only TasksControl can create or read it.
        /// </summary>
#if false
        private sealed class AsyncStateData
        {
            private ProjectorViewElement _viewElement;
            private CommandCategory _category;
            private Panel _taskPane;

            /// <summary>
            /// No argument is checked, so null values are stored as given and appear only when a
            /// property is read.
            /// </summary>
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
            {
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }

            /// <summary>
            /// Each property reads and writes its backing field directly, with no validation or
            /// change notification.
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
        #endregion AsyncStateData (class)
    }
}
