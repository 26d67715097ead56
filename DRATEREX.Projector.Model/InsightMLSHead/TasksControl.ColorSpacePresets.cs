/*
 * Holds four static colour presets shared by every instance of the control, each a flat array of
 * twelve floats. Also defines a private state object that gathers the category, view element and
 * task pane into one value. That lets a background task load receive them as a single argument.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead
{
    /// <summary>
    /// Visual elements that show the task categories and tasks that can be performed
    /// in Insight.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Fields
        /// <summary>
        /// The twelve values read as four rows of three: three coefficient rows, then a row of
        /// constants. This preset is the identity matrix with a zero constant row, so inputs come
        /// out unchanged.
        /// </summary>
        private static float[] _cspreset1 = new float[] { 1.0f, 0.0f, 0.0f,		//RGB Red * 1
                                                         0.0f, 1.0f, 0.0f,		//RGB Green * 1
                                                         0.0f, 0.0f, 1.0f,		//RGB Blue * 1
                                                         0.0f, 0.0f, 0.0f };   //RGB Constant add

        //color presets
        private static float[] _cspreset2 = new float[]{1,       -0.711f, -0.343f, 		//Y
											            1,        1.400f,  0.000f,		//Cr offset normalized (Cr - 128/255)
											            1,        0.000f,  1.765f,		//Cb offset normalized (Cb - 128/255)
											            0,        128f,  128f }; //RGB Constant add  Subtract 128f from before scaling

        /// <summary>
        /// This preset uses the same row layout as the previous one; it differs only in its
        /// coefficients.
        /// </summary>
        private static float[] _cspreset3 = new float[]{1.164f, -0.813f, -0.392f,
                                                        1.164f,  1.596f,  0.000f,
                                                        1.164f,  0.000f,  2.017f,
                                                        16f,     128f,    128f };       //Constant offset y = 16 cb 128 cr


        /// <summary>
        /// This preset shares the first column and constant row of the one above, with different
        /// chroma coefficients; for example the second row holds 1.793 here against 1.596 there.
        /// </summary>
        private static float[] _cspreset4 = new float[]{1.164f, -0.533f, -0.213f,
                                                        1.164f,  1.793f,  0.000f,
                                                        1.164f,  0.000f,  2.112f,
                                                        16f,     128f,    128f };       //Constant offset y = 16 cb 128 cr
        #endregion Fields

        #region Properties

        #endregion Properties

        #region Nested Types

#if false
        /// <summary>
        /// Object to store data passed into the asynchonous task load thread
        /// </summary>
        private sealed class AsyncStateData
        {
            #region Fields

            /// <summary>
            /// All three fields stay writable through their setters, so whoever holds the object
            /// can change what the load works on.
            /// </summary>
            private ProjectorViewElement _viewElement;
            private CommandCategory _category;
            private Panel _taskPane;

            #endregion Fields

            #region Constructors

            /// <summary>
            /// Initializes a new instance of the AsyncStateData class.
            /// </summary>		
            /// <param name="category">The category being selected</param>
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
            {
                // The constructor stores exactly the references it is given, so null arguments are
                // kept as null.
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }

            #endregion Constructors

            #region Properties

            /// <summary>
            /// Gets or sets the data value for ViewElement
            /// </summary>		
            public ProjectorViewElement ViewElement
            {
                get { return _viewElement; }
                set { _viewElement = value; }
            }

            /// <summary>
            /// Gets or sets the category for the LoadTask click.
            /// </summary>
            public CommandCategory Category
            {
                get { return _category; }
                set { _category = value; }
            }

            /// <summary>
            /// This is the panel that belongs to this load request, kept together with its category
            /// and view element.
            /// </summary>
            public Panel TaskPane
            {
                get { return _taskPane; }
                set { _taskPane = value; }
            }
            #endregion Properties
        }
#endif

        #endregion Nested Types
    }
}
