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
    /// The group list: on the Groups page, Create adds a group, Rename changes its name through
    /// NameEditorForm, and Delete removes it after the Yes of its question. An empty name typed in the
    /// editor is refused, and the group keeps its name.
    /// </summary>
    [Collection("Network")]
    public class GroupTests
    {
        [Fact]
        public void GroupsAreCreatedRenamedAndDeletedAndAnEmptyNameIsRefused()
        {
            string failure = Jobs.Run<GroupScript>();
            Assert.True(failure == "", failure);
        }
    }

    public class GroupScript : ProgramScript
    {
        const string Mac = "00:30:07:00:01:01";

        string Groups()
        {
            var view = (ProjectorGroupView)Field(Main, "projectorGroupView");
            return Ui(() => string.Join(",", view.GetGroupElements().Select(g => g.Name)));
        }

        string Selected()
        {
            var view = (ProjectorGroupView)Field(Main, "projectorGroupView");
            return Ui(() => view.SelectedGroup?.Name);
        }

        /// <summary>Opens the name editor through Rename, types the name and presses OK.</summary>
        string Rename(string name)
        {
            Click("Rename\r\n");
            Form editor = WaitForDialog();
            if (editor == null)
                return "Rename opened no editor";
            string shown = Ui(() => editor.Text + ": " + editor.Controls.OfType<TextBox>().Single().Text);
            Ui(() => { editor.Controls.OfType<TextBox>().Single().Text = name; });
            Press(editor, "OK");
            SpinWait.SpinUntil(() => !Ui(() => editor.Visible), 10000);
            WaitIdle();
            return shown;
        }

        protected override string Script()
        {
            // An emulated projector is listed first, as the group commands work on a window that has projectors.
            PlugInManager.LoadPlugIns();
            var host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(ModelType.Lightning2D);
            host.Connect(new ProjectorInformation { ModelID = ModelType.Lightning2D, Status = new ProjectorStatus(ModelType.Lightning2D), IpAddress = "10.77.0.2", PortNo = 7192, MAC = Mac, SerialNo = "77000101" });
            try
            {
                var tiles = (ProjectorTileView)Field(Main, "projectorDiscoveryView");
                if (!SpinWait.SpinUntil(() => Ui(() => tiles.ViewElements.Any(v => v.MAC == Mac)), 30000))
                    return "the emulated projector was not listed";
                var tabs = (TabControl)Field(Main, "tabControlMain");
                Ui(() => { tabs.SelectedTab = (TabPage)Field(Main, "tabPageGroups"); });
                WaitIdle();
                string before = Groups();

                Click("Create\r\n");
                WaitIdle();
                string created = Selected();
                if (Groups().Split(',').Length != before.Split(',').Length + 1 || created == null || before.Split(',').Contains(created))
                    return "Create: groups " + before + " became " + Groups() + ", selected " + created;

                string shown = Rename("Stage");
                if (shown != "Edit Group Name: " + created || Selected() != "Stage" || !Groups().Split(',').Contains("Stage"))
                    return "Rename: the editor showed '" + shown + "', groups " + Groups() + ", selected " + Selected();

                Rename("   ");
                if (Selected() != "Stage")
                    return "an empty name was taken: selected " + Selected();

                Click("Delete\r\n");
                string question = AnswerMessageBox("Yes");
                WaitIdle();
                if (question == null || !question.Contains("Delete selected group (Stage)") || Groups() != before)
                    return "Delete: asked '" + question + "', groups " + Groups() + " (before " + before + ")";
                return "";
            }
            finally
            {
                host.Close();
            }
        }
    }
}
