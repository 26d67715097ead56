using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
 
using DRATEREX.Controls;
using DRATEREX.Tools;
 
namespace DRATEREX.Projector.Model.Lightning3D
{
	public partial class TasksControl
	{
		internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
		{
			bool enabled = false;
 
			switch (edgeBlendMask)
			{
				case 0:     // right
					switch (control.Name)
					{
						case nameof(paramEBWidthR):
							enabled = true;
							break;
						case nameof(paramEBBLUMR):
							enabled = true;
							break;
						case nameof(paramEBBLUUnBlended):
							enabled = true;
							break;
						case nameof(paramEBBLURTRX2):
							enabled = true;
							break;
						case nameof(paramEBBLURBRX4):
							enabled = true;
							break;
					}
					break;
				case 1:     // left
					switch (control.Name)
					{
						case nameof(paramEBWidthL):
							enabled = true;
							break;
						case nameof(paramEBBLUML):
							enabled = true;
							break;
						case nameof(paramEBBLUUnBlended):
							enabled = true;
							break;
						case nameof(paramEBBLURTLX1):
							enabled = true;
							break;
						case nameof(paramEBBLURBLX3):
							enabled = true;
							break;
					}
					break;
				case 2:     // right and left
					switch (control.Name)
					{
						case nameof(paramEBWidthL):
						case nameof(paramEBWidthR):
						case nameof(paramEBBLUML):
						case nameof(paramEBBLUMR):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLX1):
						case nameof(paramEBBLURTRX2):
						case nameof(paramEBBLURBLX3):
						case nameof(paramEBBLURBRX4):
							enabled = true;
							break;
					}
					break;
				case 3:     // bottom
					switch (control.Name)
					{
						case nameof(paramEBWidthB):
							enabled = true;
							break;
						case nameof(paramEBBLUB):
							enabled = true;
							break;
						case nameof(paramEBBLUUnBlended):
							enabled = true;
							break;
						case nameof(paramEBBLURBLY3):
							enabled = true;
							break;
						case nameof(paramEBBLURBRY4):
							enabled = true;
							break;
					}
					break;
				case 4:     // top
					switch (control.Name)
					{
						case nameof(paramEBWidthT):
							enabled = true;
							break;
						case nameof(paramEBBLUT):
							enabled = true;
							break;
						case nameof(paramEBBLUUnBlended):
							enabled = true;
							break;
						case nameof(paramEBBLURTLY1):
							enabled = true;
							break;
						case nameof(paramEBBLURTRY2):
							enabled = true;
							break;
					}
					break;
				case 5:     // bottom and top
					switch (control.Name)
					{
						case nameof(paramEBWidthT):
						case nameof(paramEBWidthB):
						case nameof(paramEBBLUT):
						case nameof(paramEBBLUB):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLY1):
						case nameof(paramEBBLURTRY2):
						case nameof(paramEBBLURBLY3):
						case nameof(paramEBBLURBRY4):
							enabled = true;
							break;
					}
					break;
				case 6:     // right and bottom
					switch (control.Name)
					{
						case nameof(paramEBWidthR):
						case nameof(paramEBWidthB):
						case nameof(paramEBBLUBR):
						case nameof(paramEBBLUB):
						case nameof(paramEBBLUMR):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTRX2):
						case nameof(paramEBBLURBLY3):
						case nameof(paramEBBLURBRX4):
						case nameof(paramEBBLURBRY4):
							enabled = true;
							break;
					}
					break;
				case 7:     // left and bottom
					switch (control.Name)
					{
						case nameof(paramEBWidthL):
						case nameof(paramEBWidthB):
						case nameof(paramEBBLUBL):
						case nameof(paramEBBLUB):
						case nameof(paramEBBLUML):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLX1):
						case nameof(paramEBBLURBLX3):
						case nameof(paramEBBLURBLY3):
						case nameof(paramEBBLURBRY4):
							enabled = true;
							break;
					}
					break;
				case 8:     // right and top
					switch (control.Name)
					{
						case nameof(paramEBWidthR):
						case nameof(paramEBWidthT):
						case nameof(paramEBBLUT):
						case nameof(paramEBBLUTR):
						case nameof(paramEBBLUMR):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLY1):
						case nameof(paramEBBLURTRX2):
						case nameof(paramEBBLURTRY2):
						case nameof(paramEBBLURBRX4):
							enabled = true;
							break;
					}
					break;
				case 9:     // left and top
					switch (control.Name)
					{
						case nameof(paramEBWidthL):
						case nameof(paramEBWidthT):
						case nameof(paramEBBLUTL):
						case nameof(paramEBBLUT):
						case nameof(paramEBBLUML):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLY1):
						case nameof(paramEBBLURTLX1):
						case nameof(paramEBBLURTRY2):
						case nameof(paramEBBLURBLX3):
							enabled = true;
							break;
					}
					break;
				case 10:    // bottom and right and top
					switch (control.Name)
					{
						case nameof(paramEBWidthT):
						case nameof(paramEBWidthB):
						case nameof(paramEBWidthR):
						case nameof(paramEBBLUT):
						case nameof(paramEBBLUTR):
						case nameof(paramEBBLUB):
						case nameof(paramEBBLUBR):
						case nameof(paramEBBLUMR):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLY1):
						case nameof(paramEBBLURTRX2):
						case nameof(paramEBBLURTRY2):
						case nameof(paramEBBLURBLY3):
						case nameof(paramEBBLURBRX4):
						case nameof(paramEBBLURBRY4):
							enabled = true;
							break;
					}
					break;
				case 11:    // all
					switch (control.Name)
					{
						case nameof(paramEBWidthT):
						case nameof(paramEBWidthB):
						case nameof(paramEBWidthL):
						case nameof(paramEBWidthR):
						case nameof(paramEBBLUT):
						case nameof(paramEBBLUTR):
						case nameof(paramEBBLUTL):
						case nameof(paramEBBLUB):
						case nameof(paramEBBLUBR):
						case nameof(paramEBBLUBL):
						case nameof(paramEBBLUMR):
						case nameof(paramEBBLUML):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLY1):
						case nameof(paramEBBLURTLX1):
						case nameof(paramEBBLURTRY2):
						case nameof(paramEBBLURTRX2):
						case nameof(paramEBBLURBLX3):
						case nameof(paramEBBLURBLY3):
						case nameof(paramEBBLURBRX4):
						case nameof(paramEBBLURBRY4):
							enabled = true;
							break;
					}
					break;
				case 12:    // left and top and bottom
					switch (control.Name)
					{
						case nameof(paramEBWidthL):
						case nameof(paramEBWidthT):
						case nameof(paramEBWidthB):
						case nameof(paramEBBLUTL):
						case nameof(paramEBBLUT):
						case nameof(paramEBBLUBL):
						case nameof(paramEBBLUB):
						case nameof(paramEBBLUML):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLX1):
						case nameof(paramEBBLURTLY1):
						case nameof(paramEBBLURTRY2):
						case nameof(paramEBBLURBLX3):
						case nameof(paramEBBLURBLY3):
						case nameof(paramEBBLURBRY4):
							enabled = true;
							break;
					}
					break;
				case 13:    // left and right and bottom
					switch (control.Name)
					{
						case nameof(paramEBWidthL):
						case nameof(paramEBWidthR):
						case nameof(paramEBWidthB):
						case nameof(paramEBBLUBL):
						case nameof(paramEBBLUBR):
						case nameof(paramEBBLUB):
						case nameof(paramEBBLUML):
						case nameof(paramEBBLUMR):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLX1):
						case nameof(paramEBBLURTRX2):
						case nameof(paramEBBLURBLX3):
						case nameof(paramEBBLURBLY3):
						case nameof(paramEBBLURBRX4):
						case nameof(paramEBBLURBRY4):
							enabled = true;
							break;
					}
					break;
				case 14:    // left and right and top
					switch (control.Name)
					{
						case nameof(paramEBWidthT):
						case nameof(paramEBWidthL):
						case nameof(paramEBWidthR):
						case nameof(paramEBBLUT):
						case nameof(paramEBBLUTL):
						case nameof(paramEBBLUTR):
						case nameof(paramEBBLUML):
						case nameof(paramEBBLUMR):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLX1):
						case nameof(paramEBBLURTLY1):
						case nameof(paramEBBLURTRX2):
						case nameof(paramEBBLURTRY2):
						case nameof(paramEBBLURBLX3):
						case nameof(paramEBBLURBRX4):
							enabled = true;
							break;
					}
					break;
				case 15:    // all
					enabled = true;
					break;
				case 16:    // none
					enabled = false;
					break;
			}
			control.Enabled = enabled;
			return enabled;
		}
	}
}
