/*
 * Declares one part of a Windows Forms user control that implements ITasksControl, together with a
 * private holder that bundles a command category, a projector view element and a panel into one
 * object so the three can be passed around as a single state value. Each of the four static float
 * arrays holds 12 values: nine matrix coefficients in three rows of three, then three offsets. The
 * first array is the identity matrix with zero offsets, so applying it leaves values unchanged.
 * Because the arrays are static and their elements can be changed, every instance of the control
 * shares the same arrays.
 */
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360
{
    /// <summary>
    /// Tasks control for the SatelliteInsightHead4K3D360 projector device type.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region | Classes | 

        #region | AsyncStateData |
#if false
        /// <summary>
        /// Container for asynchronous data.
        /// </summary>
        private sealed class AsyncStateData
        {
            #region | Fields | 

            /// <summary>
            /// The view element.
            /// </summary>
            private ProjectorViewElement _viewElement;

            /// <summary>
            /// Command category.
            /// </summary>
            private CommandCategory _category;

            /// <summary>
            /// Task pane.
            /// </summary>
            private Panel _taskPane;

            #endregion

            #region | Constructor | 

            /// <summary>
            /// Initializes a new instance of the AsyncStateData class.
            /// </summary>
            /// <param name="category">
            /// Command category.
            /// </param>
            /// <param name="viewElement">
            /// The View Element.
            /// </param>
            /// <param name="taskPane">
            /// The task pane.
            /// </param>
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
            {
                // Arguments are stored as given, with no null checks, so a null pane or view
                // element only shows up when a consumer reads and uses the property. The
                // parameters take the category first, which differs from the order in which the
                // fields are declared.
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }

            #endregion

            #region | Properties | 

            /// <summary>
            /// Gets or sets ViewElement.
            /// </summary>
            public ProjectorViewElement ViewElement
            {
                // Returns the stored reference itself rather than a copy, and the setter lets an
                // existing holder point at a different element without creating a new holder.
                get { return _viewElement; }
                set { _viewElement = value; }
            }

            /// <summary>
            /// Gets or sets Category.
            /// </summary>
            public CommandCategory Category
            {
                // Nothing here checks that the category matches the pane stored beside it, so
                // callers must keep the two consistent.
                get { return _category; }
                set { _category = value; }
            }

            /// <summary>
            /// Gets or sets TaskPane.
            /// </summary>
            public Panel TaskPane
            {
                // The panel is held by reference, so changes made through this property act on the
                // live pane. Windows Forms controls should only be touched on the thread that
                // created them.
                get { return _taskPane; }
                set { _taskPane = value; }
            }

            #endregion
        }
#endif
        #endregion

        #endregion

        #region | Fields |

        /// <summary>
        /// Identity matrix, default colorimetry.
        /// </summary>
        private static float[] _cspreset1 = new float[]
            {
                1, 0, 0,
                0, 1, 0,
                0, 0, 1,
                0, 0, 0
            };

        /// <summary>
        /// Colorimetry.
        /// </summary>
        private static float[] _cspreset2 = new float[]
            {
                1.0F, -0.711F, -0.343F,
                1, 1.400F, 0.000F,
                1, 0.000F, 1.765F,
                0, 128, 128
            };

        /// <summary>
        /// Colorimetry.
        /// </summary>
        private static float[] _cspreset3 = new float[]
            {
                 1.164F, -0.813F, -0.392F,
                 1.164F, 1.596F,   0.000F,
                 1.164F, 0.000F,   2.017F,
                 16, 128, 128
            };

        /// <summary>
        /// Colorimetry.
        /// </summary>
        private static float[] _cspreset4 = new float[]
            {
                 1.164F, -0.533F, -0.213F,
                 1.164F, 1.793F,   0.000F,
                 1.164F, 0.000F,   2.112F,
                 16, 128, 128
            };


        #endregion

    }
}
