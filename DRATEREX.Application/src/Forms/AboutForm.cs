/*
 * The About box: the program's name and version.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Application.Forms
{
    public class AboutForm : Form
    {
        public AboutForm()
        {
            Label labelName = new Label { Text = System.Windows.Forms.Application.ProductName, Location = new Point(12, 12), AutoSize = true, Font = new Font(Font, FontStyle.Bold) };
            Label labelVersion = new Label { Text = "Version " + System.Windows.Forms.Application.ProductVersion, Location = new Point(12, 36), AutoSize = true };
            Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(197, 68), Size = new Size(75, 23) };
            Controls.AddRange(new Control[] { labelName, labelVersion, buttonOK });
            AcceptButton = buttonOK;
            CancelButton = buttonOK;
            Text = "About";
            ClientSize = new Size(284, 103);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
