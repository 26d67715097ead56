/*
 * Walks a control tree and resets every font to Segoe UI scaled by the screen's vertical DPI, so
 * the layout follows the display.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Projector
{
	public class ViewControl
	{
		/// <summary>
		/// Returns only leaf controls: a control that has children is replaced by its descendants
		/// and is not itself in the list.
		/// </summary>
		public static List<Control> GetChildControls(Control control)
		{
			List<Control> list = new List<Control>();
			foreach (Control c in control.Controls)
			{
				if (c.Controls.Count > 0)
				{
					list.AddRange(GetChildControls(c));
				}
				else
				{
					list.Add(c);
				}
			}
			return list;
		}

		public static void Scale(Control c)
		{
			using (Graphics g = c.CreateGraphics())
			{
				float dpi = g.DpiY;
				c.SuspendLayout();
				if (c is UserControl)
				{
					UserControl u = c as UserControl;
					u.AutoScaleDimensions = new SizeF(6F, 13F);
					u.AutoScaleMode = AutoScaleMode.Font;
				}
				// The size is in pixels, 8.25 points times dpi/72; for example, 8.25 × 96 / 72 =
				// 11 px at 96 DPI.
				c.Font = new Font("Segoe UI", 8.25f * dpi / 72f, GraphicsUnit.Pixel);
				foreach (Control ctl in GetChildControls(c))
				{
					if (ctl is PictureBox)
					{
						continue;
					}
					ctl.Font = new Font("Segoe UI", 8.25f * dpi / 72f, GraphicsUnit.Pixel);
					if (ctl is ContainerControl)
					{
						ContainerControl cp = ctl as ContainerControl;
						cp.AutoScaleDimensions = new SizeF(6F, 13F);
						cp.AutoScaleMode = AutoScaleMode.Font;
					}
				}
				c.ResumeLayout();
			}
		}
	}
}
