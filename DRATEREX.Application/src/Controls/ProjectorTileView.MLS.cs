using System;
using DRATEREX.Projector;

namespace DRATEREX.Application.Controls
{
	public partial class ProjectorTileView
	{
		/// <summary>
		/// Raised when the selected projectors are to be added to the selected MLS group.
		/// </summary>
		public event EventHandler AddToMLSGroup;

		private void Control_AddToMLSGroup(object sender, EventArgs e)
		{
			AddToMLSGroup?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Adds a projector view, as CreateView(view) does; the second argument is accepted from the
		/// callers and does not change what is added.
		/// </summary>
		public void CreateView(ProjectorViewElement view, bool mlsGroup)
		{
			CreateView(view);
		}
	}
}
