/*
 * Holds, within the partial TasksControl user control, twelve fixed lens throw ratio values as
 * public static readonly decimals that other code can read.
 */
namespace DRATEREX.Projector.Model.TitanLaser260004KUHD
{
    #region Using Directives

    using System.Windows.Forms;

    #endregion


    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// The M suffix makes each literal a decimal, so values such as 1.2 are stored exactly
        /// rather than as approximate binary doubles.
        /// </summary>
        public static readonly decimal LENS_THROW_12 = 1.2M;
        public static readonly decimal LENS_THROW_14 = 1.4M;
        public static readonly decimal LENS_THROW_15 = 1.5M;
        public static readonly decimal LENS_THROW_18 = 1.8M;
        public static readonly decimal LENS_THROW_19 = 1.9M;
        public static readonly decimal LENS_THROW_25 = 2.5M;
        public static readonly decimal LENS_THROW_26 = 2.6M;
        public static readonly decimal LENS_THROW_41 = 4.1M;
        public static readonly decimal LENS_THROW_42 = 4.2M;
        public static readonly decimal LENS_THROW_69 = 6.9M;
        public static readonly decimal LENS_THROW_70 = 7.0M;
        public static readonly decimal LENS_THROW_104 = 10.4M;
    }
}
