/*
 * Holds four colour space preset tables for the tasks control, each twelve floats: three rows of
 * three coefficients, then a row of three offsets.
 */
using System.ComponentModel;
using System.Windows.Forms;


namespace DRATEREX.Projector.Model.Insight4K3D40K {
	[ToolboxItem(false)]public partial class TasksControl :UserControl, ITasksControl {
		
		/// <summary>
		/// Identity coefficient rows with all offsets zero.
		/// </summary>
		private static float[] _cspreset1=new float[] {1.0F,0.0F,0.0F,
			0.0F,1.0F,0.0F,
			0.0F,0.0F,1.0F,
			0.0F,0.0F,0.0F};
		/// <summary>
		/// Offsets are 0, 128, 128; the next two presets use 16, 128, 128.
		/// </summary>
		private static float[] _cspreset2=new float[] {1.0F,-0.711F,-0.343F,
			1.0F,1.4F,0.0F,
			1.0F,0.0F,1.765F,
			0.0F,128.0F,128.0F};
		private static float[] _cspreset3=new float[] { 1.164F,-0.813F,-0.392F,
			1.164F,1.596F,0.0F,
			1.164F,0.0F,2.017F,
			16.0F,128.0F,128.0F };
		private static float[] _cspreset4=new float[] { 1.164F,-0.533F,-0.213F,
			1.164F,1.793F,0.0F,
			1.164F,0.0F,2.112F,
			16.0F,128.0F,128.0F };

	}
}
