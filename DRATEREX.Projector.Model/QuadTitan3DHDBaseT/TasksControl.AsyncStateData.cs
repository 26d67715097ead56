/*
 * Bundles the three references needed to build task bars and buttons for one command category (the
 * projector view element, its category and the target panel) into one private object nested in
 * TasksControl, so they can travel together as a single value. The object only stores them: the
 * constructor fills all three, and each property reads or replaces one without checks.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.QuadTitan3DHDBaseT
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Defines a class that describes the state data used to set up the task bars
        /// and task bar buttons for a command category.
        /// </summary>
#if false
        private sealed class AsyncStateData
        {
            private ProjectorViewElement _viewElement;     // The display projector.
            private CommandCategory _category;             // The ViewElement's command category object.
            private Panel _taskPane;                       // The panel in which to create command categories and commands.

            /// <summary>
            /// The helper class' constructor.
            /// </summary>
            /// <param name="category"> The CommandCategory object for this data.</param>
            /// <param name="viewElement"> The ProjectorViewElement for this data.</param>
            /// <param name="taskPane"> The Panel that is used to display the CommandCategory.</param>
            public AsyncStateData( CommandCategory category, ProjectorViewElement viewElement,
                                                                                            Panel taskPane )
            {
                // The parameter order is category, view element, panel, which differs from the
                // field order. Because the types differ, swapped arguments fail to compile. Nulls
                // are not checked, so they are stored as given and only surface when a reader uses
                // them.
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }

            /// <summary>
            /// Gets or sets the ProjectorViewElement for the async state data.
            /// </summary>
            public ProjectorViewElement ViewElement
            {
                get
                {
                    return _viewElement;
                }
                // The setters let one instance be retargeted after it is built. Only the reference
                // is stored, so every holder of this instance sees the new value.
                set
                {
                    _viewElement = value;
                }
            }

            /// <summary>
            /// Gets or sets the CommandCategory for the async state data.
            /// </summary>
            public CommandCategory Category
            {
                get
                {
                    return _category;
                }
                // Replacing Category does not touch ViewElement, so keeping the two matched is up
                // to the caller.
                set
                {
                    _category = value;
                }
            }

            /// <summary>
            /// Gets or sets the Panel in which tasks are placed for the async state data.
            /// </summary>
            public Panel TaskPane
            {
                get
                {
                    return _taskPane;
                }
                // Replacing TaskPane only changes which panel later readers use. Controls already
                // created in the old panel are left as they are.
                set
                {
                    _taskPane = value;
                }
            }
        }
#endif
    }
}
