/*
 * Holds four static twelve-value float presets for the tasks control, each laid out as three rows
 * of three coefficients followed by a row of three offsets.
 */
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.Insight4K3D120
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Fields

        /// <summary>
        /// Identity pattern, with ones on the diagonal and every offset zero.
        /// </summary>
        private static float[] _cspreset1 = new float[]
        {
            1f, 0f, 0f,
            0f, 1f, 0f,
            0f, 0f, 1f,
            0f, 0f, 0f
        };

        /// <summary>
        /// Uses 1 and 0 where the next two presets use 1.164 and 16.
        /// </summary>
        private static float[] _cspreset2 = new float[]
        {
            1f, -0.711f, -0.343f,
            1f, 1.4f, 0f,
            1f, 0f, 1.765f,
            0f, 128f, 128f
        };

        private static float[] _cspreset3 = new float[]
        {
            1.164f, -0.813f, -0.392f,
            1.164f, 1.596f, 0f,
            1.164f, 0f, 2.017f,
            16f, 128f, 128f
        };

        /// <summary>
        /// Keeps the first column and offsets of the preset above and changes only the other
        /// coefficients.
        /// </summary>
        private static float[] _cspreset4 = new float[]
        {
            1.164f, -0.533f, -0.213f,
            1.164f, 1.793f, 0f,
            1.164f, 0f, 2.112f,
            16f, 128f, 128f
        };

        #endregion
    }
}
