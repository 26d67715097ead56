using System;
using System.Windows.Forms;

namespace DRATEREX.Tools.GUI {
    public class GUIHelper {
        /// <summary>
        /// Version format for window title
        /// </summary>
        /// <param name="vers">Version text</param>
        /// <param name="build">Optional build text</param>
        /// <returns>Formated version information</returns>
        static public string VersionFormat(String vers, String build="") {
            string status;
            if (!string.IsNullOrEmpty(build))
                vers = String.Format("{0} ({1})", vers, build);
#if DEBUG
            status = "(Debug)";
#else
            status = "";
#endif
            return string.Format("[{0}Version: {1}]", status, vers);
        }
        public static void DropDownItemCheckReset(ToolStripMenuItem ditem)
        {
            if (ditem == null)
                return;
            ToolStripDropDownItem parent = ditem.OwnerItem as ToolStripDropDownItem;

            if (parent == null)
                return;

            // turn off checked for all items
            foreach (ToolStripItem item in parent.DropDownItems)
            {
                ToolStripMenuItem mitem = item as ToolStripMenuItem;
                if (mitem != null)
                {
                    mitem.Checked = false;
                }

            }
            // check the clicked one
            ditem.Checked = true;
        }
    }
}
