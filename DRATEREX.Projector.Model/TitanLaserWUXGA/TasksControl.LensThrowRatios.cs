namespace DRATEREX.Projector.Model.TitanLaserWUXGA
{
    using System.Windows.Forms;

    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Throw ratio 0.7
        /// </summary>
        public const decimal LENS_THROW_07 = 0.7M;

        /// <summary>
        /// Throw ratio 1.1
        /// </summary>
        public const decimal LENS_THROW_11 = 1.1M;

        /// <summary>
        /// Throw ratio 1.2
        /// </summary>
        public const decimal LENS_THROW_12 = 1.2M;

        /// <summary>
        /// Throw ratio 1.4
        /// </summary>
        public const decimal LENS_THROW_14 = 1.4M;

        /// <summary>
        /// Throw ratio 1.5
        /// </summary>
        public const decimal LENS_THROW_15 = 1.5M;

        /// <summary>
        /// Throw ratio 1.8
        /// </summary>
        public const decimal LENS_THROW_18 = 1.8M;

        /// <summary>
        /// Throw ratio 1.9
        /// </summary>
        public const decimal LENS_THROW_19 = 1.9M;

        /// <summary>
        /// Throw ratio 2.5
        /// </summary>
        public const decimal LENS_THROW_25 = 2.5M;

        /// <summary>
        /// Throw ratio 2.6
        /// </summary>
        public const decimal LENS_THROW_26 = 2.6M;

        /// <summary>
        /// Throw ratio 4.1
        /// </summary>
        public const decimal LENS_THROW_41 = 4.1M;

        /// <summary>
        /// Throw ratio 4.2
        /// </summary>
        public const decimal LENS_THROW_42 = 4.2M;

        /// <summary>
        /// Throw ratio 6.9
        /// </summary>
        public const decimal LENS_THROW_69 = 6.9M;

        /// <summary>
        /// Throw ratio 7.0
        /// </summary>
        public const decimal LENS_THROW_70 = 7.0M;

        /// <summary>
        /// Throw ratio 10.4
        /// </summary>
        public const decimal LENS_THROW_104 = 10.4M;
    }
}
