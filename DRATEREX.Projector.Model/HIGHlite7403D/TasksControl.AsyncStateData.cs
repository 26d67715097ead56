/*
 * Bundles a command category, a view element and a panel into one mutable object so the three can
 * be passed along as a single state value. The holder is nested privately inside the user control,
 * so only that control can create or read it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite7403D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        // Data container for asynchronous state object
#if false
        private sealed class AsyncStateData
        {
            // Private Fields
            private ProjectorViewElement _viewElement;

            private CommandCategory _category;

            private Panel _taskPane;


            // Constructor
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
            {
                // No argument is checked, so a null for any of the three is stored as given and
                // only shows up when its property is read.
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }


            // Public Properties
            public ProjectorViewElement ViewElement
            {
                get
                {
                    return _viewElement;
                }
                // Each setter lets a caller replace a reference after construction, and the getter
                // returns whatever was last assigned.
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
            /// <summary>
            /// The panel is held by reference, so changes made through this property act on the
            /// same control instance the constructor received.
            /// </summary>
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
    }
}
