/*
 * Restores projector settings from backup files: each checked projector is restored from the file
 * that the backup (SaveBackupForm) wrote for it in the chosen folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DRATEREX.Projector;

namespace DRATEREX.Application.Forms
{
    public class RestoreBackupForm : Form
    {
        private readonly TextBox textFolder = new TextBox();
        private readonly CheckedListBox listProjectors = new CheckedListBox();

        public RestoreBackupForm()
        {
            Label labelFolder = new Label { Text = "Backup folder:", Location = new Point(12, 15), AutoSize = true };
            textFolder.Location = new Point(110, 12);
            textFolder.Size = new Size(281, 23);
            textFolder.Text = Properties.Settings.Default.DefaultBackupFolder;
            Button buttonBrowse = new Button { Text = "...", Location = new Point(397, 11), Size = new Size(35, 25) };
            buttonBrowse.Click += buttonBrowse_Click;
            listProjectors.Location = new Point(12, 44);
            listProjectors.Size = new Size(420, 184);
            listProjectors.CheckOnClick = true;
            Button buttonRestore = new Button { Text = "Restore", Location = new Point(276, 236), Size = new Size(75, 23) };
            buttonRestore.Click += buttonRestore_Click;
            Button buttonClose = new Button { Text = "Close", DialogResult = DialogResult.Cancel, Location = new Point(357, 236), Size = new Size(75, 23) };
            Controls.AddRange(new Control[] { labelFolder, textFolder, buttonBrowse, listProjectors, buttonRestore, buttonClose });
            CancelButton = buttonClose;
            Text = "Restore Backup";
            ClientSize = new Size(444, 271);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        public ProjectorViewElement[] SelectedProjectors { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (SelectedProjectors != null)
            {
                foreach (ProjectorViewElement view in SelectedProjectors)
                    if (view.Projector != null)
                        listProjectors.Items.Add(view, false);
            }
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = textFolder.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    textFolder.Text = dialog.SelectedPath;
            }
        }

        private void buttonRestore_Click(object sender, EventArgs e)
        {
            int restored = 0, missing = 0;
            foreach (ProjectorViewElement view in listProjectors.CheckedItems)
            {
                DRATEREX.Projector.Projector projector = view.Projector;
                string file = Path.Combine(textFolder.Text, String.Format("{0}_{1}_{2}.backup", projector.ModelName, projector.SerialNo, projector.MAC.Replace(':', '-')));
                if (!File.Exists(file))
                {
                    missing++;
                    continue;
                }
                projector.RestoreSettings(file);
                projector.BeginWriteParameter(projector.GetParameters(DRATEREX.Tools.ParameterFlags.BackupRestore).ToArray());
                restored++;
            }
            MessageBox.Show(String.Format("{0} projector(s) restored, {1} without a backup file in this folder.", restored, missing), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
