/*
 * Panel that does all its own painting in WM_PAINT through an off-screen buffer, so redraws show
 * no flicker. Its component container is created in the constructor and disposed with the panel.
 */
namespace DRATEREX.Controls
{
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for FastPaintPanel.
	/// </summary>
	public class FastPaintPanel : Panel
	{
		private System.ComponentModel.IContainer components;

		public FastPaintPanel()
		{
			InitializeComponent();
			// AllPaintingInWmPaint skips the separate background erase, which together with double
			// buffering removes the flash between erase and paint.
			SetStyle(
                        ControlStyles.UserPaint |
                        ControlStyles.AllPaintingInWmPaint |
                        ControlStyles.OptimizedDoubleBuffer,
						true);
		}

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
