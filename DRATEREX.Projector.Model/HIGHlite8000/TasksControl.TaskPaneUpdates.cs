using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using System;

using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite8000
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		internal void UpdateInputTaskPaneUI()
		{
			if (this.paramInput.Parameter == ProjectorCommand.Input2D)
			{
				int Index = paramInput.Value;

				if (Index == 8)
				{
					paramTestPattern.Enabled = true;
				}
				else
				{
					paramTestPattern.Enabled = false;
				}
				if (Index == 4)
				{
					linkVGASetup.Enabled = true;
					linkInputVGASetup.Enabled = true;
					linkSetupVGA.Enabled = true;
				}
				else
				{
					linkVGASetup.Enabled = false;
					linkInputVGASetup.Enabled = false;
					linkSetupVGA.Enabled = false;
				}
			}
			else
			{
				int Index = paramInput.Value;

				if (Index == 8)
				{
					paramTestPattern.Enabled = true;
				}
				else
				{
					paramTestPattern.Enabled = false;
				}
				if (Index == 4)
				{
					linkVGASetup.Enabled = true;
					linkInputVGASetup.Enabled = true;
					linkSetupVGA.Enabled = true;
				}
				else
				{
					linkVGASetup.Enabled = false;
					linkInputVGASetup.Enabled = false;
					linkSetupVGA.Enabled = false;
				}
			}
		}

		internal void UpdateColorTaskPaneUI()
		{
			if (paramGamutTable.Value == 8 || paramGamutTable.Value == 9)
			{
				linkColorColorMax.Enabled = true;
			}
			else
			{
				linkColorColorMax.Enabled = false;
			}
		}

		internal void UpdatePIPTaskPaneUI()
		{
			if ((_selectedProjector.SystemConfig != SystemConfig.PIP))
			{
				return;
			}
			bool b = paramPIPMode.Value != (int)PipMode.Off;
			paramPIPInput.Enabled = b;
			paramPIPSize.Enabled = b;
			paramPIPPosition.Enabled = b;
			paramPIPCustomHPosition.Enabled = b && paramPIPPosition.Value == (int)PipPosition.FreeHV;
			paramPIPCustomVPosition.Enabled = b && paramPIPPosition.Value == (int)PipPosition.FreeHV;
		}

		internal void UpdateLampTaskPaneUI()
		{
			if (paramLampCompMode.Value == (int)CompensationMode.Manual)
			{
				paramLampCompLevel.Enabled = true;
			}
			else
			{
				paramLampCompLevel.Enabled = false;
			}
			paramLampCompLevel.Refresh();
		}

		internal void UpdateWarpTaskPaneUI()
		{
			switch ((GeometryEngine)paramWarpMode.Value)
			{
				case GeometryEngine.Rotation:
					{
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
					}
				case GeometryEngine.Keystone:
					{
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
					}
				case GeometryEngine.Corner4:
					{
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
					}
				case GeometryEngine.Warp:
					{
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
					}
				default:
					{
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
		}

		internal void UpdateBlankingTaskPaneUI()
		{
			bool b = paramBlankingEnable.Value;

			paramBlankingL.Enabled = b;
			paramBlankingT.Enabled = b;
			paramBlankingR.Enabled = b;
			paramBlankingB.Enabled = b;
		}

		internal void UpdateSizePositionTaskPaneUI()
		{
			bool b = paramSizePosEnable.Value;

			paramSizePosScope.Enabled = b;
			paramHPos.Enabled = b;
			paramVPos.Enabled = b;
			paramHSize.Enabled = b;
			paramAspectLock.Enabled = b;
			paramVSize.Enabled = b && !paramAspectLock.Value;
		}

		internal void UpdateSystemConfigTaskPaneUI()
		{
			bool b = (SystemConfig)paramSystemConfig.Value == SystemConfig.PIP;

			linkPIPMode.Enabled = b;
			taskPanePIP.Enabled = b;

			linkEdgeBlend.Enabled = !b;
			taskPaneEB.Enabled = !b;
			taskPaneEBBLU.Enabled = !b;
			taskPaneEBBLUR.Enabled = !b;
			taskPaneEBWidth.Enabled = !b;
		}

		internal void UpdateEdgeBlendTaskPaneUI()
		{
		if (_selectedProjector.SystemConfig != SystemConfig.EdgeBlend)
		{
			return;
		}

		bool enabled = this.paramEBMode.Value != (int)EdgeBlendBlending.Off;
		this.paramEBSCurveLevel.Enabled = (this.paramEBMode.Value == (int)EdgeBlendBlending.SCurve);

		// enable setting additional parameters only if needed
		this.paramEBSegmentation.Enabled          = enabled;
		this.paramEBArrayWidth.Enabled            = enabled;
		this.paramEBArrayHeight.Enabled           = enabled;
		this.paramEBVPosition.Enabled             = enabled;
		this.paramEBHPosition.Enabled             = enabled;
		this.linkEBBLURegion.Enabled              = enabled;
		this.linkEBBLURRegion.Enabled             = enabled;
		this.linkEBWidthRegion.Enabled            = enabled;

		int i = EBMASK_NONE;
			{
				if (enabled)
					i = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value,
					                     paramEBHPosition.Value);
				// grey-out/disable edge blend parameters (this is like setting the overlap region to '0')
				this.EnableEdgeBlendControl(this.paramEBWidthL,          i);
				this.EnableEdgeBlendControl(this.paramEBWidthT,          i);
				this.EnableEdgeBlendControl(this.paramEBWidthR,          i);
				this.EnableEdgeBlendControl(this.paramEBWidthB,          i);
				this.EnableEdgeBlendControl(this.paramEBBLUT,            i);
				this.EnableEdgeBlendControl(this.paramEBBLUTL,           i);
				this.EnableEdgeBlendControl(this.paramEBBLUTR,           i);
				this.EnableEdgeBlendControl(this.paramEBBLUB,            i);
				this.EnableEdgeBlendControl(this.paramEBBLUBL,           i);
				this.EnableEdgeBlendControl(this.paramEBBLUBR,           i);
				this.EnableEdgeBlendControl(this.paramEBBLUML,           i);
				this.EnableEdgeBlendControl(this.paramEBBLUMR,           i);
				this.EnableEdgeBlendControl(this.paramEBBLUUnBlended,    i);
				this.EnableEdgeBlendControl(this.paramEBBLURTLX1,        i);
				this.EnableEdgeBlendControl(this.paramEBBLURTLY1,        i);
				this.EnableEdgeBlendControl(this.paramEBBLURTRX2,        i);
				this.EnableEdgeBlendControl(this.paramEBBLURTRY2, i);
				this.EnableEdgeBlendControl(this.paramEBBLURBLX3, i);
				this.EnableEdgeBlendControl(this.paramEBBLURBLY3, i);
				this.EnableEdgeBlendControl(this.paramEBBLURBRX4, i);
				this.EnableEdgeBlendControl(this.paramEBBLURBRY4, i);
			}
		}
	}
}
