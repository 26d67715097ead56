/*
 * Spectral test: for measuring the projector under test, it sets the projector's test pattern to the
 * number chosen and turns it off again on Close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Application.Forms
{
    public class SpectralTestForm : Form
    {
        private const int WRITE_TIMEOUT = 5000;
        private readonly DRATEREX.Projector.Projector _projector;
        private readonly NumericUpDown numericPattern = new NumericUpDown { Minimum = 0, Maximum = 255, Location = new Point(110, 12), Size = new Size(80, 23) };

        public SpectralTestForm(DRATEREX.Projector.Projector projector)
        {
            _projector = projector;
            Label labelProjector = new Label { Text = projector.ModelName + " " + projector.SerialNo, Location = new Point(12, 44), AutoSize = true };
            Label labelPattern = new Label { Text = "Test pattern:", Location = new Point(12, 15), AutoSize = true };
            Button buttonShow = new Button { Text = "Show", Location = new Point(197, 11), Size = new Size(75, 25) };
            buttonShow.Click += (s, e) => WritePattern((int)numericPattern.Value);
            Button buttonClose = new Button { Text = "Close", DialogResult = DialogResult.Cancel, Location = new Point(197, 72), Size = new Size(75, 23) };
            Controls.AddRange(new Control[] { labelPattern, numericPattern, buttonShow, labelProjector, buttonClose });
            CancelButton = buttonClose;
            Text = "Spectral Test";
            ClientSize = new Size(284, 107);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            WritePattern(0);
            base.OnFormClosed(e);
        }

        private void WritePattern(int pattern)
        {
            _projector.BeginSendCommand(ProjectorCommand.TestPattern, pattern);
        }
    }
}
