using System;
using System.IO;
using System.Linq;
using System.Reflection;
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
    /// Backup (SaveBackupForm) reads the emulated projector's settings and writes them to a folder; after the
    /// emulator's gamma is changed, Restore (RestoreBackupForm) sends the saved settings back and the emulator has
    /// its old gamma again. Copy on the Projectors page and Paste on the Groups page put the tile into a group; Cut
    /// takes it out of that group and Paste puts it into another.
    /// </summary>
    [Collection("Network")]
    public class BackupRestoreTests
    {
        [Fact]
        public void BackupWritesTheSettingsRestoreSendsThemBackAndTilesAreCutCopiedAndPasted()
        {
            string failure = Jobs.Run<BackupRestoreScript>();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void ATileIsCopiedIntoAGroupThenCutFromItAndPastedIntoAnother()
        {
            string failure = Jobs.Run<ClipboardScript>();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void ABackupThatCannotBeWrittenIsNotReportedAsDone()
        {
            string failure = Jobs.Run<BackupToAMissingFolderScript>();
            Assert.True(failure == "", failure);
        }
    }

    public class BackupFileTests
    {
        /// <summary>A HIGHlite660 backup, whose Gamma and WarpSlot are written as names, restores without an error.</summary>
        [Fact]
        public void AHIGHlite660BackupRestoresItsGamma()
        {
            Type type = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PlugIns", "DRATEREX.HIGHlite660.Plugin.dll")).GetType("DRATEREX.Projector.Model.HIGHlite660.Projector");
            var projector = (Projector)Activator.CreateInstance(type, new ProjectorInformation { ModelID = ModelType.HIGHlite660, Status = new ProjectorStatus(ModelType.HIGHlite660), MAC = "00:30:07:00:07:03" });
            PropertyInfo gamma = type.GetProperty("Gamma");
            string file = Path.GetTempFileName();
            gamma.SetValue(projector, Enum.ToObject(gamma.PropertyType, 3));
            projector.SaveSettings(file);
            gamma.SetValue(projector, Enum.ToObject(gamma.PropertyType, 1));
            projector.RestoreSettings(file);
            File.Delete(file);
            Assert.Equal(3, (int)gamma.GetValue(projector));
        }

        /// <summary>
        /// A HIGHlite8000c3D backup saved while its status reported four lamps (Lamp4Mode) restores without an error
        /// onto the same projector once its status reports two (Lamp2Mode expected), and the settings after it are read.
        /// </summary>
        [Fact]
        public void AHIGHlite8000c3DBackupOfFourLampsRestoresWhenTwoAreReported()
        {
            Type type = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PlugIns", "DRATEREX.HIGHlite8000c3D.Plugin.dll")).GetType("DRATEREX.Projector.Model.HIGHlite8000c3D.Projector");
            var information = new ProjectorInformation { ModelID = ModelType.HIGHlite8000c3D, Status = new ProjectorStatus(true, false, 4), MAC = "00:30:07:00:07:04" };
            var projector = (Projector)Activator.CreateInstance(type, information);
            PropertyInfo gamma = type.GetProperty("Gamma");
            string file = Path.GetTempFileName();
            try
            {
                gamma.SetValue(projector, Enum.ToObject(gamma.PropertyType, 3));
                projector.SaveSettings(file);
                gamma.SetValue(projector, Enum.ToObject(gamma.PropertyType, 1));
                information.Status = new ProjectorStatus(ModelType.HIGHlite8000c3D);
                projector.RestoreSettings(file);
            }
            finally
            {
                File.Delete(file);
            }
            Assert.Equal(3, (int)gamma.GetValue(projector));
        }

        /// <summary>An MVisionLaser23000 backup saved with the no-signal light-off at Min_15 restores it.</summary>
        [Fact]
        public void AnMVisionLaser23000BackupRestoresItsNoSignalLightOff()
        {
            Type type = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PlugIns", "DRATEREX.MVisionLaser23000.Plugin.dll")).GetType("DRATEREX.Projector.Model.MVisionLaser23000.Projector");
            var projector = (Projector)Activator.CreateInstance(type, new ProjectorInformation { ModelID = ModelType.MVisionLaser23000, Status = new ProjectorStatus(ModelType.MVisionLaser23000), MAC = "00:30:07:00:07:05" });
            PropertyInfo lightOff = type.GetProperty("NoSignalLightOff");
            string file = Path.GetTempFileName();
            try
            {
                lightOff.SetValue(projector, NoSignalLightOff.Min_15);
                projector.SaveSettings(file);
                lightOff.SetValue(projector, NoSignalLightOff.Off);
                projector.RestoreSettings(file);
            }
            finally
            {
                File.Delete(file);
            }
            Assert.Equal(NoSignalLightOff.Min_15, lightOff.GetValue(projector));
        }
    }

    public class ClipboardScript : NestedDialogScript
    {
        const string Mac = "00:30:07:00:07:02";

        protected override string Script()
        {
            PlugInManager.LoadPlugIns();
            var host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(ModelType.Lightning2D);
            host.Connect(new ProjectorInformation { ModelID = ModelType.Lightning2D, Status = new ProjectorStatus(ModelType.Lightning2D), IpAddress = "10.77.0.2", PortNo = 7192, MAC = Mac, SerialNo = "77000702" });
            try
            {
                var tiles = (ProjectorTileView)Field(Main, "projectorDiscoveryView");
                if (!SpinWait.SpinUntil(() => Ui(() => tiles.ViewElements.Any(v => v.MAC == Mac)), 30000))
                    return "the emulated projector was not listed";
                var tabs = (TabControl)Field(Main, "tabControlMain");
                var groups = (ProjectorGroupView)Field(Main, "projectorGroupView");
                var groupTabs = (TabControl)Field(groups, "tabControl");
                Ui(() => { tabs.SelectedTab = (TabPage)Field(Main, "tabPageGroups"); });
                WaitIdle();
                Click("Create\r\n");
                WaitIdle();
                Click("Create\r\n");
                WaitIdle();
                int count = Ui(() => groupTabs.TabPages.Count);
                GroupTabPage first = Ui(() => (GroupTabPage)groupTabs.TabPages[count - 2]), second = Ui(() => (GroupTabPage)groupTabs.TabPages[count - 1]);
                Func<GroupTabPage, string> macs = g => Ui(() => string.Join(",", g.GroupView.ViewElements.Select(v => v.MAC)));

                // Copy on the tile's menu on the Projectors page, Paste on the first new group's menu (the ribbon's Clipboard
                // chunk is hidden).
                Ui(() => { tabs.SelectedTab = (TabPage)Field(Main, "tabPageProjectors"); tiles.SelectView("77000702"); });
                WaitIdle();
                ContextClick(Ui(() => tiles.GetViewControl(tiles.FindView(Mac))), "Copy");
                WaitIdle();
                Ui(() => { tabs.SelectedTab = (TabPage)Field(Main, "tabPageGroups"); groupTabs.SelectedTab = first; });
                WaitIdle();
                ContextClick(first.GroupView, "Paste");
                WaitIdle();
                if (macs(first) != Mac || macs(second) != "" || !Ui(() => tiles.ViewElements.Any(v => v.MAC == Mac)))
                    return "Copy and Paste: first group " + macs(first) + ", second " + macs(second);

                // Cut from the first group, Paste into the second.
                Ui(() => first.GroupView.SelectView("77000702"));
                WaitIdle();
                ContextClick(Ui(() => first.GroupView.GetViewControl(first.GroupView.FindView(Mac))), "Cut");
                WaitIdle();
                if (macs(first) != "")
                    return "Cut left the first group with " + macs(first);
                Ui(() => { groupTabs.SelectedTab = second; });
                WaitIdle();
                ContextClick(second.GroupView, "Paste");
                WaitIdle();
                if (macs(first) != "" || macs(second) != Mac)
                    return "Cut and Paste: first group " + macs(first) + ", second " + macs(second);
                return "";
            }
            finally
            {
                CloseDialogs();
                host.Close();
            }
        }
    }

    /// <summary>Backup into a folder that does not exist: the file cannot be written, so the backup says it failed, not that it completed.</summary>
    public class BackupToAMissingFolderScript : NestedDialogScript
    {
        const string Mac = "00:30:07:00:07:02";

        protected override string Script()
        {
            string folder = Path.Combine(Path.GetTempPath(), "jobs-backup-" + Guid.NewGuid().ToString("N"));
            PlugInManager.LoadPlugIns();
            var host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(ModelType.Lightning2D);
            host.Connect(new ProjectorInformation { ModelID = ModelType.Lightning2D, Status = new ProjectorStatus(ModelType.Lightning2D), IpAddress = "10.77.0.2", PortNo = 7192, MAC = Mac, SerialNo = "77000702" });
            try
            {
                var tiles = (ProjectorTileView)Field(Main, "projectorDiscoveryView");
                if (!SpinWait.SpinUntil(() => Ui(() => tiles.ViewElements.Any(v => v.MAC == Mac && v.IsProjectorConnected)), 30000))
                    return "the emulated projector was not listed and connected";
                ClickWidget("button1");
                Form backup = WaitForDialog();
                if (backup == null || Ui(() => backup.Text) != "Backup Projectors")
                    return "Backup opened " + (backup == null ? "nothing" : Ui(() => backup.Text));
                Ui(() => backup.Controls.OfType<TextBox>().Single().Text = folder);
                Press(backup, "Start");
                string said = AnswerMessageBoxOver(30000, "OK", Main, backup);
                if (said == null || !said.Contains("Projector Backup failed"))
                    return "Backup said: " + said + "\n" + LogTail();
                said = AnswerMessageBoxOver(3000, "OK", Main, backup);
                Press(backup, "Exit");
                SpinWait.SpinUntil(() => !Ui(() => backup.Visible), 10000);
                return said == null ? "" : "after the failure the backup said: " + said;
            }
            finally
            {
                CloseDialogs();
                host.Close();
            }
        }
    }

    public class BackupRestoreScript : NestedDialogScript
    {
        const string Mac = "00:30:07:00:07:01";

        /// <summary>The emulator's gamma (its host's property; the test does not build against the plug-in).</summary>
        static int Gamma(ProjectorHost host, int? value = null)
        {
            var property = host.GetType().GetProperty("Gamma");
            if (value != null)
                property.SetValue(host, value.Value);
            return (int)property.GetValue(host);
        }

        protected override string Script()
        {
            string folder = Path.Combine(Path.GetTempPath(), "jobs-backup-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            PlugInManager.LoadPlugIns();
            var host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(ModelType.Lightning2D);
            host.Connect(new ProjectorInformation { ModelID = ModelType.Lightning2D, Status = new ProjectorStatus(ModelType.Lightning2D), IpAddress = "10.77.0.2", PortNo = 7192, MAC = Mac, SerialNo = "77000701" });
            try
            {
                host.UDPServerStatuWaitTime = 1;
                Gamma(host, 4);
                var tiles = (ProjectorTileView)Field(Main, "projectorDiscoveryView");
                if (!SpinWait.SpinUntil(() => Ui(() => tiles.ViewElements.Any(v => v.MAC == Mac && v.IsProjectorConnected)), 30000))
                    return "the emulated projector was not listed and connected";

                // Backup: the dialog lists the projector checked; the folder is the one the Browse button would give.
                ClickWidget("button1");
                Form backup = WaitForDialog();
                if (backup == null || Ui(() => backup.Text) != "Backup Projectors")
                    return "Backup opened " + (backup == null ? "nothing" : Ui(() => backup.Text));
                string listed = Ui(() =>
                {
                    backup.Controls.OfType<TextBox>().Single().Text = folder;
                    CheckedListBox list = backup.Controls.OfType<CheckedListBox>().Single();
                    return string.Join(",", list.CheckedItems.Cast<object>().Select(o => (o as ProjectorViewElement)?.MAC ?? o.ToString()));
                });
                if (listed != Mac)
                    return "the backup form checks " + listed;
                Press(backup, "Start");
                string said = AnswerMessageBoxOver(30000, "OK", Main, backup);
                if (said == null || !said.Contains("Projector Backup completed successfully"))
                    return "Backup said: " + said + "\n" + LogTail();
                Press(backup, "Exit");
                SpinWait.SpinUntil(() => !Ui(() => backup.Visible), 10000);
                string[] files = Directory.GetFiles(folder);
                if (files.Length != 1 || !File.ReadAllText(files[0]).Contains("Value=\"G24\""))
                    return "the backup folder holds " + string.Join(",", Directory.GetFiles(folder).Select(Path.GetFileName))
                        + (files.Length == 1 ? "\n" + File.ReadAllText(files[0]) : "");

                // Restore, after the emulator's gamma was changed.
                Gamma(host, 1);
                if (!SpinWait.SpinUntil(() => Ui(() => tiles.ViewElements.Any(v => v.MAC == Mac && v.IsProjectorConnected)), 15000))
                    return "the emulated projector is no longer connected after the backup";
                ClickWidget("button2");
                Form restore = WaitForDialog();
                if (restore == null || Ui(() => restore.Text) != "Restore Backup")
                    return "Restore opened " + (restore == null ? "nothing" : Ui(() => restore.Text));
                Ui(() =>
                {
                    restore.Controls.OfType<TextBox>().Single().Text = folder;
                    restore.Controls.OfType<CheckedListBox>().Single().SetItemChecked(0, true);
                });
                Press(restore, "Restore");
                said = AnswerMessageBoxOver(30000, "OK", Main, restore);
                Press(restore, "Close");
                SpinWait.SpinUntil(() => !Ui(() => restore.Visible), 10000);
                if (said == null || !said.Contains("1 projector(s) restored, 0 without"))
                    return "Restore said: " + said;
                if (!SpinWait.SpinUntil(() => Gamma(host) == 4, 15000))
                    return "after Restore the emulator's gamma is " + Gamma(host) + ", not the saved 4\n" + LogTail();
                return "";
            }
            finally
            {
                CloseDialogs();
                host.Close();
            }
        }
    }
}
