using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KHead
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        /// <summary>
        /// Single handler shared by the parameter controls: it copies the control's value into the
        /// matching projector property, then starts an asynchronous write of that parameter. Each
        /// case casts pc.Value to the property's type, so a control bound to a parameter must
        /// produce a value of exactly that type or the cast throws.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // Set while UpdateStatus pushes polled values into the controls, so those programmatic
            // changes are not written back to the projector as if the operator had made them.
            if (this._internalChanging)
            {
                return;
            }
            if (this._selectedProjector != null)
            {
                bool write = true;
                // The cast gives null if a control that is not a ParameterControl is wired here.
                // Reading pc.Parameter then throws, and the empty catch below swallows it, so
                // nothing is written.
                ParameterControl pc = sender as ParameterControl;
                try
                {
                    switch (pc.Parameter)
                    {
                        // All three input commands set the same Input property, so whichever input
                        // control changed, a single integer selects the source.
                        case ProjectorCommand.InputHost:
                        case ProjectorCommand.InputSelect:
                        case ProjectorCommand.InputData:
                            this._selectedProjector.Input = (int)pc.Value;
                            break;
                        case ProjectorCommand.TestPattern:
                            this._selectedProjector.TestPattern = (TestPattern)pc.Value;
                            break;
                        case ProjectorCommand.Brightness:
                            this._selectedProjector.Brightness = (int)pc.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            this._selectedProjector.Contrast = (int)pc.Value;
                            break;
                        case ProjectorCommand.Gamma:
                            this._selectedProjector.Gamma = (int)pc.Value;
                            break;
                        case ProjectorCommand.Hue:
                            this._selectedProjector.Hue = (int)pc.Value;
                            break;
                        case ProjectorCommand.Saturation:
                            this._selectedProjector.Saturation = (int)pc.Value;
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            this._selectedProjector.BlackLevelOffset = (BlackLevelOffset)pc.Value;
                            break;
                        case ProjectorCommand.Sharpness:
                            this._selectedProjector.Sharpness = (int)pc.Value;
                            break;
                        case ProjectorCommand.ColorTemperatureControl:
                            this._selectedProjector.ColorTemp = (ColorTemp)pc.Value;
                            break;
                        // The names are crossed here: the gain commands set the Lift properties,
                        // and the offset commands further down set the Gain properties. Keep this
                        // pairing when editing, because these lines decide which projector
                        // property each control writes.
                        case ProjectorCommand.RedGain:
                            this._selectedProjector.RedLift = (int)pc.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            this._selectedProjector.GreenLift = (int)pc.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            this._selectedProjector.BlueLift = (int)pc.Value;
                            break;
                        case ProjectorCommand.RedOffset:
                            this._selectedProjector.RedGain = (int)pc.Value;
                            break;
                        case ProjectorCommand.GreenOffset:
                            this._selectedProjector.GreenGain = (int)pc.Value;
                            break;
                        case ProjectorCommand.BlueOffset:
                            this._selectedProjector.BlueGain = (int)pc.Value;
                            break;
                        case ProjectorCommand.RedDMD:
                            this._selectedProjector.RedDMD = (bool)pc.Value;
                            break;
                        case ProjectorCommand.GreenDMD:
                            this._selectedProjector.GreenDMD = (bool)pc.Value;
                            break;
                        case ProjectorCommand.BlueDMD:
                            this._selectedProjector.BlueDMD = (bool)pc.Value;
                            break;
                        case ProjectorCommand.AspectRatio:
                            this._selectedProjector.AspectRatio = (AspectRatio)pc.Value;
                            break;
                        case ProjectorCommand.AspectHorzPosition:
                            this._selectedProjector.HorzPosition = (int)pc.Value;
                            break;
                        case ProjectorCommand.AspectVertPosition:
                            this._selectedProjector.VertPosition = (int)pc.Value;
                            break;
                        case ProjectorCommand.ScaleEnable:
                            this._selectedProjector.ScalerEnabled = (bool)pc.Value;
                            break;
                        case ProjectorCommand.ScaleCoords:
                            this._selectedProjector.ScalerCoordinates = (string)pc.Value;
                            break;
                        case ProjectorCommand.Blanking:
                            this._selectedProjector.BlankingCoordinates = (string)pc.Value;
                            break;
                        case ProjectorCommand.KeystoneHorz:
                            this._selectedProjector.HorzKeystone = (int)pc.Value;
                            break;
                        case ProjectorCommand.KeystoneVert:
                            this._selectedProjector.VertKeystone = (int)pc.Value;
                            break;
                        case ProjectorCommand.KeystonePinbarrel:
                            this._selectedProjector.PinBarrel = (int)pc.Value;
                            break;
                        // The corner point is rebuilt from both the X and Y controls and not from
                        // pc.Value, so a change to either axis sends the full point. The XY
                        // command maps to the same property.
                        case ProjectorCommand.Warp4CornerUL:
                        case ProjectorCommand.Warp4CornerULXY:
                            this._selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                            break;
                        case ProjectorCommand.Warp4CornerUR:
                        case ProjectorCommand.Warp4CornerURXY:
                            this._selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                            break;
                        case ProjectorCommand.Warp4CornerLL:
                        case ProjectorCommand.Warp4CornerLLXY:
                            this._selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                            break;
                        case ProjectorCommand.Warp4CornerLR:
                        case ProjectorCommand.Warp4CornerLRXY:
                            this._selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                            break;
                        case ProjectorCommand.WarpRotation:
                            this._selectedProjector.Rotation = (int)pc.Value;
                            break;
                        case ProjectorCommand.S3DEnable:
                            this._selectedProjector.Enable3D = (bool)pc.Value;
                            break;
                        case ProjectorCommand.S3DType:
                            this._selectedProjector.Format3D = (Format3D)pc.Value;
                            break;
                        case ProjectorCommand.S3DWideFormat:
                            this._selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)pc.Value;
                            break;
                        case ProjectorCommand.S3DDarkTime:
                            this._selectedProjector.DarkTime3D = (int)pc.Value;
                            break;
                        case ProjectorCommand.S3DSyncOffset:
                            this._selectedProjector.SynchOffset3D = (int)pc.Value;
                            break;
                        case ProjectorCommand.S3DSyncOutEnable:
                            this._selectedProjector.SyncOutEnable3D = (bool)pc.Value;
                            break;
                        case ProjectorCommand.S3DSyncOutPolarity:
                            this._selectedProjector.SyncOutPolarity3D = (SynchPolarity3D)pc.Value;
                            break;
                        case ProjectorCommand.S3DSyncInEnable:
                            this._selectedProjector.SyncInEnable3D = (bool)pc.Value;
                            break;
                        case ProjectorCommand.S3DSyncInPolarity:
                            this._selectedProjector.SyncInPolarity3D = (SynchPolarity3D)pc.Value;
                            break;
                        case ProjectorCommand.S3DDominance:
                            this._selectedProjector.Dominance3D = (Dominance3D)pc.Value;
                            break;
                        case ProjectorCommand.Orientation:
                            this._selectedProjector.Orientation = (Orientation1)pc.Value;
                            break;
                        case ProjectorCommand.DVIBoostEq:
                            this._selectedProjector.DviBoostEq = (bool)pc.Value;
                            break;
                        case ProjectorCommand.InputDigitalColorSpace:
                            this._selectedProjector.DigitalColorSpace = (DigitalColorSpace)pc.Value;
                            break;
                        case ProjectorCommand.InputDigitalRange:
                            this._selectedProjector.DigitalRange = (DigitalRange)pc.Value;
                            break;
                        case ProjectorCommand.InputDVIPort:
                            this._selectedProjector.DviPort = (DviPort)pc.Value;
                            break;
                        case ProjectorCommand.InputComponentColorSpace:
                            this._selectedProjector.ComponentColorSpace = (ComponentColorSpace)pc.Value;
                            break;
                        case ProjectorCommand.Input3GSync:
                            this._selectedProjector.ComponentSyncType = (ComponentSyncType)pc.Value;
                            break;
                        case ProjectorCommand.Input3GSDIStream:
                            this._selectedProjector.Stream3GSDI = (Stream3GSDI)pc.Value;
                            break;
                        case ProjectorCommand.Shutter2:
                            // Shutter and power are written only when they differ from the
                            // projector's current value. This avoids re-sending a state the
                            // projector already has, for example when a status update leaves the
                            // control where it was.
                            if ((bool)pc.Value != this._selectedProjector.Shutter)
                                this._selectedProjector.Shutter = (bool)pc.Value;
                            break;
                        case ProjectorCommand.Power:
                            if ((bool)pc.Value != this._selectedProjector.Power)
                                this._selectedProjector.Power = (bool)pc.Value;
                            break;
                        case ProjectorCommand.Gamut:
                            // Gamut.Empty stands for "no table chosen". Nothing is assigned, and
                            // write is cleared so no write command is sent.
                            if ((Gamut)pc.Value != Gamut.Empty)
                                this._selectedProjector.GamutTable = (Gamut)pc.Value;
                            else
                                write = false;
                            break;
                        case ProjectorCommand.Freeze:
                            this._selectedProjector.Freeze = (bool)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            this._selectedProjector.EdgeBlendL = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            this._selectedProjector.EdgeBlendT = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            this._selectedProjector.EdgeBlendR = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            this._selectedProjector.EdgeBlendB = (int)pc.Value;
                            break;
                        case ProjectorCommand.EbBluWidth:
                            this._selectedProjector.EdgeBlendBluB = (int)pc.Value;
                            break;
                        case ProjectorCommand.EbBluLeft:
                            this._selectedProjector.EdgeBlendBluBL = (int)pc.Value;
                            break;
                        case ProjectorCommand.EbBluRight:
                            this._selectedProjector.EdgeBlendBluBR = (int)pc.Value;
                            break;
                        case ProjectorCommand.EbBluIgnore:
                            this._selectedProjector.EdgeBlendBluUnblended = (int)pc.Value;
                            break;
                        case ProjectorCommand.EbBluMidLeft:
                            this._selectedProjector.EdgeBlendBluMiddleL = (int)pc.Value;
                            break;
                        case ProjectorCommand.EbBluMidRight:
                            this._selectedProjector.EdgeBlendBluMiddleR = (int)pc.Value;
                            break;
                        case ProjectorCommand.EbBluTop:
                            this._selectedProjector.EdgeBlendBluT = (int)pc.Value;
                            break;
                        case ProjectorCommand.EbBluTopLeft:
                            this._selectedProjector.EdgeBlendBluTL = (int)pc.Value;
                            break;
                        case ProjectorCommand.EbBluTopRight:
                            this._selectedProjector.EdgeBlendBluTR = (int)pc.Value;
                            break;
                        // Both the Fill and the Reduced command for a corner send one point built
                        // from that corner's X and Y controls.
                        case ProjectorCommand.EbBluFillTopLeftXY:
                        case ProjectorCommand.EbBluReducedTLX:
                            this._selectedProjector.EdgeBlendBluReducedTLXY1 = new Point(paramEBBLURTLX1.Value, paramEBBLURTLY1.Value);
                            break;
                        case ProjectorCommand.EbBluFillTopRightXY:
                        case ProjectorCommand.EbBluReducedTRX:
                            this._selectedProjector.EdgeBlendBluReducedTRXY2 = new Point(paramEBBLURTRX2.Value, paramEBBLURTRY2.Value);
                            break;
                        case ProjectorCommand.EbBluFillBottomLeftXY:
                        case ProjectorCommand.EbBluReducedBLX:
                            this._selectedProjector.EdgeBlendBluReducedBLXY3 = new Point(paramEBBLURBLX3.Value, paramEBBLURBLY3.Value);
                            break;
                        case ProjectorCommand.EbBluFillBottomRightXY:
                        case ProjectorCommand.EbBluReducedBRX:
                            this._selectedProjector.EdgeBlendBluReducedBRXY4 = new Point(paramEBBLURBRX4.Value, paramEBBLURBRY4.Value);
                            break;
                        case ProjectorCommand.EbBluBlending:
                            this._selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)pc.Value;
                            break;
                        case ProjectorCommand.OSDSegmentationEnable:
                            this._selectedProjector.Segmentation = (bool)pc.Value;
                            break;
                        case ProjectorCommand.VGASamples:
                            this._selectedProjector.VGASamples = (int)pc.Value;
                            break;
                        case ProjectorCommand.VGAPhase:
                            this._selectedProjector.VGAPhase = (int)pc.Value;
                            break;
                        case ProjectorCommand.Overscan:
                            this._selectedProjector.OverScan = (Overscan)pc.Value;
                            break;
                        case ProjectorCommand.PIPInput:
                            this._selectedProjector.PipInput = (PipInput)pc.Value;
                            break;
                        case ProjectorCommand.PIPMode:
                            this._selectedProjector.PipMode = (PipMode)pc.Value;
                            break;
                        case ProjectorCommand.PIPSize:
                            this._selectedProjector.PipSize = (PipSize)pc.Value;
                            break;
                        case ProjectorCommand.PIPPosition:
                            this._selectedProjector.PipPosition = (PipPosition)pc.Value;
                            break;
                        case ProjectorCommand.PIPCenterX:
                            this._selectedProjector.PipHposition = (int)pc.Value;
                            break;
                        case ProjectorCommand.PIPCenterY:
                            this._selectedProjector.PipVposition = (int)pc.Value;
                            break;
                        case ProjectorCommand.FilterDetail:
                            this._selectedProjector.Detail = (int)pc.Value;
                            break;
                        case ProjectorCommand.FilterLTI:
                            this._selectedProjector.LtiLevel = (LumaSharpness)pc.Value;
                            break;
                        case ProjectorCommand.FilterCTI:
                            this._selectedProjector.CtiLevel = (ChromaSharpness)pc.Value;
                            break;
                        case ProjectorCommand.FilterTNR:
                            this._selectedProjector.TrnrLevel = (RecursiveNR)pc.Value;
                            break;
                        case ProjectorCommand.FilterMNR:
                            this._selectedProjector.MnrLevel = (MosquitoNR)pc.Value;
                            break;
                        case ProjectorCommand.CCMEnable:
                            this._selectedProjector.CcsEnabled = (bool)pc.Value;
                            break;
                        case ProjectorCommand.CCMLatency:
                            this._selectedProjector.Latency = (Latency)pc.Value;
                            break;
                        case ProjectorCommand.S1080ScurvePwi:
                            this._selectedProjector.ScurvePower = (int)pc.Value;
                            break;
                        // Changing the system configuration reboots the projector. The view is
                        // marked busy and locked for LockInterval from now, so that UpdateStatus
                        // and SelectTaskView skip loading values from it while it restarts.
                        case ProjectorCommand.SystemConfigure:
                            this._selectedProjector.SystemConfig = (SystemConfig)pc.Value;
                            this._selectedView.BusyText = "Rebooting...";
                            this._selectedView.Locked = true;
                            this._selectedView.LockInterval = 40;
                            this._selectedView.TimeStamp = DateTime.Now;
                            // The Setup pane is disabled only when it is the pane on show. Other
                            // panes are enabled again through IsTaskPaneEnabled.
                            if (this._selectedcategory == CommandCategory.Setup)
                                this.panelGroupContainer.SelectedPanel.Enabled = false;
                            break;
                        case ProjectorCommand.LensSizePosEnable:
                            this._selectedProjector.SizePosistionEnable = (bool)pc.Value;
                            break;
                        case ProjectorCommand.LensSizePosScope:
                            this._selectedProjector.SizePositionScope = (SizePosScope)pc.Value;
                            break;
                        case ProjectorCommand.LensSizePosAspectLock:
                            this._selectedProjector.SizePositionAspectLock = (bool)pc.Value;
                            break;
                        case ProjectorCommand.LensSizePosWidth:
                            this._selectedProjector.HorzSize = (int)pc.Value;
                            break;
                        case ProjectorCommand.LensSizePosHeight:
                            this._selectedProjector.VertSize = (int)pc.Value;
                            break;
                        case ProjectorCommand.LensBlankingEnable:
                            this._selectedProjector.EnableBlanking = (bool)pc.Value;
                            break;
                        case ProjectorCommand.LensBlankingTop:
                            this._selectedProjector.BlankingT = (int)pc.Value;
                            break;
                        case ProjectorCommand.LensBlankingBottom:
                            this._selectedProjector.BlankingB = (int)pc.Value;
                            break;
                        case ProjectorCommand.LensBlankingLeft:
                            this._selectedProjector.BlankingL = (int)pc.Value;
                            break;
                        case ProjectorCommand.LensBlankingRight:
                            this._selectedProjector.BlankingR = (int)pc.Value;
                            break;
                        case ProjectorCommand.IrAddress:
                            this._selectedProjector.IrAddress = (int)pc.Value;
                            break;
                        case ProjectorCommand.CompensationMode:
                            this._selectedProjector.CompensationMode = (CompensationMode)pc.Value;
                            break;
                        case ProjectorCommand.Compensation:
                            this._selectedProjector.Compensation = (int)pc.Value;
                            break;
                        case ProjectorCommand.IBCEnable:
                            this._selectedProjector.Conditioning = (bool)pc.Value;
                            break;
                        // Parameters not listed here are not handled by this handler. write is
                        // cleared so that no write command is sent for them.
                        default:
                            write = false;
                            break;
                    }

                    // A write is started only after the property has been assigned.
                    // BeginWriteParameter is called after the assignment, so the value to send is
                    // already set on the projector.
                    if (write)
                    {
                        this._selectedProjector.BeginWriteParameter(pc.Parameter);
                        // A new gamut table changes the colour-space matrix. The matrix is read
                        // back so the ColorMax pane shows the values the projector now uses.
                        if (pc.Parameter == ProjectorCommand.Gamut)
                        {
                            AsyncStateData asd = new AsyncStateData(CommandCategory.ColorMax, this._selectedView, this.taskPaneColorMax);
                            this._selectedProjector.BeginReadParameter(ProjectorCommand.CscMatrix, Projector_ReadParameterAsyncCallback, asd);
                        }
                    }
                }
                catch { }
            }
        }

        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            // A disabled DHCP control counts as DHCP off, so the IP and subnet fields stay
            // editable.
            bool dhcp = this.paramLanDHCP.Enabled ? this.paramLanDHCP.Value : false;
            this.paramLanIP.ReadOnly = dhcp;
            this.paramLanSubnet.ReadOnly = dhcp;
        }

        /// <summary>
        /// Maps the pattern control's index 0 to 5 onto the formatter patterns. Any other index
        /// keeps the projector's current pattern but still sends it again. This handler does not
        /// check _internalChanging.
        /// </summary>
        private void paramFormatterPattern_ValueChanged(object sender, EventArgs e)
        {
            if (this._selectedProjector != null)
            {
                ParameterControl pc = sender as ParameterControl;
                switch (this.paramFormatterPattern.Value)
                {
                    case 0:
                        this._selectedProjector.FormatterPattern = FormatterPattern.NativeWhite;
                        break;
                    case 1:
                        this._selectedProjector.FormatterPattern = FormatterPattern.NativeBlack;
                        break;
                    case 2:
                        this._selectedProjector.FormatterPattern = FormatterPattern.NativeGreen;
                        break;
                    case 3:
                        this._selectedProjector.FormatterPattern = FormatterPattern.NativeRed;
                        break;
                    case 4:
                        this._selectedProjector.FormatterPattern = FormatterPattern.NativeBlue;
                        break;
                    case 5:
                        this._selectedProjector.FormatterPattern = FormatterPattern.Off;
                        break;
                }
                // A null sender, or one that is not a ParameterControl, throws here, because pc is
                // taken from sender and is not checked.
                this._selectedProjector.BeginWriteParameter(pc.Parameter);
            }
        }

        /// <summary>
        /// The global offset and each colour offset in the handlers below go out together under the
        /// single ColorTempOffsets command, so changing any one of them resends all five values
        /// held on the projector.
        /// </summary>
        private void paramTODGlobal_ValueChanged(object sender, EventArgs e)
        {
            if (this._selectedProjector != null)
            {
                ParameterControl pc = sender as ParameterControl;
                this._selectedProjector.TodGlobal = (int)pc.Value;
                this._selectedProjector.BeginWriteParameter(ProjectorCommand.ColorTempOffsets);
            }
        }

        private void paramTODBlue_ValueChanged(object sender, EventArgs e)
        {
            if (this._selectedProjector != null)
            {
                ParameterControl pc = sender as ParameterControl;
                this._selectedProjector.TodBlue = (int)pc.Value;
                this._selectedProjector.BeginWriteParameter(ProjectorCommand.ColorTempOffsets);
            }
        }

        private void paramTODGreen_ValueChanged(object sender, EventArgs e)
        {
            if (this._selectedProjector != null)
            {
                ParameterControl pc = sender as ParameterControl;
                this._selectedProjector.TodGreen = (int)pc.Value;
                this._selectedProjector.BeginWriteParameter(ProjectorCommand.ColorTempOffsets);
            }
        }

        private void paramTODRed_ValueChanged(object sender, EventArgs e)
        {
            if (this._selectedProjector != null)
            {
                ParameterControl pc = sender as ParameterControl;
                this._selectedProjector.TodRed = (int)pc.Value;
                this._selectedProjector.BeginWriteParameter(ProjectorCommand.ColorTempOffsets);
            }
        }

        private void paramTODIR_ValueChanged(object sender, EventArgs e)
        {
            if (this._selectedProjector != null)
            {
                ParameterControl pc = sender as ParameterControl;
                this._selectedProjector.TodIR = (int)pc.Value;
                this._selectedProjector.BeginWriteParameter(ProjectorCommand.ColorTempOffsets);
            }
        }

        private void paramContrast_ValueChanged(object sender, EventArgs e)
        {
            // Changing contrast or brightness resets the Color category settings. Unlike the
            // handlers around it, this one does not check for a null projector.
            this._selectedProjector.ResetCategorySettings(CommandCategory.Color);
        }

        private void paramBrightness_ValueChanged(object sender, EventArgs e)
        {
            this._selectedProjector.ResetCategorySettings(CommandCategory.Color);
        }

        /// <summary>
        /// The edge-blend position and array-size handlers only redraw the pane, so that the
        /// controls enabled or shown follow the new layout. They send nothing to the projector.
        /// </summary>
        private void paramEBHPosition_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBVPosition_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Handlers marked internal can be wired from outside this class as well. Each one only
        /// refreshes the pane for its category.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.Input);
        }

        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.Warp);
        }

        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.PowerOn);
        }

        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.Color);
        }

        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.Lens2);
        }

        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.Lens2);
        }

        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.PIP);
        }

        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.PIP);
        }

        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateEdgeBlendTaskPaneUI();
        }

        private void paramScalerEnabled_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateGeometryConfigTaskPaneUI();
        }

        #region CSCMatrix
        /// <summary>
        /// The check on IsHandleCreated skips changes made before the combo box exists on screen,
        /// such as while the form is being set up. Index 0 is the custom setting and makes the
        /// matrix editable. Indexes 1 to 4 load a fixed preset and lock the matrix fields.
        /// </summary>
        private void cboCSPresets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCSPresets.IsHandleCreated)
            {
                switch (cboCSPresets.SelectedIndex)
                {
                    case 0:
                        this.tableLayoutCSCMatrix.Enabled = true;
                        break;

                    case 1:
                        LoadCSPreset(this._cspreset1);
                        this.tableLayoutCSCMatrix.Enabled = false;
                        break;
                    case 2:
                        LoadCSPreset(this._cspreset2);
                        this.tableLayoutCSCMatrix.Enabled = false;
                        break;
                    case 3:
                        LoadCSPreset(this._cspreset3);
                        this.tableLayoutCSCMatrix.Enabled = false;
                        break;
                    case 4:
                        LoadCSPreset(this._cspreset4);
                        this.tableLayoutCSCMatrix.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// The array needs at least 12 elements: nine matrix coefficients in row order, then the Y,
        /// Cb and Cr offsets. Setting NumericUpDown.Value to a value outside that control's Minimum
        /// and Maximum throws ArgumentOutOfRangeException.
        /// </summary>
        internal void LoadCSPreset(float[] csMatrix)
        {
            this.nudCSC1.Value = (decimal)csMatrix[0];
            this.nudCSC2.Value = (decimal)csMatrix[1];
            this.nudCSC3.Value = (decimal)csMatrix[2];
            this.nudCSC4.Value = (decimal)csMatrix[3];
            this.nudCSC5.Value = (decimal)csMatrix[4];
            this.nudCSC6.Value = (decimal)csMatrix[5];
            this.nudCSC7.Value = (decimal)csMatrix[6];
            this.nudCSC8.Value = (decimal)csMatrix[7];
            this.nudCSC9.Value = (decimal)csMatrix[8];
            this.nudCSy.Value = (decimal)csMatrix[9];
            this.nudCSCb.Value = (decimal)csMatrix[10];
            this.nudCSCr.Value = (decimal)csMatrix[11];
        }
        #endregion

        /// <summary>
        /// Walks the whole control tree depth-first and gives every ParameterControl this model's
        /// parameter list, including controls nested inside panels and layouts.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control c = parent.Controls[i];

                if (c is ParameterControl)
                    ((ParameterControl)c).ParametersList = Insight4KHead.ProjectorParameters.Parameters;

                if (c.Controls.Count > 0)
                    this.BindParameterControls(c);
            }
        }

        #region ITasksControl Members

        /// <summary>
        /// Reset the tasks
        /// </summary>
        public void Reset()
        {
            this._selectedView = null;
            this._selectedProjector = null;
            // Category 0 means no category is selected. Refresh checks for this and then skips the
            // pane refresh.
            this._selectedcategory = 0;
            this.panelGroupContainer.SelectedPanel = taskPaneHome;
            // The home pane is left disabled until a projector is selected again through
            // SelectTaskView.
            this.panelGroupContainer.SelectedPanel.Enabled = false;
        }
        public override void Refresh()
        {
            // The version and board id are read again on every refresh, even when the home pane is
            // on show.
            this.ReadVideoSoftwareVersionAndBoardId();
            if (this.panelGroupContainer.SelectedPanel != null && this._selectedcategory != 0)
                this.RefreshTaskPane(this.panelGroupContainer.SelectedPanel);
        }

        /// <summary>
        /// Show the default tasks
        /// </summary>
        public void SelectHomeTaskPane()
        {
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
        }

        public void SelectPreviousTaskPane()
        {
            // Falls back to the home pane when there is no previous pane or it is already on show.
            // The previous pane is used once only, because it is cleared afterwards.
            if (this._previousTaskPane != null && this._previousTaskPane != this.panelGroupContainer.SelectedPanel)
                this.panelGroupContainer.SelectedPanel = this._previousTaskPane;
            else
                this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            this._previousTaskPane = null;
        }

        /// <summary>
        /// Show the task for the designated category
        /// </summary>
        /// <param name="category">Command category</param>
        public void SelectTaskPane(CommandCategory category)
        {
            // A category with no pane of its own leaves p null, so the current pane stays unless
            // the category is disabled.
            Panel p = null;
            switch (category)
            {
                case CommandCategory.Initialize:
                    p = this.taskPaneHome;
                    break;
                case CommandCategory.Input:
                    p = this.taskPaneInput;
                    break;
                case CommandCategory.Lens1:
                    p = this.taskPaneLens;
                    break;
                case CommandCategory.Image:
                    p = this.taskPaneImage;
                    break;
                case CommandCategory.Color:
                    p = this.taskPaneColor;
                    break;
                case CommandCategory.ColorMax:
                    p = this.taskPaneColorMax;
                    break;
                case CommandCategory.Geometry:
                    p = this.taskPaneGeometry;
                    break;
                case CommandCategory.Lens2:
                    p = this.taskPaneSizePos;
                    break;
                case CommandCategory.LensBlanking:
                    p = this.taskPaneBlanking;
                    break;
                case CommandCategory.EdgeBlend:
                    p = this.taskPaneEB;
                    break;
                case CommandCategory.Warp:
                    p = this.taskPaneWarp;
                    break;
                case CommandCategory.PIP:
                    p = this.taskPanePIP;
                    break;
                case CommandCategory._3D:
                    p = this.taskPane3D;
                    break;
                case CommandCategory.Lighting:
                    p = this.taskPaneLamps;
                    break;
                case CommandCategory.VideoFilters:
                    p = this.taskPaneVideoFilters;
                    break;
                case CommandCategory.InputConfig:
                    p = this.taskPaneInputConfig;
                    break;
                case CommandCategory.ProjectorInformation:
                    p = this.taskPaneInformation;
                    break;
                case CommandCategory.VGASetup:
                    p = this.taskPaneVGASetup;
                    break;
                case CommandCategory.Diagnostics:
                    p = this.taskPaneDiagnostics;
                    break;
                case CommandCategory.Setup:
                    p = this.taskPaneSetup;
                    break;
                case CommandCategory.NetworkSetup:
                    p = this.taskPaneNetworkSetup;
                    break;
                default:
                    break;
            }

            // A disabled category sends the user to the home pane, never to a pane whose controls
            // would not act.
            if (!this.IsTaskPaneEnabled(category))
                p = this.taskPaneHome;

            if (p != null)
            {
                // Selecting a pane directly drops any saved previous pane, so
                // SelectPreviousTaskPane then goes to the home pane.
                this._previousTaskPane = null;
                this.DisplayTaskPane(p);
            }
        }

        /// <summary>
        /// Update the parameter controls based on state change from polling
        /// </summary>
        /// <param name="viewElement">Status of the selected projector view</param>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            // Status from views other than the selected one is ignored. Controls are updated only
            // while the projector is connected and not locked, for example during a reboot.
            // Enabling the pane still happens every time.
            if (viewElement == this._selectedView)
            {
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // The flag stops Parameter_ValueChanged from sending these polled values
                    // straight back to the projector.
                    this._internalChanging = true;
                    this.paramPower.Value = viewElement.Power;
                    this.paramPicMute.Value = viewElement.Shutter;
                    this._internalChanging = false;
                }
                this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
            }

        }
        #endregion

        /// <summary>
        /// Set the selected projector
        /// </summary>
        /// <param name="viewElement">Element receiving task commands</param>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // With no view or no projector, the version events are unhooked from the old projector
            // before the reference is dropped, so the old projector no longer raises events into
            // this control.
            if (viewElement == null || viewElement.Projector == null)
            {
                this._selectedView = null;
                if (this._selectedProjector != null)
                {
                    this._selectedProjector.VideoSoftwareVersionChanged -= this._selectedProjector_VideoSoftwareVersionChanged;
                    this._selectedProjector.VideoBoardIdChanged -= this._selectedProjector_VideoBoardIdChanged;
                }
                this._selectedProjector = null;
                this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
                this.panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
                this._selectedView = viewElement;
                // Viewed through this model's Projector type, so a view that holds another model's
                // projector gives null here, and the event hookup on the next line then throws.
                this._selectedProjector = viewElement.Projector as Projector;
                // The handlers are added with no removal from the projector selected before.
                // Selecting a new view without first clearing the old one leaves the old
                // projector's handlers attached, and selecting the same view again adds them
                // twice.
                this._selectedProjector.VideoSoftwareVersionChanged += this._selectedProjector_VideoSoftwareVersionChanged;
                this._selectedProjector.VideoBoardIdChanged += this._selectedProjector_VideoBoardIdChanged;
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    this.ReadVideoSoftwareVersionAndBoardId();
                    this.InitializeTaskPanes(viewElement);
                    // Only a pane other than home is shown again, so that it loads the new
                    // projector's values.
                    if (this.panelGroupContainer.SelectedPanel != this.taskPaneHome)
                        this.DisplayTaskPane(this.panelGroupContainer.SelectedPanel);
                }
                this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
            }
        }

        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // The panel's Tag holds its CommandCategory. A panel with no Tag keeps the category
            // selected before.
            if (this.panelGroupContainer.SelectedPanel.Tag != null)
                this._selectedcategory = (CommandCategory)this.panelGroupContainer.SelectedPanel.Tag;
            this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
        }

        internal void ReadProjectorConfiguration()
        {
            if (this._selectedProjector == null)
                return;

            AsyncStateData asd = new AsyncStateData(CommandCategory.PowerOn, this._selectedView, null);
            // The pane is filled and redrawn only when the read of the PowerOn category was
            // started. A false return leaves the controls unchanged.
            if (this._selectedProjector.BeginReadCategorySettings(CommandCategory.PowerOn, this.Projector_ReadCategoryAsyncCallback, asd))
            {
                this.DisplayTaskPaneParameters(CommandCategory.PowerOn);
                this.UpdateTaskPaneUI(CommandCategory.PowerOn);
            }

        }
    }
}
