/*
 * Routes edits made in the panel's parameter controls to the selected projector and keeps the
 * panel's pages in step with those edits. A shared ValueChanged handler picks one projector
 * property by each control's parameter id, casts the control's value to that property's type and
 * assigns it, then starts a write for that id. Category-specific handlers also re-run the page
 * update for the category a change affects. The warp combo box works outside that handler: it
 * enables the matching geometry containers and writes ActiveWarp itself. _selectedProjector,
 * _selectedView, _selectedcategory, _previousTaskPane and _internalChanging are shared by all of
 * these, and Reset clears the selection so that later edits send nothing until a projector is
 * chosen again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DRATEREX.Projector.HighLiteLaser2;
using DRATEREX.Projector;
using DRATEREX.Shared;
using DRATEREX.Controls.StandardLibrary;
using DRATEREX.Controls.Parameter;
using DRATEREX.Curves;

namespace DRATEREX.Controls.HighLiteLaser2
{
	public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Shared ValueChanged handler for the parameter controls. It picks the projector property
        /// by the sender's Parameter id, unboxes the control's Value to that property's type,
        /// assigns it, and only then calls BeginWriteParameter with the same id. The unboxing casts
        /// need the exact boxed type, so a control whose Value is, say, a long for an int property
        /// throws InvalidCastException. That exception, or any other from a cast or a setter, ends
        /// in the catch: no write is started and the user is told.
        /// </summary>
        private void Parameter_ValueChanged( object sender, EventArgs e )
		{
			// While _internalChanging is set, every change is ignored, so values put into the
			// controls during that time are never sent to the projector.
			if ( _internalChanging ) return;
			// With no projector selected, for example right after Reset, edits stay in the
			// controls and nothing is sent.
			if ( _selectedProjector != null )
			{
                // The as-cast yields null for a sender that is not a ParameterControl. Reading its
                // Parameter then throws and the catch below reports it, so only ParameterControl
                // senders can reach a write.
                ParameterControl control = sender as ParameterControl;
				// Starts true and only the default branch clears it. Every matched case therefore
				// leads to BeginWriteParameter after its assignment, and an id with no case here
				// sends nothing.
				bool paramSent = true;
				try
				{
                    // Each case only stores the value on the projector object; the single send for
                    // all of them happens after the switch.
                    switch (control.Parameter)
					{
                        case ProjectorParameter.Input:
							_selectedProjector.Input = (Input)control.Value;
							break;
                        case ProjectorParameter.TestPattern:
							_selectedProjector.TestPattern = (TestPattern)control.Value;
							break;
                        case ProjectorParameter.LensLock:
							_selectedProjector.LensLock = (bool)control.Value;
							break;
                        case ProjectorParameter.ColorTemp:
							_selectedProjector.ColorTemp = (ColorTemp)control.Value;
							break;
                        case ProjectorParameter.ColorSpace:
							_selectedProjector.ColorSpace = (ColorSpace)control.Value;
							break;
                        case ProjectorParameter.ColorMode:
							_selectedProjector.ColorMode = (ColorMode)control.Value;
							break;
                        case ProjectorParameter.ColorMax:
							_selectedProjector.ColorMax = (ColorMax)control.Value;
							break;
                        // Gains, lifts and the HSG values below are plain ints handed through
                        // unchanged, and this handler applies no range check to them.
                        case ProjectorParameter.RedGain:
							_selectedProjector.RedGain = (int)control.Value;
							break;
                        case ProjectorParameter.GreenGain:
							_selectedProjector.GreenGain = (int)control.Value;
							break;
                        case ProjectorParameter.BlueGain:
							_selectedProjector.BlueGain = (int)control.Value;
							break;
                        case ProjectorParameter.RedLift:
							_selectedProjector.RedLift = (int)control.Value;
							break;
                        case ProjectorParameter.GreenLift:
							_selectedProjector.GreenLift = (int)control.Value;
							break;
                        case ProjectorParameter.BlueLift:
							_selectedProjector.BlueLift = (int)control.Value;
							break;
						// HSG Hue
                        case ProjectorParameter.HSGHueRed:
							_selectedProjector.HSGHueRed = (int)control.Value;
							break;
                        case ProjectorParameter.HSGHueGreen:
                            _selectedProjector.HSGHueGreen = (int)control.Value;
							break;
                        case ProjectorParameter.HSGHueBlue:
                            _selectedProjector.HSGHueBlue = (int)control.Value;
							break;
                        case ProjectorParameter.HSGHueCyan:
                            _selectedProjector.HSGHueCyan = (int)control.Value;
							break;
                        case ProjectorParameter.HSGHueMagenta:
                            _selectedProjector.HSGHueMagenta = (int)control.Value;
							break;
                        case ProjectorParameter.HSGHueYellow:
                            _selectedProjector.HSGHueYellow = (int)control.Value;
							break;
						// HSG Saturation
                        case ProjectorParameter.HSGSaturationRed:
                            _selectedProjector.HSGSaturationRed = (int)control.Value;
							break;
                        case ProjectorParameter.HSGSaturationGreen:
                            _selectedProjector.HSGSaturationGreen = (int)control.Value;
							break;
                        case ProjectorParameter.HSGSaturationBlue:
                            _selectedProjector.HSGSaturationBlue = (int)control.Value;
							break;
                        case ProjectorParameter.HSGSaturationCyan:
                            _selectedProjector.HSGSaturationCyan = (int)control.Value;
							break;
                        case ProjectorParameter.HSGSaturationMagenta:
                            _selectedProjector.HSGSaturationMagenta = (int)control.Value;
							break;
                        case ProjectorParameter.HSGSaturationYellow:
                            _selectedProjector.HSGSaturationYellow = (int)control.Value;
							break;
						// HSG Gain
                        case ProjectorParameter.HSGGainRed:
                            _selectedProjector.HSGGainRed = (int)control.Value;
							break;
                        case ProjectorParameter.HSGGainGreen:
                            _selectedProjector.HSGGainGreen = (int)control.Value;
							break;
                        case ProjectorParameter.HSGGainBlue:
                            _selectedProjector.HSGGainBlue = (int)control.Value;
							break;
                        case ProjectorParameter.HSGGainCyan:
                            _selectedProjector.HSGGainCyan = (int)control.Value;
							break;
                        case ProjectorParameter.HSGGainMagenta:
                            _selectedProjector.HSGGainMagenta = (int)control.Value;
							break;
                        case ProjectorParameter.HSGGainYellow:
                            _selectedProjector.HSGGainYellow = (int)control.Value;
							break;
						// HSG White Balance
                        case ProjectorParameter.HSGWhiteBalanceRed:
                            _selectedProjector.HSGWhiteBalanceRed = (int)control.Value;
							break;
                        case ProjectorParameter.HSGWhiteBalanceGreen:
                            _selectedProjector.HSGWhiteBalanceGreen = (int)control.Value;
							break;
                        case ProjectorParameter.HSGWhiteBalanceBlue:
                            _selectedProjector.HSGWhiteBalanceBlue = (int)control.Value;
							break;
						// Image controls
                        case ProjectorParameter.Brightness:
							_selectedProjector.Brightness = (int)control.Value;
							break;
                        case ProjectorParameter.Contrast:
							_selectedProjector.Contrast = (int)control.Value;
							break;
                        case ProjectorParameter.Gamma:
							_selectedProjector.Gamma = (int)control.Value;
							break;
                        case ProjectorParameter.Hue:
							_selectedProjector.Hue = (int)control.Value;
							break;
                        case ProjectorParameter.Saturation:
							_selectedProjector.Saturation = (int)control.Value;
							break;
                        // Toggle settings such as Freeze unbox to bool, so their controls must
                        // supply a boxed bool; an int 0 or 1 would throw and be reported by the
                        // catch.
                        case ProjectorParameter.Freeze:
							_selectedProjector.Freeze = (bool)control.Value;
							break;
                        case ProjectorParameter.DynamicBlack:
							_selectedProjector.DynamicBlack = (bool)control.Value;
							break;
						// Laser controls
                        case ProjectorParameter.LaserMode:
							_selectedProjector.LaserMode = (LaserMode)control.Value;
							break;
                        case ProjectorParameter.LaserPower:
							_selectedProjector.LaserPower = (int)control.Value;
							break;
						// Geometry controls
                        case ProjectorParameter.AspectRatio:
							_selectedProjector.AspectRatio = (AspectRatio)control.Value;
							break;
                        case ProjectorParameter.OverScan:
                            _selectedProjector.OverScan = (Overscan)control.Value;
							break;
                        case ProjectorParameter.DigitalZoom:
                            _selectedProjector.DigitalZoom = (int)control.Value;
							break;
                        case ProjectorParameter.DigitalZoomPan:
                            _selectedProjector.DigitalZoomPan = (int)control.Value;
							break;
                        case ProjectorParameter.DigitalZoomScan:
                            _selectedProjector.DigitalZoomScan = (int)control.Value;
							break;
                        case ProjectorParameter.Sharpness:
							_selectedProjector.Sharpness = (int)control.Value;
							break;
                        case ProjectorParameter.TemporalNoiseReduction:
							_selectedProjector.TemporalNoiseReduction=(NoiseReduction)control.Value;
							break;
                        case ProjectorParameter.BlockNoiseReduction:
							_selectedProjector.BlockNoiseReduction=(NoiseReduction)control.Value;
							break;
                        case ProjectorParameter.MosquitoNoiseReduction:
							_selectedProjector.MosquitoNoiseReduction=(NoiseReduction)control.Value;
							break;
                        case ProjectorParameter.HorizontalNoiseReduction:
							_selectedProjector.HorizontalNoiseReduction=(NoiseReduction)control.Value;
							break;
                        case ProjectorParameter.VerticalNoiseReduction:
							_selectedProjector.VerticalNoiseReduction=(NoiseReduction)control.Value;
							break;
                        case ProjectorParameter.VGATracking:
                            _selectedProjector.VGATracking = (int)control.Value;
                            break;
                        case ProjectorParameter.VGASyncLevel:
                            _selectedProjector.VGASyncLevel=(int)control.Value;
                            break;
                        case ProjectorParameter.VGAPhase:
                            _selectedProjector.VGAPhase=(int)control.Value;
                            break;
                        case ProjectorParameter.VertPosition:
							_selectedProjector.VertPosition = (int)control.Value;
							break;
                        case ProjectorParameter.HorzPosition:
							_selectedProjector.HorzPosition = (int)control.Value;
							break;
                        // This case handles ActiveWarp coming from a parameter control.
                        // cboWarpMode_SelectedIndexChanged sets and writes the same property
                        // directly, and only that path adjusts the geometry containers.
                        case ProjectorParameter.ActiveWarp:
							_selectedProjector.ActiveWarp = (WarpMode)control.Value;
							break;
                        case ProjectorParameter.HorzKeystone:
							_selectedProjector.HorzKeystone = (int)control.Value;
							break;
                        case ProjectorParameter.VertKeystone:
							_selectedProjector.VertKeystone = (int)control.Value;
							break;
                        case ProjectorParameter.Rotation:
							_selectedProjector.Rotation = (int)control.Value;
							break;
                        case ProjectorParameter.HorzPinBarrel:
							_selectedProjector.HorzPinBarrel = (int)control.Value;
							break;
                        case ProjectorParameter.VertPinBarrel:
							_selectedProjector.VertPinBarrel = (int)control.Value;
							break;
                        // The 4-point and 8-point ids for a corner share one case. Both always
                        // read the two coordinates from the four-corner X and Y controls instead
                        // of control.Value, so a change to either axis sends the whole point. For
                        // example, with ULX at 10 and ULY at -5 the projector gets Corner4UL =
                        // (10, -5); the 8-point ids also set the Corner4 properties.
                        case ProjectorParameter.Cornerstone4UL:
                        case ProjectorParameter.Cornerstone8UL:
							_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
							break;
                        case ProjectorParameter.Cornerstone4UR:
                        case ProjectorParameter.Cornerstone8UR:
							_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
							break;
                        case ProjectorParameter.Cornerstone4LL:
                        case ProjectorParameter.Cornerstone8LL:
							_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
							break;
                        case ProjectorParameter.Cornerstone4LR:
                        case ProjectorParameter.Cornerstone8LR:
							_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
							break;
                        case ProjectorParameter.Format3D:
							_selectedProjector.Format3D = (Format3D)control.Value;
							break;
                        case ProjectorParameter.DarkTime3D:
							_selectedProjector.DarkTime3D = (DarkTime3D)control.Value;
							break;
                        case ProjectorParameter.Dominance3D:
							_selectedProjector.Dominance3D = (Dominance3D)control.Value;
							break;
                        case ProjectorParameter.SynchOffset3D:
							_selectedProjector.SynchOffset3D = (int)control.Value;
							break;
                        // Set3DMode writes Mode24p3D, and SyncRef3D takes an EmitterOutControl3D
                        // value. The write below always receives the id, not the property name.
                        case ProjectorParameter.Set3DMode:
							_selectedProjector.Mode24p3D = (Display24P3DMode)control.Value;
							break;
                        case ProjectorParameter.SyncRef3D:
							_selectedProjector.SyncRef3D = (EmitterOutControl3D)control.Value;
							break;
                        // The status control's value is an int, and only 1 turns blending on; 0, 2
                        // or any other number turns it off.
                        case ProjectorParameter.EdgeBlendStatus:
							_selectedProjector.EdgeBlendStatus = ((int)control.Value==1);
							break;
                        case ProjectorParameter.EdgeBlendAlignPattern:
							_selectedProjector.EdgeBlendAlignPattern = (bool)control.Value;
							break;
                        // A width equal to EB_WIDTH_OFF is sent as 0 and any other width is passed
                        // on unchanged, so the control's off position becomes a zero width on the
                        // projector. The same rule repeats for bottom, left and right.
                        case ProjectorParameter.EdgeBlendTop:
							_selectedProjector.EdgeBlendTop = (int)control.Value==EB_WIDTH_OFF? 0 : (int)control.Value;
							break;
                        case ProjectorParameter.EdgeBlendBottom:
							_selectedProjector.EdgeBlendBottom = (int)control.Value==EB_WIDTH_OFF? 0 : (int)control.Value;
							break;
                        case ProjectorParameter.EdgeBlendLeft:
							_selectedProjector.EdgeBlendLeft = (int)control.Value==EB_WIDTH_OFF? 0 : (int)control.Value;
							break;
                        case ProjectorParameter.EdgeBlendRight:
							_selectedProjector.EdgeBlendRight = (int)control.Value==EB_WIDTH_OFF? 0 : (int)control.Value;
							break;
                        // Unlike the widths, the Blu values get no EB_WIDTH_OFF mapping and are
                        // passed through as ints.
                        case ProjectorParameter.EdgeBlendBluTop:
							_selectedProjector.EdgeBlendBluTop = (int)control.Value;
							break;
                        case ProjectorParameter.EdgeBlendBluBottom:
							_selectedProjector.EdgeBlendBluBottom = (int)control.Value;
							break;
                        case ProjectorParameter.EdgeBlendBluLeft:
							_selectedProjector.EdgeBlendBluLeft = (int)control.Value;
							break;
                        case ProjectorParameter.EdgeBlendBluRight:
							_selectedProjector.EdgeBlendBluRight = (int)control.Value;
							break;
                        case ProjectorParameter.EdgeBlendBluRed:
							_selectedProjector.EdgeBlendBluRed = (int)control.Value;
							break;
                        case ProjectorParameter.EdgeBlendBluGreen:
							_selectedProjector.EdgeBlendBluGreen = (int)control.Value;
							break;
                        case ProjectorParameter.EdgeBlendBluBlue:
							_selectedProjector.EdgeBlendBluBlue = (int)control.Value;
							break;
                        // Masking ids write the projector's Blanking properties, one side each.
                        case ProjectorParameter.MaskingTop:
							_selectedProjector.BlankingTop = (int)control.Value;
							break;
                        case ProjectorParameter.MaskingBottom:
							_selectedProjector.BlankingBottom = (int)control.Value;
							break;
                        case ProjectorParameter.MaskingLeft:
							_selectedProjector.BlankingLeft = (int)control.Value;
							break;
                        case ProjectorParameter.MaskingRight:
							_selectedProjector.BlankingRight = (int)control.Value;
							break;
                        // The namespace is spelled out because System.Windows.Forms, imported
                        // above, also has an Orientation type, so the short name would be
                        // ambiguous.
                        case ProjectorParameter.Orientation:
							_selectedProjector.Orientation = (DRATEREX.Projector.HighLiteLaser2.Orientation)control.Value;
							break;
                        case ProjectorParameter.StartupLogo:
							_selectedProjector.StartupLogo = (bool)control.Value;
							break;
                        case ProjectorParameter.BlankScreen:
							_selectedProjector.BlankScreen = (BlankScreen)control.Value;
							break;
                        case ProjectorParameter.Trigger1:
							_selectedProjector.Trigger1 = (Trigger)control.Value;
							break;
                        case ProjectorParameter.Trigger2:
							_selectedProjector.Trigger2 = (Trigger)control.Value;
							break;
                        case ProjectorParameter.AutoSource:
							_selectedProjector.AutoSource = (bool)control.Value;
							break;
                        case ProjectorParameter.WarpCustomMode:
							// These warp mode types sit in DRATEREX.Projector.Warp, which is not
							// imported, hence the full names.
							_selectedProjector.WarpCustomMode = (DRATEREX.Projector.Warp.WarpCustomMode)control.Value;
							break;
                        case ProjectorParameter.WarpDB9Mode:
							_selectedProjector.WarpDB9Mode = (DRATEREX.Projector.Warp.WarpDB9Mode)control.Value;
							break;
                        case ProjectorParameter.ScreenSetting:
							_selectedProjector.ScreenSetting = (ScreenSetting)control.Value;
							break;
                        case ProjectorParameter.HighAltitude:
							_selectedProjector.HighAltitude = (Altitude)control.Value;
							break;
                        case ProjectorParameter.OSDLanguage:
							_selectedProjector.OSDLanguage = (OSDLanguage)control.Value;
							break;
                        case ProjectorParameter.OSDMenuPosition:
							_selectedProjector.OSDMenuPos = (OSDMenuPosition)control.Value;
							break;
                        case ProjectorParameter.OSDTransparency:
							_selectedProjector.OSDTransparency = (OSDTransparency)control.Value;
							break;
                        case ProjectorParameter.OSDTimer:
							_selectedProjector.OSDTimer = (OSDTimer)control.Value;
							break;
                        case ProjectorParameter.OSDMessageBox:
							_selectedProjector.OSDMessageBox = (bool)control.Value;
							break;
                        case ProjectorParameter.LanMode:
							_selectedProjector.LanMode = (LanMode)control.Value;
							break;
                        // Address, subnet, gateway, DNS and, further down, MAC values arrive as
                        // strings and are stored without any format check in this handler.
                        case ProjectorParameter.LanIP:
							_selectedProjector.LanIP = (string)control.Value;
							break;
                        case ProjectorParameter.LanSubnet:
							_selectedProjector.LanSubnet = (string)control.Value;
							break;
                        case ProjectorParameter.LanGateway:
							_selectedProjector.LanGateway = (string)control.Value;
							break;
                        case ProjectorParameter.LanDNS:
							_selectedProjector.LanDNS = (string)control.Value;
							break;
                        case ProjectorParameter.LanDHCP:
							_selectedProjector.LanDHCP = (bool)control.Value;
							break;
                        case ProjectorParameter.LanAmxControl:
							_selectedProjector.LanAmxControl = (bool)control.Value;
							break;
                        case ProjectorParameter.LanPower:
							_selectedProjector.LanPower = (bool)control.Value;
							break;
                        case ProjectorParameter.LanMac:
							_selectedProjector.LanMac = (string)control.Value;
							break;
                        // The shutter and power setters run only when the new value differs from
                        // the projector's current state. paramSent stays true either way, so
                        // BeginWriteParameter is still called for an unchanged value.
                        case ProjectorParameter.SystemShutter:
                            bool shutter = (bool)control.Value;
                            if (shutter != _selectedProjector.Shutter)
                            {
                                _selectedProjector.Shutter = shutter;
                            }
                            break;
                        case ProjectorParameter.Power:
                            bool power = (bool)control.Value;
                            if (power != _selectedProjector.Power)
                            {
                                _selectedProjector.Power = power;
                            }
                            break;
                        case ProjectorParameter.IREnable:
							_selectedProjector.IREnable = (bool)control.Value;
							break;
                        case ProjectorParameter.IRCode:
							_selectedProjector.IRCode = (int)control.Value;
							break;
                        case ProjectorParameter.PIPMode:
							_selectedProjector.PipMode = (bool)control.Value;
							break;
                        case ProjectorParameter.PIPInput:
							_selectedProjector.PipInput = (PipInput)control.Value;
							break;
                        case ProjectorParameter.PIPPosition:
							_selectedProjector.PipPosition = (PipPosition)control.Value;
							break;
                        case ProjectorParameter.AutoPowerOn:
							_selectedProjector.AutoPowerOn = (bool)control.Value;
							break;
                        case ProjectorParameter.AutoPowerOff:
							_selectedProjector.AutoPowerOff = (bool)control.Value;
							break;
                        case ProjectorParameter.SchedulePower:
							// Convert.ToBoolean turns any nonzero int into true, so 1 and 2 both
							// enable scheduled power and only 0 disables it. EdgeBlendStatus
							// differs: there only 1 means on.
							_selectedProjector.SchedulePower = Convert.ToBoolean((int)control.Value);
							break;
                        // Schedule days and times, like Date and Time below, are handed over as
                        // the control's strings with no parsing here.
                        case ProjectorParameter.Schedule1OnDay:
							_selectedProjector.Schedule1OnDay  = (string)control.Value;
							break;
                        case ProjectorParameter.Schedule1OnTime:
							_selectedProjector.Schedule1OnTime = (string)control.Value;
							break;
                        case ProjectorParameter.Schedule1OffDay:
							_selectedProjector.Schedule1OffDay = (string)control.Value;
							break;
                        case ProjectorParameter.Schedule1OffTime:
							_selectedProjector.Schedule1OffTime = (string)control.Value;
							break;
                        case ProjectorParameter.Schedule2OnDay:
							_selectedProjector.Schedule2OnDay  = (string)control.Value;
							break;
                        case ProjectorParameter.Schedule2OnTime:
							_selectedProjector.Schedule2OnTime = (string)control.Value;
							break;
                        case ProjectorParameter.Schedule2OffDay:
							_selectedProjector.Schedule2OffDay = (string)control.Value;
							break;
                        case ProjectorParameter.Schedule2OffTime:
							_selectedProjector.Schedule2OffTime = (string)control.Value;
							break;
                        case ProjectorParameter.Date:
							_selectedProjector.Date = (string)control.Value;
							break;
                        case ProjectorParameter.Time:
							_selectedProjector.Time = (string)control.Value;
							break;
                        case ProjectorParameter.TimeZone:
							_selectedProjector.TimeZone = (int)control.Value;
							break;
						default: 
							paramSent = false;
							break;
					}
					// The write is requested only after the assignment succeeded; an exception in
					// the assignment jumps past this call straight to the catch.
					if (paramSent)
					{
						_selectedProjector.BeginWriteParameter(control.Parameter);
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		/// <summary>
		/// Passes LaserMode to UpdateTaskPaneUI; SelectTaskPane maps this category to the same
		/// laser pane as Laser.
		/// </summary>
		private void paramLaserMode_ValueChanged( object sender, EventArgs e )
		{
			UpdateTaskPaneUI( ProjectorParameterCategory.LaserMode );
		}

        /// <summary>
        /// Unlike the other category handlers, this one is internal. After the page update it calls
        /// ResetCategoryCache on _selectedProjector without a null check, so a projector must be
        /// selected when the input changes.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.Input);
            _selectedProjector.ResetCategoryCache();
        }

		private void paramColorMode_ValueChanged( object sender, EventArgs e )
		{
			UpdateTaskPaneUI( ProjectorParameterCategory.Color );
		}

		private void paramColorMax_ValueChanged( object sender, EventArgs e )
		{
			UpdateTaskPaneUI( ProjectorParameterCategory.ColorMax );
		}

		private void param3DFormat_ValueChanged( object sender, EventArgs e )
		{
			UpdateTaskPaneUI( ProjectorParameterCategory.Input3D );
		}

		/// <summary>
		/// The status handler and all four width handlers pass BlendingLeft, the category
		/// SelectTaskPane maps to the single edge-blend pane taskPaneEB. Any edge-blend change
		/// therefore updates that one pane.
		/// </summary>
		private void paramEBStatus_ValueChanged( object sender, EventArgs e )
		{
			UpdateTaskPaneUI( ProjectorParameterCategory.BlendingLeft );
		}

		private void paramEBWidthT_ValueChanged( object sender, EventArgs e )
		{
			UpdateTaskPaneUI( ProjectorParameterCategory.BlendingLeft );
		}

		private void paramEBWidthB_ValueChanged( object sender, EventArgs e )
		{
			UpdateTaskPaneUI( ProjectorParameterCategory.BlendingLeft );
		}

		private void paramEBWidthL_ValueChanged( object sender, EventArgs e )
		{
			UpdateTaskPaneUI( ProjectorParameterCategory.BlendingLeft );
		}

		private void paramEBWidthR_ValueChanged( object sender, EventArgs e )
		{
			UpdateTaskPaneUI( ProjectorParameterCategory.BlendingLeft );
		}

		private void paramLanMode_ValueChanged( object sender, EventArgs e )
		{
			UpdateTaskPaneUI( ProjectorParameterCategory.Lan );
		}

		private void paramPIPMode_ValueChanged( object sender, EventArgs e )
		{
			UpdateTaskPaneUI( ProjectorParameterCategory.PIP );
		}

        /// <summary>
        /// Digital zoom refreshes the geometry pane directly through RefreshTaskPane instead of
        /// passing a category to UpdateTaskPaneUI.
        /// </summary>
        private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
        {
            RefreshTaskPane(taskPaneGeometry);
        }
		#region ITasksControl Members


        /// <summary>
        /// Any status change of the selected projector only updates the power status view; other
        /// parameters are not reread here.
        /// </summary>
        private void _selectedProjector_StatusChanged(object sender, EventArgs e)
        {
            PowerStatusViewUpdate();
        }

        #endregion
        #region private/internal 
        /// <summary>
        /// Walks the control tree depth first. Each child that is a ParameterControl gets the
        /// shared ProjectorParameters.Parameters list, and any child with its own children is
        /// searched recursively, so parameter controls nested in panels at any depth are bound too.
        /// A ParameterControl that itself holds child controls is both bound and descended into.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control child = parent.Controls[i];
                if (child is ParameterControl)
                    ((ParameterControl)child).ParametersList = ProjectorParameters.Parameters;
                if (child.Controls.Count > 0)
                    BindParameterControls(child);
            }
        }
        /// <summary>
        /// Handles the warp combo box on its own rather than through Parameter_ValueChanged. It
        /// enables the containers for the chosen mode, calls ResetWarpSettings(false) and remembers
        /// the mode in _selectedWarp. It then sets ActiveWarp and starts its write itself.
        /// </summary>
        private void cboWarpMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Events raised before the control has a window handle, or while _internalChanging is
            // set, change nothing and send nothing.
            if (this.IsHandleCreated && !_internalChanging)
            {
                // The mode is the combo box's SelectedIndex cast to WarpMode, so the list items
                // must be in the same order as the enum's values: item n stands for the WarpMode
                // whose value is n.
                WarpMode mode = (WarpMode)cboWarpMode.SelectedIndex;
                _selectedWarp = mode;
                switch (mode)
                {
                    // Keystone enables its own container and disables rotation. Rotation and
                    // Cornerstone below only enable their own container and leave the others as
                    // they were.
                    case WarpMode.Keystone:
                        EnableWarpSettings(expandableContainerKeystone, true, true);
                        EnableWarpSettings(expandableContainerRotation, false, false);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.Rotation:
                        EnableWarpSettings(expandableContainerRotation, true, true);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.Cornerstone:
                        EnableWarpSettings(expandableContainerCornerstone, true, true);
                        ResetWarpSettings(false);
                        break;
                    // Pincushion enables its container and disables both keystone and rotation.
                    case WarpMode.Pincushion:
                        EnableWarpSettings(expandableContainerPincushion, true, true);
                        EnableWarpSettings(expandableContainerKeystone, false, false);
                        EnableWarpSettings(expandableContainerRotation, false, false);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.Off:
                        // Off names no container and passes null to EnableWarpSettings.
                        EnableWarpSettings(null, true, true);
                        ResetWarpSettings(false);
                        break;
                }
                // _selectedProjector is used without a null check, so a projector must be selected
                // when the combo box changes. The write starts only after the containers have been
                // updated.
                _selectedProjector.ActiveWarp = mode;
                _selectedProjector.BeginWriteParameter(ProjectorParameter.ActiveWarp);
            }
        }


        #endregion
        #region ITasksControl
        /// <summary>
        /// Clears the selected view and projector and returns to the home pane with it disabled.
        /// Until a projector is selected again, Parameter_ValueChanged sends nothing and Refresh
        /// does nothing, because the category is Home.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            if (_selectedProjector != null)
                _selectedProjector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
            _selectedProjector = null;
            _selectedcategory = ProjectorParameterCategory.Home;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }


        /// <summary>
        /// Skips the refresh when no pane is shown or the current category is Home, so the home
        /// page is never refreshed through this path.
        /// </summary>
        public override void Refresh()
        {
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != ProjectorParameterCategory.Home)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }

        /// <summary>
        /// Shows home; this method itself leaves _previousTaskPane, the stored category and the
        /// enabled state unchanged.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }


        /// <summary>
        /// Goes back to _previousTaskPane when one is stored and differs from the pane now shown,
        /// otherwise to home, and then forgets it; a second call in a row therefore lands on home.
        /// Example: with Color shown and Geometry stored, the first call shows Geometry and the
        /// next shows home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
            {
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            }
            else
            {
                panelGroupContainer.SelectedPanel = taskPaneHome;
            }
            _previousTaskPane = null;
        }


        /// <summary>
        /// Maps a category to its pane, and several categories share one pane, such as Laser and
        /// LaserMode. A category with no case leaves taskpane null, so the shown pane and
        /// _previousTaskPane stay as they are.
        /// </summary>
        public void SelectTaskPane(ProjectorParameterCategory category)
        {
            Panel taskpane = null;
            switch (category)
            {
                case ProjectorParameterCategory.Home:
                    taskpane = taskPaneHome;
                    break;
                case ProjectorParameterCategory.Input:
                    taskpane = taskPaneInput;
                    break;
                case ProjectorParameterCategory.Lens:
                    taskpane = taskPaneLens;
                    break;
                case ProjectorParameterCategory.Image:
                    taskpane = taskPaneImage;
                    break;
                case ProjectorParameterCategory.Color:
                    taskpane = taskPaneColor;
                    break;
                case ProjectorParameterCategory.ColorMax:
                    taskpane = taskPaneColorMax;
                    break;
                case ProjectorParameterCategory.MCE:
                    taskpane = taskPaneManualColorMatching;
                    break;
                case ProjectorParameterCategory.Geometry:
                    taskpane = taskPaneGeometry;
                    break;
                case ProjectorParameterCategory.SizePosition:
                    taskpane = taskPaneSizePos;
                    break;
                case ProjectorParameterCategory.Blanking:
                    taskpane = taskPaneBlanking;
                    break;
                case ProjectorParameterCategory.BlendingLeft:
                    taskpane = taskPaneEB;
                    break;
                case ProjectorParameterCategory.Warp:
                    taskpane = taskPaneWarp;
                    break;
                case ProjectorParameterCategory.Input3D:
                    taskpane = taskPane3D;
                    break;
                case ProjectorParameterCategory.Laser:
                case ProjectorParameterCategory.LaserMode:
                    taskpane = taskPaneLaser;
                    break;
                case ProjectorParameterCategory.VideoNoiseReduction:
                    taskpane = taskPaneVideoFilters;
                    break;
                case ProjectorParameterCategory.InformationReport:
                    taskpane = taskPaneInformation;
                    break;
                case ProjectorParameterCategory.SystemInformation:
                    taskpane = taskPaneSystemInformation;
                    break;
                case ProjectorParameterCategory.ThermalInformation:
                    taskpane = taskPaneThermalInformation;
                    break;
                case ProjectorParameterCategory.ErrorInformation:
                    taskpane = taskPaneErrorInformation;
                    break;
                case ProjectorParameterCategory.VGA:
                    taskpane = taskPaneVGASetup;
                    break;
                case ProjectorParameterCategory.ProjectorSetup:
                    taskpane = taskPaneSetup;
                    break;
                case ProjectorParameterCategory.Presets:
                    taskpane = taskPanePresets;
                    break;
                case ProjectorParameterCategory.Lan:
                    taskpane = taskPaneNetworkSetup;
                    break;
                case ProjectorParameterCategory.IR:
                    taskpane = taskPaneIR;
                    break;
                case ProjectorParameterCategory.PIP:
                    taskpane = taskPanePIP;
                    break;
                case ProjectorParameterCategory.ClockAdjust:
                    taskpane = taskPaneClockAdjust;
                    break;
                case ProjectorParameterCategory.Power:
                    taskpane = taskPanePower;
                    break;
            }

            if (taskpane != null)
            {
                // A direct selection clears any stored previous pane before DisplayTaskPane runs.
                _previousTaskPane = null;
                DisplayTaskPane(taskpane);
            }
        }

        /// <summary>
        /// Ignores elements other than the selected view. For that view it enables or disables the
        /// shown pane by IsTaskPaneEnabled for the stored _selectedcategory, not for whichever pane
        /// is displayed.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled( _selectedcategory);
            }
        }


        #endregion
    }
}
