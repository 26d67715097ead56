/*
 * Defines part of a projector task control: a private holder that keeps a command category, its
 * view element and its task pane together as one object. It also defines four static colour-space
 * presets of twelve values each, shared by every instance.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using DRATEREX.Tools;
using Control = System.Windows.Forms.Control;

namespace DRATEREX.Projector.Model.Insight4KQuad
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Nested type: AsyncStateData

#if false
        /// <summary>
        /// Bundles the three values so they can be passed around as a single state object; all
        /// three properties stay settable after construction.
        /// </summary>
        private sealed class AsyncStateData
        {
            #region Constructors

            /// <summary>
            /// Stores the arguments exactly as given, with no null checks, so any of them may hold
            /// null.
            /// </summary>
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
            {
                Category = category;
                ViewElement = viewElement;
                TaskPane = taskPane;
            }

            #endregion Constructors

            #region Properties

            public ProjectorViewElement ViewElement { get; set; }
            public CommandCategory Category { get; set; }
            public Panel TaskPane { get; set; }

            #endregion Properties
        }
#endif

        #endregion Nested type: AsyncStateData

        #region Fields

        /// <summary>
        /// Read as nine coefficients row by row and then three trailing terms, this is the identity
        /// with zero terms, so values pass through unchanged.
        /// </summary>
        private static float[] _cspreset1 = new[]
                                            {
                                                1f, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0
                                            };

        /// <summary>
        /// These fields are static and not readonly, so every control shares one array and a change
        /// to any element is seen by all instances.
        /// </summary>
        private static float[] _cspreset2 = new[]
                                            {
                                                1, -0.711f, -0.343f, 1, 1.4f, 0, 1, 0, 1.765f, 0, 128, 128
                                            };

        /// <summary>
        /// The third and fourth presets share the same first column (1.164) and trailing terms (16,
        /// 128, 128), and differ only in their other coefficients.
        /// </summary>
        private static float[] _cspreset3 = new[]
                                            {
                                                1.164f, -0.813f, -0.392f, 1.164f, 1.596f, 0, 1.164f, 0, 2.017f, 16, 128, 128
                                            };

        private static float[] _cspreset4 = new[]
                                            {
                                                1.164f, -0.533f, -0.213f, 1.164f, 1.793f, 0, 1.164f, 0, 2.112f, 16, 128, 128
                                            };

        #endregion Fields
    }
}
