using DRATEREX.Controls;
using System.Windows.Forms;
namespace DRATEREX.Projector.Model.Titan8002D
{
	public partial class TasksControl : UserControl, ITasksControl
    {
		// L                    W
		//   
		//   1       LT          1
		//           H           T
		//  
		//   0           O       2
		//           B           R  
		//  
		//   1       LB          3
		internal bool EnableEdgeBlendControl (ParameterControl control, int edgeBlendMask)
        {
			var enabled = false;
			switch( edgeBlendMask )
			{
				case 0: // Left Edge On
					switch( control.Name )
					{
						case nameof(paramEBWidthR):
						case nameof(paramEBBLUMR):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTRX2):
						case nameof(paramEBBLURBRX4):
							enabled = true;
							break;

					}
					break;

				case 1: // Right Edge On
					switch( control.Name )
					{
						case nameof(paramEBWidthL):
						case nameof(paramEBBLUML):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLX1):
						case nameof(paramEBBLURBLX3):
							enabled = true;
							break;
					}
					break;

				case 2: // Bottom Edge On
					switch( control.Name )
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

				case 3: // Top Edge On
					switch( control.Name )
					{
						case nameof(paramEBWidthB):
						case nameof(paramEBBLUB):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURBLY3):
						case nameof(paramEBBLURBRY4):
							enabled = true;
							break;
					}
					break;

				case 4: // Bottom & Top Edge On
					switch( control.Name )
					{
						case nameof(paramEBWidthT):
						case nameof(paramEBBLUT):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLY1):
						case nameof(paramEBBLURTRY2):
							enabled = true;
							break;
					}
					break;

				case 5: // Left & Top Edge On
					switch( control.Name )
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

				case 6: // Right & Top Edge On
					switch( control.Name )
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

				case 7: // Left, Right & Bottom On
					switch( control.Name )
					{
						case nameof(paramEBWidthB):
						case nameof(paramEBWidthL):
						case nameof(paramEBBLUB):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLUML):
						case nameof(paramEBBLUBL):
						case nameof(paramEBBLURTLX1):
						case nameof(paramEBBLURBLX3):
						case nameof(paramEBBLURBLY3):
						case nameof(paramEBBLURBRY4):
							enabled = true;
							break;
					}
					break;

				case 8: // Left, Right & Top On
					switch( control.Name )
					{
						case nameof(paramEBWidthR):
						case nameof(paramEBWidthT):
						case nameof(paramEBBLUTR):
						case nameof(paramEBBLUT):
						case nameof(paramEBBLUMR):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTRX2):
						case nameof(paramEBBLURTLY1):
						case nameof(paramEBBLURTRY2):
						case nameof(paramEBBLURBRX4):
							enabled = true;
							break;
					}
					break;

				case 9: // Left, Top & Bottom On
					switch( control.Name )
					{
						case nameof(paramEBWidthT):
						case nameof(paramEBWidthL):
						case nameof(paramEBBLUML):
						case nameof(paramEBBLUTL):
						case nameof(paramEBBLUT):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLX1):
						case nameof(paramEBBLURTLY1):
						case nameof(paramEBBLURTRY2):
						case nameof(paramEBBLURBLX3):
							enabled = true;
							break;
					}
					break;

				case 10: // Left, Right, Top and Bottom On
					switch( control.Name )
					{
						case nameof(paramEBWidthT):
						case nameof(paramEBWidthB):
						case nameof(paramEBWidthR):
						case nameof(paramEBBLUTR):
						case nameof(paramEBBLUT):
						case nameof(paramEBBLUMR):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLUB):
						case nameof(paramEBBLUBR):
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

				case 11: // Left, Right, Top & Bottom On
					switch( control.Name )
					{
						case nameof(paramEBWidthT):
						case nameof(paramEBWidthB):
						case nameof(paramEBWidthL):
						case nameof(paramEBWidthR):
						case nameof(paramEBBLUT):
						case nameof(paramEBBLUTL):
						case nameof(paramEBBLUTR):
						case nameof(paramEBBLUB):
						case nameof(paramEBBLUBL):
						case nameof(paramEBBLUBR):
						case nameof(paramEBBLUML):
						case nameof(paramEBBLUMR):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLX1):
						case nameof(paramEBBLURTLY1):
						case nameof(paramEBBLURTRX2):
						case nameof(paramEBBLURTRY2):
						case nameof(paramEBBLURBLX3):
						case nameof(paramEBBLURBLY3):
						case nameof(paramEBBLURBRX4):
						case nameof(paramEBBLURBRY4):
							enabled = true;
							break;
					}
					break;

				case 12: // Configure Mask For Unmatched Edges
					switch( control.Name )
					{
						case nameof(paramEBWidthT):
						case nameof(paramEBWidthB):
						case nameof(paramEBWidthL):
						case nameof(paramEBBLUTL):
						case nameof(paramEBBLUT):
						case nameof(paramEBBLUML):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLUBL):
						case nameof(paramEBBLUB):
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

				case 13: // Configure Mask For Unmatched Edges
					switch( control.Name )
					{
						case nameof(paramEBWidthB):
						case nameof(paramEBWidthL):
						case nameof(paramEBWidthR):
						case nameof(paramEBBLUML):
						case nameof(paramEBBLUMR):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLUBL):
						case nameof(paramEBBLUB):
						case nameof(paramEBBLUBR):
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

				case 14: // Configure Mask For Unmatched Edges
					switch( control.Name )
					{
						case nameof(paramEBWidthT):
						case nameof(paramEBWidthL):
						case nameof(paramEBWidthR):
						case nameof(paramEBBLUTR):
						case nameof(paramEBBLUT):
						case nameof(paramEBBLUTL):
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

				case 15: // Configure Mask for all deviated edges
					enabled = true;
					break;

				case 16: // All edges are symmetrical
					enabled = false;
					break;
			}
			control.Enabled = enabled;
			return enabled;
		}
    }
}
