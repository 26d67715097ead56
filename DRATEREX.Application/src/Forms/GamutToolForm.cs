/*
 * Shows a chromaticity chart holding a fixed target gamut plus one gamut per selected projector,
 * and lets the user apply the target to one of two TCGD tables. OnLoad calls InitializeForm, which
 * adds the target and starts timerMain; its tick starts a read for each eligible projector.
 * Completion callbacks pass through ThreadSafeCallback, end the read or write, clear the
 * projector's Busy flag and, for reads, add a chart element. Meanwhile timerBusy disables the
 * toolbar while any projector is busy. The shared _cancelled flag, set by the close buttons, stops
 * later callbacks from touching the UI, and SelectedProjectors must be assigned before the form
 * loads.
 */
using DRATEREX.Application.Controls;
using DRATEREX.Projector;
using DRATEREX.Tools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Application.Forms
{
	public partial class GamutToolForm : Form
	{
		/// <summary>
		/// Holds 17 colours handed out in turn to projector gamuts; _paletteIndex runs from 0 to
		/// 16, so every entry is used once before the cycle restarts.
		/// </summary>
		private string[] _paletteColors = new string[]
		{
			"#000000",
			"#000080",
			"#0000ff",
			"#008000",
			"#008080",
			"#00ff00",
			"#00ffff",
			"#800000",
			"#800080",
			"#808000",
			"#808080",
			"#c0c0c0",
			"#ff0000",
			"#ff00ff",
			"#ffff00",
			"#ff00ff",
			"#ffffff"
		};

		/// <summary>
		/// Built in InitializeForm and written to every selected projector by DownloadGamutData.
		/// </summary>
		private GamutChartElement _targetGamut;
		private ProjectorViewElement[] _selectedProjectors;
		/// <summary>
		/// Index of the colour the next projector gamut will get; only CreateGamutChart advances
		/// and wraps it.
		/// </summary>
		private int _paletteIndex;
		/// <summary>
		/// Set only by the close buttons. ThreadSafeCallback, the read completion and the busy
		/// timer read it to stop touching the form once it is closing.
		/// </summary>
		private bool _cancelled;

		private IContainer components;
		private ToolStrip toolStripMain;
		private ToolStripButton buttonShowLocus;
		private ToolStripButton buttonHideLocus;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton buttonZoomB;
		private ToolStripButton buttonZoomG;
		private ToolStripButton buttonZoomR;
		private ToolStripDropDownButton buttonSave;
		private ToolStripMenuItem menuItemTCGD1;
		private ToolStripMenuItem menuItemTCGD2;
		private ChromaticityChart chromaticityChart;
		private ToolStripButton buttonZoomReset;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton buttonGridOn;
		private ToolStripButton buttonGridOff;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripButton buttonExit;
		private System.Windows.Forms.Timer timerMain;
		private PictureBox picBusy;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripButton buttonZoomAll;
		private System.Windows.Forms.Timer timerBusy;
		private ToolStripButton toolStripButton1;

		public GamutToolForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs on the thread that completes the asynchronous write, so the handler is marshalled
		/// to the UI thread. Once the form is cancelled or disposed, the handler runs on the calling thread.
		/// </summary>
		private void Projector_WriteGamutSettingsAsyncCallback(IAsyncResult asyncResult)
		{
			// The single-element array matches the one IAsyncResult parameter of AsyncCallback,
			// whether it is passed to Invoke or DynamicInvoke.
			ThreadSafeCallback(new AsyncCallback(OnProjectorWriteGamutSettingsCompleted), new object[] { asyncResult });
		}

		/// <summary>
		/// Busy is cleared only after EndWriteParameter returns, so the busy timer keeps the
		/// toolbar disabled until the write has finished.
		/// </summary>
		internal void OnProjectorWriteGamutSettingsCompleted(IAsyncResult asyncResult)
		{
			// The state object must be an AsyncStateData; any other state makes data null and the
			// next line throws.
			AsyncStateData data = asyncResult.AsyncState as AsyncStateData;
			data.ViewElement.Projector.EndWriteParameter(asyncResult);
			data.ViewElement.Busy = false;
		}

		private void Projector_ReadGamutSettingsAsyncCallback(IAsyncResult asyncResult)
		{
			ThreadSafeCallback(new AsyncCallback(OnProjectorReadGamutSettingsCompleted), new object[] { asyncResult });
		}

		/// <summary>
		/// The chart is built after EndReadParameter so that McgdData holds the values just read
		/// from the projector.
		/// </summary>
		internal void OnProjectorReadGamutSettingsCompleted(IAsyncResult asyncResult)
		{
			AsyncStateData data = asyncResult.AsyncState as AsyncStateData;
			data.ViewElement.Projector.EndReadParameter(asyncResult);
			data.ViewElement.Busy = false;
			// Repeats the ThreadSafeCallback test because on its fallback path this runs on a
			// worker thread, and the chart must not be changed then.
			if (IsHandleCreated && !_cancelled && !IsDisposed && !Disposing)
				CreateGamutChart(data.ViewElement);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			InitializeForm();
		}

		/// <summary>
		/// This is a one-shot timer, stopped first so that a slow read cannot be re-entered by the
		/// next tick. It starts the reads about 200 ms after load, once the form is on screen.
		/// </summary>
		private void timerMain_Tick(object sender, EventArgs e)
		{
			timerMain.Stop();
			timerMain.Enabled = false;

			// Each projector sits in its own try block, so a failure on one skips only that
			// projector.
			for (int i = 0; i < _selectedProjectors.Length; i++)
			{
				try
				{
					// Only connected, networked projectors that implement IGamutData are read,
					// since CreateGamutChart casts the projector to IGamutData.
					if (_selectedProjectors[i].IsProjectorConnected && _selectedProjectors[i].IsNetworkedProjector && _selectedProjectors[i].Projector is IGamutData)
					{
						ReadGamutData(_selectedProjectors[i]);
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Polls every 400 ms. The toolbar stays disabled while any selected projector is busy.
		/// After cancel, the indicator is always hidden.
		/// </summary>
		private void timerBusy_Tick(object sender, EventArgs e)
		{
			// A null array, meaning the property was never set, is treated like no busy projector,
			// and the indicator is cleared.
			if (_selectedProjectors != null && !_cancelled)
			{
				for (int index = 0; index < _selectedProjectors.Length; ++index)
				{
					// One busy projector is enough, so the loop returns at the first one and
					// leaves the rest unchecked.
					if (_selectedProjectors[index].IsProjectorBusy)
					{
						picBusy.Visible = true;
						toolStripMain.Enabled = false;
						return;
					}
				}
			}
			picBusy.Visible = false;
			toolStripMain.Enabled = true;
		}

		private void buttonExit_Click(object sender, EventArgs e)
		{
			// Set before Close so that callbacks arriving during shutdown run on their own thread
			// through ThreadSafeCallback and leave the chart alone.
			_cancelled = true;
			Close();
		}

		private void buttonGridOn_Click(object sender, EventArgs e)
		{
			chromaticityChart.ShowGridLines = true;
		}

		private void buttonGridOff_Click(object sender, EventArgs e)
		{
			chromaticityChart.ShowGridLines = false;
		}

		private void buttonHideLocus_Click(object sender, EventArgs e)
		{
			chromaticityChart.ShowLocus = false;
		}

		private void buttonShowLocus_Click(object sender, EventArgs e)
		{
			chromaticityChart.ShowLocus = true;
		}

		private void buttonShowTarget_Click(object sender, EventArgs e)
		{
		}

		private void buttonZoomB_Click(object sender, EventArgs e)
		{
			chromaticityChart.Zoom(ChromaticityChart.ZoomType.Blue);
		}

		private void buttonZoomG_Click(object sender, EventArgs e)
		{
			chromaticityChart.Zoom(ChromaticityChart.ZoomType.Green);
		}

		private void buttonZoomR_Click(object sender, EventArgs e)
		{
			chromaticityChart.Zoom(ChromaticityChart.ZoomType.Red);
		}

		private void buttonZoomAll_Click(object sender, EventArgs e)
		{
			chromaticityChart.Zoom(ChromaticityChart.ZoomType.All);
		}


		private void buttonZoomReset_Click(object sender, EventArgs e)
		{
			chromaticityChart.Zoom(ChromaticityChart.ZoomType.Reset);
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// Does the same as Exit: mark the form cancelled, then close it.
			_cancelled = true;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Identical to btnOk_Click; neither writes anything before closing.
			_cancelled = true;
			Close();
		}

		/// <summary>
		/// CheckOnClick has already checked this item. Clearing the other one leaves only one table
		/// checked before the write starts.
		/// </summary>
		private void menuItemTCGD1_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = MessageBox.Show("Apply target gamut to TCGD 1?", "Apply Gamut", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
			if (dialogResult == DialogResult.OK)
			{
				menuItemTCGD2.Checked = false;
				DownloadGamutData();
			}
		}

		private void menuItemTCGD2_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = MessageBox.Show("Apply target gamut to TCGD 2?", "Apply Gamut", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
			if (dialogResult == DialogResult.OK)
			{
				menuItemTCGD1.Checked = false;
				DownloadGamutData();
			}
		}

		/// <summary>
		/// McgdData is read as four x,y pairs in order: indices 0-1 go to point 0 and 6-7 go to
		/// point 3.
		/// </summary>
		internal GamutChartElement CreateGamutChart(ProjectorViewElement viewElement)
		{
			// create new element
			GamutChartElement element = new GamutChartElement(string.Format("MCGD - {0} {1}", viewElement.Model, viewElement.Serial));

			element.Visible = true; //make it visible
			element.Movable = false;  //but not movable
			// The tag links the chart element back to the projector it came from.
			element.Tag = viewElement;  //tag with the particular projector

			// The cast throws InvalidCastException for a projector that does not implement
			// IGamutData.
			IGamutData gamutData = (IGamutData)viewElement.Projector;  //get data from mcgd table
			// McgdData must hold at least eight values, or indexing past its end throws.
			element.Points[0].X = gamutData.McgdData[0];
			element.Points[0].Y = gamutData.McgdData[1];
			element.Points[1].X = gamutData.McgdData[2];
			element.Points[1].Y = gamutData.McgdData[3];
			element.Points[2].X = gamutData.McgdData[4];
			element.Points[2].Y = gamutData.McgdData[5];
			element.Points[3].X = gamutData.McgdData[6];
			element.Points[3].Y = gamutData.McgdData[7];

			// Uses the current index, then advances it. With index 16, the last colour is used,
			// the index becomes 17 and the test below resets it to 0.
			chromaticityChart.AddGamut(element, ColorTranslator.FromHtml(_paletteColors[_paletteIndex++]), false); //add new element to the chart display

			if (_paletteIndex > 16)
			{
				_paletteIndex = 0;
			}

			// return element
			return element;
		}

		/// <summary>
		/// Shows the busy state at once instead of waiting for the next busy tick. Each projector's
		/// write failure is ignored so that the others are still written.
		/// </summary>
		internal void DownloadGamutData()
		{
			picBusy.Visible = true;
			toolStripMain.Enabled = false;

			// Unlike the read loop in timerMain_Tick, no projector is filtered out here; every
			// selected projector is passed to WriteGamutData with the shared target gamut.
			for (int i = 0; i < _selectedProjectors.Length; i++)
			{
				try
				{
					WriteGamutData(_selectedProjectors[i], _targetGamut);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Invoke blocks the calling worker thread until the handler has run on the UI thread.
		/// </summary>
		internal void ThreadSafeCallback(Delegate callBack, object[] args)
		{
			// Invoke needs a created window handle, so when the handle is missing, the form is
			// going away or the user cancelled, the delegate runs directly on the caller's thread.
			if (IsHandleCreated && !_cancelled && !IsDisposed && !Disposing)
			{
				Invoke(callBack, args);
			}
			else
			{
				// DynamicInvoke unpacks args into the delegate's parameters, the same as Invoke
				// does on the UI thread.
				callBack.DynamicInvoke(args);
			}
		}

		internal void InitializeForm()
		{
			// The target is three primaries and a white point given as fixed x,y chromaticity
			// coordinates.
			_targetGamut = new GamutChartElement("Common - Target Gamut");
			_targetGamut.Red = new PointF(0.621F, 0.380F);
			_targetGamut.Green = new PointF(0.302F, 0.621F);
			_targetGamut.Blue = new PointF(0.142F, 0.055F);
			_targetGamut.White = new PointF(0.282F, 0.292F);
			_targetGamut.Visible = true;
			// Only the target is added with true as the third argument; projector gamuts are added
			// with false.
			chromaticityChart.AddGamut(_targetGamut, Color.Yellow, true);
			// Selecting the target when the chart is built makes it the chart's selected gamut
			// before any projector gamut is added.
			chromaticityChart.SelectedGamut = _targetGamut;

			picBusy.Visible = true;
			// The chart is docked to fill the form, so the busy picture has to be brought in front
			// of it.
			picBusy.BringToFront();
			// timerMain is not enabled in InitializeComponent, so no read starts until this point.
			timerMain.Enabled = true;
			timerMain.Start();
		}

		/// <summary>
		/// Must be set before the form loads, because timerMain_Tick uses the array without a null
		/// check.
		/// </summary>
		public ProjectorViewElement[] SelectedProjectors
		{
			// The property is write-only, and the form keeps the caller's array rather than a copy
			// of it.
			set { _selectedProjectors = value; }
		}

		/// <summary>
		/// Returns true only for the listed models and false for every other model.
		/// </summary>
		private bool IsProjectorMultipleGamutParameters(ProjectorViewElement viewElement)
		{
			switch (viewElement.ModelType)
			{
				case ModelType.G50:
				case ModelType.G51:
				case ModelType.G52:
				case ModelType.G53:
				case ModelType.G54:
				case ModelType.G55:
				case ModelType.G56:
				case ModelType.G60:
				case ModelType.G61:
				case ModelType.GU50:
				case ModelType.GU51:
				case ModelType.GU52:
				case ModelType.GU53:
				case ModelType.GU60:
				case ModelType.GU61:
				case ModelType.GU65:
				case ModelType.GU70:
				case ModelType.GU71:
				case ModelType.GU75:
				case ModelType.PX60:
				case ModelType.PX65:
				case ModelType.PX70:
				case ModelType.PX75:
				case ModelType.PX80:
				case ModelType.W61:
				case ModelType.W62:
					// The stacked case labels all share this one return.
					return true;
			}
			return false;
		}

		protected override void Dispose(bool disposing)
		{
			// components owns both timers, so disposing it stops their ticks before the controls
			// are torn down.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The base Form disposes the child controls, including the chart and the busy picture.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GamutToolForm));
			toolStripMain = new ToolStrip();
			buttonShowLocus = new ToolStripButton();
			buttonHideLocus = new ToolStripButton();
			toolStripSeparator2 = new ToolStripSeparator();
			buttonGridOn = new ToolStripButton();
			buttonGridOff = new ToolStripButton();
			toolStripSeparator5 = new ToolStripSeparator();
			buttonZoomB = new ToolStripButton();
			buttonZoomG = new ToolStripButton();
			buttonZoomR = new ToolStripButton();
			buttonZoomAll = new ToolStripButton();
			buttonZoomReset = new ToolStripButton();
			toolStripSeparator1 = new ToolStripSeparator();
			buttonSave = new ToolStripDropDownButton();
			menuItemTCGD1 = new ToolStripMenuItem();
			menuItemTCGD2 = new ToolStripMenuItem();
			toolStripSeparator6 = new ToolStripSeparator();
			buttonExit = new ToolStripButton();
			toolStripButton1 = new ToolStripButton();
			timerMain = new System.Windows.Forms.Timer(components);
			picBusy = new PictureBox();
			timerBusy = new System.Windows.Forms.Timer(components);
			chromaticityChart = new ChromaticityChart();
			toolStripMain.SuspendLayout();
			((ISupportInitialize)(picBusy)).BeginInit();
			SuspendLayout();
			// 
			// toolStripMain
			// 
			toolStripMain.GripStyle = ToolStripGripStyle.Hidden;
			toolStripMain.Items.AddRange(new ToolStripItem[] {
            buttonShowLocus,
            buttonHideLocus,
            toolStripSeparator2,
            buttonGridOn,
            buttonGridOff,
            toolStripSeparator5,
            buttonZoomB,
            buttonZoomG,
            buttonZoomR,
            buttonZoomAll,
            buttonZoomReset,
            toolStripSeparator1,
            buttonSave,
            toolStripSeparator6,
            buttonExit,
			toolStripButton1});
			toolStripMain.Location = new Point(0, 0);
			toolStripMain.Name = "toolStripMain";
			toolStripMain.Size = new Size(880, 55);
			toolStripMain.TabIndex = 6;
			toolStripMain.Text = "toolStrip1";
			// 
			// buttonShowLocus
			// 
			buttonShowLocus.Image = ((Image)(resources.GetObject("buttonShowLocus.Image")));
			buttonShowLocus.ImageScaling = ToolStripItemImageScaling.None;
			buttonShowLocus.ImageTransparentColor = Color.Magenta;
			buttonShowLocus.Name = "buttonShowLocus";
			buttonShowLocus.Size = new Size(61, 52);
			buttonShowLocus.Text = "Locus On";
			buttonShowLocus.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonShowLocus.Click += new EventHandler(buttonShowLocus_Click);
			// 
			// buttonHideLocus
			// 
			buttonHideLocus.Image = ((Image)(resources.GetObject("buttonHideLocus.Image")));
			buttonHideLocus.ImageScaling = ToolStripItemImageScaling.None;
			buttonHideLocus.ImageTransparentColor = Color.Magenta;
			buttonHideLocus.Name = "buttonHideLocus";
			buttonHideLocus.Size = new Size(62, 52);
			buttonHideLocus.Text = "Locus Off";
			buttonHideLocus.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonHideLocus.Click += new EventHandler(buttonHideLocus_Click);
			// 
			// toolStripSeparator2
			// 
			toolStripSeparator2.Name = "toolStripSeparator2";
			toolStripSeparator2.Size = new Size(6, 55);
			// 
			// buttonGridOn
			// 
			buttonGridOn.Image = ((Image)(resources.GetObject("buttonGridOn.Image")));
			buttonGridOn.ImageScaling = ToolStripItemImageScaling.None;
			buttonGridOn.ImageTransparentColor = Color.Magenta;
			buttonGridOn.Name = "buttonGridOn";
			buttonGridOn.Size = new Size(52, 52);
			buttonGridOn.Text = "Grid On";
			buttonGridOn.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonGridOn.Click += new EventHandler(buttonGridOn_Click);
			// 
			// buttonGridOff
			// 
			buttonGridOff.Image = ((Image)(resources.GetObject("buttonGridOff.Image")));
			buttonGridOff.ImageScaling = ToolStripItemImageScaling.None;
			buttonGridOff.ImageTransparentColor = Color.Magenta;
			buttonGridOff.Name = "buttonGridOff";
			buttonGridOff.Size = new Size(53, 52);
			buttonGridOff.Text = "Grid Off";
			buttonGridOff.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonGridOff.Click += new EventHandler(buttonGridOff_Click);
			// 
			// toolStripSeparator5
			// 
			toolStripSeparator5.Name = "toolStripSeparator5";
			toolStripSeparator5.Size = new Size(6, 55);
			// 
			// buttonZoomB
			// 
			buttonZoomB.Image = ((Image)(resources.GetObject("buttonZoomB.Image")));
			buttonZoomB.ImageScaling = ToolStripItemImageScaling.None;
			buttonZoomB.ImageTransparentColor = Color.Magenta;
			buttonZoomB.Name = "buttonZoomB";
			buttonZoomB.Size = new Size(53, 52);
			buttonZoomB.Text = "Zoom B";
			buttonZoomB.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonZoomB.Click += new EventHandler(buttonZoomB_Click);
			// 
			// buttonZoomG
			// 
			buttonZoomG.Image = ((Image)(resources.GetObject("buttonZoomG.Image")));
			buttonZoomG.ImageScaling = ToolStripItemImageScaling.None;
			buttonZoomG.ImageTransparentColor = Color.Magenta;
			buttonZoomG.Name = "buttonZoomG";
			buttonZoomG.Size = new Size(54, 52);
			buttonZoomG.Text = "Zoom G";
			buttonZoomG.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonZoomG.Click += new EventHandler(buttonZoomG_Click);
			// 
			// buttonZoomR
			// 
			buttonZoomR.Image = ((Image)(resources.GetObject("buttonZoomR.Image")));
			buttonZoomR.ImageScaling = ToolStripItemImageScaling.None;
			buttonZoomR.ImageTransparentColor = Color.Magenta;
			buttonZoomR.Name = "buttonZoomR";
			buttonZoomR.Size = new Size(53, 52);
			buttonZoomR.Text = "Zoom R";
			buttonZoomR.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonZoomR.Click += new EventHandler(buttonZoomR_Click);
			// 
			// buttonZoomAll
			// 
			buttonZoomAll.Image = ((Image)(resources.GetObject("buttonZoomAll.Image")));
			buttonZoomAll.ImageScaling = ToolStripItemImageScaling.None;
			buttonZoomAll.ImageTransparentColor = Color.Magenta;
			buttonZoomAll.Name = "buttonZoomAll";
			buttonZoomAll.Size = new Size(60, 52);
			buttonZoomAll.Text = "Zoom All";
			buttonZoomAll.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonZoomAll.Click += new EventHandler(buttonZoomAll_Click);
			// 
			// buttonZoomReset
			// 
			buttonZoomReset.Image = ((Image)(resources.GetObject("buttonZoomReset.Image")));
			buttonZoomReset.ImageScaling = ToolStripItemImageScaling.None;
			buttonZoomReset.ImageTransparentColor = Color.Magenta;
			buttonZoomReset.Name = "buttonZoomReset";
			buttonZoomReset.Size = new Size(39, 52);
			buttonZoomReset.Text = "Reset";
			buttonZoomReset.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonZoomReset.Click += new EventHandler(buttonZoomReset_Click);
			// 
			// toolStripSeparator1
			// 
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new Size(6, 55);
			// 
			// buttonSave
			// 
			buttonSave.DropDownItems.AddRange(new ToolStripItem[] {
            menuItemTCGD1,
            menuItemTCGD2});
			buttonSave.Image = ((Image)(resources.GetObject("buttonSave.Image")));
			buttonSave.ImageScaling = ToolStripItemImageScaling.None;
			buttonSave.ImageTransparentColor = Color.Magenta;
			buttonSave.Name = "buttonSave";
			buttonSave.ShowDropDownArrow = false;
			buttonSave.Size = new Size(42, 52);
			buttonSave.Text = "Apply";
			buttonSave.TextImageRelation = TextImageRelation.ImageAboveText;
			// 
			// menuItemTCGD1
			// 
			menuItemTCGD1.CheckOnClick = true;
			menuItemTCGD1.Name = "menuItemTCGD1";
			menuItemTCGD1.Size = new Size(144, 22);
			menuItemTCGD1.Text = "TCGD Table 1";
			menuItemTCGD1.Click += new EventHandler(menuItemTCGD1_Click);
			// 
			// menuItemTCGD2
			// 
			menuItemTCGD2.CheckOnClick = true;
			menuItemTCGD2.Name = "menuItemTCGD2";
			menuItemTCGD2.Size = new Size(144, 22);
			menuItemTCGD2.Text = "TCGD Table 2";
			menuItemTCGD2.Click += new EventHandler(menuItemTCGD2_Click);
			// 
			// toolStripSeparator6
			// 
			toolStripSeparator6.Name = "toolStripSeparator6";
			toolStripSeparator6.Size = new Size(6, 55);
			// 
			// buttonExit
			// 
			buttonExit.Image = ((Image)(resources.GetObject("buttonExit.Image")));
			buttonExit.ImageScaling = ToolStripItemImageScaling.None;
			buttonExit.ImageTransparentColor = Color.Magenta;
			buttonExit.Name = "buttonExit";
			buttonExit.Size = new Size(36, 52);
			buttonExit.Text = "Exit";
			buttonExit.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonExit.Click += new EventHandler(buttonExit_Click);
			// 
			// toolStripButton1
			// 
			toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButton1.Image = ((Image)(resources.GetObject("toolStripButton1.Image")));
			toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton1.Name = "toolStripButton1";
			toolStripButton1.Size = new System.Drawing.Size(23, 52);
			toolStripButton1.Text = "toolStripButton1";

			// 
			// timerMain
			// 
			timerMain.Interval = 200;
			timerMain.Tick += new EventHandler(timerMain_Tick);
			// 
			// picBusy
			// 
			picBusy.BackColor = Color.White;
			picBusy.BorderStyle = BorderStyle.FixedSingle;
			picBusy.Image = ((Image)(resources.GetObject("picBusy.Image")));
			picBusy.Location = new Point(646, 162);
			picBusy.Name = "picBusy";
			picBusy.Size = new Size(94, 96);
			picBusy.SizeMode = PictureBoxSizeMode.CenterImage;
			picBusy.TabIndex = 8;
			picBusy.TabStop = false;
			// 
			// timerBusy
			// 
			timerBusy.Enabled = true;
			timerBusy.Interval = 400;
			timerBusy.Tick += new EventHandler(timerBusy_Tick);
			// 
			// chromaticityChart
			// 
			chromaticityChart.BorderStyle = BorderStyle.FixedSingle;
			chromaticityChart.Dock = DockStyle.Fill;
			chromaticityChart.Location = new Point(0, 55);
			chromaticityChart.Name = "chromaticityChart";
			chromaticityChart.ShowBlackBody = false;
			chromaticityChart.Size = new Size(880, 584);
			chromaticityChart.TabIndex = 7;
			chromaticityChart.Title = "Projector";
			// 
			// GamutToolForm
			// 
			AutoScaleMode = AutoScaleMode.None;
			AutoValidate = AutoValidate.EnablePreventFocusChange;
			ClientSize = new Size(880, 639);
			Controls.Add(picBusy);
			Controls.Add(chromaticityChart);
			Controls.Add(toolStripMain);
			Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "GamutToolForm";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Common Gamut";
			toolStripMain.ResumeLayout(false);
			toolStripMain.PerformLayout();
			((ISupportInitialize)(picBusy)).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}
	}
}
