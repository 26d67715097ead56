/*
 * Holds four static color-space presets for the partial class, each a flat array of twelve floats
 * read as a 3×3 coefficient grid followed by a final row of three values.
 */
using System.Windows.Forms;
#pragma warning disable 1591

namespace DRATEREX.Projector.Model.Insight2KHead
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Identity grid with an all-zero last row.
        /// </summary>
        private static float[] _cspreset1 = new float[]
        {
            1.0f, 0.0f, 0.0f,
            0.0f, 1.0f, 0.0f,
            0.0f, 0.0f, 1.0f,
            0.0f, 0.0f, 0.0f
        };
        
        private static float[] _cspreset2 = new float[]
        {
            1.0f, -0.711f, -0.343f,
            1.0f, 1.4f, 0.0f,
            1.0f, 0.0f, 1.765f,
            0.0f, 128.0f, 128.0f
        };
        
        /// <summary>
        /// Shares its first column and last row with the next preset; only the other coefficients
        /// differ.
        /// </summary>
        private static float[] _cspreset3 = new float[]
        {
            1.164f, -0.813f, -0.392f,
            1.164f, 1.596f, 0.0f,
            1.164f, 0.0f, 2.017f,
            16.0f, 128.0f, 128.0f
        };
        
        private static float[] _cspreset4 = new float[]
        {
            1.164f, -0.533f, -0.213f,
            1.164f, 1.793f, 0.0f,
            1.164f, 0.0f, 2.112f,
            16.0f, 128.0f, 128.0f
        };

    }
}
