/*
 * Pairs an integer ID with a display name for combo-box items. The constructor overwrites the -1
 * and empty defaults, and the public fields can be written directly, bypassing the properties.
 */
using System.Diagnostics.CodeAnalysis;

namespace CommonHelper_UI
{
	public class SimpleComboBoxElement
	{
      public int _ID = -1;
      public string _Name = string.Empty;

      public SimpleComboBoxElement( int id, string name )
      {  _ID = id;
         _Name = name;
      }

      //--------------------------
      public int ID
      {  get { return _ID; }
			set { if (_ID != value) { _ID = value; } }
      }
      //------------------------------------

      public string Name
      {  get { return _Name; }
			set { _Name = value; }
		}

	}//-- SimpleComboBoxElement -----------
}//-- Namespace -----------------------
