/*
 * Holds fixed decimal lens throw values as compile-time constants on the partial TasksControl user
 * control, with no state or logic.
 */
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.Titan410004KUHD
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Constants

        /// <summary>
        /// Each suffix is the value's digits without the point, so 104 means 10.4, not 1.04. Public
        /// constants are copied into calling code when it compiles, so a changed value needs that
        /// code rebuilt.
        /// </summary>
        public const decimal LENS_THROW_104 = 10.4m;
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

        #endregion
    }
}
