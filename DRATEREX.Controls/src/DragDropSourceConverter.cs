/*
 * Component converter for properties typed as IDragDropSource that always reports property
 * support, so the designer can expand such values.
 */
using System.ComponentModel;

namespace DRATEREX.Controls
{
	/// <summary>
	/// Summary description for DragDropSourceConverter.
	/// </summary>
	internal class DragDropSourceConverter : ComponentConverter 
	{
		public DragDropSourceConverter() 
			: base(typeof(IDragDropSource)) 
		{
		}
		public override bool GetPropertiesSupported(ITypeDescriptorContext context) 
		{
			return true;
		}
	}
}
