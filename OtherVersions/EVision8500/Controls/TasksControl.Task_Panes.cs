/*
 * Keeps the projector settings panel's task panes in step with the current state and resets groups
 * of settings to their defaults. The Update...TaskPaneUI methods read parameter controls or the
 * selected projector (_selectedProjector) and set the Enabled, IsExpanded or Caption of related
 * controls. Among them, only the error pane starts an asynchronous read from the projector. The
 * reset methods write defaults into the projector object's properties and the matching controls,
 * then send one reset command through ExecuteCommand; the warp resets hold _internalChanging true
 * around their control edits. GetEdgeBlendMode classifies the four blend widths and so decides
 * which BLU controls the edge blend pane enables. EnableWarpSettings and EnableEdgeBlendBLUMode
 * are the shared helpers that open, close, enable and disable containers.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;

using Timer = System.Windows.Forms.Timer;

using DRATEREX.Shared;
using DRATEREX.Custom.Controls;
using DRATEREX.Projector;
using DRATEREX.Projector.EVision8500;

namespace DRATEREX.Controls.EVision8500
{
	/// <summary>Control for task pane parameters.</summary>
	public partial class TasksControl : UserControl, ITasksControl
	{   
		#region ITasksControl Members
		/// <summary>Update the Input Task Pane UI.</summary>   
		internal void UpdateInputTaskPaneUI()
		{
			// Only the RGB input enables the VGA setup links and pane; every other input disables
			// all five together, so the five controls always share one enabled state.
			if (paramInput.Value == (int)ProjectorInputEVision8500.RGB)
			{
				linkVGASetup.Enabled = true;
				linkInputVGASetup.Enabled = true;
				linkImageVGASetup.Enabled = true;
				linkSetupVGA.Enabled = true;
				taskPaneVGASetup.Enabled = true;
			}
			else
			{
				linkVGASetup.Enabled = false;
				linkInputVGASetup.Enabled = false;
				linkImageVGASetup.Enabled = false;
				linkSetupVGA.Enabled = false;
				taskPaneVGASetup.Enabled = false;
			}
		}

		/// <summary>Update the Color Task Pane UI.</summary>   
		internal void UpdateColorTaskPaneUI()
		{
			// Any 3D format other than Off or Auto counts as active 3D here;
			// UpdateSettings3DTaskPaneUI uses the same test in reverse, so the colour group and
			// the 3D group are never both enabled by these two methods.
			Format3D format3D = (Format3D)param3DFormat.Value;

			if ((format3D != Format3D.Off) && (format3D != Format3D.Auto))
			{
				// With active 3D the whole colour group is disabled, including the colour mode
				// selector, whatever mode is selected.
				paramColorTemp.Enabled = false;
				paramColorMode.Enabled = false;
				linkColorColorMax.Enabled = false;
				linkColorManualColorMatching.Enabled = false;
				linkColorLiftsAndGains.Enabled = false;
				paramAutoTestPattern.Enabled = false;            
			}
			else
			{
				// Without active 3D the colour mode selector is always enabled, and the switch
				// below sets the rest from its value.
				paramColorMode.Enabled = true;

				// Each listed colour mode enables at most one of colour temperature, the ColorMax
				// link, manual colour matching or lifts and gains, and then returns; a mode value
				// that matches no case leaves those controls as they were. For example,
				// Color_M_Brighter is the only case that enables the auto test pattern.
				switch (paramColorMode.Value)
				{
					case (int)ColorMode.Color_C :
					{
						paramColorTemp.Enabled = false;
						linkColorColorMax.Enabled = true;
						linkColorManualColorMatching.Enabled = false;
						linkColorLiftsAndGains.Enabled = false;
						paramAutoTestPattern.Enabled = false;                  

						return;
					}
				
					case (int)ColorMode.Color_M_Cooler :
					{
						paramColorTemp.Enabled = true;
						linkColorColorMax.Enabled = false;
						linkColorManualColorMatching.Enabled = false;
						linkColorLiftsAndGains.Enabled = false;
						paramAutoTestPattern.Enabled = false;

						return;
					}

					case (int)ColorMode.Color_Liftsand_Gains :
					{
						paramColorTemp.Enabled = false;
						linkColorColorMax.Enabled = false;
						linkColorManualColorMatching.Enabled = false;
						linkColorLiftsAndGains.Enabled = true;
						paramAutoTestPattern.Enabled = false;

						return;
					}

					case (int)ColorMode.Color_M_Brighter:
					{
						paramColorTemp.Enabled = false;
						linkColorColorMax.Enabled = false;
						linkColorManualColorMatching.Enabled = true;
						linkColorLiftsAndGains.Enabled = false;
						paramAutoTestPattern.Enabled = true;

						return;
					}
				}
			}
		}

		/// <summary>Update the Color Max Task Pane UI.</summary>   
		internal void UpdateColorMaxTaskPaneUI()
		{
			ColorMax colorMax = (ColorMax)paramColorMax.Value;

			// HDTV and Peak enable only the MCGD link; User1 adds TCGD1 and User2 adds TCGD2, so
			// this switch never enables both TCGD links. Values outside these four leave all three
			// links unchanged.
			switch (colorMax)
			{
				case ColorMax.HDTV :
				case ColorMax.Peak :
				{
					linkColorMaxMCGD.Enabled = true;
					linkColorMaxTCGD1.Enabled = false;
					linkColorMaxTCGD2.Enabled = false;

					return;
				}
		
				case ColorMax.User1 :
				{
					linkColorMaxMCGD.Enabled = true;
					linkColorMaxTCGD1.Enabled = true;
					linkColorMaxTCGD2.Enabled = false;

					return;
				}

				case ColorMax.User2 :
				{
					linkColorMaxMCGD.Enabled = true;
					linkColorMaxTCGD1.Enabled = false;
					linkColorMaxTCGD2.Enabled = true;

					return;
				}
			}
		}

		/// <summary>Update the Settings 3D Task Pane UI.</summary>   
		internal void UpdateSettings3DTaskPaneUI()
		{
			Format3D format3D = (Format3D)param3DFormat.Value;

			// Off and Auto both count as no 3D and disable the 3D timing and sync controls; any
			// other format enables them.
			if ((format3D == Format3D.Off) || (format3D == Format3D.Auto))
			{
				param3DDarktime.Enabled = false;
				param3DEyeSwap.Enabled = false;
				param3DSyncDelay.Enabled = false;
				param3DEmitterOutControl.Enabled = false;
				param3DDLPLink.Enabled = false;
			}
			else
			{
				param3DDarktime.Enabled = true;
				param3DEyeSwap.Enabled = true;
				param3DSyncDelay.Enabled = true;
				param3DEmitterOutControl.Enabled = true;
				param3DDLPLink.Enabled = true;
			}
		}     
    
		/// <summary>Update the Blanking Task Pane UI.</summary>   
		internal void UpdateBlankingTaskPaneUI()
		{
			// All four blanking sides are enabled unconditionally; no other state is consulted.
			paramBlankingT.Enabled = true;
			paramBlankingB.Enabled = true;
			paramBlankingL.Enabled = true;
			paramBlankingR.Enabled = true;
		} 

		/// <summary>Update the Warp Task Pane UI.</summary>   
		internal void UpdateWarpTaskPaneUI()
		{
			// The warp mode comes from the projector object rather than from cboWarpMode. Its
			// integer value is used directly as the combo index, so the combo's item order must
			// follow the WarpMode values.
			WarpMode mode = _selectedProjector.GetWarpMode();
			
			// internal changes without updating the real warp mode
			_internalChanging = true;
			// _internalChanging stays true until the end of the method, covering the combo index
			// change and every EnableWarpSettings call below.
			cboWarpMode.Enabled = true;
			cboWarpMode.SelectedIndex = (int)mode;
			// _selectedWarp is kept equal to the mode just shown in the combo.
			_selectedWarp = mode;

			switch (mode)
			{
				case WarpMode.Keystone :
				{
					// The first call closes and disables all four containers and then opens
					// Keystone. The second call has both flags false, so it only enables Rotation:
					// Keystone stays open, and Rotation is usable but collapsed.
					EnableWarpSettings(this.expandableContainerKeystone, true, true);
					EnableWarpSettings(this.expandableContainerRotation, false, false);

					break;
				}

				case WarpMode.Rotation :
				{
					// Rotation alone is enabled and expanded; the forceClose pass leaves the other
					// three disabled and collapsed.
					EnableWarpSettings(this.expandableContainerRotation, true, true);
					break;
				}

				case WarpMode.Cornerstone :
				{
					EnableWarpSettings(this.expandableContainerCornerstone, true, true);
					break;
				}

				case WarpMode.Pincushion :
				{
					// Pincushion is opened after all containers are closed; Keystone and Rotation
					// are then enabled but left collapsed.
					EnableWarpSettings(this.expandableContainerPincushion, true, true);
					EnableWarpSettings(this.expandableContainerKeystone, false, false);
					EnableWarpSettings(this.expandableContainerRotation, false, false);
					
					break;
				}

				default :
				{
					// A null container with forceClose leaves all four containers disabled and
					// collapsed, which is the result for any WarpMode value not listed above.
					EnableWarpSettings(null, true, true);
					break;
				}
			}

			_internalChanging = false;
		}

		/// <summary>Update the Edge Blend Task Pane UI.</summary>   
		internal void UpdateEdgeBlendTaskPaneUI()
		{
			// Edge blend counts as on only when the status value is exactly 1; any other value
			// disables the pane's groups.
			bool enabledStatus = (paramEBStatus.Value == 1);
			EdgeBlendMode ebMode;

			// enable all edge blend controls if edge blend enabled
			paramEBAlignPattern.Enabled = enabledStatus;
			if (!enabledStatus)
			{
				// The containers are collapsed before they are disabled, so a disabled group is
				// not left open.
				this.expandableContainerEBWidth.IsExpanded = false;
				this.expandableContainerEBBLU.IsExpanded = false;
				this.expandableContainerEBBLURGB.IsExpanded = false;
			}
			this.expandableContainerEBWidth.Enabled = enabledStatus;
			this.expandableContainerEBBLU.Enabled = enabledStatus;
			this.expandableContainerEBBLURGB.Enabled = enabledStatus;

			// determine the state (on/off) of the edge blend parameters
			bool topWidthOff  = (paramEBWidthT.Value == EB_WIDTH_OFF);
			// A side counts as off when its width equals EB_WIDTH_OFF. These flags drive both the
			// per-side BLU enabling and the captions below.
			bool botWidthOff  = (paramEBWidthB.Value == EB_WIDTH_OFF);
			bool leftWidthOff = (paramEBWidthL.Value == EB_WIDTH_OFF);
			bool rightWidthOff = (paramEBWidthR.Value == EB_WIDTH_OFF);

			// enable/disable BLU settings
			if (enabledStatus)
			{
				// get edge blend mode
				ebMode = GetEdgeBlendMode();

				// handle only black level case for edge blend BLU
				if (ebMode == EdgeBlendMode.BlackLevel)
				{
					// enable overall BLU and RGB values
					EnableEdgeBlendBLUMode(true);

					// enable control based on state
					paramEBBLUT.Enabled = !topWidthOff;
					// In BlackLevel mode only the sides with a width set get an enabled BLU
					// control. For example, with only the top width set, paramEBBLUT is enabled
					// and the bottom, left and right BLU controls are disabled.
					paramEBBLUB.Enabled = !botWidthOff;
					paramEBBLUL.Enabled = !leftWidthOff;
					paramEBBLUR.Enabled = !rightWidthOff;
				}
					// disabled BLU for all other cases
				else
				{
					// For FourSide, TwoSide or Off, both BLU containers are collapsed and
					// disabled, and the per-side BLU controls are not touched.
					EnableEdgeBlendBLUMode(false);
				}
			}

			// show parameter value off message
			if (topWidthOff)
			{
				// Captions are refreshed whether or not edge blend is enabled, so a side at
				// EB_WIDTH_OFF is always labelled Off.
				paramEBWidthT.Caption = "Top blend (Off)";
			}
			else
			{
				paramEBWidthT.Caption = "Top blend";
			}

			if (botWidthOff)
			{
				paramEBWidthB.Caption = "Bottom blend (Off)";
			}
			else
			{
				paramEBWidthB.Caption = "Bottom blend";
			}

			if (leftWidthOff)
			{
				paramEBWidthL.Caption = "Left blend (Off)";
			}
			else
			{
				paramEBWidthL.Caption = "Left blend";
			}

			if (rightWidthOff)
			{
				paramEBWidthR.Caption = "Right blend (Off)";
			}
			else
			{
				paramEBWidthR.Caption = "Right blend";
			}
		}
    
		/// <summary>Update the System/Config Task Pane UI.</summary>   
		internal void UpdateSystemConfigTaskPaneUI()
		{
			// Applies the same RGB rule as UpdateInputTaskPaneUI to the same five controls, so the
			// controls end up the same whichever of the two panes is refreshed.
			if (paramInput.Value == (int)ProjectorInputEVision8500.RGB)
			{
				linkVGASetup.Enabled = true;
				linkInputVGASetup.Enabled = true;
				linkImageVGASetup.Enabled = true;
				linkSetupVGA.Enabled = true;
				taskPaneVGASetup.Enabled = true;
			}
			else
			{
				linkVGASetup.Enabled = false;
				linkInputVGASetup.Enabled = false;
				linkImageVGASetup.Enabled = false;
				linkSetupVGA.Enabled = false;
				taskPaneVGASetup.Enabled = false;
			}
		}
    
		/// <summary>Update the Error Information Task Pane UI.</summary>   
		internal void UpdateErrorInformationTaskPaneUI()
		{
			// A read starts only when the status is Error; otherwise the method returns without
			// contacting the projector.
			if (_selectedProjector.ErrorStatus == ErrorStatus.Error)
			{
				// The state carries the category, the current view and the error pane, so
				// Projector_ReadParameterAsyncCallback can route the StatusError result when the
				// asynchronous read completes. This method returns before that data arrives.
				AsyncStateData state = new AsyncStateData(ProjectorParameterCategory.ErrorInformation, _selectedView, this.taskPaneErrorInformation);
				_selectedProjector.BeginReadParameter(ProjectorParameter.StatusError, new AsyncCallback(Projector_ReadParameterAsyncCallback), state);
			}
		} 

		/// <summary>Update the PIP Task Pane UI.</summary>   
		internal void UpdatePIPTaskPaneUI()
		{
			// PIP mode is enabled only when the projector's 3D format is exactly Off and edge
			// blend is off; unlike the colour and 3D panes, Auto 3D disables it here. Both values
			// come from _selectedProjector, not from the pane's own controls.
			if (((Format3D)_selectedProjector.Format3D == Format3D.Off) && !_selectedProjector.EdgeBlendStatus)
			{
				paramPIPMode.Enabled = true;
			}
			else
			{
				paramPIPMode.Enabled = false;
			}

			// The input, position and swap controls follow the PIP mode value even when the mode
			// selector itself was just disabled, so a PIP mode left on keeps them enabled.
			paramPIPInput.Enabled = paramPIPMode.Value;
			paramPIPPosition.Enabled = paramPIPMode.Value;
			buttonPIPSwap.Enabled = paramPIPMode.Value;
		}

		/// <summary>Update the Network Panel UI.</summary>   
		internal void UpdateNetworkPanelUI()
		{
			// Mac address is read only
			paramLanMac.ReadOnly = true;
		}

		/// <summary>Enable or disable a given warp mode's settings.</summary>   
		/// <param name="container">The warp mode container for which to enable/disable settings.</param>   
		/// <param name="forceExpand">Force the expandable container to expand.</param>   
		/// <param name="forceClose">Force the expandable container to close.</param>   
		internal void EnableWarpSettings(ExpandableContainer container, bool forceExpand = true, bool forceClose = true)
		{
			// disable all controls
			// open/close only instructed to
			if (forceClose)
			{
				// With forceClose, every warp container is disabled and collapsed first, so
				// afterwards only the given container can be enabled. With forceClose false, the
				// other containers keep whatever state earlier calls left them in.
				this.expandableContainerKeystone.Enabled = false;
				this.expandableContainerCornerstone.Enabled = false;
				this.expandableContainerRotation.Enabled = false;
				this.expandableContainerPincushion.Enabled = false;

				this.expandableContainerKeystone.IsExpanded = false;
				this.expandableContainerCornerstone.IsExpanded = false;
				this.expandableContainerRotation.IsExpanded = false;
				this.expandableContainerPincushion.IsExpanded = false;
			}
			
			// enable given container
			if (container != null)
			{
				// enable controls
				container.Enabled = true;

				// expand only instructed to
				if (forceExpand)
				{
					// With forceExpand false the container is enabled but not opened;
					// UpdateWarpTaskPaneUI uses this to add collapsed companions next to the open
					// container.
					container.IsExpanded = true;
				}
			}
		}

		/// <summary>Reset the warp setting controls and state. Also resets the projector hardware as well.</summary>   
		/// <param name="hardReset">Hard Reset also resets the active warp mode to its default.</param>   
		internal void ResetWarpSettings(bool hardReset=false)
		{
			// dirty records whether any control differed from its default. The ResetWarp command
			// is sent only when dirty is true, so a panel already at its defaults sends nothing.
			bool dirty = false;

			// _internalChanging covers every control assignment below and is lowered before
			// ExecuteCommand runs.
			_internalChanging = true;

			// The active warp mode is reset only on a hard reset and only when the combo index
			// differs from the ActiveWarp default; in that case both the combo and the projector's
			// ActiveWarp get the default.
			if( ((cboWarpMode.SelectedIndex != ProjectorParameters.Parameters [ProjectorParameter.ActiveWarp].Default) && hardReset))
			{
				dirty = true;
				cboWarpMode.SelectedIndex = ProjectorParameters.Parameters [ProjectorParameter.ActiveWarp].Default;
				_selectedProjector.ActiveWarp = (WarpMode)(ProjectorParameters.Parameters [ProjectorParameter.ActiveWarp].Default);
			}

			if (paramRotation.Value != paramRotation.ParameterInfo.Default)
			{
				dirty = true;
				paramRotation.Value = paramRotation.ParameterInfo.Default;
				_selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
			}

			// The two pin/barrel values are reset together if either one differs, so the projector
			// object receives both defaults at once.
			if ((paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default) ||
				(paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default))
			{
				dirty = true;
				paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
				paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
				_selectedProjector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
				_selectedProjector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
			}

			if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
			{
				dirty = true;
				paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
				_selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
			}

			if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
			{
				dirty = true;
				paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
				_selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
			}

			// Corner offsets are reset to zero one axis at a time, and each point is rebuilt from
			// the current X and Y controls. For example, with UL at (5, 3), the X step sets
			// Corner4UL to (0, 3) and the Y step then sets it to (0, 0).
			if (param4CornerULX.Value != 0)
			{
				dirty = true;
				param4CornerULX.Value = 0;
				_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
			}
			if (param4CornerULY.Value != 0)
			{
				dirty = true;
				param4CornerULY.Value = 0;
				_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
			}
			if (param4CornerURX.Value != 0)
			{
				dirty = true;
				param4CornerURX.Value = 0;
				_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
			}
			if (param4CornerURY.Value != 0)
			{
				dirty = true;
				param4CornerURY.Value = 0;
				_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
			}
			if (param4CornerLRX.Value != 0)
			{
				dirty = true;
				param4CornerLRX.Value = 0;
				_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
			}
			if (param4CornerLRY.Value != 0)
			{
				dirty = true;
				param4CornerLRY.Value = 0;
				_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
			}
			if (param4CornerLLX.Value != 0)
			{
				dirty = true;
				param4CornerLLX.Value = 0;
				_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
			}
			if (param4CornerLLY.Value != 0)
			{
				dirty = true;
				param4CornerLLY.Value = 0;
				_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
			}

			_internalChanging = false;

			// execute a command to reset warp to default
			if (dirty)
			{
				// One ResetWarp command follows all the property changes. For example, if only
				// paramVKeystone was off its default, that one control and property are reset and
				// the command is sent once.
				ExecuteCommand(ProjectorCommand.ResetWarp);
			}
		}

		/// <summary>Reset the warp setting controls and state. Also resets the projector hardware as well.</summary>   
		internal void ResetWarpSettingsOld()
		{
			// internal change individual controls
			_internalChanging = true;

			// Each changed value is written to the projector with its own BeginWriteParameter call
			// instead of one ResetWarp command; nothing is sent for values already at their
			// defaults.
			if (paramRotation.Value != paramRotation.ParameterInfo.Default)
			{
				paramRotation.Value = paramRotation.ParameterInfo.Default;
				_selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
				_selectedProjector.BeginWriteParameter(ProjectorParameter.Rotation);
			}

			if ((paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default) ||
				(paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default))
			{
				paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
				paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
				_selectedProjector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
				_selectedProjector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
				// Both pin/barrel parameters are written in a single call, matching how they are
				// reset together.
				_selectedProjector.BeginWriteParameter(new ProjectorParameter[] { ProjectorParameter.HorzPinBarrel, ProjectorParameter.VertPinBarrel });
			}

			if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
			{
				paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
				_selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
				_selectedProjector.BeginWriteParameter(ProjectorParameter.HKeystone);
			}

			if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
			{
				paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
				_selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
				_selectedProjector.BeginWriteParameter(ProjectorParameter.VKeystone);
			}

			// Each corner axis is written as its own parameter, even though the projector property
			// holds the whole point. For example, resetting ULX writes Corner4ULX while Corner4UL
			// keeps the current Y.
			if (param4CornerULX.Value != 0)
			{
				param4CornerULX.Value = 0;
				_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
				_selectedProjector.BeginWriteParameter(ProjectorParameter.Corner4ULX);
			}
			if (param4CornerULY.Value != 0) 
			{
				param4CornerULY.Value = 0;
				_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
				_selectedProjector.BeginWriteParameter(ProjectorParameter.Corner4ULY);
			}
			if (param4CornerURX.Value != 0)
			{
				param4CornerURX.Value = 0;
				_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
				_selectedProjector.BeginWriteParameter(ProjectorParameter.Corner4URX);
			}
			if (param4CornerURY.Value != 0)
			{
				param4CornerURY.Value = 0;
				_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
				_selectedProjector.BeginWriteParameter(ProjectorParameter.Corner4URY);
			}
			if (param4CornerLRX.Value != 0)
			{
				param4CornerLRX.Value = 0;
				_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
				_selectedProjector.BeginWriteParameter(ProjectorParameter.Corner4LRX);
			}
			if (param4CornerLRY.Value != 0)
			{
				param4CornerLRY.Value = 0;
				_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
				_selectedProjector.BeginWriteParameter(ProjectorParameter.Corner4LRY);
			}
			if (param4CornerLLX.Value != 0)
			{
				param4CornerLLX.Value = 0;
				_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
				_selectedProjector.BeginWriteParameter(ProjectorParameter.Corner4LLX);
			}
			if (param4CornerLLY.Value != 0)
			{
				param4CornerLLY.Value = 0;
				_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
				_selectedProjector.BeginWriteParameter(ProjectorParameter.Corner4LLY);
			}

			_internalChanging = false;
		}

		/// <summary>Reset the warp setting controls and state. Also resets the projector hardware as well.</summary>   
		internal void ResetWarpSettingsDirect()
		{
			// The projector's values are set first and then copied back into the controls, so the
			// controls show exactly what the projector object holds. Unlike ResetWarpSettings,
			// this writes every value whether or not it changed and always sends ResetWarp.
			_selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
			_selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
			_selectedProjector.Rotation = paramRotation.ParameterInfo.Default;

			_selectedProjector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
			_selectedProjector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;

			// Point.Empty is (0, 0), the same zero that ResetWarpSettings uses for the corners.
			_selectedProjector.Corner4UL = Point.Empty;
			_selectedProjector.Corner4UR = Point.Empty;
			_selectedProjector.Corner4LL = Point.Empty;
			_selectedProjector.Corner4LR = Point.Empty;

			_internalChanging = true;

			paramHKeystone.Value = _selectedProjector.HorzKeystone;
			paramVKeystone.Value = _selectedProjector.VertKeystone;
			paramRotation.Value = _selectedProjector.Rotation;
			paramHorzPinBarrel.Value = _selectedProjector.HorzPinBarrel;
			paramVertPinBarrel.Value = _selectedProjector.VertPinBarrel;

			param4CornerULX.Value = _selectedProjector.Corner4UL.X;
			param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
			param4CornerURX.Value = _selectedProjector.Corner4UR.X;
			param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
			param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
			param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
			param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
			param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;

			_internalChanging = false;

			// execute a command to reset warp to default
			ExecuteCommand(ProjectorCommand.ResetWarp);
			// The warp pane is refreshed last, after _internalChanging has been lowered;
			// UpdateWarpTaskPaneUI raises the flag again itself while it reads the warp mode from
			// the projector and sets the combo.
			UpdateWarpTaskPaneUI();
		}

		/// <summary>Reset the edge blend setting controls and state. Also resets the projector hardware as well.</summary>   
		internal void ResetEdgeBlendSettings()
		{
			// set properties to their default values
			_selectedProjector.EdgeBlendStatus = Convert.ToBoolean(paramEBStatus.ParameterInfo.Default);
			// Convert.ToBoolean turns the numeric default into a flag, so any nonzero default
			// means on.
			_selectedProjector.EdgeBlendAlignPattern = Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);

			// edge blend width
			_selectedProjector.EdgeBlendTop = paramEBWidthT.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBottom = paramEBWidthB.ParameterInfo.Default;
			_selectedProjector.EdgeBlendLeft = paramEBWidthL.ParameterInfo.Default;
			_selectedProjector.EdgeBlendRight = paramEBWidthR.ParameterInfo.Default;

			// edge blend BLU
			_selectedProjector.EdgeBlendBluTop = paramEBBLUT.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluBottom = paramEBBLUB.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluLeft = paramEBBLUL.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluRight = paramEBBLUR.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluRed = paramEBBLURed.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluGreen = paramEBBLUGreen.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluBlue = paramEBBLUBlue.ParameterInfo.Default;

			// reset task pane param values 
			paramEBStatus.Value = paramEBStatus.ParameterInfo.Default;
			paramEBAlignPattern.Value = Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);
			paramEBWidthT.Value = paramEBWidthT.ParameterInfo.Default;
			// The controls are set only after the projector properties, so the panel and the
			// projector object agree before ResetEdgeBlend goes out.
			paramEBWidthB.Value = paramEBWidthB.ParameterInfo.Default;
			paramEBWidthL.Value = paramEBWidthL.ParameterInfo.Default;
			paramEBWidthR.Value = paramEBWidthR.ParameterInfo.Default;
			paramEBBLUT.Value = paramEBBLUT.ParameterInfo.Default;
			paramEBBLUB.Value = paramEBBLUB.ParameterInfo.Default;
			paramEBBLUL.Value = paramEBBLUL.ParameterInfo.Default;
			paramEBBLUR.Value = paramEBBLUR.ParameterInfo.Default;
			paramEBBLURed.Value = paramEBBLURed.ParameterInfo.Default;
			paramEBBLUGreen.Value = paramEBBLUGreen.ParameterInfo.Default;
			paramEBBLUBlue.Value = paramEBBLUBlue.ParameterInfo.Default;

			// execute a command to set defaults
			ExecuteCommand(ProjectorCommand.ResetEdgeBlend);
		}

		/// <summary>Reset the blanking setting controls and state. Also resets the projector hardware as well.</summary>   
		internal void ResetBlankingSettings()
		{
			// Same order as the edge blend reset: projector properties, then controls, then one
			// ResetBlanking command. The command is always sent, even when the values were already
			// at their defaults.
			_selectedProjector.BlankingTop = paramBlankingT.ParameterInfo.Default;
			_selectedProjector.BlankingBottom = paramBlankingB.ParameterInfo.Default;
			_selectedProjector.BlankingLeft = paramBlankingL.ParameterInfo.Default;
			_selectedProjector.BlankingRight = paramBlankingR.ParameterInfo.Default;

			paramBlankingT.Value = paramBlankingT.ParameterInfo.Default;
			paramBlankingB.Value = paramBlankingB.ParameterInfo.Default;
			paramBlankingL.Value = paramBlankingL.ParameterInfo.Default;
			paramBlankingR.Value = paramBlankingR.ParameterInfo.Default;

			// execute a command to set blanking to default
			ExecuteCommand(ProjectorCommand.ResetBlanking);
		}
		#endregion

		#region Private Methods

		/// <summary>Reads the projector configuration for the projector model.</summary> 
		internal void ReadProjectorConfiguration()
		{
			// With no selected projector there is nothing to read, so the method returns before
			// building any state.
			if (_selectedProjector == null)
			{
				return;
			}

			// send the read command
			AsyncStateData state = new AsyncStateData(ProjectorParameterCategory.ProjectorConfiguration, _selectedView, null);
			// BeginReadCategorySettings reports whether the read was started, and only then is the
			// configuration pane displayed and updated. That happens right after the read starts,
			// not from Projector_ReadCategoryAsyncCallback.
			if (_selectedProjector.BeginReadCategorySettings(ProjectorParameterCategory.ProjectorConfiguration, Projector_ReadCategoryAsyncCallback, state))
			{
				// display and update the Projector Configuration task pane
				DisplayTaskPaneParameters(ProjectorParameterCategory.ProjectorConfiguration);
				UpdateTaskPaneUI(ProjectorParameterCategory.ProjectorConfiguration);
			}
		}

		/// <summary>Enable/disable edge blend BLU mode.</summary>
		/// <param name="enabled">Set to true to enable edge blend BLU mode, false to disable edge blend BLU mode</param>
		protected void EnableEdgeBlendBLUMode(bool enabled)
		{
			// enable controls
			if (enabled)
			{
				// Enabling only makes the BLU containers usable; it never expands them.
				this.expandableContainerEBBLU.Enabled = true;
				this.expandableContainerEBBLURGB.Enabled = true;
			}
				// close and disable controls
			else
			{
				// close
				this.expandableContainerEBBLU.IsExpanded = false;
				this.expandableContainerEBBLURGB.IsExpanded = false;

				// disable
				this.expandableContainerEBBLU.Enabled = false;
				// Disabling comes after collapsing, so neither BLU container stays open while it
				// is unusable.
				this.expandableContainerEBBLURGB.Enabled = false;
			}
		}

		/// <summary>Gets the edge blend mode based on the edge blend values.</summary>
		/// <returns>EdgeBlendMode value.</returns>
		public EdgeBlendMode GetEdgeBlendMode()
		{
			// turn off
			if ((paramEBWidthT.Value == EB_WIDTH_OFF) &&
				(paramEBWidthB.Value == EB_WIDTH_OFF) &&
				(paramEBWidthL.Value == EB_WIDTH_OFF) &&
				(paramEBWidthR.Value == EB_WIDTH_OFF))
			{
				// Off
				return EdgeBlendMode.Off;
			}

			//all four edges
			if ((paramEBWidthT.Value != EB_WIDTH_OFF) &&
				(paramEBWidthB.Value != EB_WIDTH_OFF) &&
				(paramEBWidthL.Value != EB_WIDTH_OFF) &&
				(paramEBWidthR.Value != EB_WIDTH_OFF))
			{
				// 4 side
				return EdgeBlendMode.FourSide;
			}

			// one edge at a time
			if ((paramEBWidthT.Value != EB_WIDTH_OFF) &&
				(paramEBWidthB.Value == EB_WIDTH_OFF) &&
				(paramEBWidthL.Value == EB_WIDTH_OFF) &&
				(paramEBWidthR.Value == EB_WIDTH_OFF))
			{
				// Black Level
				return EdgeBlendMode.BlackLevel;
			}
			// The checks run in order. All widths off gives Off and all on gives FourSide. Any
			// single side gives BlackLevel, and so does an opposite pair (top and bottom, or left
			// and right). Everything else, such as an adjacent pair like top and left, or any
			// three sides, falls through to TwoSide.
			if ((paramEBWidthT.Value == EB_WIDTH_OFF) &&
				(paramEBWidthB.Value != EB_WIDTH_OFF) &&
				(paramEBWidthL.Value == EB_WIDTH_OFF) &&
				(paramEBWidthR.Value == EB_WIDTH_OFF))
			{
				// Black Level
				return EdgeBlendMode.BlackLevel;
			}
			if ((paramEBWidthT.Value == EB_WIDTH_OFF) &&
				(paramEBWidthB.Value == EB_WIDTH_OFF) &&
				(paramEBWidthL.Value != EB_WIDTH_OFF) &&
				(paramEBWidthR.Value == EB_WIDTH_OFF))
			{
				// Black Level
				return EdgeBlendMode.BlackLevel;
			}
			// For example, widths set on top, bottom and left match none of these checks and
			// return TwoSide, and UpdateEdgeBlendTaskPaneUI then collapses and disables the BLU
			// containers.
			if ((paramEBWidthT.Value == EB_WIDTH_OFF) &&
				(paramEBWidthB.Value == EB_WIDTH_OFF) &&
				(paramEBWidthL.Value == EB_WIDTH_OFF) &&
				(paramEBWidthR.Value != EB_WIDTH_OFF))
			{
				// Black Level
				return EdgeBlendMode.BlackLevel;
			}

			//at least two EB parameters are set, but they are not all four
			if ((paramEBWidthT.Value != EB_WIDTH_OFF) &&
				(paramEBWidthB.Value != EB_WIDTH_OFF) &&
				(paramEBWidthL.Value == EB_WIDTH_OFF) &&
				(paramEBWidthR.Value == EB_WIDTH_OFF))
			{
				// Black Level
				return EdgeBlendMode.BlackLevel;
			}

			// at least two EB parameters are set, but they are not all four
			if ((paramEBWidthT.Value == EB_WIDTH_OFF) &&
				(paramEBWidthB.Value == EB_WIDTH_OFF) &&
				(paramEBWidthL.Value != EB_WIDTH_OFF) &&
				(paramEBWidthR.Value != EB_WIDTH_OFF))
			{
				// Black Level
				return EdgeBlendMode.BlackLevel;
			}

			// all other cases
			return EdgeBlendMode.TwoSide;
		}
		#endregion
	}
}
