/*
 * Holds one ProjectorViewElement as the state object of an asynchronous operation; the constructor
 * sets it, and the ViewElement property reads or replaces it with no null check either way.
 */
using DRATEREX.Application.Forms;
using DRATEREX.Projector;

namespace DRATEREX.Application.Controls.EdgeBlend.Models
{
	/// <summary>
	/// The state object used to locate the asynchronous operation
	/// </summary>
	public sealed class AsyncStateData
	{
		private ProjectorViewElement viewElement;

		public AsyncStateData(ProjectorViewElement viewElement)
		{
			this.viewElement = viewElement;
		}
		public ProjectorViewElement ViewElement { get { return viewElement; } set { viewElement = value; } }
	} // end of public class AsyncStateData
} // end of namespace DRATEREX.Application.Controls.EdgeBlend.Models
