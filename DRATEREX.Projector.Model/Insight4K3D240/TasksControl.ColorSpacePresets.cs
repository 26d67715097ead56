/*
 * Holds four static twelve-element float presets for the tasks control, shared by every instance
 * of the class.
 */
using System.Windows.Forms;
using DRATEREX.Projector;

namespace DRATEREX.Projector.Model.Insight4K3D240
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        /// <summary>
        /// Read row-major as a 3x3 grid, the first nine values here form the identity, and the last
        /// three are zero.
        /// </summary>
        static float[] _cspreset1 = new float[] { 1.000F, 0F, 0F, 0F, 1.000F, 0F, 0F, 0F, 1.000F, 0.0F, 0.0F, 0.0F };
        /// <summary>
        /// Unlike the first preset, this one and the two after it end with nonzero trailing values.
        /// </summary>
        static float[] _cspreset2 = new float[] { 1.000F, -0.711F, -0.343F, 1.000F, 1.400F, 0F, 1.000F, 0F, 1.765F, 0.0F, 128F, 128F };
        static float[] _cspreset3 = new float[] { 1.164F, -0.813F, -0.392F, 1.164F, 1.596F, 0F, 1.164F, 0F, 2.017F, 16F, 128F, 128F };
        static float[] _cspreset4 = new float[] { 1.164F, -0.533F, -0.213F, 1.164F, 1.793F, 0F, 1.164F, 0F, 2.112F, 16F, 128F, 128F };
    }
}
