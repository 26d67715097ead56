/*
 * Component converter for properties typed as IDragDropTarget that always reports property
 * support, so the designer can expand such values.
 */
using System.ComponentModel;

namespace DRATEREX.Controls
{
	/// <summary>
	/// Summary description for DragDropTargetConverter.
	/// </summary>
	internal class DragDropTargetConverter : ComponentConverter 
	{
		public DragDropTargetConverter() 
			: base(typeof(IDragDropTarget)) 
		{
		}
		public override bool GetPropertiesSupported(ITypeDescriptorContext context) 
		{
			return true;
		}
	}
}
