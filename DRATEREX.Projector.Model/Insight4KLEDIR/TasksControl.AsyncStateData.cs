/*
 * Declares a partial user control implementing ITasksControl, with a nested holder that bundles a
 * command category, a projector view element and a task panel, plus four static twelve-value float
 * presets.
 */
using System.Windows.Forms;


using System.ComponentModel;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KLEDIR
{
    public partial class TasksControl : UserControl, ITasksControl
    {
#if false
        /// <summary>
        /// Carries a category together with its view element and task panel as one object, and
        /// every property can be reassigned after construction.
        /// </summary>
        private sealed class AsyncStateData
        {
            private ProjectorViewElement _viewElement;
            private CommandCategory _category;
            private Panel _taskPane;

            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
            {
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }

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
        /// <summary>
        /// Being static, each preset array exists once and is shared by every instance, and its
        /// elements stay writable, so changing one affects all controls.
        /// </summary>
        private static float[] _cspreset1 = new float[]{1f, 0f, 0f, 0f, 1f, 0f, 0f, 0f, 1f, 0f, 0f, 0f};
        private static float[] _cspreset2 = new float[]{1f, -0.711f, -0.343f, 1f, 1.4f, 0f, 1f, 0f, 1.765f, 0f, 128f, 128f};
        private static float[] _cspreset3 = new float[]{1.164f, -0.813f, -0.392f, 1.164f, 1.596f, 0f, 1.164f, 0f, 2.017f, 16f, 128f, 128f};
        private static float[] _cspreset4 = new float[]{1.164f, -0.533f, -0.213f, 1.164f, 1.793f, 0f, 1.164f, 0f, 2.112f, 16f, 128f, 128f};
    }
}
