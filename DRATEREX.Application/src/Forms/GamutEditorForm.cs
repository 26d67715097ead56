/*
 * Edits a projector's MCGD and TCGD colour-gamut tables as draggable triangles on a chromaticity
 * chart. OnLoad calls InitializeForm, which adapts the menus to the projector's TCGD table count
 * and starts a one-shot timer. That timer calls ReadGamutData, whose completion is marshalled
 * through ThreadSafeCallback to CreateGamutChart, which builds one chart element per table. The
 * toolbar then edits those elements in memory (reset, presets, file import and export), and only
 * the Apply menu sends a table back through WriteGamutData. A second timer polls the projector's
 * busy flag to show the busy picture and lock the toolbar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using log4net;

using DRATEREX.Projector;
using DRATEREX.Application.Controls;
using DRATEREX.Application.Properties;


namespace DRATEREX.Application.Forms
{
  public partial class GamutEditorForm : Form
  {
    #region Constants

    /// <summary>
    /// Eight floats in the order every table uses here: green x,y, red x,y, blue x,y, white x,y.
    /// Reset writes these values, and CreateChartElement falls back to the same numbers when a
    /// table holds no positive value.
    /// </summary>
    static readonly float[] MCGD_DEFAULTS = new[] { 0.332f, 0.651f, 0.661f, 0.340f, 0.139f, 0.041f, 0.282f, 0.292f };
    /// <summary>
    /// Preset arrays for the "Rec709", "Rec601" and "Peak" menu items, in the same eight-value
    /// order. Presets 1 and 2 differ only in green x (0.300 against 0.290). Preset 3 shares its
    /// primaries with MCGD_DEFAULTS but has its own white point.
    /// </summary>
    static readonly float[] TCGD_PRESET_1 = new[] { 0.300f, 0.600f, 0.640f, 0.330f, 0.150f, 0.060f, 0.3127f, 0.3290f };
    static readonly float[] TCGD_PRESET_2 = new[] { 0.290f, 0.600f, 0.640f, 0.330f, 0.150f, 0.060f, 0.3127f, 0.3290f };
    static readonly float[] TCGD_PRESET_3 = new[] { 0.332f, 0.651f, 0.661f, 0.340f, 0.139f, 0.041f, 0.3160f, 0.3270f };

    #endregion

    #region Properties

    /// <summary>
    /// Write-only, and it must be set before the form loads, because InitializeForm reads it from
    /// OnLoad. If it is null or its Projector is not IGamutData, nothing is read and the chart
    /// keeps its designer title.
    /// </summary>
    public ProjectorViewElement SelectedProjector { set { _selectedProjector = value; } }
    #endregion

    #region Variables

    /// <summary>
    /// Assigned only by CreateGamutChart. _tcgd1ChartGamut exists only when TcgdCount is at least
    /// 1, and _tcgd2ChartGamut only when it is above 1.
    /// </summary>
    GamutChartElement _mcgdChartGamut;
    GamutChartElement _tcgd1ChartGamut;
    GamutChartElement _tcgd2ChartGamut;
    ProjectorViewElement _selectedProjector;
    /// <summary>
    /// Mirrors chromaticityChart.SelectedGamut. Import, export and the presets branch on it to pick
    /// the target table.
    /// </summary>
    GamutType _selectedGamut = GamutType.MCGD;
    /// <summary>
    /// Set only by Exit. It stops a late read completion from rebuilding the chart, makes
    /// ThreadSafeCallback skip Invoke, and makes the busy timer unlock the toolbar.
    /// </summary>
    bool _cancelled;

    /// <summary>
    /// "TCGD" when the projector has one TCGD table and "TCGD1" when it has two. It is not assigned
    /// when there are none, but the TCGD1 items are hidden in that case.
    /// </summary>
    string _tcgd1DisplayText;

    /// <summary>
    /// Identifies which of the three chart elements the toolbar commands act on.
    /// </summary>
    internal enum GamutType
    {
      MCGD,
      TCGD1,
      TCGD2
    };

    #endregion

    #region Construction
    public GamutEditorForm()
    {
      InitializeComponent();
    }
    #endregion

    #region Implementation

    #region Callback

    void Projector_WriteGamutSettingsAsyncCallback(IAsyncResult asyncResult)
    {
      // The IAsyncResult is wrapped in an array because Invoke and DynamicInvoke both take their
      // arguments as object[].
      ThreadSafeCallback(new AsyncCallback(OnProjectorWriteGamutSettingsCompleted), new object[] { asyncResult });
    }

    internal void OnProjectorWriteGamutSettingsCompleted(IAsyncResult asyncResult)
    {
      // The projector call carries an AsyncStateData as its state, which gives back the view
      // element that started the write.
      var stateData = asyncResult.AsyncState as AsyncStateData;
      stateData.ViewElement.Projector.EndWriteParameter(asyncResult);
      // Busy is cleared after EndWriteParameter. Unlike a read, a finished write leaves the chart
      // as it is.
      stateData.ViewElement.Busy = false;
    }

    void Projector_ReadGamutSettingsAsyncCallback(IAsyncResult asyncResult)
    {
      ThreadSafeCallback(new AsyncCallback(OnProjectorReadGamutSettingsCompleted), new object[] { asyncResult });
    }

    internal void OnProjectorReadGamutSettingsCompleted(IAsyncResult asyncResult)
    {
      var stateData = asyncResult.AsyncState as AsyncStateData;
      // EndReadParameter completes the read, after which the projector's IGamutData arrays are
      // used to build the chart.
      stateData.ViewElement.Projector.EndReadParameter(asyncResult);
      stateData.ViewElement.Busy = false;
      // Same guard as ThreadSafeCallback. A read that finishes after Exit or disposal still ends
      // and clears Busy, but builds no chart on a dead form.
      if (IsHandleCreated && !_cancelled && !IsDisposed && !Disposing)
        CreateGamutChart(stateData.ViewElement);
    }
    #endregion

    #region Events

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      InitializeForm();
    }

    /// <summary>
    /// Import and export handle MCGD files only when MCGD is selected. Either TCGD selection goes
    /// to the TCGD routines, which then check which of the two is selected.
    /// </summary>
    void buttonImport_Click(object sender, EventArgs e)
    {
      if (_selectedGamut == GamutType.MCGD)
        ImportMCGDFile();
      else
        ImportTCGDFile();
    }
    void buttonExport_Click(object sender, EventArgs e)
    {
      if (_selectedGamut == GamutType.MCGD)
        ExportMCGDFile();
      else
        ExportTCGDFile();
    }

    void buttonZoomB_Click(object sender, EventArgs e)
    {
      chromaticityChart.Zoom(ChromaticityChart.ZoomType.Blue);  
    }

    void buttonZoomG_Click(object sender, EventArgs e)
    {
      chromaticityChart.Zoom(ChromaticityChart.ZoomType.Green);
    }

    void buttonZoomR_Click(object sender, EventArgs e)
    {
      chromaticityChart.Zoom(ChromaticityChart.ZoomType.Red);
    }

    void buttonZoomAll_Click(object sender, EventArgs e)
    {
      chromaticityChart.Zoom(ChromaticityChart.ZoomType.All);
    }

    void buttonZoomReset_Click(object sender, EventArgs e)
    {
      chromaticityChart.Zoom(ChromaticityChart.ZoomType.Reset);
    }

    /// <summary>
    /// Resets only the in-memory MCGD element to MCGD_DEFAULTS. The projector is unchanged until
    /// the MCGD table is applied.
    /// </summary>
    void buttonReset_Click(object sender, EventArgs e)
    {
      _mcgdChartGamut.Green = new PointF(MCGD_DEFAULTS[0], MCGD_DEFAULTS[1]);
      _mcgdChartGamut.Red = new PointF(MCGD_DEFAULTS[2], MCGD_DEFAULTS[3]);
      _mcgdChartGamut.Blue = new PointF(MCGD_DEFAULTS[4], MCGD_DEFAULTS[5]);
      _mcgdChartGamut.White = new PointF(MCGD_DEFAULTS[6], MCGD_DEFAULTS[7]);

      chromaticityChart.UpdateGamutSeries(_mcgdChartGamut);

      // The hint is shown only while the WarnMcgdTcgdDownload user setting is on.
      if (Settings.Default.WarnMcgdTcgdDownload)
        MessageBox.Show("To apply the settings, please click 'Apply' to send this color data to the projector.", "Reset MCGD", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    void buttonExit_Click(object sender, EventArgs e)
    {
      // Set before Close, so callbacks that arrive during or after closing see the form as
      // cancelled.
      _cancelled = true;
      Close();
    }

    /// <summary>
    /// Any selection other than TCGD1 targets _tcgd2ChartGamut. The selection handler disables the
    /// preset drop-down while MCGD is selected. The title uses _tcgd1DisplayText so a single-table
    /// projector reads "TCGD".
    /// </summary>
    void preset1ToolStripMenuItem_Click(object sender, EventArgs e)
    {
      SetPreset(_selectedGamut == GamutType.TCGD1 ? _tcgd1ChartGamut : _tcgd2ChartGamut, 1);
      if (Settings.Default.WarnMcgdTcgdDownload)
        MessageBox.Show("To apply the settings, please click 'Apply' to send this color data to the projector.", string.Format("Reset {0}", _selectedGamut == GamutType.TCGD1 ? _tcgd1DisplayText : "TCGD2"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    void preset2ToolStripMenuItem_Click(object sender, EventArgs e)
    {
      SetPreset(_selectedGamut == GamutType.TCGD1 ? _tcgd1ChartGamut : _tcgd2ChartGamut, 2);
      if (Settings.Default.WarnMcgdTcgdDownload)
        MessageBox.Show("To apply the settings, please click 'Apply' to send this color data to the projector.", string.Format("Reset {0}", _selectedGamut == GamutType.TCGD1 ? _tcgd1DisplayText : "TCGD2"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    void preset3ToolStripMenuItem_Click(object sender, EventArgs e)
    {
      SetPreset(_selectedGamut == GamutType.TCGD1 ? _tcgd1ChartGamut : _tcgd2ChartGamut, 3);
      if (Settings.Default.WarnMcgdTcgdDownload)
        MessageBox.Show("To apply the settings, please click 'Apply' to send this color data to the projector.", string.Format("Reset {0}", _selectedGamut == GamutType.TCGD1 ? _tcgd1DisplayText : "TCGD2"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    /// <summary>
    /// Each selection only sets the chart's SelectedGamut. The check marks, labels and
    /// _selectedGamut are updated in chromaticityChart_SelectedGammatChanged.
    /// </summary>
    void mcgdToolStripMenuItem_Click(object sender, EventArgs e)
    {
      chromaticityChart.SelectedGamut = _mcgdChartGamut;
    }

    void tcgd1ToolStripMenuItem_Click(object sender, EventArgs e)
    {
      chromaticityChart.SelectedGamut = _tcgd1ChartGamut;
    }

    void tcgd2ToolStripMenuItem_Click(object sender, EventArgs e)
    {
      chromaticityChart.SelectedGamut = _tcgd2ChartGamut;
    }

    /// <summary>
    /// After the user confirms, the MCGD element's current points are sent. Cancel leaves the
    /// projector untouched.
    /// </summary>
    void menuItemDownloadMCGD_Click(object sender, EventArgs e)
    {
      if (MessageBox.Show("Are you sure you want to apply the MCGD table to projector?", "Apply Gamut", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
        DownloadGamutData(_selectedProjector, _mcgdChartGamut, GamutType.MCGD);
    }

    void menuItemDownloadTCGD1_Click(object sender, EventArgs e)
    {
      if (MessageBox.Show(string.Format("Are you sure you want to apply the {0} table to projector?", _tcgd1DisplayText), "Apply Gamut", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
        DownloadGamutData(_selectedProjector, _tcgd1ChartGamut, GamutType.TCGD1);
    }

    void menuItemDownloadTCGD2_Click(object sender, EventArgs e)
    {
      if (MessageBox.Show("Are you sure you want to apply the TCGD2 table to projector?", "Apply Gamut", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
        DownloadGamutData(_selectedProjector, _tcgd2ChartGamut, GamutType.TCGD2);
    }
    #endregion

    #region Timers

    /// <summary>
    /// Returns true for the listed Catalina, DP4KHSThor and Mosaic model types and false for any
    /// other.
    /// </summary>
    private bool IsProjectorMultipleGamutParameters(ProjectorViewElement viewElement)
    {
      switch (viewElement.ModelType)
      {
        case Tools.ModelType.Catalina2Core:
        case Tools.ModelType.Catalina4K35Core:
        case Tools.ModelType.Catalina4K45Core:
        case Tools.ModelType.Catalina4K60Core:
        case Tools.ModelType.Catalina4K75Core:
        case Tools.ModelType.Catalina4K30Core:
        case Tools.ModelType.Catalina4K50Core:
        case Tools.ModelType.Catalina4K55Core:
        case Tools.ModelType.Catalina2050Core:
        case Tools.ModelType.Catalina3000Core:
        case Tools.ModelType.Catalina3000HPCore:
        case Tools.ModelType.DP4KHSThor:
        case Tools.ModelType.Mosaic075Core:
        case Tools.ModelType.Mosaic15PCore:
        case Tools.ModelType.Mosaic20B:
        case Tools.ModelType.Mosaic20C:
        case Tools.ModelType.Mosaic20P:
          return true;


        default:
          return false;
      }
    }

    /// <summary>
    /// Stopping and disabling the timer first makes the read a one-shot. A read that throws is
    /// reported and not retried.
    /// </summary>
    void timerMain_Tick(object sender, EventArgs args)
    {
      timerMain.Stop();
      timerMain.Enabled = false;
      try
      {
        ReadGamutData(_selectedProjector);
      }
      catch (Exception exc)
      {
        MessageBox.Show(string.Format("An unexpected error occurred reading projector gamut data\n ({0})", exc.Message), "Gamut", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    /// <summary>
    /// Runs every 400 ms from construction. It overrides any earlier picBusy or toolbar state, so
    /// the busy picture and the locked toolbar set by InitializeForm or DownloadGamutData last only
    /// while the projector reports busy.
    /// </summary>
    void timerBusy_Tick(object sender, EventArgs e)
    {
      if (_selectedProjector != null && !_cancelled && _selectedProjector.IsProjectorBusy)
      {
        picBusy.Visible = true;
        toolStripMain.Enabled = false;
      }
      else
      {
        picBusy.Visible = false;
        toolStripMain.Enabled = true;
      }
    }

    /// <summary>
    /// Matches by reference against the three chart elements. A null or unknown selection falls
    /// through every branch and leaves the UI unchanged.
    /// </summary>
    void chromaticityChart_SelectedGammatChanged(object sender, EventArgs e)
    {
      if (chromaticityChart.SelectedGamut == _mcgdChartGamut)
      {
        _selectedGamut = GamutType.MCGD;
        mcgdToolStripMenuItem.Checked = true;
        tcgd1ToolStripMenuItem.Checked = false;
        tcgd2ToolStripMenuItem.Checked = false;
        buttonImport.Text = "Import MCGD";
        buttonExport.Text = "Export MCGD";
        // Reset is enabled only for MCGD, and the preset drop-down only for the TCGD tables.
        buttonReset.Enabled = true;
        toolStripDropDownButtonSelectPreset.Enabled = false;
      }
      else if (chromaticityChart.SelectedGamut == _tcgd1ChartGamut)
      {
        _selectedGamut = GamutType.TCGD1;
        mcgdToolStripMenuItem.Checked = false;
        tcgd1ToolStripMenuItem.Checked = true;
        tcgd2ToolStripMenuItem.Checked = false;
        buttonImport.Text = string.Format("Import {0}", _tcgd1DisplayText);
        buttonExport.Text = string.Format("Export {0}", _tcgd1DisplayText);
        buttonReset.Enabled = false;
        toolStripDropDownButtonSelectPreset.Text = string.Format("{0} Preset", _tcgd1DisplayText);
        toolStripDropDownButtonSelectPreset.Enabled = true;
      }
      else if (chromaticityChart.SelectedGamut == _tcgd2ChartGamut)
      {
        _selectedGamut = GamutType.TCGD2;
        mcgdToolStripMenuItem.Checked = false;
        tcgd1ToolStripMenuItem.Checked = false;
        tcgd2ToolStripMenuItem.Checked = true;
        buttonImport.Text = "Import TCGD2";
        buttonExport.Text = "Export TCGD2";
        buttonReset.Enabled = false;
        toolStripDropDownButtonSelectPreset.Text = "TCGD2 Preset";
        toolStripDropDownButtonSelectPreset.Enabled = true;
      }
    }
    #endregion

    #region Implementation
    /// <summary>
    /// Must run on the UI thread after the read has filled the IGamutData arrays. Example:
    /// TcgdCount 1 builds MCGD and "TCGD Table", then selects the TCGD element; TcgdCount 0 builds
    /// and selects MCGD alone.
    /// </summary>
    internal void CreateGamutChart(ProjectorViewElement viewElement)
    {
      var gamutProjector = viewElement.Projector as IGamutData;

      _mcgdChartGamut = CreateChartElement(gamutProjector.McgdData, "MCGD Table", Color.Yellow);

      if (gamutProjector.TcgdCount > 1)
      {
        _tcgd1ChartGamut = CreateChartElement(gamutProjector.Tcgd1Data, "TCGD Table 1", Color.White);
        _tcgd2ChartGamut = CreateChartElement(gamutProjector.Tcgd2Data, "TCGD Table 2", Color.White);
      }
      else if (gamutProjector.TcgdCount > 0)
      {
        _tcgd1ChartGamut = CreateChartElement(gamutProjector.Tcgd1Data, "TCGD Table", Color.White);
      }

      // _selectedGamut is set directly as well as through the chart selection below, so the field
      // is correct even before the change handler runs.
      _selectedGamut = gamutProjector.TcgdCount == 0 ? GamutType.MCGD : GamutType.TCGD1;

      chromaticityChart.SelectedGamut = gamutProjector.TcgdCount == 0 ? _mcgdChartGamut : _tcgd1ChartGamut;
      chromaticityChart.Refresh();
    }

    /// <summary>
    /// Each element is created visible and movable and is always added to the chart. When every
    /// value is zero or negative, it gets the MCGD default points and a black-body curve instead.
    /// </summary>
    internal GamutChartElement CreateChartElement(float[] values, string name, Color color)
    {
      var gamutChart = new GamutChartElement(name);

      gamutChart.Visible = true;
      gamutChart.Movable = true;

      // One positive value is enough. For example {0,0,0,0,0,0,0,0.01} is taken as real data,
      // while all zeros falls back to the defaults.
      if (IsValidPoints(values))
      {
        gamutChart.Green = new PointF(values[0], values[1]);
        gamutChart.Red = new PointF(values[2], values[3]);
        gamutChart.Blue = new PointF(values[4], values[5]);
        gamutChart.White = new PointF(values[6], values[7]);

        chromaticityChart.AddGamut(gamutChart, color, true);
      }
      else
      {
        gamutChart.ShowBlackBodyCurve = true;
        gamutChart.Red = new PointF(0.661f, 0.34f);
        gamutChart.Green = new PointF(0.332f, 0.651f);
        gamutChart.Blue = new PointF(0.139f, 0.041f);
        gamutChart.White = new PointF(0.282f, 0.292f);

        chromaticityChart.AddGamut(gamutChart, color, true);
      }


      return gamutChart;
    }

    internal void ImportMCGDFile()
    {
      using (var openFileDlg = new OpenFileDialog())
      {
        openFileDlg.Filter = "MCGD files (*.mcgd)|*.mcgd|All files (*.*)|*.*";
        if (openFileDlg.ShowDialog() == DialogResult.OK)
        {
          try
          {
            var gamutFile = new GamutDataFile();
            // LoadMCGD fills McgdData, which is then read as eight values in the green, red, blue,
            // white order. Any exception, including one from a short array, is reported and leaves
            // the element as it was.
            gamutFile.LoadMCGD(openFileDlg.FileName);

            _mcgdChartGamut.Green = new PointF(gamutFile.McgdData[0], gamutFile.McgdData[1]);
            _mcgdChartGamut.Red = new PointF(gamutFile.McgdData[2], gamutFile.McgdData[3]);
            _mcgdChartGamut.Blue = new PointF(gamutFile.McgdData[4], gamutFile.McgdData[5]);
            _mcgdChartGamut.White = new PointF(gamutFile.McgdData[6], gamutFile.McgdData[7]);

            chromaticityChart.UpdateGamutSeries(_mcgdChartGamut);
          }
          catch (Exception exc)
          {
            MessageBox.Show(string.Format("An unexpected error occurred reading MCGD data\n ({0})", exc.Message), "Import MCGD", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
        }
      }
    }

    internal void ExportMCGDFile()
    {
      using (var saveFileDlg = new SaveFileDialog())
      {
        saveFileDlg.Filter = "MCGD files (*.mcgd)|*.mcgd|All files (*.*)|*.*";
        if (saveFileDlg.ShowDialog() == DialogResult.OK)
        {
          try
          {
            var gamutFile = new GamutDataFile();

            // The X and Y of each point are flattened back into the same eight-slot order that
            // import reads.
            gamutFile.McgdData[0] = _mcgdChartGamut.Green.X;
            gamutFile.McgdData[1] = _mcgdChartGamut.Green.Y;
            gamutFile.McgdData[2] = _mcgdChartGamut.Red.X;
            gamutFile.McgdData[3] = _mcgdChartGamut.Red.Y;
            gamutFile.McgdData[4] = _mcgdChartGamut.Blue.X;
            gamutFile.McgdData[5] = _mcgdChartGamut.Blue.Y;
            gamutFile.McgdData[6] = _mcgdChartGamut.White.X;
            gamutFile.McgdData[7] = _mcgdChartGamut.White.Y;

            gamutFile.SaveMCGD(saveFileDlg.FileName);
          }
          catch (Exception exc)
          {
            MessageBox.Show(string.Format("An unexpected error occurred saving MCGD data\n ({0})", exc.Message), "Export MCGD", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
        }
      }
    }

    internal void ImportTCGDFile()
    {
      using (var openFileDlg = new OpenFileDialog())
      {
        openFileDlg.Filter = "TCGD files (*.tcgd)|*.tcgd|All files (*.*)|*.*";
        if (openFileDlg.ShowDialog() == DialogResult.OK)
        {
          try
          {
            var gamutFile = new GamutDataFile();
            gamutFile.LoadTCGD(openFileDlg.FileName);

            // Only the selected TCGD element receives the file. With MCGD selected, the file is
            // read but applied nowhere.
            if (_selectedGamut == GamutType.TCGD1)
            {
              _tcgd1ChartGamut.Green = new PointF(gamutFile.TcgdData[0], gamutFile.TcgdData[1]);
              _tcgd1ChartGamut.Red = new PointF(gamutFile.TcgdData[2], gamutFile.TcgdData[3]);
              _tcgd1ChartGamut.Blue = new PointF(gamutFile.TcgdData[4], gamutFile.TcgdData[5]);
              _tcgd1ChartGamut.White = new PointF(gamutFile.TcgdData[6], gamutFile.TcgdData[7]);

              chromaticityChart.UpdateGamutSeries(_tcgd1ChartGamut);
            }
            else if (_selectedGamut == GamutType.TCGD2)
            {
              _tcgd2ChartGamut.Green = new PointF(gamutFile.TcgdData[0], gamutFile.TcgdData[1]);
              _tcgd2ChartGamut.Red = new PointF(gamutFile.TcgdData[2], gamutFile.TcgdData[3]);
              _tcgd2ChartGamut.Blue = new PointF(gamutFile.TcgdData[4], gamutFile.TcgdData[5]);
              _tcgd2ChartGamut.White = new PointF(gamutFile.TcgdData[6], gamutFile.TcgdData[7]);

              chromaticityChart.UpdateGamutSeries(_tcgd2ChartGamut);
            }
          }
          catch (Exception exc)
          {
            MessageBox.Show(string.Format("An unexpected error occurred reading TCGD data\n ({0})", exc.Message), "Import TCGD", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
        }
      }
    }


    internal void ExportTCGDFile()
    {
      using (var saveFileDlg = new SaveFileDialog())
      {
        saveFileDlg.Filter = "TCGD files (*.tcgd)|*.tcgd|All files (*.*)|*.*";
        if (saveFileDlg.ShowDialog() == DialogResult.OK)
        {
          try
          {
            var gamutFile = new GamutDataFile();

            // Copies the points of the selected TCGD element into TcgdData before saving.
            if (_selectedGamut == GamutType.TCGD1)
            {
              gamutFile.TcgdData[0] = _tcgd1ChartGamut.Green.X;
              gamutFile.TcgdData[1] = _tcgd1ChartGamut.Green.Y;
              gamutFile.TcgdData[2] = _tcgd1ChartGamut.Red.X;
              gamutFile.TcgdData[3] = _tcgd1ChartGamut.Red.Y;
              gamutFile.TcgdData[4] = _tcgd1ChartGamut.Blue.X;
              gamutFile.TcgdData[5] = _tcgd1ChartGamut.Blue.Y;
              gamutFile.TcgdData[6] = _tcgd1ChartGamut.White.X;
              gamutFile.TcgdData[7] = _tcgd1ChartGamut.White.Y;
            }
            else if (_selectedGamut == GamutType.TCGD2)
            {
              gamutFile.TcgdData[0] = _tcgd2ChartGamut.Green.X;
              gamutFile.TcgdData[1] = _tcgd2ChartGamut.Green.Y;
              gamutFile.TcgdData[2] = _tcgd2ChartGamut.Red.X;
              gamutFile.TcgdData[3] = _tcgd2ChartGamut.Red.Y;
              gamutFile.TcgdData[4] = _tcgd2ChartGamut.Blue.X;
              gamutFile.TcgdData[5] = _tcgd2ChartGamut.Blue.Y;
              gamutFile.TcgdData[6] = _tcgd2ChartGamut.White.X;
              gamutFile.TcgdData[7] = _tcgd2ChartGamut.White.Y;
            }


            gamutFile.SaveTCGD(saveFileDlg.FileName);
          }
          catch (Exception exc)
          {
            MessageBox.Show(string.Format("An unexpected error occurred saving TCGD data\n ({0})", exc.Message), "Export TCGD", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
        }
      }
    }

    /// <summary>
    /// Shows the busy picture and locks the toolbar before the write starts. On success they stay
    /// until the busy timer sees the projector idle, and on a synchronous failure they are restored
    /// at once.
    /// </summary>
    internal void DownloadGamutData(ProjectorViewElement viewElement, GamutChartElement gamutChart, GamutType gamutType)
    {
      picBusy.Visible = true;
      toolStripMain.Enabled = false;
      try
      {
        WriteGamutData(viewElement, gamutChart, gamutType);
      }
      catch (Exception exc)
      {
        MessageBox.Show(string.Format("An unexpected error occurred applying data\n ({0})", exc.Message), "Apply Gamut", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        picBusy.Visible = false;
        toolStripMain.Enabled = true;
        return;
      }
    }

    /// <summary>
    /// Any id other than 2 or 3 falls back to preset 1. The chart's series is redrawn after the
    /// element's points change.
    /// </summary>
    private void SetPreset(GamutChartElement chart, int id)
    {
      float[] preset;
      switch (id)
      {
        case 1:
          preset = TCGD_PRESET_1;
          break;
        case 2:
          preset = TCGD_PRESET_2;
          break;
        case 3:
          preset = TCGD_PRESET_3;
          break;
        default:
          preset = TCGD_PRESET_1;
          break;
      }

      chart.Green = new PointF(preset[0], preset[1]);
      chart.Red = new PointF(preset[2], preset[3]);
      chart.Blue = new PointF(preset[4], preset[5]);
      chart.White = new PointF(preset[6], preset[7]);

      chromaticityChart.UpdateGamutSeries(chart);
    }
      
    /// <summary>
    /// Invoke requires a window handle and blocks the calling thread until the delegate has run on
    /// the UI thread. After Exit or disposal the completion runs on the calling thread instead, so
    /// its End call and the Busy reset still run.
    /// </summary>
    internal void ThreadSafeCallback(Delegate callBack, object[] args)
    {
      if (IsHandleCreated && !_cancelled && !IsDisposed && !Disposing)
        Invoke(callBack, args);
      else
        callBack.DynamicInvoke(args);
    }

    /// <summary>
    /// Returns true as soon as one value is above zero. An empty array, or one with only zeros or
    /// negatives, gives false.
    /// </summary>
    internal bool IsValidPoints(float[] values)
    {
      for (int index = 0; index < values.Length; index++)
      {
        if (values[index] > 0f)
          return true;
      }

      return false;
    }

    internal void InitializeForm()
    {
      // The projector must support IGamutData. Otherwise the form stays idle with all menu items
      // visible.
      if (_selectedProjector != null && _selectedProjector.Projector is IGamutData)
      {
        Text = string.Format("Gamut data [{0}-{1}]", _selectedProjector.Model, _selectedProjector.Serial);

        var gamutProjector = _selectedProjector.Projector as IGamutData;
        // With zero tables every TCGD apply and select item is hidden. With one table only the
        // second set is hidden, and the first is relabelled "TCGD".
        if (gamutProjector.TcgdCount == 0)
        {
          menuItemDownloadTCGD1.Visible = false;
          menuItemDownloadTCGD2.Visible = false;
          tcgd1ToolStripMenuItem.Visible = false;
          tcgd2ToolStripMenuItem.Visible = false;
        }
        else if (gamutProjector.TcgdCount == 1)
        {
          menuItemDownloadTCGD2.Visible = false;
          tcgd2ToolStripMenuItem.Visible = false;
          _tcgd1DisplayText = "TCGD";
          menuItemDownloadTCGD1.Text = _tcgd1DisplayText + " Table";
          tcgd1ToolStripMenuItem.Text = _tcgd1DisplayText;
        }
        else
        {
          _tcgd1DisplayText = "TCGD1";
        }

        // BringToFront keeps the busy picture above the docked chart, which is added to Controls
        // after it.
        picBusy.Visible = true;
        picBusy.BringToFront();

        // The 200 ms delay lets the form finish showing before timerMain_Tick starts the read.
        timerMain.Enabled = true;
        timerMain.Start();
      }
    }
    #endregion
    #endregion
  }
}
