/*
 * Keeps four fixed colour-space presets and a private holder that passes three references to a
 * background operation. Each preset is a static array of twelve floats: three rows of three
 * coefficients, then a final row of three offsets. The first preset is an identity matrix with
 * zero offsets. The other three differ in their coefficients and in their first offset, which is 0
 * in the second preset and 16 in the third and fourth. The presets are shared by every instance of
 * the control, while each holder object carries its own category, view element and task panel, all
 * set together when the holder is built.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KQuad3DHFR
{
    /// <summary>
    /// Implements a user control that shows the projector properties in a table and can be used within a collapsible task pane.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Fields

        /// <summary>
        /// Holds the color space presets.
        /// </summary>
        private static float[] _cspreset1 = { 
            1f, 0f, 0f, 
            0f, 1f, 0f, 
            0f, 0f, 1f, 
            0f, 0f, 0f };

        /// <summary>
        /// Holds the color space presets.
        /// </summary>
        private static float[] _cspreset2 = { 
            +1f, -0.711f, -0.343f, 
            +1f, +1.4f, +.0000f, 
            +1f, +.0000f, +1.765f, 
            +.0f, 128.0f, 128.0f };

        /// <summary>
        /// Holds the color space presets.
        /// </summary>
        private static float[] _cspreset3 = { 
            +1.164f, -0.813f, -0.392f, 
            +1.164f, +1.596f, +.0000f, 
            +1.164f, +.0000f, +2.017f, 
            +16.0f, +128.0f, +128.0f };

        /// <summary>
        /// Holds the color space presets.
        /// </summary>
        private static float[] _cspreset4 = { 
            +1.164f, -0.533f, -0.213f, 
            +1.164f, +1.793f, +.0000f, 
            +1.164f, +.0000f, +2.112f, 
            +16.0f, +128.0f, +128.0f };
	
        #endregion
#if false
        /// <summary>
        /// Represent the data object associated with an async state.
        /// </summary>
        private sealed class AsyncStateData
        {
            #region Fields
            /// <summary>
            /// Holds the ProjectorViewElement instance to be used with the background operation.
            /// </summary>
            private ProjectorViewElement _viewElement;

            /// <summary>
            /// Holds the CommandCategory instance to be used with the background operation.
            /// </summary>
            private CommandCategory _category;

            /// <summary>
            /// Holds the Panel instance to be used with the background operation.
            /// </summary>
            private Panel _taskPane;
	
            #endregion
            #region Constructor/Destructor

            /// <summary>
            /// Instantiates a new instance of <see cref="AsyncStateData"/>.
            /// </summary>
            /// <param name="category">The CommandCategory instance to be used with the background operation.</param>
            /// <param name="viewElement">The ProjectorViewElement instance to be used with the background operation.</param>
            /// <param name="taskPane">The Panel instance to be used with the background operation.</param>
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
            {
                // The constructor stores the three references exactly as given and checks none of
                // them, so a null argument just leaves that property null until something assigns
                // it.
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }

            #endregion

            /// <summary>
            /// Gets or sets a ProjectorViewElement instance to be used with the background operation.
            /// </summary>
            public ProjectorViewElement ViewElement
            {
                // Both accessors read and write the backing field directly, so a later assignment
                // replaces the constructor's value for every piece of code holding this same
                // holder object.
                get { return _viewElement; }
                set { _viewElement = value; }
            }

            /// <summary>
            /// Gets or sets a CommandCategory instance to be used with the background operation.
            /// </summary>
            public CommandCategory Category
            {
                // There is no default category here: the value is whatever the constructor
                // received unless it is reassigned through this setter.
                get { return _category; }
                set { _category = value; }
            }

            /// <summary>
            /// Gets or sets a Panel instance to be used with the background operation.
            /// </summary>
            public Panel TaskPane
            {
                // The panel is held only by reference, and this holder neither creates nor
                // disposes it, so the panel's lifetime stays with whoever owns it.
                get { return _taskPane; }
                set { _taskPane = value; }
            }
        }
#endif
    }
}
