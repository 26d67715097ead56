/*
 * Limits the panels offered for PanelGroupContainer.SelectedPanel to those whose name begins with
 * "taskPane", ignoring case. For any other instance the base list is returned unchanged.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;

namespace DRATEREX.Controls
{
	/// <summary>
	/// Summary description for TaskPanePanelConverter.
	/// </summary>
	internal class TaskPanePanelConverter : ComponentConverter
	{
		/// <summary>
		/// The Type argument is passed to the base ComponentConverter as the component type to
		/// list.
		/// </summary>
		public TaskPanePanelConverter(Type type) : base(type)
		{
		}

		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			if (!(context.Instance is PanelGroupContainer))
			{
				return base.GetStandardValues (context);
			}

			// get base collection
			TypeConverter.StandardValuesCollection baseCollection = base.GetStandardValues (context);

			// filter list according to name						
			ArrayList arrayList		= new ArrayList();

			int count = baseCollection.Count;
			for (int i = 0; i < count; ++i)
			{
				Panel panel = baseCollection[i] as Panel;

				// Entries that are not panels are dropped, and the filtered panels keep their
				// order from the base list.
				if ((panel != null) && panel.Name.StartsWith("taskPane", StringComparison.OrdinalIgnoreCase))
				{
					arrayList.Add(panel);
				}
			}
			
			return new TypeConverter.StandardValuesCollection(arrayList);
		}
	}
}
