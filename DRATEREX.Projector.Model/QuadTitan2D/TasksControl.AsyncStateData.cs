/*
 * Declares, inside the partial TasksControl user control, a private sealed holder that groups a
 * command category, a projector view element and a target panel into one mutable object. The
 * constructor captures all three values, and each property gives read and write access to one of
 * them. Nothing is validated, so null values are kept as given, and any value can be replaced
 * after construction.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.QuadTitan2D
{
    /// <summary>
    ///     Control that lists the tasks to be shown depending on the selected object.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region types

        /// <summary>
        ///     Object to store data for async button bind.
        /// </summary>
#if false
        private sealed class AsyncStateData
        {
            #region fields

            /// <summary>
            ///     Store category to bind to.
            /// </summary>
            private CommandCategory _category;

            /// <summary>
            ///     Store view element to bind to.
            /// </summary>
            private ProjectorViewElement _viewElement;

            /// <summary> Store task pane to add to. </summary>
            private Panel _taskPane;

            #endregion

            #region constructor

            /// <summary>
            ///     Gets or sets the task pane.
            /// </summary>
            /// <value> The task pane. </value>
            public Panel TaskPane
            {
                // The holder keeps only a reference to the panel, so it is the same panel the
                // caller passed in, not a copy.
                get { return (_taskPane); }
                set { _taskPane = value; }
            }

            /// <summary>
            ///     Constructor.
            /// </summary>
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
            {
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }

            #endregion

            #region properties

            /// <summary>
            ///     Gets or sets the viewElement property.
            /// </summary>
            public ProjectorViewElement ViewElement
            {
                get { return _viewElement; }
                set { _viewElement = value; }
            }

            /// <summary>
            ///     Gets or sets the category property.
            /// </summary>
            public CommandCategory Category
            {
                // Reads return whatever the constructor or this setter last stored, so a later
                // change is seen by every reader of this instance.
                get { return _category; }
                set { _category = value; }
            }

            #endregion
        }
#endif

        #endregion
    }
}
