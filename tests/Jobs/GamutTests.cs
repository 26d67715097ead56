using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DRATEREX.Application.Controls;
using DRATEREX.Projector;
using DRATEREX.Tools;
using Xunit;

namespace JobTests
{
    /// <summary>
    /// The Gamut editor (GamutEditorForm) on the emulated Lightning2D shows the host's MCGD and TCGD tables;
    /// a TCGD preset applied to table 1, an exported table 1 imported into table 2 and applied, and the MCGD reset
    /// applied all end in the host's tables. Then the common gamut tool (GamutToolForm, on every listed projector)
    /// applies its target gamut to TCGD table 1 of the host. The chart is the DataVisualization stand-in (stubs/DataVisualization).
    /// </summary>
    [Collection("Network")]
    public class GamutTests
    {
        [Fact]
        public void TheGamutEditorAndTheCommonGamutToolReadAndWriteTheHostsTables()
        {
            string failure = Jobs.Run<GamutScript>();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void TheGamutEditorFallsBackOnAnEmptyTableRefusesAFileThatIsNoTableAndLeavesTheHostOnCancel()
        {
            string failure = Jobs.Run<GamutMistakesScript>();
            Assert.True(failure == "", failure);
        }
    }

    public class GamutScript : SelectedEmulatorScript
    {
        protected override ModelType Model => ModelType.Lightning2D;
        protected override string Mac => "00:30:07:00:05:01";

        protected static readonly float[] Mcgd = { 0.31f, 0.62f, 0.65f, 0.33f, 0.14f, 0.05f, 0.30f, 0.31f };
        protected static readonly float[] Tcgd1 = { 0.29f, 0.61f, 0.63f, 0.34f, 0.16f, 0.07f, 0.305f, 0.315f };
        static readonly float[] Tcgd2 = { 0.28f, 0.60f, 0.62f, 0.35f, 0.15f, 0.08f, 0.31f, 0.32f };
        static readonly float[] Rec709 = { 0.300f, 0.600f, 0.640f, 0.330f, 0.150f, 0.060f, 0.3127f, 0.3290f };
        protected static readonly float[] McgdDefaults = { 0.332f, 0.651f, 0.661f, 0.340f, 0.139f, 0.041f, 0.282f, 0.292f };
        static readonly float[] CommonTarget = { 0.302f, 0.621f, 0.621f, 0.380f, 0.142f, 0.055f, 0.282f, 0.292f };

        protected static bool Same(float[] table, float[] expected, float tolerance = 0.0011f)
        {
            return expected.Select((v, i) => Math.Abs(table[i] - v) <= tolerance).All(b => b);
        }

        protected static string Show(float[] table)
        {
            return string.Join(",", table.Take(8).Select(v => v.ToString("F3")));
        }

        protected static float[] Points(GamutChartElement chart)
        {
            return new[] { chart.Green, chart.Red, chart.Blue, chart.White }.SelectMany(p => new[] { p.X, p.Y }).ToArray();
        }

        /// <summary>Waits for a modal window opened over the given one and returns it.</summary>
        protected Form WaitForOver(Form over, int timeoutMs = 10000)
        {
            Form found = null;
            SpinWait.SpinUntil(() => (found = Ui(() => System.Windows.Forms.Application.OpenForms.Cast<Form>()
                .LastOrDefault(f => f.Visible && f != over && f != Main))) != null, timeoutMs);
            return found;
        }

        /// <summary>Clicks a tool strip item of the form once its tool strip is usable (it is off while the projector is busy).</summary>
        protected void ClickWhenReady(Form form, string text)
        {
            var strip = (ToolStrip)Field(form, "toolStripMain");
            if (!SpinWait.SpinUntil(() => Ui(() => strip.Enabled), 15000))
                throw new Exception(form.Text + ": the tool strip stays disabled at " + text);
            Click(text, form);
        }

