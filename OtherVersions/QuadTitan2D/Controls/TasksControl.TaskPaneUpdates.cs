/*
 * Copies the selected projector's current settings into the task-pane controls for one parameter
 * category, then sets which pane controls are enabled based on the values those controls now hold.
 * DisplayTaskPaneParameters is the fill step: it reads properties of _selectedProjector and writes
 * them into the matching param and nud controls while _internalChanging is raised.
 * UpdateTaskPaneUI is the layout step: it sends a category to one Update...TaskPaneUI method.
 * Those methods read control values rather than projector properties, so they match the projector
 * only after the fill step has run for that category.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Media;
using System.Windows.Forms;
using DRATEREX.Custom.Controls;
using DRATEREX.Projector;
using DRATEREX.PlugIn;
using DRATEREX.Shared;
using DRATEREX.Titan2D.Properties;
using DRATEREX.Titan2D.Forms;
using DRATEREX.Titan2D.Controls;

namespace DRATEREX.Controls.QuadTitan2D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Editor Functions

        /// <summary>
        /// Displays the task pane "Parameter Category".
        /// </summary>
        /// <param name="category">The task pane parameter category.</param>
        internal void DisplayTaskPaneParameters(ProjectorParameterCategory category)
        {
            // With no projector selected the method returns at once. No control is touched and
            // _internalChanging is never raised, so the panes keep whatever they last showed.
            if (null == _selectedProjector)
            {
                return;
            }

            //	Disable Events
            _internalChanging = true;

            //	Display the appropriate UI
            switch(category)
            {
                // Each case only assigns control values, and a category with no case passes
                // through with nothing changed. The flag raised above is cleared only after the
                // switch and there is no try/finally, so an exception from any assignment leaves
                // _internalChanging set to true.
                case ProjectorParameterCategory.Input:
                    // Input is assigned as it stands, while the test pattern enum is cast to int
                    // because the control's Value is an integer index.
                    paramInput.Value = _selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;

                // The Lens category copies no lens values; it only decides whether the calibrate
                // button can be used.
                case ProjectorParameterCategory.Lens:

                    // Every listed model disables calibration, and every other ModelID value,
                    // including any not named here, falls to default and enables it.
                    switch (_selectedProjector.Information.ModelID)
                    {
                        case ModelType.Titan2K:
                        case ModelType.Titan2KLS:
                        case ModelType.Titan2KLSR:
                        case ModelType.Titan2KWU:
                        case ModelType.Titan2KWUR:
                        case ModelType.Index2D:
                        case ModelType.Index3D:
                            buttonLensCalibrate.Enabled = false;
                            break;
                        default:
                            buttonLensCalibrate.Enabled = true;
                            break;
                    }
                    break;

                // Gamma and BlackLevelOffset are enums or other non-int types cast to int for the
                // control, while the remaining picture values are assigned directly.
                case ProjectorParameterCategory.Image:
                    paramBrightness.Value = _selectedProjector.Brightness;
                    paramContrast.Value = _selectedProjector.Contrast;
                    paramGamma.Value = (int)_selectedProjector.Gamma;
                    paramHue.Value = _selectedProjector.Hue;
                    paramSaturation.Value = _selectedProjector.Saturation;
                    paramBlackLevelOffset.Value = (int)_selectedProjector.BlackLevelOffset;
                    break;

                // The gamut table is stored as its integer index, which UpdateColorTaskPaneUI
                // later compares against TableType.Custom1 and Custom2 to enable the ColorMax
                // link.
                case ProjectorParameterCategory.Color:
                    paramGamutTable.Value = (int)_selectedProjector.GamutTable;
                    paramRedLift.Value = _selectedProjector.RedLift;
                    paramGreenLift.Value = _selectedProjector.GreenLift;
                    paramBlueLift.Value = _selectedProjector.BlueLift;
                    paramRedGain.Value = _selectedProjector.RedGain;
                    paramGreenGain.Value = _selectedProjector.GreenGain;
                    paramBlueGain.Value = _selectedProjector.BlueGain;
                    paramRedDMD.Value = _selectedProjector.RedDMD;
                    paramGreenDMD.Value = _selectedProjector.GreenDMD;
                    paramBlueDMD.Value = _selectedProjector.BlueDMD;
                    break;

                case ProjectorParameterCategory.TCGD:
                    // Math.Min then Math.Max clamps each float into the range 0 to 1 before the
                    // decimal conversion. For example, 1.2 becomes 1, -0.05 becomes 0 and 0.25
                    // passes unchanged. Each array is read at indexes 0 through 7, so it must hold
                    // at least eight elements or an IndexOutOfRangeException is thrown part way
                    // through.
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0],1F),0F);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1],1F),0F);

                    // The index pairs run in a fixed order for every table: 0 and 1 go to the G
                    // controls, 2 and 3 to R, 4 and 5 to B, and 6 and 7 to W.
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2],1F),0F);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3],1F),0F);

                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4],1F),0F);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5],1F),0F);

                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6],1F),0F);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7],1F),0F);

                    // Tcgd2Data feeds the controls ending in 2, using the same clamp and the same
                    // index-to-control order as the first table.
                    nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0],1F),0F);
                    nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1],1F),0F);

                    nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2],1F),0F);
                    nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3],1F),0F);

                    nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4],1F),0F);
                    nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5],1F),0F);

                    nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6],1F),0F);
                    nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7],1F),0F);

                    // McgdData feeds the MCGD controls, which have no numeric suffix, again
                    // clamped to 0 to 1 with the same index order.
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0],1F),0F);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1],1F),0F);

                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2],1F),0F);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3],1F),0F);

                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4],1F),0F);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5],1F),0F);

                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6],1F),0F);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7],1F),0F);
                    break;

                // Both aspect values are enums cast to their integer index.
                case ProjectorParameterCategory.Aspect:
                    paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                    paramOverscan.Value = (int)_selectedProjector.OverScan;
                    break;

                    case ProjectorParameterCategory.Blanking:
                    // Only the values are copied here. Whether the four edge controls can be
                    // edited is decided by UpdateBlankingTaskPaneUI from paramBlankingEnable.
                    paramBlankingEnable.Value = _selectedProjector.EnableBlanking;
                    paramBlankingL.Value = _selectedProjector.BlankingL;
                    paramBlankingT.Value = _selectedProjector.BlankingT;
                    paramBlankingR.Value = _selectedProjector.BlankingR;
                    paramBlankingB.Value = _selectedProjector.BlankingB;
                    break;

                    case ProjectorParameterCategory.SizePosition:
                    // The scope is cast to int, while the enable and aspect-lock flags and the
                    // four position and size values are assigned directly.
                    paramHPos.Value = _selectedProjector.HorzPosition;
                    paramVPos.Value = _selectedProjector.VertPosition;
                    paramHSize.Value = _selectedProjector.HorzSize;
                    paramVSize.Value = _selectedProjector.VertSize;
                    paramSizePosEnable.Value = _selectedProjector.SizePosistionEnable;
                    paramSizePosScope.Value = (int)_selectedProjector.SizePositionScope;
                    paramAspectLock.Value = _selectedProjector.SizePositionAspectLock;
                    break;

                case ProjectorParameterCategory.EdgeBlend:
                    // The four array controls filled at the end of this case are also filled by
                    // EBMASK_K, EBMASK_L and EBMASK_M. Showing any of those four categories
                    // therefore refreshes the shared array geometry. UpdateTaskPaneUI sends all
                    // four to the same edge-blend layout method.
                    paramEBMode.Value = (int)_selectedProjector.EdgeBlendBlending;
                    paramEBSCurveLevel.Value = _selectedProjector.ScurvePower;
                    paramEBSegmentation.Value = _selectedProjector.Segmentation;
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                    break;

                case ProjectorParameterCategory.EBMASK_K:
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                    // Beyond the shared array geometry, EBMASK_K adds the four per-side edge-blend
                    // widths.
                    paramEBWidthL.Value = _selectedProjector.EdgeBlendL;
                    paramEBWidthT.Value = _selectedProjector.EdgeBlendT;
                    paramEBWidthR.Value = _selectedProjector.EdgeBlendR;
                    paramEBWidthB.Value = _selectedProjector.EdgeBlendB;
                    break;

                case ProjectorParameterCategory.EBMASK_L:
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                    // EBMASK_L adds nine values named by region: top, top-left, top-right,
                    // unblended, middle-left, middle-right, bottom, bottom-left and bottom-right.
                    paramEBBLUT.Value = _selectedProjector.EdgeBlendBluT;
                    paramEBBLUTL.Value = _selectedProjector.EdgeBlendBluTL;
                    paramEBBLUTR.Value = _selectedProjector.EdgeBlendBluTR;
                    paramEBBLUUnBlended.Value = _selectedProjector.EdgeBlendBluUnblended;
                    paramEBBLUML.Value = _selectedProjector.EdgeBlendBluMiddleL;
                    paramEBBLUMR.Value = _selectedProjector.EdgeBlendBluMiddleR;
                    paramEBBLUB.Value = _selectedProjector.EdgeBlendBluB;
                    paramEBBLUBL.Value = _selectedProjector.EdgeBlendBluBL;
                    paramEBBLUBR.Value = _selectedProjector.EdgeBlendBluBR;
                    break;

                case ProjectorParameterCategory.EBMASK_M:
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                    // Each reduced corner property is read twice, once for X and once for Y,
                    // giving four points across eight controls.
                    paramEBBLURTLX1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.X;
                    paramEBBLURTLY1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.Y;
                    paramEBBLURTRX2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.X;
                    paramEBBLURTRY2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.Y;
                    paramEBBLURBLX3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.X;
                    paramEBBLURBLY3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.Y;
                    paramEBBLURBRX4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.X;
                    paramEBBLURBRY4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.Y;
                    break;

                case ProjectorParameterCategory.EBMASK_N:
                    // EBMASK_N fills the warp controls. UpdateTaskPaneUI sends this same category
                    // to UpdateWarpTaskPaneUI, which enables a subset of these controls based on
                    // the geometry engine value set here.
                    paramWarpMode.Value = (int)_selectedProjector.GeometryEngine;
                    paramWarpMap.Value = (int)_selectedProjector.WarpSlot;
                    paramHKeyStone.Value = _selectedProjector.HorzKeystone;
                    paramVKeystone.Value = _selectedProjector.VertKeystone;
                    paramRotation.Value = _selectedProjector.Rotation;
                    paramPincushion.Value = _selectedProjector.PinBarrel;
                    // Each corner property is read twice, once for X and once for Y, so the four
                    // corners fill eight controls.
                    param4CornerULX.Value = _selectedProjector.Corner4UL.X;
                    param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
                    param4CornerURX.Value = _selectedProjector.Corner4UR.X;
                    param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
                    param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
                    param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
                    param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
                    param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;
                    break;

                case ProjectorParameterCategory.EBMASK_O:
                    // EBMASK_O fills the PIP controls, and UpdateTaskPaneUI sends the category to
                    // UpdatePIPTaskPaneUI. That method compares paramPIPMode and paramPIPPosition
                    // against PipMode.Off and PipPosition.Custom.
                    paramPIPMode.Value = (int)_selectedProjector.PipMode;
                    paramPIPInput.Value = (int)_selectedProjector.PipInput;
                    paramPIPSize.Value = (int)_selectedProjector.PipSize;
                    paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
                    paramPIPCustomHPosition.Value = _selectedProjector.PipHposition;
                    paramPIPCustomVPosition.Value = _selectedProjector.PipVposition;
                    break;

                case ProjectorParameterCategory.EBMASK_ALL:
                    param3DEnable.Value = _selectedProjector.Enable3D;
                    // The cast binds before the subtraction, so this is ((int)FrameMultiplier3D) -
                    // 1. A multiplier of 2 shows as 1 and a multiplier of 1 shows as 0. EBMASK_ALL
                    // has no case in UpdateTaskPaneUI, so no enabled states change for it.
                    param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D-1;
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                    break;

                case ProjectorParameterCategory.Lamp:
                {
                    // A LampCount of 2 or less, including 0 and 1, fills only the lamp 1 and lamp
                    // 2 controls. In that case the lamp 3 and 4 controls keep whatever they showed
                    // before. Start counts are written as text using the general "G" format, so a
                    // count of 1520 shows as "1520".
                    if (_selectedProjector.LampCount <= 2)
                    {
                        paramLampMode.Value = _selectedProjector.LampMode;
                        paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
                        paramLampCompLevel.Value = _selectedProjector.Compensation;
                        paramLampConditioning.Value = _selectedProjector.Conditioning;
                        paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                        paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
                        paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
                        paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString("G");
                    }
                    else
                    {
                        // With more than two lamps, the same mode, compensation and lamp 1 and 2
                        // values are filled, followed by lamps 3 and 4.
                        paramLampMode.Value = _selectedProjector.LampMode;
                        paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
                        paramLampCompLevel.Value = _selectedProjector.Compensation;
                        paramLampConditioning.Value = _selectedProjector.Conditioning;
                        paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                        paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
                        paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
                        paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString("G");
                        paramLamp3Hours.Value = _selectedProjector.Lamp3Hours;
                        paramLamp3Starts.Value = _selectedProjector.Lamp3Starts.ToString("G");
                        paramLamp4Hours.Value = _selectedProjector.Lamp4Hours;
                        paramLamp4Starts.Value = _selectedProjector.Lamp4Starts.ToString("G");
                    }

                    // The displayed lamp power has a floor set by model: 60 for Titan2KWU and
                    // Titan2KWUR, and 85 for all others. For example, a LampPower of 50 shows as
                    // 60 on a Titan2KWU and as 85 on other models, while 90 shows as 90 on both.
                    // The projector property itself is not changed.
                    if (_selectedProjector.Information.ModelID == ModelType.Titan2KWU ||
                        _selectedProjector.Information.ModelID == ModelType.Titan2KWUR)
                    {
                        paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 60);
                    }
                    else
                    {
                        paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 85);
                    }
                    break;
                }

                case ProjectorParameterCategory.AdditionalSettings:
                    // Sharpness, detail and the CCS flag are assigned directly, while the four
                    // filter and noise-reduction levels are enums cast to int.
                    paramSharpness.Value = _selectedProjector.Sharpness;
                    paramDetail.Value = _selectedProjector.Detail;
                    paramLumaFilter.Value = (int)_selectedProjector.LtiLevel;
                    paramChromaFilter.Value = (int)_selectedProjector.CtiLevel;
                    paramRecursiveNR.Value = (int)_selectedProjector.TrnrLevel;
                    paramMpegNR.Value = (int)_selectedProjector.MnrLevel;
                    paramCCS.Value = _selectedProjector.CcsEnabled;
                    break;

                case ProjectorParameterCategory.Settings:
                    // Every value except the DVI boost EQ setting is an enum cast to its integer
                    // index.
                    paramDigitalColorSpace.Value = (int)_selectedProjector.DigitalColorSpace;
                    paramDigitalRange.Value = (int)_selectedProjector.DigitalRange;
                    paramDVIPort.Value = (int)_selectedProjector.DviPort;
                    paramDVIBoostEQ.Value = _selectedProjector.DviBoostEq;
                    paramCompColorSpace.Value = (int)_selectedProjector.ComponentColorSpace;
                    paramCompSyncType.Value = (int)_selectedProjector.ComponentSyncType;
                    param3GSDI.Value = (int)_selectedProjector.Stream3GSDI;
                    break;

                case ProjectorParameterCategory.Network:
                    // Addresses and subnets are assigned as the projector holds them, with no
                    // parsing or validation here.
                    paramLanIP.Value = _selectedProjector.LanIP;
                    paramLanSubnet.Value = _selectedProjector.LanSubnet;
                    paramLanDHCP.Value = _selectedProjector.LanDHCP;
                    paramControlIP.Value = _selectedProjector.ControlIP;
                    paramControlSubnet.Value = _selectedProjector.ControlSubnet;
                    paramControlDHCP.Value = _selectedProjector.ControlDHCP;
                    break;

                case ProjectorParameterCategory.Information:
                    // All four lamp serial numbers are filled whatever the LampCount, unlike the
                    // Lamp category, which fills lamps 3 and 4 only when there are more than two
                    // lamps.
                    paramProjectorModel.Value = _selectedProjector.ModelName;
                    paramProjectorSerial.Value = _selectedProjector.SerialNo;
                    paramSoftwareVer.Value = _selectedProjector.SoftwareVersion;
                    paramFirmwareVer.Value = _selectedProjector.FirmwareVersion;
                    paramFactoryROM.Value = _selectedProjector.ROMVersion;
                    paramBoardID.Value = _selectedProjector.BoardID;
                    paramLensVer.Value = _selectedProjector.LensVersion;
                    paramSeqVer.Value = _selectedProjector.SequenceVersion;
                    paramLamp1Serial.Value = _selectedProjector.Lamp1SerialNo;
                    paramLamp2Serial.Value = _selectedProjector.Lamp2SerialNo;
                    paramLamp3Serial.Value = _selectedProjector.Lamp3SerialNo;
                    paramLamp4Serial.Value = _selectedProjector.Lamp4SerialNo;

                    // The 3D firmware and board values are filled only for a 3D projector. For any
                    // other projector these controls are not cleared and keep what was shown for
                    // the previous selection.
                    if (_selectedProjector.Is3DProjector)
                    {
                        param3DFirmwareVer.Value = _selectedProjector.FirmwareVersion3D;
                        param3DBoardID.Value = _selectedProjector.BoardID3D;
                    }
                    break;

                case ProjectorParameterCategory.VGASetup:
                    // The VGA phase and sample count are copied directly. UpdateInputTaskPaneUI
                    // decides whether the links that lead to this pane are enabled.
                    paramVGAPhase.Value = _selectedProjector.VGAPhase;
                    paramHSamples.Value = _selectedProjector.VGASamples;
                    break;

                case ProjectorParameterCategory.Temperature:
                    // Temperatures are formatted as text with a unit suffix. For example, an
                    // InletTemp of 41 shows as "41 °C"; String.Format uses the current culture to
                    // format the value.
                    paramInletTemp.Value = String.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = String.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;

                case ProjectorParameterCategory.ControlInterface:
                    // Latency is what fills the display mode control. paramSystemConfig is filled
                    // both here and by the VirtualHead category.
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;

                case ProjectorParameterCategory.VirtualHead:
                    // VirtualHead fills only the system configuration. UpdateTaskPaneUI sends this
                    // category to UpdateSystemConfigTaskPaneUI.
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
            }

            //	Enable Events
            _internalChanging = false;
        }

        /// <summary>
        /// Updates the layout of the Task panel UI depending on the category.
        /// </summary>
        internal void UpdateTaskPaneUI(ProjectorParameterCategory category)
        {
            // This only routes the category and has no null check of its own. Categories without a
            // case, such as Image, Lens, TCGD, Aspect, EBMASK_ALL, Settings and Network, get no
            // change to enabled states. The four edge-blend categories share one method.
            switch(category)
            {
                case ProjectorParameterCategory.Input:
                    UpdateInputTaskPaneUI();
                    break;
                case ProjectorParameterCategory.Color:
                    UpdateColorTaskPaneUI();
                    break;
                case ProjectorParameterCategory.Lamp:
                    UpdateLampTaskPaneUI();
                    break;
                case ProjectorParameterCategory.EBMASK_N:
                    UpdateWarpTaskPaneUI();
                    break;
                case ProjectorParameterCategory.EBMASK_O:
                    UpdatePIPTaskPaneUI();
                    break;
                case ProjectorParameterCategory.SizePosition:
                    UpdateSizePositionTaskPaneUI();
                    break;
                case ProjectorParameterCategory.EdgeBlend:
                case ProjectorParameterCategory.EBMASK_K:
                case ProjectorParameterCategory.EBMASK_L:
                case ProjectorParameterCategory.EBMASK_M:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
                case ProjectorParameterCategory.Blanking:
                    UpdateBlankingTaskPaneUI();
                    break;
                case ProjectorParameterCategory.VirtualHead:
                    UpdateSystemConfigTaskPaneUI();
                    break;
            }
        }

        /// <summary>
        /// Updates the appearance of the TaskPane "Input".
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            // The Parameter property of paramInput selects which set of InputType values to
            // compare against. PARAM_INPUT uses the Titan2D values and any other parameter uses
            // the Titan3D values. Both branches apply the same two rules.
            if (paramInput.Parameter == ProjectorParameter.PARAM_INPUT)
            {
                // The test pattern selector is editable only when the PC input is chosen; every
                // other input value disables it.
                switch (paramInput.Value)
                {
                    case (int)InputType.Titan2D_PC:
                        paramTestPattern.Enabled = true;
                        break;
                    default:
                        paramTestPattern.Enabled = false;
                        break;
                }

                // The three VGA setup links are always enabled or disabled together, and only for
                // the analog input. For example, Titan2D_Analog enables all three links and
                // disables the test pattern, while Titan2D_PC does the reverse.
                switch (paramInput.Value)
                {
                    case (int)InputType.Titan2D_Analog:
                        linkVGASetup.Enabled = true;
                        linkInputVGASetup.Enabled = true;
                        linkSetupVGA.Enabled = true;
                        break;
                    default:
                        linkVGASetup.Enabled = false;
                        linkInputVGASetup.Enabled = false;
                        linkSetupVGA.Enabled = false;
                        break;
                }
            }
            else
            {
                // This is the 3D branch: only Titan3D_PC enables the test pattern, so a Titan2D
                // input value falls to default here.
                switch (paramInput.Value)
                {
                    case (int)InputType.Titan3D_PC:
                        paramTestPattern.Enabled = true;
                        break;
                    default:
                        paramTestPattern.Enabled = false;
                        break;
                }

                // Only Titan3D_Analog enables the three VGA links in this branch.
                switch (paramInput.Value)
                {
                    case (int)InputType.Titan3D_Analog:
                        linkVGASetup.Enabled = true;
                        linkInputVGASetup.Enabled = true;
                        linkSetupVGA.Enabled = true;
                        break;
                    default:
                        linkVGASetup.Enabled = false;
                        linkInputVGASetup.Enabled = false;
                        linkSetupVGA.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Updates the appearance of the TaskPane "Color".
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            // The ColorMax link is enabled only for the two custom gamut tables, and every other
            // table disables it. The value comes from the control, so this must run after the fill
            // step or after the user changes the gamut table.
            if ((paramGamutTable.Value == (int)TableType.Custom1)  || (paramGamutTable.Value == (int)TableType.Custom2))
            {
                linkColorColorMax.Enabled = true;
            }
            else
            {
                linkColorColorMax.Enabled = false;
            }
        }

        /// <summary>
        /// Updates the appearance of the TaskPane "PIP".
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            // _selectedProjector is dereferenced here without a null check, so a projector must be
            // selected before this is called. When the configuration is not Single, the method
            // changes nothing and the PIP controls keep their previous enabled states.
            if (_selectedProjector.SystemConfig == DRATEREX.Projector.Virtual.SystemConfigType.Single)
            {
                // When the mode is not Off, the input, size and position controls are enabled, and
                // the custom H and V controls also need the position to be Custom. For example, an
                // active mode with a Custom position enables all five. An active mode with any
                // other position leaves the custom pair disabled, and mode Off disables all five
                // whatever the position.
                bool enable = (paramPIPMode.Value != (int)PipMode.Off);
                paramPIPInput.Enabled = enable;
                paramPIPSize.Enabled = enable;
                paramPIPPosition.Enabled = enable;
                paramPIPCustomHPosition.Enabled = (enable && paramPIPPosition.Value == (int)PipPosition.Custom);
                paramPIPCustomVPosition.Enabled = (enable && paramPIPPosition.Value == (int)PipPosition.Custom); 
            }
        }

        /// <summary>
        /// Updates the appearance of the TaskPane "Lamp".
        /// </summary>
        internal void UpdateLampTaskPaneUI()
        {
            // The compensation level can be edited only for user-defined compensation; every other
            // mode disables it.
            if (paramLampCompMode.Value == (int)LampCompensation.UserDefined)
            {
                paramLampCompLevel.Enabled = true;
            }
            else
            {
                paramLampCompLevel.Enabled = false;
            }
            // Refresh invalidates the control and repaints it immediately, so the new enabled
            // state shows without waiting for the next paint cycle.
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Updates the appearance of the TaskPane "Warp".
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            // Every case, including default, assigns all seventeen controls. The result therefore
            // depends only on the current mode and not on the state left by an earlier call. A new
            // warp control must be set in every case to keep this true.
            switch (paramWarpMode.Value)
            {
                // In Pincushion mode the rotation heading, rotation and pincushion controls are
                // enabled, while the map, keystone and four-corner controls are disabled.
                case (int)DRATEREX.Projector.Warp.GeometryEngine.Pincushion:
                    paramWarpMap.Enabled = false;
                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;

                    headingRotation.Enabled = true;
                    paramRotation.Enabled = true;
                    paramPincushion.Enabled = true;

                    headingCornerstone.Enabled = false;
                    param4CornerULX.Enabled = false;
                    param4CornerULY.Enabled = false;
                    param4CornerURX.Enabled = false;
                    param4CornerURY.Enabled = false;
                    param4CornerLLX.Enabled = false;
                    param4CornerLLY.Enabled = false;
                    param4CornerLRX.Enabled = false;
                    param4CornerLRY.Enabled = false;
                    break;

                // In Keystone mode the keystone heading and both keystone controls are enabled.
                // The rotation heading and the pincushion control are also enabled, but the
                // rotation control itself is disabled.
                case (int)DRATEREX.Projector.Warp.GeometryEngine.Keystone:
                    paramWarpMap.Enabled = false;
                    headingKeystone.Enabled = true;
                    paramHKeyStone.Enabled = true;
                    paramVKeystone.Enabled = true;

                    headingRotation.Enabled = true;
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = true;

                    headingCornerstone.Enabled = false;
                    param4CornerULX.Enabled = false;
                    param4CornerULY.Enabled = false;
                    param4CornerURX.Enabled = false;
                    param4CornerURY.Enabled = false;
                    param4CornerLLX.Enabled = false;
                    param4CornerLLY.Enabled = false;
                    param4CornerLRX.Enabled = false;
                    param4CornerLRY.Enabled = false;
                    break;

                // In FourCorner mode only the cornerstone heading and the eight corner X/Y
                // controls are enabled.
                case (int)DRATEREX.Projector.Warp.GeometryEngine.FourCorner:
                    paramWarpMap.Enabled = false;
                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;

                    headingRotation.Enabled = false;
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = false;

                    headingCornerstone.Enabled = true;
                    param4CornerULX.Enabled = true;
                    param4CornerULY.Enabled = true;
                    param4CornerURX.Enabled = true;
                    param4CornerURY.Enabled = true;
                    param4CornerLLX.Enabled = true;
                    param4CornerLLY.Enabled = true;
                    param4CornerLRX.Enabled = true;
                    param4CornerLRY.Enabled = true;
                    break;

                // In ExtWarpMap mode only the warp map selector is enabled, and every geometry
                // adjustment control is disabled.
                case (int)DRATEREX.Projector.Warp.GeometryEngine.ExtWarpMap:
                    paramWarpMap.Enabled = true;
                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;

                    headingRotation.Enabled = false;
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = false;

                    headingCornerstone.Enabled = false;
                    param4CornerULX.Enabled = false;
                    param4CornerULY.Enabled = false;
                    param4CornerURX.Enabled = false;
                    param4CornerURY.Enabled = false;
                    param4CornerLLX.Enabled = false;
                    param4CornerLLY.Enabled = false;
                    param4CornerLRX.Enabled = false;
                    param4CornerLRY.Enabled = false;
                    break;

                // Any geometry engine value not listed above disables all seventeen controls,
                // including the warp map selector.
                default:
                    paramWarpMap.Enabled = false;
                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;

                    headingRotation.Enabled = false;
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = false;

                    headingCornerstone.Enabled = false;
                    param4CornerULX.Enabled = false;
                    param4CornerULY.Enabled = false;
                    param4CornerURX.Enabled = false;
                    param4CornerURY.Enabled = false;
                    param4CornerLLX.Enabled = false;
                    param4CornerLLY.Enabled = false;
                    param4CornerLRX.Enabled = false;
                    param4CornerLRY.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Updates the appearance of the TaskPane "Blanking".
        /// </summary>
        internal void UpdateBlankingTaskPaneUI()
        {
            // The four edge controls follow the enable flag read once here, so turning blanking
            // off disables all four and turning it on enables all four.
            bool enable = paramBlankingEnable.Value;
            paramBlankingL.Enabled = enable;
            paramBlankingT.Enabled = enable;
            paramBlankingR.Enabled = enable;
            paramBlankingB.Enabled = enable;
        }

        #endregion
    }
}
