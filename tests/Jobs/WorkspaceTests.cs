using System;
using System.IO;
using System.Linq;
using DRATEREX.Application.Controls;
using DRATEREX.Projector;
using DRATEREX.Projector.PlugIn;
using DRATEREX.Tools;
using Xunit;

namespace JobTests
{
    /// <summary>
    /// The workspace of the application menu. An older .workspace (XML) file and a .dpsj (JSON) file are
    /// opened through Open Workspace..., the window's projectors and groups are saved through Save Workspace...,
    /// and the saved file comes back through the recent documents, which the next start lists again.
    /// A file with a workspace's name that is not one is refused with a message and changes nothing.
    /// </summary>
    [Collection("Network")]
    public class WorkspaceTests
    {
        [Fact]
        public void WorkspacesOpenSaveAndReturnThroughTheRecentDocuments()
        {
            string failure = Jobs.Run<WorkspaceScript>();
            Assert.True(failure == "", failure);
        }
    }

    public class WorkspaceScript : ProgramScript
    {
        const string StageMac = "00:30:07:00:09:01", BalconyMac = "00:30:07:00:09:02";

        string Tiles()
        {
            var view = (ProjectorTileView)Field(Main, "projectorDiscoveryView");
            return Ui(() => string.Join(",", view.ViewElements.Select(v => v.MAC).OrderBy(m => m)));
        }

        string Groups()
        {
            var view = (ProjectorGroupView)Field(Main, "projectorGroupView");
            return Ui(() => string.Join(";", view.GetGroupElements().Select(g => g.Name + "=" + string.Join(",", g.ViewElements.Select(v => v.MAC)))));
        }

        string Recent()
        {
            var menu = (Divelements.SandRibbon.ApplicationMenu)Field(Main, "applicationMenu");
            return Ui(() => string.Join("|", menu.RecentDocuments.Select(d => d.Path)));
        }

        string Title()
        {
            return Ui(() => ((Divelements.SandRibbon.RibbonForm)Main).ApplicationText);
        }

        protected override string Script()
        {
            string dir = Path.Combine(Path.GetTempPath(), "jobs-workspace-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The emulator's host of the model that both files name answers on the test network.
            PlugInManager.LoadPlugIns();
            var host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(ModelType.Lightning2D);
            host.Connect(new ProjectorInformation { ModelID = ModelType.Lightning2D, Status = new ProjectorStatus(ModelType.Lightning2D), IpAddress = "10.77.0.2", PortNo = 7192, MAC = StageMac, SerialNo = "77000901" });
            try
            {
                string xml = Path.Combine(dir, "Older.workspace");
                File.WriteAllText(xml, "<Workspace><Projectors><Projector Id=\"" + StageMac + "\" Name=\"Left\" Model=\"Lightning2D\" Serial=\"77000901\"/></Projectors>"
                    + "<Groups><Group Name=\"Stage\"><Projector Id=\"" + StageMac + "\" Name=\"Left\" Model=\"Lightning2D\" Serial=\"77000901\"/></Group></Groups></Workspace>");
                Click("Open Workspace...");
                AnswerFileDialog(xml);
                WaitIdle();
                if (Tiles() != StageMac || Groups() != "Stage=" + StageMac || Title() != "Older" || Recent() != xml)
                    return "after opening the XML: tiles " + Tiles() + ", groups " + Groups() + ", title " + Title() + ", recent " + Recent();

                string json = Path.Combine(dir, "Newer.dpsj");
                File.WriteAllText(json, "{\"Comment\":\"Workspace Settings\",\"Version\":\"1.0\",\"Views\":[{\"Mac\":\"" + BalconyMac + "\",\"Name\":\"Right\",\"Model\":\"Lightning2D\",\"Serial\":\"77000902\"}],"
                    + "\"Groups\":[{\"Name\":\"Balcony\",\"Projectors\":[{\"Mac\":\"" + BalconyMac + "\",\"Name\":\"Right\",\"Model\":\"Lightning2D\",\"Serial\":\"77000902\"}]}],\"MlsGroups\":[]}");
                Click("Open Workspace...");
                AnswerFileDialog(json);
                WaitIdle();
                // Views already listed stay; the loaded groups replace the window's.
                if (Tiles() != StageMac + "," + BalconyMac || Groups() != "Balcony=" + BalconyMac || Title() != "Newer" || Recent() != json + "|" + xml)
                    return "after opening the JSON: tiles " + Tiles() + ", groups " + Groups() + ", title " + Title() + ", recent " + Recent();

                string saved = Path.Combine(dir, "Saved.dpsj");
                Click("Save Workspace...");
                AnswerFileDialog(saved);
                WaitIdle();
                string text = File.Exists(saved) ? File.ReadAllText(saved) : "";
                if (!text.Contains(StageMac) || !text.Contains(BalconyMac) || !text.Contains("\"Balcony\"") || Title() != "Saved" || Recent() != saved + "|" + json + "|" + xml)
                    return "after Save As: file " + text + ", title " + Title() + ", recent " + Recent();

                // The older file again brings its group back; then the saved one, chosen from the recent documents.
                Click(xml);
                WaitIdle();
                if (Groups() != "Stage=" + StageMac)
                    return "the recent XML did not load: groups " + Groups();
                Click(saved);
                WaitIdle();
                if (Groups() != "Balcony=" + BalconyMac || Title() != "Saved")
                    return "the recent saved file did not load: groups " + Groups() + ", title " + Title();

                // A file named as a workspace that holds no workspace.
                string bad = Path.Combine(dir, "NotOne.dpsj");
                File.WriteAllText(bad, "this is not a workspace");
                Click("Open Workspace...");
                AnswerFileDialog(bad);
                string message = AnswerMessageBox("OK");
                WaitIdle();
                if (message == null || !message.Contains("Failed to load workspace") || Groups() != "Balcony=" + BalconyMac || Title() != "Saved" || Recent().Contains(bad))
                    return "a file that is no workspace: message " + message + ", groups " + Groups() + ", title " + Title() + ", recent " + Recent();
                _expectedRecent = saved + "|" + json + "|" + xml;
                Click("Exit");
                return "";
            }
            finally
            {
                host.Close();
            }
        }

        string _expectedRecent, _userRecent;

        /// <summary>The window starts with no recent documents; the user's own list is put back at the end.</summary>
        protected override void BeforeStart()
        {
            _userRecent = (string)Settings["RecentDocuments"];
            Settings["RecentDocuments"] = "";
        }

        /// <summary>Exit keeps the recent documents in the settings, and the next window lists them.</summary>
        protected override string AfterClose()
        {
            if (_expectedRecent == null)
                return "";
            try
            {
                if ((string)Settings["RecentDocuments"] != _expectedRecent)
                    return "settings keep " + Settings["RecentDocuments"];
                return RunWindow(NewMainForm(), () => Recent() == _expectedRecent ? "" : "the next start lists " + Recent());
            }
            finally
            {
                Settings["RecentDocuments"] = _userRecent;
                Settings.Save();
            }
        }
    }
}
