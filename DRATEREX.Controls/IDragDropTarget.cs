using System.Windows.Forms;

namespace DRATEREX.Controls
{
    /// <summary>
    /// An interface for a control to act as a drop target in a drag and drop scenario.
    /// </summary>
    public interface IDragDropTarget
    {
        /// <summary>
        /// Get the controls checks a drag should be made against to see if this target
        /// is intersected.
        /// </summary>
        Control Control { get;}
        
        /// <summary>
        /// Indicates if this target can accept the dropped data.
        /// </summary>
        /// <param name="source">The source information of the control being dragged (if available).</param>
        /// <param name="data">The object being dragged.</param>
        /// <returns></returns>
        bool CanDropData(Control source, object data);
        
        /// <summary>
        /// Default dropping action for receiving control.
        /// </summary>
        /// <param name="target">The target information of the underlying control (if available).</param>
        /// <param name="data"></param>
        void DropData(Control target, object data);
    }
}
