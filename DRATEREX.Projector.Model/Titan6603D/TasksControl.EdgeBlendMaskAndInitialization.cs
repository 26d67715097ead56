/*
 * Works out the edge-blend mask for one projector in a multi-projector wall, moves callbacks onto
 * the UI thread, and wires up the task pages and setting controls at startup. InitializeControl
 * gives each task pane a caption and a CommandCategory tag. It then hooks the setting controls'
 * ValueChanged events in two layers: first to handlers that update other controls, then to one
 * shared handler that passes the change on. The SelectedCategory and SelectedView setters pass a
 * new selection to SelectTaskPane and SelectTaskView, and only when the new value differs from the
 * current one. GetEdgeBlendMask is a plain lookup that uses no shared state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan6603D
{
	public partial class TasksControl : UserControl, ITasksControl
	{
#region Convert arrayW and arrayH and vPos and hPos to EBMask
		/// <summary>
		/// Returns the blend mask for a unit from the array size and the unit's zero-based row and
		/// column. The keys are decimal digits joined into strings, so only single-digit values can
		/// match: width 1 and height 12 give "112", which matches no case. Any size or position not
		/// listed falls through to EBMASK_ALL. That includes a 1 by 1 array and a row or column
		/// outside the array. Example: a wall 3 wide and 2 high, at row 1 and column 1, gives where
		/// "32" and which "11", so the result is EBMASK_O.
		/// </summary>
		internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
		{
			// Width comes first, so arrayW 4 with arrayH 2 gives "42", and "42" and "24" are
			// different layouts.
			string where = arrayW.ToString() + arrayH.ToString();
			// The row comes before the column. In a single-row layout only the second digit
			// varies, and in a single-column layout only the first.
			string which = vertPos.ToString() + horzPos.ToString();
			// This is the result for every combination the switches below don't list, because the
			// cases only overwrite it.
			int mask = EBMASK_ALL;
			switch (where)
			{
				// One row of two: the left unit (column 0) gets 0 and the right unit (column 1)
				// gets 1.
				case "21":
					switch (which)
					{
						case "00":
							mask = 0;
							break;
						case "01":
							mask = 1;
							break;
					}
					break;
				// In every single-row layout the leftmost unit gets 0, the rightmost gets 1, and
				// any unit between them gets 2.
				case "31":
					switch (which)
					{
						case "00":
							mask = 0;
							break;
						case "01":
							mask = 2;
							break;
						case "02":
							mask = 1;
							break;
					}
					break;
				// With four columns, both inner columns 1 and 2 get the same mask 2.
				case "41":
					switch (which)
					{
						case "00":
							mask = 0;
							break;
						case "01":
							mask = 2;
							break;
						case "02":
							mask = 2;
							break;
						case "03":
							mask = 1;
							break;
					}
					break;
				// Single column (width 1): here the row digit varies. The top unit gets 3 and the
				// bottom unit gets 4.
				case "12":
					switch (which)
					{
						case "00":
							mask = 3;
							break;
						case "10":
							mask = 4;
							break;
					}
					break;
				// Any unit between the top and bottom of a single column gets 5.
				case "13":
					switch (which)
					{
						case "00":
							mask = 3;
							break;
						case "10":
							mask = 5;
							break;
						case "20":
							mask = 4;
							break;
					}
					break;
				// With four rows, inner rows 1 and 2 both get 5.
				case "14":
					switch (which)
					{
						case "00":
							mask = 3;
							break;
						case "10":
							mask = 5;
							break;
						case "20":
							mask = 5;
							break;
						case "30":
							mask = 4;
							break;
					}
					break;
				// Two by two: every unit is a corner. Mask 6 goes to top left, 7 to top right, 8
				// to bottom left and 9 to bottom right, the same as in every larger layout.
				case "22":
					switch (which)
					{
						case "00":
							mask = 6;
							break;
						case "01":
							mask = 7;
							break;
						case "10":
							mask = 8;
							break;
						case "11":
							mask = 9;
							break;
					}
					break;
				// Two wide, three high: the corners keep 6 to 9. The middle row gets EBMASK_K on
				// the left and EBMASK_M on the right.
				case "23":
					switch (which)
					{
						case "00":
							mask = 6;
							break;
						case "01":
							mask = 7;
							break;
						case "10":
							mask = EBMASK_K;
							break;
						case "11":
							mask = EBMASK_M;
							break;
						case "20":
							mask = 8;
							break;
						case "21":
							mask = 9;
							break;
					}
					break;
				// With four rows, inner rows 1 and 2 repeat the same K and M pair.
				case "24":
					switch (which)
					{
						case "00":
							mask = 6;
							break;
						case "01":
							mask = 7;
							break;
						case "10":
							mask = EBMASK_K;
							break;
						case "11":
							mask = EBMASK_M;
							break;
						case "20":
							mask = EBMASK_K;
							break;
						case "21":
							mask = EBMASK_M;
							break;
						case "30":
							mask = 8;
							break;
						case "31":
							mask = 9;
							break;
					}
					break;
				// Three wide, two high: the middle column gets EBMASK_N in the top row and
				// EBMASK_O in the bottom row.
				case "32":
					switch (which)
					{
						case "00":
							mask = 6;
							break;
						case "01":
							mask = EBMASK_N;
							break;
						case "02":
							mask = 7;
							break;
						case "10":
							mask = 8;
							break;
						case "11":
							mask = EBMASK_O;
							break;
						case "12":
							mask = 9;
							break;
					}
					break;
				// Three by three is the first layout with an interior unit, and the center "11"
				// gets EBMASK_L. The middle of each side has its own mask: N at the top, K on the
				// left, M on the right and O at the bottom.
				case "33":
					switch (which)
					{
						case "00":
							mask = 6;
							break;
						case "01":
							mask = EBMASK_N;
							break;
						case "02":
							mask = 7;
							break;
						case "10":
							mask = EBMASK_K;
							break;
						case "11":
							mask = EBMASK_L;
							break;
						case "12":
							mask = EBMASK_M;
							break;
						case "20":
							mask = 8;
							break;
						case "21":
							mask = EBMASK_O;
							break;
						case "22":
							mask = 9;
							break;
					}
					break;
				// Three wide, four high: rows 1 and 2 are both inner rows, so "1x" and "2x" give
				// the same K, L, M sequence.
				case "34":
					switch (which)
					{
						case "00":
							mask = 6;
							break;
						case "01":
							mask = EBMASK_N;
							break;
						case "02":
							mask = 7;
							break;
						case "10":
							mask = EBMASK_K;
							break;
						case "11":
							mask = EBMASK_L;
							break;
						case "12":
							mask = EBMASK_M;
							break;
						case "20":
							mask = EBMASK_K;
							break;
						case "21":
							mask = EBMASK_L;
							break;
						case "22":
							mask = EBMASK_M;
							break;
						case "30":
							mask = 8;
							break;
						case "31":
							mask = EBMASK_O;
							break;
						case "32":
							mask = 9;
							break;
					}
					break;
				// Four by four: inner rows and columns collapse, so "11", "12", "21" and "22" all
				// give EBMASK_L.
				case "44":
					switch (which)
					{
						case "00":
							mask = 6;
							break;
						case "01":
							mask = EBMASK_N;
							break;
						case "02":
							mask = EBMASK_N;
							break;
						case "03":
							mask = 7;
							break;
						case "10":
							mask = EBMASK_K;
							break;
						case "11":
							mask = EBMASK_L;
							break;
						case "12":
							mask = EBMASK_L;
							break;
						case "13":
							mask = EBMASK_M;
							break;
						case "20":
							mask = EBMASK_K;
							break;
						case "21":
							mask = EBMASK_L;
							break;
						case "22":
							mask = EBMASK_L;
							break;
						case "23":
							mask = EBMASK_M;
							break;
						case "30":
							mask = 8;
							break;
						case "31":
							mask = EBMASK_O;
							break;
						case "32":
							mask = EBMASK_O;
							break;
						case "33":
							mask = 9;
							break;
					}
					break;
				// Four wide, two high: no inner rows, so inner columns 1 and 2 share N at the top
				// and O at the bottom.
				case "42":
					switch (which)
					{
						case "00":
							mask = 6;
							break;
						case "01":
							mask = EBMASK_N;
							break;
						case "02":
							mask = EBMASK_N;
							break;
						case "03":
							mask = 7;
							break;
						case "10":
							mask = 8;
							break;
						case "11":
							mask = EBMASK_O;
							break;
						case "12":
							mask = EBMASK_O;
							break;
						case "13":
							mask = 9;
							break;
					}
					break;
				// Four wide, three high: the one inner row gets K, then L twice, then M.
				case "43":
					switch (which)
					{
						case "00":
							mask = 6;
							break;
						case "01":
							mask = EBMASK_N;
							break;
						case "02":
							mask = EBMASK_N;
							break;
						case "03":
							mask = 7;
							break;
						case "10":
							mask = EBMASK_K;
							break;
						case "11":
							mask = EBMASK_L;
							break;
						case "12":
							mask = EBMASK_L;
							break;
						case "13":
							mask = EBMASK_M;
							break;
						case "20":
							mask = 8;
							break;
						case "21":
							mask = EBMASK_O;
							break;
						case "22":
							mask = EBMASK_O;
							break;
						case "23":
							mask = 9;
							break;
					}
					break;
			}
			// A matched case returns the value it set, and anything else returns EBMASK_ALL.
			return mask;
		}
#endregion

		/// <summary>
		/// Runs callBack with args on the thread that owns the control's handle, through
		/// Control.Invoke, which blocks the caller until the delegate returns. If the handle isn't
		/// created yet, or the control is disposed or being disposed, the call is skipped without
		/// running callBack and without raising an error. An exception thrown inside callBack comes
		/// back to the caller through Invoke.
		/// </summary>
		internal void ThreadSafeCallback(Delegate callBack, object[] args)
		{
			if (IsHandleCreated && !IsDisposed && !Disposing)
			{
				// args must match the delegate's parameters in count and type, or Invoke throws.
				Invoke(callBack, args);
			}
		}

		/// <summary>
		/// Call this once, after the designer-made setup has created the panes and controls. Each
		/// call adds another subscription, so a second call would run every handler twice per
		/// change.
		/// </summary>
		internal void InitializeControl()
		{
			// The home pane is tagged CommandCategory.None, so no settings category points to it.
			this.taskPaneHome.Text = "Select Task";
			this.taskPaneHome.Tag = CommandCategory.None;
			// The handler is attached before SelectedPanel is set, so it is already in place when
			// the home pane is selected on the next line.
			this.panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
			this.panelGroupContainer.SelectedPanel = this.taskPaneHome;

			// Each pane's Tag holds the one CommandCategory it belongs to, and Text is the caption
			// shown for that page.
			this.taskPane3D.Text = "3D Settings";
			this.taskPane3D.Tag = CommandCategory.Settings3D;

			this.taskPaneGeometry.Text = "Geometry";
			this.taskPaneGeometry.Tag = CommandCategory.Geometry;

			this.taskPaneImage.Text = "Image";
			this.taskPaneImage.Tag = CommandCategory.Image;

			this.taskPaneInputConfig.Text = "Input Configuration";
			this.taskPaneInputConfig.Tag = CommandCategory.InputConfig;

			this.taskPaneSetup.Text = "Setup";
			this.taskPaneSetup.Tag = CommandCategory.Setup;

			this.taskPaneNetworkSetup.Text = "Network";
			this.taskPaneNetworkSetup.Tag = CommandCategory.Network;

			this.taskPaneVGASetup.Text = "VGA Setup";
			this.taskPaneVGASetup.Tag = CommandCategory.VGASetup;

			this.taskPaneVideoFilters.Text = "Video Filters";
			this.taskPaneVideoFilters.Tag = CommandCategory.VideoFilters;

			this.taskPaneWarp.Text = "Warp";
			this.taskPaneWarp.Tag = CommandCategory.Warp;

			this.taskPaneColor.Text = "Color";
			this.taskPaneColor.Tag = CommandCategory.Color;

			this.taskPaneEB.Text = "Edge Blend";
			this.taskPaneEB.Tag = CommandCategory.EdgeBlend;

			this.taskPaneEBWidth.Text = "Blend Width";
			this.taskPaneEBWidth.Tag = CommandCategory.EdgeBlendWidth;

			this.taskPaneEBBLU.Text = "Black Level Uplift";
			this.taskPaneEBBLU.Tag = CommandCategory.EdgeBlendBLU;

			this.taskPaneEBBLUR.Text = "Reduce Black Level Uplift";
			this.taskPaneEBBLUR.Tag = CommandCategory.EdgeBlendBLUR;

			this.taskPanePIP.Text = "PIP Settings";
			this.taskPanePIP.Tag = CommandCategory.PIP;

			this.taskPaneInput.Text = "Input Source";
			this.taskPaneInput.Tag = CommandCategory.Input;

			this.taskPaneInformation.Text = "Information";
			this.taskPaneInformation.Tag = CommandCategory.Information;

			this.taskPaneDiagnostics.Text = "Diagnostics";
			this.taskPaneDiagnostics.Tag = CommandCategory.Diagnostics;

			this.taskPaneLens.Text = "Lens";
			this.taskPaneLens.Tag = CommandCategory.Lens;

			this.taskPaneLamps.Text = "Lamps";
			this.taskPaneLamps.Tag = CommandCategory.Lamps;

			this.taskPaneColorMax.Text = "ColorMax Configuration";
			this.taskPaneColorMax.Tag = CommandCategory.ColorMax;

			this.taskPaneSizePos.Text = "Size and Position";
			this.taskPaneSizePos.Tag = CommandCategory.SizePosition;

			this.taskPaneBlanking.Text = "Blanking";
			this.taskPaneBlanking.Tag = CommandCategory.Blanking;

			// Trigger paramater updates to control elements
			this.paramInput.ValueChanged += new EventHandler(this.paramInput_ValueChanged);
			// paramEBMode gets a handler here and two more further down, so one change to it runs
			// paramEBCurveType_ValueChanged, paramEBMode_ValueChanged and Paramater_ValueChanged.
			// With a standard event they run in the order they were added.
			this.paramEBMode.ValueChanged += new EventHandler(this.paramEBCurveType_ValueChanged);
			this.paramWarpMode.ValueChanged += new EventHandler(this.paramWarpMode_ValueChanged);
			this.paramSystemConfig.ValueChanged += new EventHandler(this.paramSystemConfig_ValueChanged);
			this.paramGamutTable.ValueChanged += new EventHandler(this.paramGamut_ValueChanged);
			this.paramEBArrayWidth.ValueChanged += new EventHandler(this.paramEBArrayWidth_ValueChanged);
			this.paramEBArrayHeight.ValueChanged += new EventHandler(this.paramEBArrayHeight_ValueChanged);
			this.paramEBVPosition.ValueChanged += new EventHandler(this.paramEBVPosition_ValueChanged);
			this.paramEBHPosition.ValueChanged += new EventHandler(this.paramEBHPosition_ValueChanged);
			this.paramSizePosEnable.ValueChanged += new EventHandler(this.paramSizePosEnable_ValueChanged);
			this.paramLampCompMode.ValueChanged += new EventHandler(this.paramLampCompMode_ValueChanged);
			this.paramAspectLock.ValueChanged += new EventHandler(this.paramAspectLock_ValueChanged);
			this.paramPIPPosition.ValueChanged += new EventHandler(this.paramPIPPosition_ValueChanged);
			this.paramPIPMode.ValueChanged += new EventHandler(this.paramPIPMode_ValueChanged);
			// This second paramEBMode handler runs after paramEBCurveType_ValueChanged.
			this.paramEBMode.ValueChanged += new EventHandler(this.paramEBMode_ValueChanged);
			this.paramBlankingEnable.ValueChanged += new EventHandler(this.paramBlankingEnable_ValueChanged);

			// Trigger paramater updates to processor
			this.paramInput.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			// Every setting from here on shares Paramater_ValueChanged. The arguments are plain
			// EventArgs, so the handler can tell settings apart only by sender.
			this.paramTestPattern.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramBrightness.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramContrast.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramGamma.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramHue.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramSaturation.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramBlackLevelOffset.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramGamutTable.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramRedLift.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramGreenLift.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramBlueLift.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramRedGain.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramGreenGain.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramBlueGain.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramRedDMD.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramGreenDMD.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramBlueDMD.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramAspectRatio.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramOverscan.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramHPos.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramVPos.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramHSize.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramVSize.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramSizePosEnable.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramSizePosScope.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramAspectLock.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramBlankingEnable.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramBlankingL.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramBlankingT.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramBlankingR.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramBlankingB.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			// Because this block is wired after the one above, a setting that has both kinds of
			// handler updates its dependent controls first, with a standard event, and is passed
			// on second.
			this.paramEBMode.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBSCurveLevel.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBSegmentation.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBArrayWidth.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBArrayHeight.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBHPosition.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBVPosition.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBWidthL.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBWidthT.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBWidthR.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBWidthB.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBBLUT.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBBLUTL.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBBLUTR.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBBLUUnBlended.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBBLUML.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBBLUMR.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBBLUB.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBBLUBL.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBBLUBR.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBBLURTLX1.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBBLURTLY1.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBBLURTRX2.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBBLURTRY2.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBBLURBLX3.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBBLURBLY3.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBBLURBRX4.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramEBBLURBRY4.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramWarpMode.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramWarpMap.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramHKeyStone.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramVKeystone.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramRotation.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramPincushion.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.param4CornerULX.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.param4CornerULY.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.param4CornerURX.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.param4CornerURY.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.param4CornerLLX.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.param4CornerLLY.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.param4CornerLRX.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.param4CornerLRY.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramPIPMode.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramPIPInput.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramPIPSize.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramPIPPosition.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramPIPCustomHPosition.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramPIPCustomVPosition.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.param3DEnable.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.param3DFrameRate.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.param3DFormat.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.param3DDarktime.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.param3DSyncOffset.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.param3DSyncPolarity.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.param3DSourceDominance.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramLampMode.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramLampPower.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramLampCompMode.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramLampCompLevel.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramLampConditioning.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramSharpness.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramDetail.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramLumaFilter.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramChromaFilter.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramRecursiveNR.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramMpegNR.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramCCS.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramDigitalColorSpace.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramDigitalRange.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramDVIPort.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramDVIBoostEQ.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramCompColorSpace.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramCompSyncType.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.param3GSDI.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramVGAPhase.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramHSamples.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramSetupOrientation.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramSetupDisplayMode.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			// paramSystemConfig has a handler in both blocks, like paramInput, paramEBMode and the
			// other settings that drive other controls.
			this.paramSystemConfig.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramPower.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramPicMute.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramIRAddress.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramInletTemp.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
			this.paramDMDTemp.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

			return;
		}

#region Public Properties
		/// <summary>
		/// Browsable(false) keeps this out of the designer's Properties grid. The property has no
		/// getter, so it can only be set. The value is kept in _appSettings.
		/// </summary>
		[Browsable(false)]
		public IAppSettings ApplicationSettings
		{
			set
			{
				this._appSettings = value;
				return;
			}
		}

		/// <summary>
		/// Returns the control itself, so a caller holding only the ITasksControl interface can
		/// place it in a form or container.
		/// </summary>
		[Browsable(false)]
		public Control HostControl
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// Setting the same category again does nothing. A new category is stored before
		/// SelectTaskPane runs, so that method already sees it in _selectedcategory.
		/// </summary>
		[Browsable(false)]
		public CommandCategory SelectedCategory
		{
			get
			{
				return this._selectedcategory;
			}
			set
			{
				if (value != this._selectedcategory)
				{
					this._selectedcategory = value;
					SelectTaskPane(this._selectedcategory);
				}
				return;
			}
		}

		/// <summary>
		/// Reads straight from panelGroupContainer, so it shows the current page even when the page
		/// changed without going through SelectedCategory.
		/// </summary>
		[Browsable(false)]
		public Panel SelectedTaskPane
		{
			get
			{
				return this.panelGroupContainer.SelectedPanel;
			}
		}

		/// <summary>
		/// DesignerSerializationVisibility.Hidden stops the designer from writing this value into
		/// generated code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ProjectorViewElement SelectedView
		{
			get
			{
				return this._selectedView;
			}
			set
			{
				// Compares by reference, so a different element that holds equal data still goes
				// to SelectTaskView. The setter does not store value itself. The getter returns
				// whatever _selectedView holds after SelectTaskView runs.
				if (!object.ReferenceEquals(value, this._selectedView))
				{
					SelectTaskView(value);
				}
				return;
			}
		}
#endregion
	}
}
