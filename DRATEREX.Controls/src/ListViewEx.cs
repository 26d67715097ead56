/*
 * ListView that changes group state through native list-view messages. Once the handle exists it
 * turns on an extended style bit, and its methods mark a group collapsible, hide it, or reset its
 * state. Each method fills an LVGROUP with only the state fields marked valid and reads the
 * group's non-public ID through reflection. It then sends LVM_SETGROUPINFO for that ID.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls.Interop;
using System.Reflection;

namespace DRATEREX.Controls
{
	/// <summary>
	/// Summary description for ListViewEx.
	/// </summary>
	public class ListViewEx : ListView
	{
		/// <summary>
		/// Cached type used for the reflection lookup of each group's internal ID.
		/// </summary>
		private Type						_lvGroupType;
		/// <summary>
		/// Buffer for the group state passed to the native call; it is rebuilt on every method
		/// call.
		/// </summary>
		private NativeMethods.LVGROUP		_lvGroup;

		private System.ComponentModel.IContainer components = null;

		public ListViewEx()
		{
			InitializeComponent();

			_lvGroupType	= typeof(ListViewGroup);
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated (e);
			int cur;

			// Allow the user to collapse groups
			cur = NativeMethods.SendMessageW(Handle, NativeMethods.LVM_GETEXTENDEDLISTVIEWSTYLE, 0, 0);
			// The OR keeps every extended style already set and adds only this bit.
			cur |= 0x10000;
			NativeMethods.SendMessageW(Handle, NativeMethods.LVM_SETEXTENDEDLISTVIEWSTYLE, 0, cur);

		}

		public void SetCollapsibleStyle(ListViewGroup group)
		{
			_lvGroup		= new NativeMethods.LVGROUP();
			// LVGF_STATE tells the control to apply only the state and stateMask fields; stateMask
			// selects which state bits change.
			_lvGroup.mask	= NativeMethods.LVGF_STATE;
			_lvGroup.state	= NativeMethods.LVGS_COLLAPSIBLE;
			_lvGroup.stateMask	= NativeMethods.LVGS_COLLAPSIBLE;

			// The native group ID is not public on ListViewGroup, so it is read from the
			// non-public ID property by reflection. Mono's ListViewGroup has none, and no message is sent there.
			int groupID = Environment.OSVersion.Platform != PlatformID.Win32NT ? 0 : (int)_lvGroupType.InvokeMember("ID", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetProperty, null, group, null);
			NativeMethods.SendMessageW(Handle, NativeMethods.LVM_SETGROUPINFO, groupID, _lvGroup);
		}

		public void HideGroup(ListViewGroup group)
		{
			_lvGroup		= new NativeMethods.LVGROUP();
			_lvGroup.mask	= NativeMethods.LVGF_STATE;
			_lvGroup.state	= NativeMethods.LVGS_HIDDEN | NativeMethods.LVGS_COLLAPSED | NativeMethods.LVGS_NOHEADER;		// combine all flags to fix bug - removal of collapsible appearance
			// Listing the same three bits in stateMask makes all of them take effect together.
			_lvGroup.stateMask	= NativeMethods.LVGS_HIDDEN | NativeMethods.LVGS_COLLAPSED | NativeMethods.LVGS_NOHEADER;

			int groupID			= Environment.OSVersion.Platform != PlatformID.Win32NT ? 0 : (int)_lvGroupType.InvokeMember("ID", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetProperty, null, group, null);
			NativeMethods.SendMessageW(Handle, NativeMethods.LVM_SETGROUPINFO, groupID, _lvGroup);
		}

		public void ShowGroup(ListViewGroup group)
		{
			_lvGroup		= new NativeMethods.LVGROUP();
			_lvGroup.mask	= NativeMethods.LVGF_STATE;
			_lvGroup.state	= 0;
			_lvGroup.stateMask	= NativeMethods.LVGS_HIDDEN | NativeMethods.LVGS_COLLAPSED | NativeMethods.LVGS_NOHEADER;

			int groupID			= Environment.OSVersion.Platform != PlatformID.Win32NT ? 0 : (int)_lvGroupType.InvokeMember("ID", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetProperty, null, group, null);		
			NativeMethods.SendMessageW(Handle, NativeMethods.LVM_SETGROUPINFO, groupID, _lvGroup);
		}

		#region Dispose Method

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Designer Method
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
		#endregion
	}
}
