// Task-pane pieces of the Insight4KLaser TasksControl that it came without, though its other pieces call them: which panes
// are enabled, what InitializeTaskPanes sets up for a view, how a pane shows the projector's values (each control gets the
// projector property that Paramater_ValueChanged writes for the same parameter, or the information it read) and which pane
// updates run per category.
using System.Collections.Generic;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KLaser
{
	public partial class TasksControl
	{
		private void InitializeTaskPanes(ProjectorViewElement viewElement)
		{
			bool is3DProjector = viewElement.Projector.Is3DProjector;
			taskPane3D.Enabled = is3DProjector;
			link3DSettings.Enabled = is3DProjector;
			linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
			groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
		}

		internal bool IsTaskPaneEnabled(Panel taskPane)
		{
			if (taskPane.Tag == null)
				return IsTaskPaneEnabled(CommandCategory.None);
			return IsTaskPaneEnabled((CommandCategory)taskPane.Tag);
		}

		public bool IsTaskPaneEnabled(CommandCategory category)
		{
			if (_selectedView == null || _selectedProjector == null)
				return false;
			if (_selectedView.IsProjectorConnected == false || _selectedView.Locked)
				return false;
			switch (category)
			{
				case CommandCategory.Blanking:
					return _selectedProjector.SupportsBlanking;
				case CommandCategory.Settings3D:
					return _selectedProjector.Is3DProjector;
			}
			return true;
		}

		internal void DisplayTaskPaneParameters(CommandCategory category)
		{
			if (_selectedProjector == null)
				return;
			_internalChanging = true;
			DisplayParameterValues(this, _selectedProjector.GetCategoryParameters(category));
			_internalChanging = false;
		}

		private void DisplayParameterValues(Control parent, List<ProjectorCommand> parameters)
		{
			foreach (Control c in parent.Controls)
			{
				ParameterControl param = c as ParameterControl;
				if (param != null && parameters.Contains(param.Parameter))
					DisplayParameterValue(param);
				if (c.Controls.Count > 0)
					DisplayParameterValues(c, parameters);
			}
		}

		private void DisplayParameterValue(ParameterControl param)
		{
			switch (param.Parameter)
			{
				case ProjectorCommand.Conditioning:
					paramLampConditioning.Value = _selectedProjector.Conditioning;
					break;
				case ProjectorCommand.Compensation:
					paramLampCompLevel.Value = (int)_selectedProjector.Compensation;
					break;
				case ProjectorCommand.CompensationMode:
					paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
					break;
				case ProjectorCommand.Lamp4Starts:
					paramLamp4Starts.Value = _selectedProjector.Lamp4Starts.ToString();
					break;
				case ProjectorCommand.Lamp3Starts:
					paramLamp3Starts.Value = _selectedProjector.Lamp3Starts.ToString();
					break;
				case ProjectorCommand.Lamp2Starts:
					paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString();
					break;
				case ProjectorCommand.Lamp1Starts:
					paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString();
					break;
				case ProjectorCommand.AspectRatio:
					paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
					break;
				case ProjectorCommand.DarkTime3D:
					param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
					break;
				case ProjectorCommand.Dominance3D:
					param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
					break;
				case ProjectorCommand.Format3D:
					param3DFormat.Value = (int)_selectedProjector.Format3D;
					break;
				case ProjectorCommand.Enable3D:
					param3DEnable.Value = _selectedProjector.Enable3D;
					break;
				case ProjectorCommand.Overscan:
					paramOverscan.Value = (int)_selectedProjector.OverScan;
					break;
				case ProjectorCommand.PinBarrel:
					paramPincushion.Value = (int)_selectedProjector.PinBarrel;
					break;
				case ProjectorCommand.Rotation:
					paramRotation.Value = (int)_selectedProjector.Rotation;
					break;
				case ProjectorCommand.WarpSlot:
					paramWarpMap.Value = (int)_selectedProjector.WarpSlot;
					break;
				case ProjectorCommand.GeometryEngine:
					paramWarpMode.Value = (int)_selectedProjector.GeometryEngine;
					break;
				case ProjectorCommand.CCSEnabled:
					paramCCS.Value = _selectedProjector.CcsEnabled;
					break;
				case ProjectorCommand.MosquitoNR:
					paramMpegNR.Value = (int)_selectedProjector.MnrLevel;
					break;
				case ProjectorCommand.RecursiveNR:
					paramRecursiveNR.Value = (int)_selectedProjector.TrnrLevel;
					break;
				case ProjectorCommand.ChromaSharpness:
					paramChromaFilter.Value = (int)_selectedProjector.CtiLevel;
					break;
				case ProjectorCommand.LumaSharpness:
					paramLumaFilter.Value = (int)_selectedProjector.LtiLevel;
					break;
				case ProjectorCommand.Sharpness:
					paramSharpness.Value = (int)_selectedProjector.Sharpness;
					break;
				case ProjectorCommand.Detail:
					paramDetail.Value = (int)_selectedProjector.Detail;
					break;
				case ProjectorCommand.VGASamples:
					paramHSamples.Value = (int)_selectedProjector.VGASamples;
					break;
				case ProjectorCommand.VGAPhase:
					paramVGAPhase.Value = (int)_selectedProjector.VGAPhase;
					break;
				case ProjectorCommand.VSize:
					paramVSize.Value = (int)_selectedProjector.VertSize;
					break;
				case ProjectorCommand.HSize:
					paramHSize.Value = (int)_selectedProjector.HorzSize;
					break;
				case ProjectorCommand.SizePosAspectLock:
					paramAspectLock.Value = _selectedProjector.SizePositionAspectLock;
					break;
				case ProjectorCommand.VPosition:
					paramVPos.Value = (int)_selectedProjector.VertPosition;
					break;
				case ProjectorCommand.HPosition:
					paramHPos.Value = (int)_selectedProjector.HorzPosition;
					break;
				case ProjectorCommand.SizePosScope:
					paramSizePosScope.Value = (int)_selectedProjector.SizePositionScope;
					break;
				case ProjectorCommand.SizePosEnable:
					paramSizePosEnable.Value = _selectedProjector.SizePosistionEnable;
					break;
				case ProjectorCommand.IRAddress:
					paramIRAddress.Value = (int)_selectedProjector.IrAddress;
					break;
				case ProjectorCommand.Latency:
					paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
					break;
				case ProjectorCommand.Orientation:
					paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
					break;
				case ProjectorCommand.PipVPosition:
					paramPIPCustomVPosition.Value = (int)_selectedProjector.PipVposition;
					break;
				case ProjectorCommand.PipHPosition:
					paramPIPCustomHPosition.Value = (int)_selectedProjector.PipHposition;
					break;
				case ProjectorCommand.PipPosition:
					paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
					break;
				case ProjectorCommand.PipSize:
					paramPIPSize.Value = (int)_selectedProjector.PipSize;
					break;
				case ProjectorCommand.PipInput:
					paramPIPInput.Value = (int)_selectedProjector.PipInput;
					break;
				case ProjectorCommand.PipMode:
					paramPIPMode.Value = (int)_selectedProjector.PipMode;
					break;
				case ProjectorCommand.Stream3GSDI:
					param3GSDI.Value = (int)_selectedProjector.Stream3GSDI;
					break;
				case ProjectorCommand.ComponentSyncType:
					paramCompSyncType.Value = (int)_selectedProjector.ComponentSyncType;
					break;
				case ProjectorCommand.ComponentColorSpace:
					paramCompColorSpace.Value = (int)_selectedProjector.ComponentColorSpace;
					break;
				case ProjectorCommand.DviBoostEq:
					paramDVIBoostEQ.Value = _selectedProjector.DviBoostEq;
					break;
				case ProjectorCommand.DviPort:
					paramDVIPort.Value = (int)_selectedProjector.DviPort;
					break;
				case ProjectorCommand.DigitalRange:
					paramDigitalRange.Value = (int)_selectedProjector.DigitalRange;
					break;
				case ProjectorCommand.DigitalColorSpace:
					paramDigitalColorSpace.Value = (int)_selectedProjector.DigitalColorSpace;
					break;
				case ProjectorCommand.TestPattern:
					paramTestPattern.Value = (int)_selectedProjector.TestPattern;
					break;
				case ProjectorCommand.BlackLevelOffset:
					paramBlackLevelOffset.Value = (int)_selectedProjector.BlackLevelOffset;
					break;
				case ProjectorCommand.Saturation:
					paramSaturation.Value = (int)_selectedProjector.Saturation;
					break;
				case ProjectorCommand.Gamma:
					paramGamma.Value = (int)_selectedProjector.Gamma;
					break;
				case ProjectorCommand.Contrast:
					paramContrast.Value = (int)_selectedProjector.Contrast;
					break;
				case ProjectorCommand.Brightness:
					paramBrightness.Value = (int)_selectedProjector.Brightness;
					break;
				case ProjectorCommand.EdgeBlendRight:
					paramEBWidthR.Value = (int)_selectedProjector.EdgeBlendR;
					break;
				case ProjectorCommand.EdgeBlendLeft:
					paramEBWidthL.Value = (int)_selectedProjector.EdgeBlendL;
					break;
				case ProjectorCommand.EdgeBlendBottom:
					paramEBWidthB.Value = (int)_selectedProjector.EdgeBlendB;
					break;
				case ProjectorCommand.EdgeBlendTop:
					paramEBWidthT.Value = (int)_selectedProjector.EdgeBlendT;
					break;
				case ProjectorCommand.EdgeBlendBLUBottomRight:
					paramEBBLUBR.Value = (int)_selectedProjector.EdgeBlendBluBR;
					break;
				case ProjectorCommand.EdgeBlendBLUBottomLeft:
					paramEBBLUBL.Value = (int)_selectedProjector.EdgeBlendBluBL;
					break;
				case ProjectorCommand.EdgeBlendBLUBottom:
					paramEBBLUB.Value = (int)_selectedProjector.EdgeBlendBluB;
					break;
				case ProjectorCommand.EdgeBlendBLUMiddleRight:
					paramEBBLUMR.Value = (int)_selectedProjector.EdgeBlendBluMiddleR;
					break;
				case ProjectorCommand.EdgeBlendBLUMiddleLeft:
					paramEBBLUML.Value = (int)_selectedProjector.EdgeBlendBluMiddleL;
					break;
				case ProjectorCommand.EdgeBlendBLUUnBlended:
					paramEBBLUUnBlended.Value = (int)_selectedProjector.EdgeBlendBluUnblended;
					break;
				case ProjectorCommand.EdgeBlendBLUTopRight:
					paramEBBLUTR.Value = (int)_selectedProjector.EdgeBlendBluTR;
					break;
				case ProjectorCommand.EdgeBlendBLUTopLeft:
					paramEBBLUTL.Value = (int)_selectedProjector.EdgeBlendBluTL;
					break;
				case ProjectorCommand.EdgeBlendBLUTop:
					paramEBBLUT.Value = (int)_selectedProjector.EdgeBlendBluT;
					break;
				case ProjectorCommand.Segmentation:
					paramEBSegmentation.Value = _selectedProjector.Segmentation;
					break;
				case ProjectorCommand.SCurvePower:
					paramEBSCurveLevel.Value = (int)_selectedProjector.ScurvePower;
					break;
				case ProjectorCommand.EdgeBlendBlending:
					paramEBMode.Value = (int)_selectedProjector.EdgeBlendBlending;
					break;
				case ProjectorCommand.BlueDmd:
					paramBlueDMD.Value = _selectedProjector.BlueDMD;
					break;
				case ProjectorCommand.GreenDmd:
					paramGreenDMD.Value = _selectedProjector.GreenDMD;
					break;
				case ProjectorCommand.RedDmd:
					paramRedDMD.Value = _selectedProjector.RedDMD;
					break;
				case ProjectorCommand.BlueGain:
					paramBlueGain.Value = (int)_selectedProjector.BlueGain;
					break;
				case ProjectorCommand.GreenGain:
					paramGreenGain.Value = (int)_selectedProjector.GreenGain;
					break;
				case ProjectorCommand.RedGain:
					paramRedGain.Value = (int)_selectedProjector.RedGain;
					break;
				case ProjectorCommand.BlueLift:
					paramBlueLift.Value = (int)_selectedProjector.BlueLift;
					break;
				case ProjectorCommand.GreenLift:
					paramGreenLift.Value = (int)_selectedProjector.GreenLift;
					break;
				case ProjectorCommand.RedLift:
					paramRedLift.Value = (int)_selectedProjector.RedLift;
					break;
				case ProjectorCommand.Gamut:
					paramGamutTable.Value = (int)_selectedProjector.GamutTable;
					break;
				case ProjectorCommand.BlankingRight:
					paramBlankingR.Value = (int)_selectedProjector.BlankingR;
					break;
				case ProjectorCommand.BlankingLeft:
					paramBlankingL.Value = (int)_selectedProjector.BlankingL;
					break;
				case ProjectorCommand.BlankingBottom:
					paramBlankingB.Value = (int)_selectedProjector.BlankingB;
					break;
				case ProjectorCommand.BlankingTop:
					paramBlankingT.Value = (int)_selectedProjector.BlankingT;
					break;
				case ProjectorCommand.BlankingEnable:
					paramBlankingEnable.Value = _selectedProjector.EnableBlanking;
					break;
				case ProjectorCommand.SynchPolarity3D:
					param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
					break;
				case ProjectorCommand.Input:
					paramInput.Value = _selectedProjector.Input;
					break;
				case ProjectorCommand.LampMode:
					paramLampMode.Value = _selectedProjector.LampMode;
					break;
				case ProjectorCommand.LampPower:
					paramLampPower.Value = _selectedProjector.LampPower;
					break;
				case ProjectorCommand.FrameMultiplier3D:
					param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D - 1;
					break;
				case ProjectorCommand.SynchOffset3D:
					param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
					break;
				// The Information and Diagnostics panes show what was read, as the other Insight heads show it.
				case ProjectorCommand.ModelName:
					paramProjectorModel.Value = _selectedProjector.ModelName;
					break;
				case ProjectorCommand.SoftwareVersion:
					paramSoftwareVer.Value = _selectedProjector.SoftwareVersion;
					break;
				case ProjectorCommand.FirmwareVersion:
					paramFirmwareVer.Value = _selectedProjector.FirmwareVersion;
					break;
				case ProjectorCommand.FactoryROMVersion:
					paramFactoryROM.Value = _selectedProjector.ROMVersion;
					break;
				case ProjectorCommand.BoardID:
					paramBoardID.Value = _selectedProjector.BoardID;
					break;
				case ProjectorCommand.LensVersion:
					paramLensVer.Value = _selectedProjector.LensVersion;
					break;
				case ProjectorCommand.SequenceVersion:
					paramSeqVer.Value = _selectedProjector.SequenceVersion;
					break;
				case ProjectorCommand.FirmwareVersion3D:
					param3DFirmwareVer.Value = _selectedProjector.FirmwareVersion3D;
					break;
				case ProjectorCommand.BoardID3D:
					param3DBoardID.Value = _selectedProjector.BoardID3D;
					break;
				case ProjectorCommand.DMDTemp:
					paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
					break;
				case ProjectorCommand.InLetTemp:
					paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
					break;
			}
		}

		internal void UpdateTaskPaneUI(CommandCategory category)
		{
			switch (category)
			{
				case CommandCategory.Warp:
					UpdateWarpTaskPaneUI();
					break;
				case CommandCategory.Blanking:
					UpdateBlankingTaskPaneUI();
					break;
				case CommandCategory.SizePosition:
					UpdateSizePositionTaskPaneUI();
					break;
				case CommandCategory.EdgeBlend:
				case CommandCategory.EdgeBlendWidth:
				case CommandCategory.EdgeBlendBLU:
				case CommandCategory.EdgeBlendBLUR:
					UpdateEdgeBlendTaskPaneUI();
					break;
				case CommandCategory.SystemConfig:
					UpdateSystemConfigTaskPaneUI();
					break;
			}
		}
	}
}
