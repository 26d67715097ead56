/*
 * Declares twelve static readonly decimal lens throw values, shared by every TasksControl instance
 * through this partial class.
 */
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.Titan47000WU
{
	public partial class TasksControl : UserControl, ITasksControl
	{
        /// <summary>
        /// Each name's digits are the value times ten, so LENS_THROW_12 holds 1.2 and
        /// LENS_THROW_104 holds 10.4. Decimal keeps these values exact, and static readonly fields
        /// cannot serve as switch case labels or attribute arguments.
        /// </summary>
        public static readonly decimal LENS_THROW_12 = 1.2m;
        public static readonly decimal LENS_THROW_14 = 1.4m;
        public static readonly decimal LENS_THROW_15 = 1.5m;
        public static readonly decimal LENS_THROW_18 = 1.8m;
        public static readonly decimal LENS_THROW_19 = 1.9m;
        public static readonly decimal LENS_THROW_25 = 2.5m;
        public static readonly decimal LENS_THROW_26 = 2.6m;
        public static readonly decimal LENS_THROW_41 = 4.1m;
        public static readonly decimal LENS_THROW_42 = 4.2m;
        public static readonly decimal LENS_THROW_69 = 6.9m;
        public static readonly decimal LENS_THROW_70 = 7.0m;

        public static readonly decimal LENS_THROW_104 = 10.4m;


    }
}
