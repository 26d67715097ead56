using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DRATEREX.Application.Controls;
using DRATEREX.Projector;
using DRATEREX.Projector.PlugIn;
using DRATEREX.Tools;
using Xunit;

namespace JobTests
{
    /// <summary>
    /// Restore (RestoreBackupForm) pointed at a folder that holds no backup of the emulated projector
    /// restores nothing and says so; the projector is left as it was.
    /// </summary>
    [Collection("Network")]
    public class BackupTests
    {
        [Fact]
        public void RestoreFromAFolderWithoutSettingsRestoresNothingAndSaysSo()
        {
            string failure = Jobs.Run<EmptyBackupFolderScript>();
            Assert.True(failure == "", failure);
        }
    }

    public class EmptyBackupFolderScript : ProgramScript
    {
        const string Mac = "00:30:07:00:13:01";

        protected override string Script()
        {
            string folder = Path.Combine(Path.GetTempPath(), "jobs-backup-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "readme.txt"), "no settings here");
            PlugInManager.LoadPlugIns();
            var host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(ModelType.Lightning2D);
            host.Connect(new ProjectorInformation { ModelID = ModelType.Lightning2D, Status = new ProjectorStatus(ModelType.Lightning2D), IpAddress = "10.77.0.2", PortNo = 7192, MAC = Mac, SerialNo = "77001301" });
            try
            {
                var tiles = (ProjectorTileView)Field(Main, "projectorDiscoveryView");
                if (!SpinWait.SpinUntil(() => Ui(() => tiles.ViewElements.Any(v => v.MAC == Mac && v.IsProjectorConnected)), 30000))
                    return "the emulated projector was not listed and connected";
                ClickWidget("button2");
                Form restore = WaitForDialog();
                if (restore == null || Ui(() => restore.Text) != "Restore Backup")
                    return "Restore opened " + (restore == null ? "nothing" : restore.Text);
                int listed = Ui(() =>
                {
                    restore.Controls.OfType<TextBox>().Single().Text = folder;
                    CheckedListBox list = restore.Controls.OfType<CheckedListBox>().Single();
                    for (int i = 0; i < list.Items.Count; i++)
                        list.SetItemChecked(i, true);
                    return list.Items.Count;
                });
                if (listed != 1)
                    return "the restore form lists " + listed + " projectors";
                Press(restore, "Restore");
                string said = AnswerMessageBox("OK");
                Press(restore, "Close");
                SpinWait.SpinUntil(() => !Ui(() => restore.Visible), 10000);
                WaitIdle();
                return said != null && said.Contains("0 projector(s) restored, 1 without a backup file") ? "" : "Restore said: " + said;
            }
            finally
            {
                host.Close();
            }
        }
    }
}
