/*
 * Carries the view element, command category and task pane through an asynchronous operation, so
 * that on completion ResetBusy can clear the element's busy flag and re-enable the pane.
 */
using System.Windows.Forms;

namespace DRATEREX.Projector
{
	public sealed class AsyncStateData
	{
		public AsyncStateData(ProjectorViewElement v)
		{
			ViewElement = v;
		}

		public AsyncStateData(Tools.CommandCategory c, ProjectorViewElement v, Panel t)
		{
			Category = c;
			ViewElement = v;
			TaskPane = t;
		}

		public ProjectorViewElement ViewElement { get; set; }
		public Tools.CommandCategory Category { get; set; }
		public Panel TaskPane { get; set; }

		public void ResetBusy()
		{
			if (ViewElement != null)
				ViewElement.Busy = false;
			if (TaskPane != null)
				TaskPane.Enabled = true;
		}
	}
}
