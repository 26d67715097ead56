/*
 * Declares the lens throw ratios for this projector model as public decimal constants on the
 * partial TasksControl user control, with no logic or state.
 */
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.TitanLaser29000WUXGA
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Each name holds the value's digits without the point, so LENS_THROW_104 is 10.4; decimal
        /// keeps these values exact.
        /// </summary>
        public const decimal LENS_THROW_07 = 0.7m;
        public const decimal LENS_THROW_11 = 1.1m;
        public const decimal LENS_THROW_12 = 1.2m;
        public const decimal LENS_THROW_14 = 1.4m;
        public const decimal LENS_THROW_15 = 1.5m;
        public const decimal LENS_THROW_18 = 1.8m;
        public const decimal LENS_THROW_19 = 1.9m;
        public const decimal LENS_THROW_25 = 2.5m;
        public const decimal LENS_THROW_26 = 2.6m;
        public const decimal LENS_THROW_41 = 4.1m;
        public const decimal LENS_THROW_42 = 4.2m;
        public const decimal LENS_THROW_69 = 6.9m;
        public const decimal LENS_THROW_70 = 7.0m;
        /// <summary>
        /// Public const values are compiled into the code that reads them, so changing one requires
        /// rebuilding that code.
        /// </summary>
        public const decimal LENS_THROW_104 = 10.4m;
    }
}
