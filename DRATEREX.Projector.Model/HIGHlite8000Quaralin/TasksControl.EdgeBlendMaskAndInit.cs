using System;
using System.ComponentModel;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite8000Quaralin
{
	public partial class TasksControl
	{
		#region TasksControl Members

		internal int GetEdgeBlendMask( int _panels_horz, int _panels_vert, int _panel_vert, int _panel_horz )
		{
			//This function uses the size of the EB grid and the pane position to return an EdgeBlendMask value
		    //needed when setting the controls on the projectors

			string x = _panels_horz.ToString() + _panels_vert.ToString();
			string y = _panel_vert.ToString() + _panel_horz.ToString();
			int mask = EBMASK_ALL;

			switch ( x )
			{
				case "21" :
					switch ( y )
					{
						case "00": mask = 0; break;
	                    case "01": mask = 1; break;
					}
					break;

				case "31" :
					switch ( y )
					{
						case "00": mask = 0; break;
						case "01": mask = 2; break;
	                    case "02": mask = 1; break;
					}
					break;

				case "41" :
					switch ( y )
					{
						case "00": mask = 0; break;
						case "01": mask = 2; break;
						case "02": mask = 2; break;
	                    case "03": mask = 1; break;
					}
					break;

				case "12" :
					switch ( y )
					{
						case "00": mask = 3; break;
						case "10": mask = 4; break;
					}
					break;

				case "13" :
					switch ( y )
					{
						case "00": mask = 3; break;
						case "10": mask = 5; break;
						case "20": mask = 4; break;
					}
					break;

				case "14" :
					switch ( y )
					{
						case "00": mask = 3; break;
						case "10": mask = 5; break;
						case "20": mask = 5; break;
						case "30": mask = 4; break;
					}
					break;

				case "22" :
					switch ( y )
					{
						case "00": mask = 6; break;
						case "01": mask = 7; break;
						case "10": mask = 8; break;
						case "11": mask = 9; break;
					}
					break;

				case "23" :
					switch( y )
					{
						case "00": mask = 6; break;
						case "01": mask = 7; break;
						case "10": mask = EBMASK_K; break;
						case "11": mask = EBMASK_M; break;
						case "20": mask = 8; break;
						case "21": mask = 9; break;
					}
					break;

				case "24" :
					switch( y )
					{
						case "00": mask = 6; break;
						case "01": mask = 7; break;
						case "10": mask = EBMASK_K; break;
						case "11": mask = EBMASK_M; break;
						case "20": mask = EBMASK_K; break;
						case "21": mask = EBMASK_M; break;
						case "30": mask = 8; break;
						case "31": mask = 9; break;
					}
					break;

				case "32" :
					switch( y )
					{
						case "00": mask = 6; break;
						case "01": mask = EBMASK_N; break;
						case "02": mask = 7; break;
						case "10": mask = 8; break;
						case "11": mask = EBMASK_O; break;
						case "12": mask = 9; break;
					}
					break;

				case "33":
					switch (y)
					{
						case "00": mask = 6; break;
						case "01": mask = EBMASK_N; break;
						case "02": mask = 7; break;
						case "10": mask = EBMASK_K; break;
						case "11": mask = EBMASK_L; break;
						case "12": mask = EBMASK_M; break;
						case "20": mask = 8; break;
						case "21": mask = EBMASK_O; break;
						case "22": mask = 9; break;
					}
					break;

				case "34" :
					switch( y )
					{
						case "00": mask = 6; break;
						case "01": mask = EBMASK_N; break;
						case "02": mask = 7; break;
						case "10": mask = EBMASK_K; break;
						case "11": mask = EBMASK_L; break;
						case "12": mask = EBMASK_M; break;
						case "20": mask = EBMASK_K; break;
						case "21": mask = EBMASK_L; break;
						case "22": mask = EBMASK_M; break;
						case "30": mask = 8; break;
						case "31": mask = EBMASK_O; break;
						case "32": mask = 9; break;
					}
					break;

				case "44" :
					switch( y )
					{
						case "00": mask = 6; break;
						case "01": mask = EBMASK_N; break;
						case "02": mask = EBMASK_N; break;
						case "03": mask = 7; break;
						case "10": mask = EBMASK_K; break;
						case "11": mask = EBMASK_L; break;
						case "12": mask = EBMASK_L; break;
						case "13": mask = EBMASK_M; break;
						case "20": mask = EBMASK_K; break;
						case "21": mask = EBMASK_L; break;
						case "22": mask = EBMASK_L; break;
						case "23": mask = EBMASK_M; break;
						case "30": mask = 8; break;
						case "31": mask = EBMASK_O; break;
						case "32": mask = EBMASK_O; break;
						case "33": mask = 9; break;
					}
					break;

				case "42" :
					switch( y )
					{
						case "00": mask = 6; break;
						case "01": mask = EBMASK_N; break;
						case "02": mask = EBMASK_N; break;
						case "03": mask = 7; break;
						case "10": mask = 8; break;
						case "11": mask = EBMASK_O; break;
						case "12": mask = EBMASK_O; break;
						case "13": mask = 9; break;
					}
					break;

				case "43" :
					switch( y )
					{
						case "00": mask = 6; break;
						case "01": mask = EBMASK_N; break;
						case "02": mask = EBMASK_N; break;
						case "03": mask = 7; break;
						case "10": mask = EBMASK_K; break;
						case "11": mask = EBMASK_L; break;
						case "12": mask = EBMASK_L; break;
						case "13": mask = EBMASK_M; break;
						case "20": mask = 8; break;
						case "21": mask = EBMASK_O; break;
						case "22": mask = EBMASK_O; break;
						case "23": mask = 9; break;
					}
					break;
			}
			return mask;
		}
		#endregion

		internal void ThreadSafeCallback( Delegate callBack, object[] args )
		{
			if ( !IsHandleCreated || IsDisposed || Disposing ) return;
			Invoke( callBack, args );
		}

		internal void InitializeControl()
		{
            taskPaneHome.Text = "Select Task";
			taskPaneHome.Tag = CommandCategory.None;

			panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
			panelGroupContainer.SelectedPanel = taskPaneHome;

			taskPane3D.Text = "3D Settings";
			taskPane3D.Tag = CommandCategory.Settings3D;
            
            taskPaneGeometry.Text = "Geometry";
			taskPaneGeometry.Tag = CommandCategory.Geometry;
			taskPaneImage.Text = "Image";
			taskPaneImage.Tag = CommandCategory.Image;
			taskPaneInputConfig.Text = "Input Configuration";
			taskPaneInputConfig.Tag = CommandCategory.InputConfig;
			taskPaneSetup.Text = "Setup";
			taskPaneSetup.Tag = CommandCategory.Setup;
			taskPaneNetworkSetup.Text = "Network";
			taskPaneNetworkSetup.Tag = CommandCategory.Network;
			taskPaneVGASetup.Text = "VGA Setup";
			taskPaneVGASetup.Tag = CommandCategory.VGASetup;
			taskPaneVideoFilters.Text = "Video Filters";
			taskPaneVideoFilters.Tag = CommandCategory.VideoFilters;
			taskPaneWarp.Text = "Warp";
			taskPaneWarp.Tag = CommandCategory.Warp;
			taskPaneColor.Text = "Color";
			taskPaneColor.Tag = CommandCategory.Color;
			taskPaneEB.Text = "Edge Blend";
			taskPaneEB.Tag = CommandCategory.EdgeBlend;
			taskPaneEBWidth.Text = "Blend Width";
			taskPaneEBWidth.Tag = CommandCategory.EdgeBlendWidth;
			taskPaneEBBLU.Text = "Black Level Uplift";
			taskPaneEBBLU.Tag = CommandCategory.EdgeBlendBLU;
            taskPaneEBBLUR.Text = "Reduce Black Level Uplift";
            taskPaneEBBLUR.Tag = CommandCategory.EdgeBlendBLUR;
			taskPanePIP.Text = "PIP Settings";
			taskPanePIP.Tag = CommandCategory.PIP;
			taskPaneInput.Text = "Input Source";
			taskPaneInput.Tag = CommandCategory.Input;
			taskPaneInformation.Text = "Information";
			taskPaneInformation.Tag = CommandCategory.Information;
			taskPaneDiagnostics.Text = "Diagnostics";
			taskPaneDiagnostics.Tag = CommandCategory.Diagnostics;
			taskPaneLens.Text = "Lens";
			taskPaneLens.Tag = CommandCategory.Lens;
			taskPaneLamps.Text = "Lamps";
			taskPaneLamps.Tag = CommandCategory.Lamps;
			taskPaneColorMax.Text = "ColorMax Configuration";
			taskPaneColorMax.Tag = CommandCategory.ColorMax;
			taskPaneSizePos.Text = "Size and Position";
			taskPaneSizePos.Tag = CommandCategory.SizePosition;
			taskPaneBlanking.Text = "Blanking";
			taskPaneBlanking.Tag = CommandCategory.Blanking;

			paramInput.ValueChanged += paramInput_ValueChanged;
			paramEBMode.ValueChanged += paramEBCurveType_ValueChanged;
			paramWarpMode.ValueChanged += paramWarpMode_ValueChanged;
			paramSystemConfig.ValueChanged += paramSystemConfig_ValueChanged;
			paramGamutTable.ValueChanged += paramGamut_ValueChanged;
			paramEBArrayWidth.ValueChanged += paramEBArrayWidth_ValueChanged;
			paramEBArrayHeight.ValueChanged += paramEBArrayHeight_ValueChanged;
			paramEBVPosition.ValueChanged += paramEBVPosition_ValueChanged;
			paramEBHPosition.ValueChanged += paramEBHPosition_ValueChanged;
			paramSizePosEnable.ValueChanged += paramSizePosEnable_ValueChanged;
			paramLampCompMode.ValueChanged += paramLampCompMode_ValueChanged;
			paramAspectLock.ValueChanged += paramAspectLock_ValueChanged;
			paramPIPPosition.ValueChanged += paramPIPPosition_ValueChanged;
			paramPIPMode.ValueChanged += paramPIPMode_ValueChanged;
			paramEBMode.ValueChanged += paramEBMode_ValueChanged;
			paramBlankingEnable.ValueChanged += paramBlankingEnable_ValueChanged;

			paramInput.ValueChanged						+= Paramater_ValueChanged;
			paramTestPattern.ValueChanged				+= Paramater_ValueChanged;
			paramBrightness.ValueChanged				+= Paramater_ValueChanged;
			paramContrast.ValueChanged					+= Paramater_ValueChanged;
			paramGamma.ValueChanged						+= Paramater_ValueChanged;
			paramHue.ValueChanged						+= Paramater_ValueChanged;
			paramSaturation.ValueChanged				+= Paramater_ValueChanged;
			paramBlackLevelOffset.ValueChanged			+= Paramater_ValueChanged;
			paramGamutTable.ValueChanged				+= Paramater_ValueChanged;
			paramRedLift.ValueChanged					+= Paramater_ValueChanged;
			paramGreenLift.ValueChanged					+= Paramater_ValueChanged;
			paramBlueLift.ValueChanged					+= Paramater_ValueChanged;
			paramRedGain.ValueChanged					+= Paramater_ValueChanged;
			paramGreenGain.ValueChanged					+= Paramater_ValueChanged;
			paramBlueGain.ValueChanged					+= Paramater_ValueChanged;
			paramRedDMD.ValueChanged					+= Paramater_ValueChanged;
			paramGreenDMD.ValueChanged					+= Paramater_ValueChanged;
			paramBlueDMD.ValueChanged					+= Paramater_ValueChanged;
			paramAspectRatio.ValueChanged				+= Paramater_ValueChanged;
			paramOverscan.ValueChanged					+= Paramater_ValueChanged;
			paramHPos.ValueChanged						+= Paramater_ValueChanged;
			paramVPos.ValueChanged						+= Paramater_ValueChanged;
			paramHSize.ValueChanged						+= Paramater_ValueChanged;
			paramVSize.ValueChanged						+= Paramater_ValueChanged;
			paramSizePosEnable.ValueChanged				+= Paramater_ValueChanged;
			paramSizePosScope.ValueChanged				+= Paramater_ValueChanged;
			paramAspectLock.ValueChanged				+= Paramater_ValueChanged;
			paramBlankingEnable.ValueChanged			+= Paramater_ValueChanged;
			paramBlankingL.ValueChanged					+= Paramater_ValueChanged;
			paramBlankingT.ValueChanged					+= Paramater_ValueChanged;
			paramBlankingR.ValueChanged					+= Paramater_ValueChanged;
			paramBlankingB.ValueChanged					+= Paramater_ValueChanged;
			paramEBMode.ValueChanged					+= Paramater_ValueChanged;
			paramEBSCurveLevel.ValueChanged				+= Paramater_ValueChanged;
			paramEBSegmentation.ValueChanged			+= Paramater_ValueChanged;
			paramEBArrayWidth.ValueChanged				+= Paramater_ValueChanged;
			paramEBArrayHeight.ValueChanged				+= Paramater_ValueChanged;
			paramEBHPosition.ValueChanged				+= Paramater_ValueChanged;
			paramEBVPosition.ValueChanged				+= Paramater_ValueChanged;
			paramEBWidthL.ValueChanged					+= Paramater_ValueChanged;
			paramEBWidthT.ValueChanged					+= Paramater_ValueChanged;
			paramEBWidthR.ValueChanged					+= Paramater_ValueChanged;
			paramEBWidthB.ValueChanged					+= Paramater_ValueChanged;
			paramEBBLUT.ValueChanged					+= Paramater_ValueChanged;
			paramEBBLUTL.ValueChanged					+= Paramater_ValueChanged;
			paramEBBLUTR.ValueChanged					+= Paramater_ValueChanged;
			paramEBBLUUnBlended.ValueChanged			+= Paramater_ValueChanged;
			paramEBBLUML.ValueChanged					+= Paramater_ValueChanged;
			paramEBBLUMR.ValueChanged					+= Paramater_ValueChanged;
			paramEBBLUB.ValueChanged					+= Paramater_ValueChanged;
			paramEBBLUBL.ValueChanged					+= Paramater_ValueChanged;
			paramEBBLUBR.ValueChanged					+= Paramater_ValueChanged;
			paramEBBLURTLX1.ValueChanged				+= Paramater_ValueChanged;
			paramEBBLURTLY1.ValueChanged				+= Paramater_ValueChanged;
			paramEBBLURTRX2.ValueChanged				+= Paramater_ValueChanged;
			paramEBBLURTRY2.ValueChanged				+= Paramater_ValueChanged;
			paramEBBLURBLX3.ValueChanged				+= Paramater_ValueChanged;
			paramEBBLURBLY3.ValueChanged				+= Paramater_ValueChanged;
			paramEBBLURBRX4.ValueChanged				+= Paramater_ValueChanged;
			paramEBBLURBRY4.ValueChanged				+= Paramater_ValueChanged;
			paramWarpMode.ValueChanged					+= Paramater_ValueChanged;
			paramWarpMap.ValueChanged					+= Paramater_ValueChanged;
			paramHKeyStone.ValueChanged					+= Paramater_ValueChanged;
			paramVKeystone.ValueChanged					+= Paramater_ValueChanged;
			paramRotation.ValueChanged					+= Paramater_ValueChanged;
			paramPincushion.ValueChanged				+= Paramater_ValueChanged;
			param4CornerULX.ValueChanged				+= Paramater_ValueChanged;
			param4CornerULY.ValueChanged				+= Paramater_ValueChanged;
			param4CornerURX.ValueChanged				+= Paramater_ValueChanged;
			param4CornerURY.ValueChanged				+= Paramater_ValueChanged;
			param4CornerLLX.ValueChanged				+= Paramater_ValueChanged;
			param4CornerLLY.ValueChanged				+= Paramater_ValueChanged;
			param4CornerLRX.ValueChanged				+= Paramater_ValueChanged;
			param4CornerLRY.ValueChanged				+= Paramater_ValueChanged;
			paramPIPMode.ValueChanged					+= Paramater_ValueChanged;
			paramPIPInput.ValueChanged					+= Paramater_ValueChanged;
			paramPIPSize.ValueChanged					+= Paramater_ValueChanged;
			paramPIPPosition.ValueChanged				+= Paramater_ValueChanged;
			paramPIPCustomHPosition.ValueChanged		+= Paramater_ValueChanged;
			paramPIPCustomVPosition.ValueChanged		+= Paramater_ValueChanged;
			param3DEnable.ValueChanged			+= Paramater_ValueChanged;
			param3DFrameRate.ValueChanged		+= Paramater_ValueChanged;
			param3DFormat.ValueChanged			+= Paramater_ValueChanged;
			param3DDarktime.ValueChanged		+= Paramater_ValueChanged;
			param3DSyncOffset.ValueChanged		+= Paramater_ValueChanged;
			param3DSyncPolarity.ValueChanged	+= Paramater_ValueChanged;
			param3DSourceDominance.ValueChanged += Paramater_ValueChanged;
			paramLampMode.ValueChanged					+= Paramater_ValueChanged;
			paramLampPower.ValueChanged					+= Paramater_ValueChanged;
			paramLampCompMode.ValueChanged				+= Paramater_ValueChanged;
			paramLampCompLevel.ValueChanged				+= Paramater_ValueChanged;
			paramLampConditioning.ValueChanged			+= Paramater_ValueChanged;
			paramSharpness.ValueChanged					+= Paramater_ValueChanged;
			paramDetail.ValueChanged					+= Paramater_ValueChanged;
			paramLumaFilter.ValueChanged				+= Paramater_ValueChanged;
			paramChromaFilter.ValueChanged				+= Paramater_ValueChanged;
			paramRecursiveNR.ValueChanged				+= Paramater_ValueChanged;
			paramMpegNR.ValueChanged					+= Paramater_ValueChanged;
			paramCCS.ValueChanged						+= Paramater_ValueChanged;
			paramDigitalColorSpace.ValueChanged			+= Paramater_ValueChanged;
			paramDigitalRange.ValueChanged				+= Paramater_ValueChanged;
			paramDVIPort.ValueChanged					+= Paramater_ValueChanged;
			paramDVIBoostEQ.ValueChanged				+= Paramater_ValueChanged;
			paramCompColorSpace.ValueChanged			+= Paramater_ValueChanged;
			paramCompSyncType.ValueChanged				+= Paramater_ValueChanged;
			param3GSDI.ValueChanged						+= Paramater_ValueChanged;
			paramVGAPhase.ValueChanged					+= Paramater_ValueChanged;
			paramHSamples.ValueChanged					+= Paramater_ValueChanged;
			paramSetupOrientation.ValueChanged			+= Paramater_ValueChanged;
			paramSetupDisplayMode.ValueChanged			+= Paramater_ValueChanged;
			paramSystemConfig.ValueChanged				+= Paramater_ValueChanged;
			paramPower.ValueChanged						+= Paramater_ValueChanged;
			paramPicMute.ValueChanged					+= Paramater_ValueChanged;
			paramIRAddress.ValueChanged					+= Paramater_ValueChanged;
			paramInletTemp.ValueChanged					+= Paramater_ValueChanged;
			paramDMDTemp.ValueChanged					+= Paramater_ValueChanged;

		}

		[Browsable(false)] public IAppSettings ApplicationSettings
		{
			set { _appSettings = value; }
		}

		[Browsable(false)] public System.Windows.Forms.Control HostControl
		{
			get { return this; }
		}

		[Browsable( false )]
		public CommandCategory SelectedCategory
		{
			get
			{
				return _selectedcategory;
			}
			set
			{
				if ( value != _selectedcategory )
				{
					_selectedcategory = value;
					SelectTaskPane( _selectedcategory );
				}
			}
		}

		[Browsable( false )]
		public System.Windows.Forms.Panel SelectedTaskPane
		{
			get
			{
				return panelGroupContainer.SelectedPanel;
			}
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ),
		 Browsable( false )]
		public ProjectorViewElement SelectedView
		{
			get
			{
				return _selectedView;
			}
			set
			{
				if ( ( value != _selectedView ) )
				{
					SelectTaskView( value );
				}
			}
		}
	}
}