        /// <summary>Clicks an Apply item and says OK to its question.</summary>
        string Apply(Form form, string item)
        {
            ClickWhenReady(form, item);
            if (WaitForOver(form) == null)
                return "no question after " + item;
            return AnswerMessageBox("OK");
        }

        /// <summary>Answers the reminder some items show ("click 'Apply'"), when the setting asks for it.</summary>
        void AnswerReminder(Form form)
        {
            if ((bool)Settings["WarnMcgdTcgdDownload"] && WaitForOver(form, 5000) != null)
                AnswerMessageBox("OK");
        }

        string Wait(Func<bool> done, string what)
        {
            return SpinWait.SpinUntil(done, 15000) ? "" : what;
        }

        protected override string Job()
        {
            var host = (IGamutData)Host;
            Array.Copy(Mcgd, host.McgdData, 8);
            Array.Copy(Tcgd1, host.Tcgd1Data, 8);
            Array.Copy(Tcgd2, host.Tcgd2Data, 8);
            string file = Path.Combine(Path.GetTempPath(), "jobs-gamut-" + Guid.NewGuid().ToString("N") + ".tcgd");

            if (!SpinWait.SpinUntil(() => WidgetEnabled("btnTasksGamutInfo"), 10000))
                return "Gamut is disabled";
            ClickWidget("btnTasksGamutInfo");
            Form editor = WaitForDialog();
            if (editor == null || !Ui(() => editor.Text).StartsWith("Gamut data"))
                return "Gamut opened " + (editor == null ? "nothing" : editor.Text);
            try
            {
                // Read: the charts show the host's tables.
                if (!SpinWait.SpinUntil(() => Ui(() => Field(editor, "_tcgd2ChartGamut")) != null, 15000))
                    return "the editor drew no TCGD2 chart\n" + LogTail();
                float[] shownMcgd = Ui(() => Points((GamutChartElement)Field(editor, "_mcgdChartGamut")));
                float[] shownTcgd1 = Ui(() => Points((GamutChartElement)Field(editor, "_tcgd1ChartGamut")));
                float[] shownTcgd2 = Ui(() => Points((GamutChartElement)Field(editor, "_tcgd2ChartGamut")));
                if (!Same(shownMcgd, Mcgd) || !Same(shownTcgd1, Tcgd1) || !Same(shownTcgd2, Tcgd2))
                    return "the editor shows MCGD " + Show(shownMcgd) + " TCGD1 " + Show(shownTcgd1) + " TCGD2 " + Show(shownTcgd2);

                // TCGD1 is selected first: its Rec709 preset, applied.
                ClickWhenReady(editor, "Rec709");
                AnswerReminder(editor);
                Apply(editor, "TCGD Table 1");
                string failed = Wait(() => Same(host.Tcgd1Data, Rec709), "TCGD1 preset: the host has " + Show(host.Tcgd1Data));
                if (failed != "")
                    return failed;

                // Exported TCGD1 file, imported into TCGD2 and applied.
                ClickWhenReady(editor, "Export TCGD1");
                WaitForOver(editor);
                AnswerFileDialog(file);
                if (!File.Exists(file))
                    return "Export TCGD1 wrote no file";
                ClickWhenReady(editor, "TCGD2");
                WaitIdle();
                ClickWhenReady(editor, "Import TCGD2");
                WaitForOver(editor);
                AnswerFileDialog(file);
                WaitIdle();
                Apply(editor, "TCGD Table 2");
                failed = Wait(() => Same(host.Tcgd2Data, Rec709, 0.002f), "TCGD2 import: the host has " + Show(host.Tcgd2Data));
                if (failed != "")
                    return failed;

                // MCGD reset to its defaults, applied.
                ClickWhenReady(editor, "MCGD");
                WaitIdle();
                ClickWhenReady(editor, "Reset MCGD");
                AnswerReminder(editor);
                Apply(editor, "MCGD Table");
                failed = Wait(() => Same(host.McgdData, McgdDefaults), "MCGD reset: the host has " + Show(host.McgdData));
                if (failed != "")
                    return failed;
                ClickWhenReady(editor, "Exit");
                if (!SpinWait.SpinUntil(() => !Ui(() => editor.Visible), 10000))
                    return "Exit left the editor open";
            }
            finally
            {
                File.Delete(file);
            }

            // The common gamut tool: the target gamut goes to TCGD table 1 of every projector.
            ClickWidget("btnToolsTargetGamut");
            Form tool = WaitForDialog();
            if (tool == null || Ui(() => tool.Text) != "Common Gamut")
                return "Common Gamut opened " + (tool == null ? "nothing" : tool.Text);
            string question = Apply(tool, "TCGD Table 1");
            if (question == null || !question.Contains("Apply target gamut to TCGD 1?"))
                return "the tool asked " + question;
            string result = Wait(() => Same(host.Tcgd1Data, CommonTarget), "common gamut: the host's TCGD1 has " + Show(host.Tcgd1Data));
            ClickWhenReady(tool, "Exit");
            SpinWait.SpinUntil(() => !Ui(() => tool.Visible), 10000);
            return result;
        }
    }
    /// <summary>
    /// The editor's own checks: a host MCGD table of zeros is shown as the default points; a .tcgd file that is not a
    /// table (wrong length) is refused with a message and the chart keeps its points; Cancel at the Apply question sends nothing.
    /// </summary>
    public class GamutMistakesScript : GamutScript
    {
        protected override string Mac => "00:30:07:00:05:02";

