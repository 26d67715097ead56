/*
 * Hosts a Scaler that draws the projected-image rectangle on panelView and keeps it in step with
 * two ratio lists, a coordinate text box and mouse moves over the panel. Points travel as a
 * comma-separated "left,top,right,bottom" string in the 4095 by 2159 space set up in the
 * constructor. Ratio selection, centring, Enter in the text box and the Scaler's
 * ScalerChangeComplete all pass the resulting string out through ScalerPointsUpdated.
 * ScalerChanged only refreshes the panel and the text box.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Controls.Objects;
using DRATEREX.Controls.Types;

namespace DRATEREX.Controls
{
    public partial class ScalerForm : Form
    {
        private Scaler scaler;

        public delegate void ScalerPointsUpdatedEventHandler(string data);
        public event ScalerPointsUpdatedEventHandler ScalerPointsUpdated;

        public ScalerForm()
        {
            InitializeComponent();

            // Initialise the scaler
            scaler = new Scaler();
            // The SelectedIndexChanged handlers are wired in InitializeComponent, so these two
            // assignments already run them, before SetDimensions and while ScalerPointsUpdated can
            // have no subscriber yet.
            comboBoxScreen.SelectedIndex = 6; // Sets to User by default
            comboBoxSource.SelectedIndex = 0; // Sets to Fill by default

            // Initialise the dimensions for the display before initialising
            scaler.SetDimensions(4095, 2159);
            scaler.Update(panelView, true);
            scaler.SetSourceRatio(SourceRatio.Ratio_Unscaled);
            scaler.InitialiseDisplay(panelView);

            // Set the default points to 0,0,4095,2159 (as in no scaling)
            SetPoints("0,0,4095,2159");

            // These handlers are attached last, so nothing here receives Scaler events raised
            // during the setup above.
            scaler.ScalerChanged += new Scaler.ScalerChangedEventHandler(Scaler_ScalerChanged);
            scaler.ScalerChangeComplete += new Scaler.ScalerChangeCompleteEventHandler(Scaler_ScalerChangeComplete);
        }

        public string GetPoints()
        {
            return scaler.GetPoints();
        }

        /// <summary>
        /// Accepted input is four integers with left and right within 0 to the scaler width, top
        /// and bottom within 0 to its height, left no greater than right and top no greater than
        /// bottom. For example, "0,0,4095,2159" passes, and "100,0,50,10" is refused because 100
        /// &gt; 50.
        /// </summary>
        public void SetPoints(string points)
        {
            // Validate the parameters
            string[] parts = points.Split(new char[] { ',' });
            // A non-numeric or out-of-range part makes Convert.ToInt32 throw; the catch shows the
            // message and returns, so the text box and the scaler keep their old points.
            try
            {
                if (parts.Length == 4)
                {
                    int leftX = Convert.ToInt32(parts[0]);
                    int topY = Convert.ToInt32(parts[1]);
                    int rightX = Convert.ToInt32(parts[2]);
                    int bottomY = Convert.ToInt32(parts[3]);

                    if (leftX < 0 || leftX > scaler.width || leftX > rightX ||
                        topY < 0 || topY > scaler.height || topY > bottomY ||
                        rightX < 0 || rightX > scaler.width ||
                        bottomY < 0 || bottomY > scaler.height)
                    {
                        MessageBox.Show("The scaler points provided are invalid. The tool will not launch.");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("The scaler points provided are invalid. The tool will not launch.");
                    return;
                }
            }
            catch
            {
                MessageBox.Show("The scaler points provided are invalid. The tool will not launch.");
                return;
            }

            textBoxCoords.Text = points;
            scaler.SetScreenPoints(points);
            panelView.Invalidate();
        }

        private void panelView_Paint(object sender, PaintEventArgs e)
        {
            scaler.OnPaint(panelView, e);
        }

        private void comboBoxScreen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast relies on the list order matching the ScreenRatio values; index 6, "User",
            // is the default.
            scaler.SetScreenRatio((ScreenRatio)comboBoxScreen.SelectedIndex);
            // Screen changes and centring pass true to Update, while source changes and resizes
            // pass false.
            scaler.Update(panelView, true);
            panelView.Invalidate();
            textBoxCoords.Text = scaler.GetPoints();

            if (ScalerPointsUpdated != null)
            {
                ScalerPointsUpdated(scaler.GetPoints());
            }
        }

        private void comboBoxSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The source list orders its entries differently from the screen list ("16:10" before
            // "16:9"), so it must match SourceRatio's own order.
            scaler.SetSourceRatio((SourceRatio)comboBoxSource.SelectedIndex);
            scaler.Update(panelView, false);
            panelView.Invalidate();
            textBoxCoords.Text = scaler.GetPoints();

            if (ScalerPointsUpdated != null)
            {
                ScalerPointsUpdated(scaler.GetPoints());
            }
        }

        private void ScalerForm_Resize(object sender, EventArgs e)
        {
            // panelView is anchored on all sides, so a form resize changes its size and the scaler
            // recomputes against it.
            scaler.Update(panelView, false);
            panelView.Invalidate();
        }

        private void panelView_MouseMove(object sender, MouseEventArgs e)
        {
            scaler.OnMouseMove(e);
        }

        private void Scaler_ScalerChanged(string data)
        {
            panelView.Invalidate();
            textBoxCoords.Text = data;
        }

        private void Scaler_ScalerChangeComplete(string data)
        {
            if (ScalerPointsUpdated != null)
            {
                ScalerPointsUpdated(data);
            }
        }

        /// <summary>
        /// This repeats the screen-ratio handler on demand, because choosing the already-selected
        /// ratio again raises no SelectedIndexChanged.
        /// </summary>
        private void buttonCentreScreen_Click(object sender, EventArgs e)
        {
            scaler.SetScreenRatio((ScreenRatio)comboBoxScreen.SelectedIndex);
            scaler.Update(panelView, true);
            panelView.Invalidate();
            textBoxCoords.Text = scaler.GetPoints();

            if (ScalerPointsUpdated != null)
            {
                ScalerPointsUpdated(scaler.GetPoints());
            }
        }

        private void buttonConfirm_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before closing lets a caller of ShowDialog see OK and then read
            // GetPoints.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void textBoxCoords_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // ScalerPointsUpdated below is raised even when SetPoints refused the text; it
                // then carries the scaler's unchanged points.
                SetPoints(textBoxCoords.Text);

                if (ScalerPointsUpdated != null)
                {
                    ScalerPointsUpdated(scaler.GetPoints());
                }
            }
        }
    }
}
