using System.Windows.Forms;

namespace DRATEREX.Controls
{
    /// <summary>
    /// An interface for a control to act as the source for the drag drop process.
    /// </summary>
    public interface IDragDropSource
    {
        /// <summary>
        /// Get the Data to drag on the DragDrop() method.
        /// </summary>
        object Data { get;}

        /// <summary>
        /// Get the control that is acting as the source.
        /// </summary>
        Control Control { get;}

        /// <summary>
        /// Indicates if the control is in a state suitable for dragging.
        /// e.g. nothing selected may be a state that is not allowed.
        /// </summary>
        bool CanDrag { get;}

        /// <summary>
        /// Test for the ability to cancel a requested drag.
        /// i.e. mouse down and wait for slight movement before drag is confirmed.
        /// </summary>
        /// <returns>True if the drag can be cancelled.</returns>
        bool CancelDrag { get;}
    }
}
