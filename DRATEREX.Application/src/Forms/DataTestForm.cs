/*
 * Data test: reads every readable parameter of each projector, either one projector after the other
 * and waiting for each (sync), or all at once without waiting (async). The dialog only picks the mode;
 * the caller then runs PerformSyncTest or PerformAsyncTest.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Projector;
using DRATEREX.Tools;

namespace DRATEREX.Application.Forms
{
    public class DataTestForm : Form
    {
        private const int READ_TIMEOUT = 5000;
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(DataTestForm));
        private readonly RadioButton radioSync = new RadioButton { Text = "Read each projector in turn (sync)", Checked = true, Location = new Point(12, 12), AutoSize = true };
        private readonly RadioButton radioAsync = new RadioButton { Text = "Read all projectors at once (async)", Location = new Point(12, 38), AutoSize = true };

        public DataTestForm()
        {
            Button buttonStart = new Button { Text = "Start", DialogResult = DialogResult.OK, Location = new Point(116, 72), Size = new Size(75, 23) };
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(197, 72), Size = new Size(75, 23) };
            Controls.AddRange(new Control[] { radioSync, radioAsync, buttonStart, buttonCancel });
            AcceptButton = buttonStart;
            CancelButton = buttonCancel;
            Text = "Data Test";
            ClientSize = new Size(284, 107);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        public bool StartAsync
        {
            get { return radioAsync.Checked; }
        }

        public void PerformSyncTest(List<ProjectorViewElement> views)
        {
            foreach (ProjectorViewElement view in views)
            {
                if (view.Projector == null || !view.Projector.IsConnected) continue;
                ProjectorCommand[] parameters = view.Projector.GetParameters(ParameterFlags.Read).ToArray();
                bool ok = view.Projector.ReadParameter(parameters, READ_TIMEOUT);
                log.Info(string.Format("Data test (sync) {0}: {1} parameters, {2}", view.Projector.SerialNo, parameters.Length, ok ? "read" : "failed"));
            }
        }

        public void PerformAsyncTest(List<ProjectorViewElement> views)
        {
            foreach (ProjectorViewElement view in views)
            {
                if (view.Projector == null || !view.Projector.IsConnected) continue;
                ProjectorCommand[] parameters = view.Projector.GetParameters(ParameterFlags.Read).ToArray();
                bool ok = view.Projector.BeginReadParameter(parameters, null, null);
                log.Info(string.Format("Data test (async) {0}: {1} parameters, {2}", view.Projector.SerialNo, parameters.Length, ok ? "requested" : "failed"));
            }
        }
    }
}
