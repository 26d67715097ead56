using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Net;

using DRATEREX.ConnectIT.Plugins;
using DRATEREX.Projector;
using DRATEREX.Shared;
using DRATEREX.Projector.QuadTitan2D;

namespace DRATEREX.Controls.QuadTitan2D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Control Events
        #region Lens Calibration
        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            if (_appSettings.LensCalibrateFocus)
                _selectedProjector.BeginSendCommand(ProjectorCommand.StartFocusCal);

            if (_appSettings.LensCalibrateZoom)
                _selectedProjector.BeginSendCommand(ProjectorCommand.StartZoomCal);

            if (_appSettings.LensCalibrateCentre)
                _selectedProjector.BeginSendCommand(ProjectorCommand.StartShiftCal);
        }

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            int memNum = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.SaveFocusData, memNum);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int memNum = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.GetFocusData, memNum);
        }
        #endregion //Lens Calibration

        #region Aperture
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            List<ProjectorParameter> changedParams = new List<ProjectorParameter>();

            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                changedParams.Add(ProjectorParameter.ArrayHeight);
            }

            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                changedParams.Add(ProjectorParameter.ArrayWidth);
            }

            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                changedParams.Add(ProjectorParameter.ArrayHSet);
            }

            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                changedParams.Add(ProjectorParameter.ArrayVSet);
            }

            if (changedParams.Count > 0)
            {
                _selectedProjector.SendCommand(ProjectorCommand.SendUpdate, "on");
                _selectedProjector.BeginWriteParameter(changedParams.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.SendUpdate, "off");
            }
        }
        #endregion //Aperture

        #region Network
        /// <summary>
        /// Validates the IP addresses, then sends the subnet, the IP address and the DHCP setting in that order.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress address;
            
            if (!IPAddress.TryParse(paramLanIP.Value, out address))
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!IPAddress.TryParse(paramLanSubnet.Value, out address))
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;
            ProjectorParameter[] order = {ProjectorParameter.LANSubnet, ProjectorParameter.LANIPAddress, ProjectorParameter.LanDHCP};
            _selectedProjector.BeginWriteParameter(order);
        }

        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress address;
            if (!IPAddress.TryParse(paramControlIP.Value, out address))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!IPAddress.TryParse(paramControlSubnet.Value, out address))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;
            ProjectorParameter[] order = { ProjectorParameter.ControlSubnet, ProjectorParameter.ControlIPAddress, ProjectorParameter.ControlDHCP };
            _selectedProjector.BeginWriteParameter(order);
        }
        #endregion //Network

        #region Colour
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            _selectedProjector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _selectedProjector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _selectedProjector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _selectedProjector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _selectedProjector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _selectedProjector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _selectedProjector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _selectedProjector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
            _selectedProjector.BeginWriteParameter(ProjectorParameter.TCGD1Data);
        }

        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
            _selectedProjector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
            _selectedProjector.Tcgd2Data[1] = (float)nudTCGDGY2.Value;
            _selectedProjector.Tcgd2Data[2] = (float)nudTCGDRX2.Value;
            _selectedProjector.Tcgd2Data[3] = (float)nudTCGDRY2.Value;
            _selectedProjector.Tcgd2Data[4] = (float)nudTCGDBX2.Value;
            _selectedProjector.Tcgd2Data[5] = (float)nudTCGDBY2.Value;
            _selectedProjector.Tcgd2Data[6] = (float)nudTCGDWX2.Value;
            _selectedProjector.Tcgd2Data[7] = (float)nudTCGDWY2.Value;
            _selectedProjector.BeginWriteParameter(ProjectorParameter.TCGD2Data);
        }

        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            _selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;
            _selectedProjector.BeginWriteParameter(ProjectorParameter.MCGDData);
        }
        #endregion //Colour

        #region Defaults
        /// <summary>
        /// Sends command to send the projector back to its factory defaults.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 40;
                _selectedView.TimeStamp = DateTime.Now;

                if (_selectedcategory == ProjectorParameterCategory.MiscProperties)  // Accounts for update of serial number in Misc category
                {
                    this.panelGroupContainer.SelectedPanel.Enabled = false;
                }

                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
            }
        }
        #endregion //Defaults
        #endregion //Control Events

        #region Parameter EventHandler
        /// <summary>
        /// Generic parameter update method
        /// If a parameter value is modified through the UI, apply it to the projector and send it.
        /// </summary>
        private void Paramater_ValueChanged(object sender, EventArgs e)
        {
            if (_internalChanging)
                return;

            if (_selectedProjector != null)
            {
                bool supportedParameter = true;

                ParameterControl paramControl = sender as ParameterControl;

                try
                {
                    switch (paramControl.Parameter)
                    {
                        case ProjectorParameter.DigitalInputSlot:
                        case ProjectorParameter.InputSource:
                            _selectedProjector.Input = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern)paramControl.Value;
                            break;
                        case ProjectorParameter.Brightness:
                            _selectedProjector.Brightness = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.Contrast:
                            _selectedProjector.Contrast = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.Gamma:
                            _selectedProjector.Gamma = (Gamma)paramControl.Value;
                            break;
                        case ProjectorParameter.Hue:
                            _selectedProjector.Hue = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.Saturation:
                            _selectedProjector.Saturation = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.BlackLevelOffset:
                            _selectedProjector.BlackLevelOffset = (BlackLevelOffset)paramControl.Value;
                            break;
                        case ProjectorParameter.Sharpness:
                            _selectedProjector.Sharpness = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.ColorTemperature:
                            _selectedProjector.ColorTemp = (ColorTemp)paramControl.Value;
                            break;
                        case ProjectorParameter.RedLift:
                            _selectedProjector.RedLift = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.GreenLift:
                            _selectedProjector.GreenLift = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.BlueLift:
                            _selectedProjector.BlueLift = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.RedGain:
                            _selectedProjector.RedGain = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.GreenGain:
                            _selectedProjector.GreenGain = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.BlueGain:
                            _selectedProjector.BlueGain = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.RedDMD:
                            _selectedProjector.RedDMD = (bool)paramControl.Value;
                            break;
                        case ProjectorParameter.GreenDMD:
                            _selectedProjector.GreenDMD = (bool)paramControl.Value;
                            break;
                        case ProjectorParameter.BlueDMD:
                            _selectedProjector.BlueDMD = (bool)paramControl.Value;
                            break;
                        case ProjectorParameter.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)paramControl.Value;
                            break;
                        case ProjectorParameter.HorzPosition:
                            _selectedProjector.HorzPosition = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.VertPosition:
                            _selectedProjector.VertPosition = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.GeometryEngine:
                            _selectedProjector.GeometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)paramControl.Value;
                            break;
                        case ProjectorParameter.HorzKeystone:
                            _selectedProjector.HorzKeystone = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.VertKeystone:
                            _selectedProjector.VertKeystone = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.PinBarrel:
                            _selectedProjector.PinBarrel = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.CornerXUL:
                        case ProjectorParameter.CornerYUL:
                            _selectedProjector.Corner4UL = new Point(this.param4CornerULX.Value, this.param4CornerULY.Value);
                            break;
                        case ProjectorParameter.CornerXUR:
                        case ProjectorParameter.CornerYUR:
                            _selectedProjector.Corner4UR = new Point(this.param4CornerURX.Value, this.param4CornerURY.Value);
                            break;
                        case ProjectorParameter.CornerYLL:
                        case ProjectorParameter.CornerXLL:
                            _selectedProjector.Corner4LL = new Point(this.param4CornerLLX.Value, this.param4CornerLLY.Value);
                            break;
                        case ProjectorParameter.CornerXLR:
                        case ProjectorParameter.CornerYLR:
                            _selectedProjector.Corner4LR = new Point(this.param4CornerLRX.Value, this.param4CornerLRY.Value);
                            break;
                        case ProjectorParameter.Rotation:
                            _selectedProjector.Rotation = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.WarpSlot:
                            _selectedProjector.WarpSlot = (DRATEREX.Projector.Warp.WarpSlot)paramControl.Value;
                            break;
                        case ProjectorParameter.Enable3D:
                            _selectedProjector.Enable3D = (bool)paramControl.Value;
                            break;
                        case ProjectorParameter.Frame3D:
                            FrameMultiplier3D fm = (FrameMultiplier3D)paramControl.Value;
                            _selectedProjector.FrameMultiplier3D = fm + 1;
                            break;
                        case ProjectorParameter.Enable3DFormat:
                            _selectedProjector.Format3D = (Format3D)paramControl.Value;
                            break;
                        case ProjectorParameter.DarkTime3D:
                            _selectedProjector.DarkTime3D = (DarkTime3D)paramControl.Value;
                            break;
                        case ProjectorParameter.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.Synch3DPolarity:
                            _selectedProjector.SynchPolarity3D = (SynchPolarity3D)paramControl.Value;
                            break;
                        case ProjectorParameter.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)paramControl.Value;
                            break;
                        case ProjectorParameter.LampMode:
                        case ProjectorParameter.LampModeWarped:
                            _selectedProjector.LampMode = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.LampPower:
                            int power = (int)paramControl.Value;
                            if (_selectedProjector.Information.ModelID == ModelType.QuadTitan2D_HB || _selectedProjector.Information.ModelID == ModelType.QuadTitan2D_USX)
                            { _selectedProjector.LampPower = Math.Max(power, 60); }
                            else
                            { _selectedProjector.LampPower = Math.Max(power, 85); }

                            break;
                        case ProjectorParameter.Orientation:
                            _selectedProjector.Orientation = (DRATEREX.Projector.QuadTitan2D.Orientation)paramControl.Value;
                            break;
                        case ProjectorParameter.DviBoostEq:
                            _selectedProjector.DviBoostEq = (bool)paramControl.Value;
                            break;
                        case ProjectorParameter.DVIAVColorSpace:
                            _selectedProjector.DigitalColorSpace = (DigitalColorSpace)paramControl.Value;
                            break;
                        case ProjectorParameter.DVIAVRange:
                            _selectedProjector.DigitalRange = (DigitalRange)paramControl.Value;
                            break;
                        case ProjectorParameter.DviPort:
                            _selectedProjector.DviPort = (DviPort)paramControl.Value;
                            break;
                        case ProjectorParameter.ComponentColorSpace:
                            _selectedProjector.ComponentColorSpace = (ComponentColorSpace)paramControl.Value;
                            break;
                        case ProjectorParameter.ComponentSyncType:
                            _selectedProjector.ComponentSyncType = (ComponentSyncType)paramControl.Value;
                            break;
                        case ProjectorParameter.Stream3GSDI:
                            _selectedProjector.Stream3GSDI = (Stream3GSDI)paramControl.Value;
                            break;
                        case ProjectorParameter.Shutter:
                            bool current = (bool)paramControl.Value;  
                            if (current != _selectedProjector.Shutter)  // to prevent hang on the controller display if the LAN button was clicked
                                _selectedProjector.Shutter = current;
                            break;
                        case ProjectorParameter.Power:
                            bool actual = (bool)paramControl.Value;  // to prevent hang on the controller display if the LAN button was clicked
                            if (actual != _selectedProjector.Power)
                                _selectedProjector.Power = actual;
                            break;
                        case ProjectorParameter.GamutTable:
                            _selectedProjector.GamutTable = (Gamut)paramControl.Value;
                            break;
                        case ProjectorParameter.TestPatternType:
                            _selectedProjector.FormatterPattern = (FormatterPattern)paramControl.Value;
                            break;
                        case ProjectorParameter.Freeze:
                            _selectedProjector.Freeze = (bool)paramControl.Value;
                            break;
                        case ProjectorParameter.EdgeBlendL:
                            _selectedProjector.EdgeBlendL = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.EdgeBlendT:
                            _selectedProjector.EdgeBlendT = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.EdgeBlendR:
                            _selectedProjector.EdgeBlendR = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.EdgeBlendB:
                            _selectedProjector.EdgeBlendB = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.EdgeBlendBluB:
                            _selectedProjector.EdgeBlendBluB = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.EdgeBlendBluUnblended:
                            _selectedProjector.EdgeBlendBluUnblended = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.EdgeBlendBluBL:
                            _selectedProjector.EdgeBlendBluBL = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.EdgeBlendBluBR:
                            _selectedProjector.EdgeBlendBluBR = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.EdgeBlendBluMiddleL:
                            _selectedProjector.EdgeBlendBluMiddleL = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.EdgeBlendBluMiddleR:
                            _selectedProjector.EdgeBlendBluMiddleR = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.EdgeBlendBluT:
                            _selectedProjector.EdgeBlendBluT = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.EdgeBlendBluTL:
                            _selectedProjector.EdgeBlendBluTL = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.EdgeBlendBluTR:
                            _selectedProjector.EdgeBlendBluTR = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.EdgeBlendReducedTLX:
                        case ProjectorParameter.EdgeBlendReducedTY1:
                            _selectedProjector.EdgeBlendBluReducedTLXY1 = new Point(this.paramEBBLURTLX1.Value, this.paramEBBLURTLY1.Value);
                            break;
                        case ProjectorParameter.EdgeBlendReducedTRX:
                        case ProjectorParameter.EdgeBlendReducedTY2:
                            _selectedProjector.EdgeBlendBluReducedTRXY2 = new Point(this.paramEBBLURTRX2.Value, this.paramEBBLURTRY2.Value);
                            break;
                        case ProjectorParameter.EdgeBlendReducedBX3:
                        case ProjectorParameter.EdgeBlendReducedBY3:
                            _selectedProjector.EdgeBlendBluReducedBLXY3 = new Point(this.paramEBBLURBLX3.Value, this.paramEBBLURBLY3.Value);
                            break;
                        case ProjectorParameter.EdgeBlendReducedBX4:
                        case ProjectorParameter.EdgeBlendReducedBY4:
                            _selectedProjector.EdgeBlendBluReducedBRXY4 = new Point(this.paramEBBLURBRX4.Value, this.paramEBBLURBRY4.Value);
                            break;
                        case ProjectorParameter.EdgeBlendBlending:
                            _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)paramControl.Value;
                            break;
                        case ProjectorParameter.ProportionalCompensation:
                            _selectedProjector.Segmentation = (bool)paramControl.Value;
                            break;
                        case ProjectorParameter.VGASamples:
                            _selectedProjector.VGASamples = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.VGAPhase:
                            _selectedProjector.VGAPhase = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.Overscan:
                            _selectedProjector.OverScan = (Overscan)paramControl.Value;
                            break;
                        case ProjectorParameter.PIPInput:
                            _selectedProjector.PipInput = (PipInput)paramControl.Value;
                            break;
                        case ProjectorParameter.PIPMode:
                            _selectedProjector.PipMode = (PipMode)paramControl.Value;
                            break;
                        case ProjectorParameter.PIPSize:
                            _selectedProjector.PipSize = (PipSize)paramControl.Value;
                            break;
                        case ProjectorParameter.PIPPosition:
                            _selectedProjector.PipPosition = (PipPosition)paramControl.Value;
                            break;
                        case ProjectorParameter.PIPHpos:
                            _selectedProjector.PipHposition = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.PIPVpos:
                            _selectedProjector.PipVposition = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.Detail:
                            _selectedProjector.Detail = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.LumaSharpness:
                            _selectedProjector.LtiLevel = (LumaSharpness)paramControl.Value;
                            break;
                        case ProjectorParameter.ChromaSharpness:
                            _selectedProjector.CtiLevel = (ChromaSharpness)paramControl.Value;
                            break;
                        case ProjectorParameter.TemporalNR:
                            _selectedProjector.TrnrLevel = (RecursiveNR)paramControl.Value;
                            break;
                        case ProjectorParameter.MosquitoNR:
                            _selectedProjector.MnrLevel = (MosquitoNR)paramControl.Value;
                            break;
                        case ProjectorParameter.CCSEnable:
                            _selectedProjector.CcsEnabled = (bool)paramControl.Value;
                            break;
                        case ProjectorParameter.Latency:
                            _selectedProjector.Latency = (Latency)paramControl.Value;
                            break;
                        case ProjectorParameter.ScurvePower:
                            _selectedProjector.ScurvePower = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.SystemConfig:
                            _selectedProjector.SystemConfig = (SystemConfig)paramControl.Value;
                            _selectedView.BusyText = "Rebooting...";
                            _selectedView.Locked = true;
                            _selectedView.LockInterval = 40;
                            _selectedView.TimeStamp = DateTime.Now;
                            if (_selectedcategory == ProjectorParameterCategory.MiscProperties)  // Accounts for update of serial number in Misc category
                            {
                                this.panelGroupContainer.SelectedPanel.Enabled = false;
                            }
                            break;
                        case ProjectorParameter.SizePositionEnable:
                            _selectedProjector.SizePosistionEnable = (bool)paramControl.Value;
                            break;
                        case ProjectorParameter.SizePositionScope:
                            _selectedProjector.SizePositionScope = (SizePosScope)paramControl.Value;
                            break;
                        case ProjectorParameter.SizePositionAspectLock:
                            _selectedProjector.SizePositionAspectLock = (bool)paramControl.Value;
                            break;
                        case ProjectorParameter.SizeH:
                            _selectedProjector.HorzSize = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.SizeV:
                            _selectedProjector.VertSize = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.BlankingEnable:
                            _selectedProjector.EnableBlanking = (bool)paramControl.Value;
                            break;
                        case ProjectorParameter.BlankingT:
                            _selectedProjector.BlankingT = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.BlankingB:
                            _selectedProjector.BlankingB = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.BlankingL:
                            _selectedProjector.BlankingL = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.BlankingR:
                            _selectedProjector.BlankingR = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.NodeAddress:
                            _selectedProjector.IrAddress = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.LampCompMode:
                            _selectedProjector.CompensationMode = (CompensationMode)paramControl.Value;
                            break;
                        case ProjectorParameter.LampCompValue:
                            _selectedProjector.Compensation = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.ColorConditioning:
                            _selectedProjector.Conditioning = (bool)paramControl.Value;
                            break;
                        default:
                            supportedParameter = false;
                            break;
                    }

                    if (supportedParameter)
                    {
                        _selectedProjector.BeginWriteParameter(paramControl.Parameter);
                    }
                }
                catch (Exception ex)
                {
#if DEBUG
                    Debug.WriteLine(ex.Message);
#endif  // DEBUG
                    MessageBox.Show("The value could not be applied to the projector: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }


        private void paramEBHPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.BlendingParameters);
        }

        private void paramEBVPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.BlendingParameters);
        }

        private void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.BlendingParameters);
        }

        private void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.BlendingParameters);
        }

        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.Input);

            _selectedProjector.ResetCategoryCache();

            if (_selectedProjector.Is3DProjector)           // Displays warning for certain inputs to inform user of feature using that input not being compatible
            {
                Input3D temp = (Input3D)paramInput.Value;
                if ((temp == Input3D.MainDVI) || (temp == Input3D.SubHDMI) || (temp == Input3D.DualPipe))
                    MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.GammaCorrectionProperties);
        }

        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.SystemProperties);
        }

        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.ColorSpace);
        }

        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.BlendingParameters);
        }

        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.PositionParameters);
        }

        private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.LampSettings);
        }

        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.PositionParameters);
        }

        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.LensSettings);
        }

        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.LensSettings);
        }

        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }
        #endregion

        #region Internal
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; ++i)
            {
                Control control = parent.Controls[i];
                if (control is ParameterControl)
                {
                    ((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
                }

                if (control.Controls.Count > 0)
                    BindParameterControls(control);
            }
        }
        #endregion
    }
}
