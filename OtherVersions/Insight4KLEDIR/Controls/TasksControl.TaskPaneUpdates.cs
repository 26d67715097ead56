/*
 * Copies the selected projector's settings into the panel's controls one category at a time, then
 * enables or disables controls whose use depends on other settings. DisplayTaskPaneParameters
 * reads from _selectedProjector and writes each value into its control, with _internalChanging
 * held true for the whole pass. UpdateTaskPaneUI routes a category to a small Update…TaskPaneUI
 * method. Some of those methods read the projector, and some read the values now in the controls.
 * The PIP and lamp rules read control values, so for those pages the display call should run
 * first, or the enabling follows stale values. Both paths share _selectedProjector and the
 * _internalChanging flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Custom.Controls;
using DRATEREX.Custom.Controls.Buttons;
using DRATEREX.Custom.Controls.Grids;
using DRATEREX.Projector;
using DRATEREX.Projector.Insight4KLEDIR;

namespace DRATEREX.Controls.Insight4KLEDIR
{
    public partial class TasksControl : UserControl, DRATEREX.Shared.ITasksControl
    {
        #region Methods

        /// <summary>
        /// Fills every control on one category's page from _selectedProjector. It does nothing at
        /// all when no projector is selected. Categories without a case, and those whose case reads
        /// nothing, leave all controls untouched.
        /// </summary>
        internal void DisplayTaskPaneParameters(ProjectorParameterCategory category)
        {
            if (_selectedProjector == null)
            {
                return;
            }

            // The flag is raised once before the switch and lowered once after it, so every
            // control assignment in any case happens while it is true.
            _internalChanging = true;
            switch (category)
            {
                case ProjectorParameterCategory.Source:
                    // The input control is prepared for SelectedView before its value is assigned.
                    // A value set first could be lost when the control is set up again.
                    InitializeInput(SelectedView);
                    paramInput.Value = _selectedProjector.Input;

                    paramTestPattern.Value = (Int32) _selectedProjector.TestPattern;
                    // Maps the projector's pattern onto a fixed control index: NativeWhite 0,
                    // NativeBlack 1, NativeGreen 2, NativeRed 3, NativeBlue 4, Off 5. For example,
                    // NativeRed shows as 3. A pattern not listed here sets nothing, and the
                    // control keeps whatever it showed before.
                    switch (_selectedProjector.FormatterPattern)
                    {
                        case FormatterPattern.NativeWhite:
                            paramFormatterPattern.Value = 0;
                            break;

                        case FormatterPattern.NativeBlack:
                            paramFormatterPattern.Value = 1;
                            break;

                        case FormatterPattern.NativeGreen:
                            paramFormatterPattern.Value = 2;
                            break;

                        case FormatterPattern.NativeRed:
                            paramFormatterPattern.Value = 3;
                            break;

                        case FormatterPattern.NativeBlue:
                            paramFormatterPattern.Value = 4;
                            break;

                        case FormatterPattern.Off:
                            paramFormatterPattern.Value = 5;
                            break;
                    }

                    break;

                case ProjectorParameterCategory.Calibration:
                    // Lens calibration is switched off for the HB1080 and HB2080 families and
                    // their mono and beta variants, and switched on for every other model. The
                    // button state is recomputed each time this page is shown.
                    switch (_selectedProjector.Information.ModelID)
                    {
                        case ModelType.HB1080:
                        case ModelType.HB1080BetaOnly:
                        case ModelType.HB1080_Mono:
                        case ModelType.HB1080_Mono_BETA:
                        case ModelType.HB1080_BETA:

                        case ModelType.HB2080:
                        case ModelType.HB2080_Mono:
                            buttonLensCalibrate.Enabled = false;
                            break;

                        default:
                            buttonLensCalibrate.Enabled = true;
                            break;
                    }
                    break;

                case ProjectorParameterCategory.Image:
                    // When brightness is not enabled on the projector, the control shows the
                    // parameter table's default instead of the projector's reading. The same rule
                    // applies to contrast just below.
                    if (_selectedProjector.IsBrightnessEnabled)
                    {
                        paramBrightness.Value = _selectedProjector.Brightness;
                    }
                    else
                    {
                        paramBrightness.Value = ProjectorParameters.Parameters[ProjectorParameter.Brightness].Default;
                    }

                    if (_selectedProjector.IsContrastEnabled)
                    {
                        paramContrast.Value = _selectedProjector.Contrast;
                    }
                    else
                    {
                        paramContrast.Value = ProjectorParameters.Parameters[ProjectorParameter.Contrast].Default;
                    }

                    paramGamma.Value = _selectedProjector.Gamma;
                    paramHue.Value = _selectedProjector.Hue;
                    paramSaturation.Value = _selectedProjector.Saturation;
                    paramBlackLevelOffset.Value = (Int32) _selectedProjector.BlackLevelOffset;
                    break;

                case ProjectorParameterCategory.Color:
                    paramGamutTable.Value = (Int32) _selectedProjector.GamutTable;
                    paramRedLift.Value = _selectedProjector.RedLift;
                    paramGreenLift.Value = _selectedProjector.GreenLift;
                    paramBlueLift.Value = _selectedProjector.BlueLift;

                    paramRedGain.Value = _selectedProjector.RedGain;
                    paramGreenGain.Value = _selectedProjector.GreenGain;
                    paramBlueGain.Value = _selectedProjector.BlueGain;

                    paramRedDMD.Value = _selectedProjector.RedDMD;
                    paramGreenDMD.Value = _selectedProjector.GreenDMD;
                    paramBlueDMD.Value = _selectedProjector.BlueDMD;

                    // Each of the nine matrix coefficients is pinned to the range -4.0 to 3.9999
                    // before it is converted to Decimal. For example, 5.2 becomes 3.9999, -7
                    // becomes -4.0, and 1.5 passes through unchanged. CSCMatrix must hold at least
                    // 12 entries, because indices 9 to 11 are read below.
                    nudCSC1.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.CSCMatrix[0], 3.9999f), -4.0f);
                    nudCSC2.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.CSCMatrix[1], 3.9999f), -4.0f);
                    nudCSC3.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.CSCMatrix[2], 3.9999f), -4.0f);
                    nudCSC4.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.CSCMatrix[3], 3.9999f), -4.0f);
                    nudCSC5.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.CSCMatrix[4], 3.9999f), -4.0f);
                    nudCSC6.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.CSCMatrix[5], 3.9999f), -4.0f);
                    nudCSC7.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.CSCMatrix[6], 3.9999f), -4.0f);
                    nudCSC8.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.CSCMatrix[7], 3.9999f), -4.0f);
                    nudCSC9.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.CSCMatrix[8], 3.9999f), -4.0f);
                    // The last three matrix entries are pinned to 0 to 255 rather than to the
                    // coefficient range. A reading of 300 shows as 255, and -3 shows as 0.
                    nudCSy.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.CSCMatrix[9], 255.0f), 0.0f);
                    nudCSCb.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.CSCMatrix[10], 255.0f), 0.0f);
                    nudCSCr.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.CSCMatrix[11], 255.0f), 0.0f);
                    break;

                case ProjectorParameterCategory.ColorMaxCal:
                    // All eight Tcgd1Data values and all eight McgdData values are pinned to 0 to
                    // 1. For example, 1.2 shows as 1 and -0.05 shows as 0. Both arrays are read at
                    // indices 0 to 7, so each needs at least eight entries.
                    nudTCGDGX1.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1.0f), 0.0f);
                    nudTCGDGY1.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1.0f), 0.0f);
                    nudTCGDRX1.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1.0f), 0.0f);
                    nudTCGDRY1.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1.0f), 0.0f);
                    nudTCGDBX1.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1.0f), 0.0f);
                    nudTCGDBY1.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1.0f), 0.0f);
                    nudTCGDWX1.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1.0f), 0.0f);
                    nudTCGDWY1.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1.0f), 0.0f);
                    nudMCGDGX.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.McgdData[0], 1.0f), 0.0f);
                    nudMCGDGY.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.McgdData[1], 1.0f), 0.0f);
                    nudMCGDRX.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.McgdData[2], 1.0f), 0.0f);
                    nudMCGDRY.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.McgdData[3], 1.0f), 0.0f);
                    nudMCGDBX.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.McgdData[4], 1.0f), 0.0f);
                    nudMCGDBY.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.McgdData[5], 1.0f), 0.0f);
                    nudMCGDWX.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.McgdData[6], 1.0f), 0.0f);
                    nudMCGDWY.Value = (Decimal) Math.Max(Math.Min(_selectedProjector.McgdData[7], 1.0f), 0.0f);
                    break;

                case ProjectorParameterCategory.TOD:
                    paramTODGlobal.Value = _selectedProjector.TodGlobal;
                    paramTODRed.Value = _selectedProjector.TodRed;
                    paramTODGreen.Value = _selectedProjector.TodGreen;
                    paramTODBlue.Value = _selectedProjector.TodBlue;
                    paramTODIR.Value = _selectedProjector.TodIR;
                    paramTODSlider.Value = _selectedProjector.TodSlider;
                    break;

                case ProjectorParameterCategory.Scaler:
                    // The enum settings are cast to Int32 so that each control holds the enum's
                    // underlying number as its selection.
                    paramAspectRatio.Value = (Int32) _selectedProjector.AspectRatio;
                    paramOverscan.Value = (Int32) _selectedProjector.OverScan;
                    paramScalerEnabled.Value = _selectedProjector.ScalerEnabled;
                    paramScalerCoords.Value = _selectedProjector.ScalerCoordinates;
                    break;

                case ProjectorParameterCategory.Mask:
                    paramBlankingL.Value = _selectedProjector.BlankingL;
                    paramBlankingT.Value = _selectedProjector.BlankingT;
                    paramBlankingR.Value = _selectedProjector.BlankingR;
                    paramBlankingB.Value = _selectedProjector.BlankingB;
                    break;

                case ProjectorParameterCategory.SizePosition:
                    paramHPos.Value = _selectedProjector.HorzPosition;
                    paramVPos.Value = _selectedProjector.VertPosition;
                    paramHSize.Value = _selectedProjector.HorzSize;
                    paramVSize.Value = _selectedProjector.VertSize;

                    // The enable flag, the scope and the aspect lock are written after the four
                    // size and position values. Nothing else is read on this page.
                    paramSizePosEnable.Value = _selectedProjector.SizePosistionEnable;
                    paramSizePosScope.Value = (Int32) _selectedProjector.SizePositionScope;

                    paramAspectLock.Value = _selectedProjector.SizePositionAspectLock;
                    break;

                case ProjectorParameterCategory.EdgeBlend:
                    // Only the EdgeBlend page reads the blend mode, the S-curve level and the
                    // segmentation. The four array fields are written here and repeated in each of
                    // the three edge-blend cases below.
                    paramEBMode.Value = (Int32) _selectedProjector.EdgeBlendBlending;
                    paramEBSCurveLevel.Value = _selectedProjector.ScurvePower;
                    paramEBSegmentation.Value = _selectedProjector.Segmentation;

                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                    break;

                case ProjectorParameterCategory.EdgeBlendMask:
                    // Every edge-blend page writes the same four array controls. Whichever page is
                    // shown therefore reflects the current array size and position, even if
                    // another edge-blend page was never displayed.
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;

                    paramEBWidthL.Value = _selectedProjector.EdgeBlendL;
                    paramEBWidthT.Value = _selectedProjector.EdgeBlendT;
                    paramEBWidthR.Value = _selectedProjector.EdgeBlendR;
                    paramEBWidthB.Value = _selectedProjector.EdgeBlendB;
                    break;

                case ProjectorParameterCategory.EdgeBlendBlu:
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;

                    // The BLU page writes nine region values: top, top left and top right, then
                    // unblended, middle left and middle right, then bottom, bottom left and bottom
                    // right.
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

                case ProjectorParameterCategory.EdgeBlendBluReduced:
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;

                    // Each of the four corner points supplies its X and Y to two separate
                    // controls, read from the projector's point properties.
                    paramEBBLURTLX1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.X;
                    paramEBBLURTLY1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.Y;

                    paramEBBLURTRX2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.X;
                    paramEBBLURTRY2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.Y;

                    paramEBBLURBLX3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.X;
                    paramEBBLURBLY3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.Y;

                    paramEBBLURBRX4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.X;
                    paramEBBLURBRY4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.Y;
                    break;

                case ProjectorParameterCategory.Warp:
                    // Keystone, rotation and pincushion are written first, followed by the X and Y
                    // of each of the four corners.
                    paramHKeyStone.Value = _selectedProjector.HorzKeystone;
                    paramVKeystone.Value = _selectedProjector.VertKeystone;
                    paramRotation.Value = _selectedProjector.Rotation;
                    paramPincushion.Value = _selectedProjector.PinBarrel;

                    param4CornerULX.Value = _selectedProjector.Corner4UL.X;
                    param4CornerULY.Value = _selectedProjector.Corner4UL.Y;

                    param4CornerURX.Value = _selectedProjector.Corner4UR.X;
                    param4CornerURY.Value = _selectedProjector.Corner4UR.Y;

                    param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
                    param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;

                    param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
                    param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;
                    break;

                case ProjectorParameterCategory.PIP:
                    // The PIP controls get their values here. Whether they are enabled is decided
                    // separately by UpdatePIPTaskPaneUI, from these control values.
                    paramPIPMode.Value = (Int32) _selectedProjector.PipMode;
                    paramPIPInput.Value = (Int32) _selectedProjector.PipInput;
                    paramPIPSize.Value = (Int32) _selectedProjector.PipSize;
                    paramPIPPosition.Value = (Int32) _selectedProjector.PipPosition;
                    paramPIPCustomHPosition.Value = _selectedProjector.PipHposition;
                    paramPIPCustomVPosition.Value = _selectedProjector.PipVposition;
                    break;

                case ProjectorParameterCategory.Stereoscopic3D:
                    param3DEnable.Value = _selectedProjector.Enable3D;
                    // The projector's multiplier is shifted down by one to form the control index.
                    // For example, a multiplier of 2 shows as index 1, and a multiplier of 1 shows
                    // as index 0.
                    param3DFrameRate.Value = (Int32) _selectedProjector.FrameMultiplier3D - 1;
                    param3DDarktime.Value = _selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSyncPolarity.Value = (Int32) _selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (Int32) _selectedProjector.Dominance3D;
                    param3DSequenceSet.Value = _selectedProjector.SequenceSet3D;
                    break;

                case ProjectorParameterCategory.Lamp:
                    // A lamp count of two or fewer, including 0 or 1, fills the shared settings
                    // and lamps 1 and 2 only. Any higher count also fills lamps 3 and 4. In the
                    // first case the lamp 3 and 4 controls keep their earlier contents.
                    if (_selectedProjector.LampCount <= 2)
                    {
                        paramLampMode.Value = _selectedProjector.LampMode;
                        paramLampCompMode.Value = (Int32) _selectedProjector.CompensationMode;
                        paramLampCompLevel.Value = _selectedProjector.Compensation;
                        paramLampConditioning.Value = _selectedProjector.Conditioning;

                        paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                        // Start counts are turned into text with the general "G" format before
                        // being shown.
                        paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");

                        paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
                        paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString("G");
                    }
                    else
                    {
                        paramLampMode.Value = _selectedProjector.LampMode;
                        paramLampCompMode.Value = (Int32) _selectedProjector.CompensationMode;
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

                    // The lamp power shown is raised to a floor that depends on the model: 60 for
                    // the HD25LV and HD25LV_NR, and 85 for all others. For example, a reading of
                    // 40 shows as 60 on an HD25LV and as 85 elsewhere, while a reading of 90 shows
                    // as 90 on both.
                    if (_selectedProjector.Information.ModelID == ModelType.HD25LV ||
                        _selectedProjector.Information.ModelID == ModelType.HD25LV_NR)
                    {
                        paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 60);
                    }
                    else
                    {
                        paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 85);
                    }
                    break;

                case ProjectorParameterCategory.Sharpness:
                    paramSharpness.Value = _selectedProjector.Sharpness;
                    paramDetail.Value = _selectedProjector.Detail;
                    // The filter and noise-reduction levels are enums, cast to Int32 to give the
                    // selection index. The CCS flag is written as it stands.
                    paramLumaFilter.Value = (Int32) _selectedProjector.LtiLevel;
                    paramChromaFilter.Value = (Int32) _selectedProjector.CtiLevel;
                    paramRecursiveNR.Value = (Int32) _selectedProjector.TrnrLevel;
                    paramMpegNR.Value = (Int32) _selectedProjector.MnrLevel;
                    paramCCS.Value = _selectedProjector.CcsEnabled;
                    break;

                case ProjectorParameterCategory.Input:
                    paramDigitalColorSpace.Value = (Int32) _selectedProjector.DigitalColorSpace;
                    paramDigitalRange.Value = (Int32) _selectedProjector.DigitalRange;
                    paramDVIPort.Value = (Int32) _selectedProjector.DviPort;
                    paramDVIBoostEQ.Value = _selectedProjector.DviBoostEq;
                    paramCompColorSpace.Value = (Int32) _selectedProjector.ComponentColorSpace;
                    paramCompSyncType.Value = (Int32) _selectedProjector.ComponentSyncType;
                    param3GSDI.Value = (Int32) _selectedProjector.Stream3GSDI;
                    break;

                case ProjectorParameterCategory.Network:
                    // The addresses, subnets and DHCP flags for both the LAN and control
                    // interfaces are copied without conversion.
                    paramLanIP.Value = _selectedProjector.LanIP;
                    paramLanSubnet.Value = _selectedProjector.LanSubnet;
                    paramLanDHCP.Value = _selectedProjector.LanDHCP;
                    paramControlIP.Value = _selectedProjector.ControlIP;
                    paramControlSubnet.Value = _selectedProjector.ControlSubnet;
                    paramControlDHCP.Value = _selectedProjector.ControlDHCP;
                    break;

                case ProjectorParameterCategory.Versions:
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

                    paramVideoSoftwareVersion.Value = _selectedProjector.VideoSoftwareVersion;

                    // The 3D firmware and board fields are written only on a 3D projector. On any
                    // other projector they keep whatever they held before.
                    if (_selectedProjector.Is3DProjector)
                    {
                        param3DFirmwareVer.Value = _selectedProjector.FirmwareVersion3D;
                        param3DBoardID.Value = _selectedProjector.BoardID3D;
                    }
                    break;

                case ProjectorParameterCategory.AnalogAdjust:
                    paramVGAPhase.Value = _selectedProjector.VGAPhase;
                    paramHSamples.Value = _selectedProjector.VGASamples;
                    break;

                case ProjectorParameterCategory.DeviceTemperatures:
                    // Both temperatures are turned into text with " °C" appended. For example, a
                    // reading of 35 is shown as "35 °C".
                    paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;

                case ProjectorParameterCategory.SetupStateOne:
                    // Orientation, latency and system configuration are cast to Int32 for their
                    // controls. Power, shutter and IR address are copied as they are.
                    paramSetupOrientation.Value = (Int32) _selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (Int32) _selectedProjector.Latency;
                    paramSystemConfig.Value = (Int32) _selectedProjector.SystemConfig;
                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;

                case ProjectorParameterCategory.Configuration:
                    // The Configuration page refreshes only the system configuration control, the
                    // same value that SetupStateOne also writes.
                    paramSystemConfig.Value = (Int32) _selectedProjector.SystemConfig;
                    break;
            }
            // Cleared only here, after the switch has finished.
            _internalChanging = false;
        }

        /// <summary>
        /// Re-applies the enable and value rules for one category. Image, Color, Lamp, Scaler,
        /// Warp, PIP, SizePosition, all four edge-blend categories and Configuration each have a
        /// handler. Any other category does nothing. Unlike DisplayTaskPaneParameters, this method
        /// itself does not check for a selected projector.
        /// </summary>
        internal void UpdateTaskPaneUI(ProjectorParameterCategory category)
        {
            switch (category)
            {
                case ProjectorParameterCategory.Image:
                    UpdateImageTaskPaneUI();
                    break;

                case ProjectorParameterCategory.Color:
                    UpdateColorTaskPaneUI();
                    break;

                case ProjectorParameterCategory.Lamp:
                    UpdateLampTaskPaneUI();
                    break;

                case ProjectorParameterCategory.Scaler:
                    UpdateGeometryConfigTaskPaneUI();
                    break;

                case ProjectorParameterCategory.Warp:
                    UpdateWarpTaskPaneUI();
                    break;
                case ProjectorParameterCategory.PIP:
                    UpdatePIPTaskPaneUI();
                    break;

                case ProjectorParameterCategory.SizePosition:
                    UpdateSizePositionTaskPaneUI();
                    break;

                // All four edge-blend pages share one enabling routine.
                case ProjectorParameterCategory.EdgeBlend:
                case ProjectorParameterCategory.EdgeBlendBlu:
                case ProjectorParameterCategory.EdgeBlendBluReduced:
                case ProjectorParameterCategory.EdgeBlendMask:
                    UpdateEdgeBlendTaskPaneUI();
                    break;

                case ProjectorParameterCategory.Configuration:
                    UpdateSystemConfigTaskPaneUI();
                    break;
            }
        }

        /// <summary>
        /// Applies the same brightness and contrast rule as the Image case in
        /// DisplayTaskPaneParameters: show the projector's value when enabled, and the parameter
        /// table's default otherwise. It reads _selectedProjector directly, so a projector must be
        /// selected. The flag is raised and lowered around each single assignment, rather than
        /// around the whole method.
        /// </summary>
        internal void UpdateImageTaskPaneUI()
        {
            if (_selectedProjector.IsBrightnessEnabled)
            {
                _internalChanging = true;
                paramBrightness.Value = _selectedProjector.Brightness;
                _internalChanging = false;
            }
            else
            {
                _internalChanging = true;
                paramBrightness.Value = ProjectorParameters.Parameters[ProjectorParameter.Brightness].Default;
                _internalChanging = false;
            }
            if (_selectedProjector.IsContrastEnabled)
            {
                _internalChanging = true;
                paramContrast.Value = _selectedProjector.Contrast;
                _internalChanging = false;
            }
            else
            {
                _internalChanging = true;
                paramContrast.Value = ProjectorParameters.Parameters[ProjectorParameter.Contrast].Default;
                _internalChanging = false;
            }
        }

        internal void UpdateColorTaskPaneUI()
        {
            // The link is enabled unconditionally, whatever the projector's state.
            linkColorColorMax.Enabled = true;
        }


        /// <summary>
        /// Sets which PIP controls can be used, based on the values the PIP controls show now. It
        /// does this only when the system configuration is Standard; in any other configuration the
        /// enabled states are left exactly as they were.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            if (_selectedProjector.SystemConfig == SystemConfiguration.Standard)
            {
                // A mode value of 0 disables the input, size and position controls. Any other mode
                // enables them.
                Boolean enable = (paramPIPMode.Value != 0);
                paramPIPInput.Enabled = enable;
                paramPIPSize.Enabled = enable;
                paramPIPPosition.Enabled = enable;
                // The two custom position controls need both a nonzero mode and a position value
                // of 4. For example, mode 2 with position 4 enables them, mode 2 with position 1
                // leaves them disabled, and mode 0 disables them whatever the position.
                paramPIPCustomHPosition.Enabled = (enable && (paramPIPPosition.Value == 4));
                paramPIPCustomVPosition.Enabled = (enable && (paramPIPPosition.Value == 4));
            }
        }

        /// <summary>
        /// The compensation level control is enabled only when the compensation mode control shows
        /// 1. Every other mode value disables it. The mode is read from the control, not from the
        /// projector.
        /// </summary>
        internal void UpdateLampTaskPaneUI()
        {
            if (0x1 == paramLampCompMode.Value)
            {
                paramLampCompLevel.Enabled = true;
            }
            else
            {
                paramLampCompLevel.Enabled = false;
            }
            // Refresh redraws the control straight away, so the new enabled state shows without
            // waiting for the next paint.
            paramLampCompLevel.Refresh();
        }

        #endregion Methods
    } //end of class TasksControl
}