        protected override string Job()
        {
            var host = (IGamutData)Host;
            Array.Clear(host.McgdData, 0, 8);
            Array.Copy(Tcgd1, host.Tcgd1Data, 8);
            string file = Path.Combine(Path.GetTempPath(), "jobs-gamut-" + Guid.NewGuid().ToString("N") + ".tcgd");
            File.WriteAllText(file, "not a gamut table");

            if (!SpinWait.SpinUntil(() => WidgetEnabled("btnTasksGamutInfo"), 10000))
                return "Gamut is disabled";
            ClickWidget("btnTasksGamutInfo");
            Form editor = WaitForDialog();
            if (editor == null || !Ui(() => editor.Text).StartsWith("Gamut data"))
                return "Gamut opened " + (editor == null ? "nothing" : editor.Text);
            try
            {
                if (!SpinWait.SpinUntil(() => Ui(() => Field(editor, "_tcgd2ChartGamut")) != null, 15000))
                    return "the editor drew no TCGD2 chart\n" + LogTail();
                float[] shownMcgd = Ui(() => Points((GamutChartElement)Field(editor, "_mcgdChartGamut")));
                if (!Same(shownMcgd, McgdDefaults))
                    return "an empty MCGD table is shown as " + Show(shownMcgd);

                ClickWhenReady(editor, "Import TCGD1");
                WaitForOver(editor);
                AnswerFileDialog(file);
                string message = AnswerMessageBox("OK");
                float[] shownTcgd1 = Ui(() => Points((GamutChartElement)Field(editor, "_tcgd1ChartGamut")));
                if (message == null || !message.Contains("TCGD data file is invalid") || !Same(shownTcgd1, Tcgd1))
                    return "a file that is no table: the message " + message + ", TCGD1 shown as " + Show(shownTcgd1);

                ClickWhenReady(editor, "TCGD Table 1");
                WaitForOver(editor);
                AnswerMessageBox("Cancel");
                Thread.Sleep(2000);
                if (Ui(() => View.Busy) || !Same(host.Tcgd1Data, Tcgd1))
                    return "Cancel: busy " + Ui(() => View.Busy) + ", the host's TCGD1 " + Show(host.Tcgd1Data);
                ClickWhenReady(editor, "Exit");
                return SpinWait.SpinUntil(() => !Ui(() => editor.Visible), 10000) ? "" : "Exit left the editor open";
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
