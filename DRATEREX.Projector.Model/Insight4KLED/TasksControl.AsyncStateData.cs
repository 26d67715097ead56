/*
 * Defines four static twelve-float colour-conversion presets and a private holder that bundles a
 * command category, view element and panel into one state object.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KLED
{
	public partial class TasksControl : UserControl, ITasksControl
	{
#if false
		/// <summary>
		/// Mutable holder: the constructor fills all three fields, and each property can replace
		/// one afterwards.
		/// </summary>
		private sealed class AsyncStateData
		{
			private ProjectorViewElement _viewElement;

			private CommandCategory _category;

			private Panel _taskPane;

			public ProjectorViewElement ViewElement
			{
				get
				{
					return _viewElement;
				}
				set
				{
					_viewElement = value;
				}
			}

			public CommandCategory Category
			{
				get
				{
					return _category;
				}
				set
				{
					_category = value;
				}
			}

			public Panel TaskPane
			{
				get
				{
					return _taskPane;
				}
				set
				{
					_taskPane = value;
				}
			}

			public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
			{
				_category = category;
				_viewElement = viewElement;
				_taskPane = taskPane;
			}
		}
#endif

		/// <summary>
		/// Each preset holds exactly twelve floats; this one is 1 at indices 0, 4 and 8 and zero
		/// elsewhere.
		/// </summary>
		private static float[] _cspreset1 = new float[12]
		{
		1f, 0f, 0f, 0f, 1f, 0f, 0f, 0f, 1f, 0f,
		0f, 0f
		};

		/// <summary>
		/// Presets two to four instead end with 128 at indices 10 and 11.
		/// </summary>
		private static float[] _cspreset2 = new float[12]
		{
		1f, -0.711f, -0.343f, 1f, 1.4f, 0f, 1f, 0f, 1.765f, 0f,
		128f, 128f
		};

		private static float[] _cspreset3 = new float[12]
		{
		1.164f, -0.813f, -0.392f, 1.164f, 1.596f, 0f, 1.164f, 0f, 2.017f, 16f,
		128f, 128f
		};

		private static float[] _cspreset4 = new float[12]
		{
		1.164f, -0.533f, -0.213f, 1.164f, 1.793f, 0f, 1.164f, 0f, 2.112f, 16f,
		128f, 128f
		};
	}
}
