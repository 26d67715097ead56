/*
 * Small dialog that edits one name: Caption is the window title, EditorText the text edited.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Application.Forms
{
    public class NameEditorForm : Form
    {
        private readonly TextBox textBoxName = new TextBox();

        public NameEditorForm()
        {
            Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(116, 44), Size = new Size(75, 23) };
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(197, 44), Size = new Size(75, 23) };
            textBoxName.Location = new Point(12, 12);
            textBoxName.Size = new Size(260, 23);
            Controls.AddRange(new Control[] { textBoxName, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(284, 79);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }

        public string EditorText
        {
            get { return textBoxName.Text; }
            set { textBoxName.Text = value; }
        }
    }
}
