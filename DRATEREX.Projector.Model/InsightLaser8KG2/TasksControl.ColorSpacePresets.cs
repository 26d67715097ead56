/*
 * Defines four static twelve-value float presets, shared by all TasksControl instances.
 */
using System.Windows.Forms;
using Newtonsoft.Json;

namespace DRATEREX.Projector.Model.InsightLaser8KG2
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Read as a row-major 3x3 block, the first nine values form an identity pattern; the last
        /// three are zero.
        /// </summary>
        private static float[] _cspreset1 = new float[12] { 1, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0 };
        /// <summary>
        /// Presets 2 to 4 all have zeros at positions 5 and 7 and end with two 128 values.
        /// </summary>
        private static float[] _cspreset2 = new float[12] { 1, -0.711f, -0.343f, 1, 1.400f, 0, 1, 0, 1.765f, 0, 128.000f, 128.000f };
        private static float[] _cspreset3 = new float[12] { 1.164f, -0.813f, -0.392f, 1.164f, 1.596f, 0, 1.164f, 0, 2.017f, 16, 128.000f, 128.000f };
        private static float[] _cspreset4 = new float[12] { 1.164f, -0.533f, -0.213f, 1.164f, 1.793f, 0, 1.164f, 0, 2.112f, 16, 128.000f, 128.000f };
    }
}
