/*
 * Holds four static colour-space presets for TasksControl, each a twelve-float array of nine
 * coefficients followed by three trailing values.
 */
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.Insight4KHead
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Read as three rows of three, the first nine values form an identity layout, and all
        /// three trailing values are zero.
        /// </summary>
        private static float[] _cspreset1 = new[]
        {
            1f, 0f, 0f, 0f, 1f, 0f, 0f, 0f, 1f,
            0f, 0f, 0f
        };

        private static float[] _cspreset2 = new[]
        {
            1f, -0.711f, -0.343f, 1f, 1.4f, 0f, 1f, 0f, 1.765f,
            0f, 128f, 128f
        };

        /// <summary>
        /// Its trailing values 16, 128, 128 match preset four's, so only the coefficients differ
        /// between them.
        /// </summary>
        private static float[] _cspreset3 = new[]
        {
            1.164f, -0.813f, -0.392f, 1.164f, 1.596f, 0f, 1.164f, 0f, 2.017f,
            16f, 128f, 128f
        };

        private static float[] _cspreset4 = new[]
        {
            1.164f, -0.533f, -0.213f, 1.164f, 1.793f, 0f, 1.164f, 0f, 2.112f,
            16f, 128f, 128f
        };
    }
}
