using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.TitanLaser330004KUHD
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// *Lens Throw 1.2
		/// </summary>
		public const decimal LENS_THROW_12 = 1.2M;

		/// <summary>
		/// *Lens Throw 1.4
		/// </summary>
		public const decimal LENS_THROW_14 = 1.4M;

		/// <summary>
		/// *Lens Throw 1.5
		/// </summary>
		public const decimal LENS_THROW_15 = 1.5M;

		/// <summary>
		/// *Lens Throw 1.8
		/// </summary>
		public const decimal LENS_THROW_18 = 1.8M;

		/// <summary>
		/// *Lens Throw 1.9
		/// </summary>
		public const decimal LENS_THROW_19 = 1.9M;

		/// <summary>
		/// *Lens Throw 2.5
		/// </summary>
		public const decimal LENS_THROW_25 = 2.5M;

		/// <summary>
		/// *Lens Throw 2.6
		/// </summary>
		public const decimal LENS_THROW_26 = 2.6M;

		/// <summary>
		/// *Lens Throw 4.1
		/// </summary>
		public const decimal LENS_THROW_41 = 4.1M;

		/// <summary>
		/// *Lens Throw 4.2
		/// </summary>
		public const decimal LENS_THROW_42 = 4.2M;

		/// <summary>
		/// *Lens Throw 6.9
		/// </summary>
		public const decimal LENS_THROW_69 = 6.9M;

		/// <summary>
		/// *Lens Throw 7.0
		/// </summary>
		public const decimal LENS_THROW_70 = 7.0M;

		/// <summary>
		/// *Lens Throw 10.4
		/// </summary>
		public const decimal LENS_THROW_104 = 10.4M;
	}
}
