/*
 * Drives a panel of 21 slider controls and decides which of them are enabled for the projector's
 * current EdgeBlend mask. DPSetValues gives the same value string to every slider. It then calls
 * EnableEdgeBlendControl once per slider, and that method enables the slider only if its name is
 * in the fixed set for the mask. DPClearControl resets every slider and can also uncheck the panel
 * itself. IsModified reports true as soon as any slider does. The same 21 controls are listed by
 * hand in every method, so a new slider must be added to each list and, by its Name string, to the
 * mask table.
 */
namespace DRATEREX.Projector.Model.Titan930Quaralin 
{
	#region Class -> TasksControl

	partial class TasksControl
	{
		#region Classes,delegates, enums and constants etc.
		#endregion Classes,delegates, enums and constants etc.

		#region Constructors
		#endregion Constructors

		#region Instance Properties

		/// <summary>
		/// The panel's own check state; DPClearControl(true) unchecks it.
		/// </summary>
		public System.Windows.Forms.CheckState CheckState { get; set; }

		#endregion Instance Properties

		#region Instance methods methods

		/// <summary>
		/// Returns whether the control belongs to the set for the given mask and also writes that
		/// answer to control.Enabled, so callers may ignore the return value. Matching uses the
		/// control's Name string with exact, case-sensitive comparison, so renaming a slider in the
		/// designer silently drops it from every set and leaves it disabled. A null control throws
		/// on control.Name; a null Name matches no case and ends up disabled.
		/// </summary>
		internal bool EnableEdgeBlendControl(DRATEREX.Controls.ParameterControl control, int edgeBlendMask)
		{
			// Stays false for any mask not handled below, so a mask under 0 or above 16 disables
			// every control rather than throwing.
			bool result = false;

			// Two-level lookup: the outer switch picks the mask, and the inner switch tests the
			// control's name against that mask's list. A name not in the list falls to the inner
			// default and leaves result false.
			switch(edgeBlendMask)
			{
				// paramEBBLUUnBlended appears in every set from 0 to 14, so it is enabled for
				// masks 0 through 15 and disabled only by 16 or an out-of-range mask.
				case 0:
							switch(control.Name)
							{
								case "paramEBWidthR":	
								case "paramEBBLUMR":	
								case "paramEBBLUUnBlended":
								case "paramEBBLURTRX2":
								case "paramEBBLURBRX4":
									result = true;
									break;
								default: 
									break;
							}
							break;
				case 1:
							switch(control.Name)
							{
								case "paramEBWidthL":	
								case "paramEBBLUML":	
								case "paramEBBLUUnBlended":
								case "paramEBBLURTLX1":
								case "paramEBBLURBLX3":
									result = true;
									break;
								default: 
									break;
							}
							break;
				// The set for 2 is exactly the union of the sets for 0 and 1: five names from
				// each, with paramEBBLUUnBlended shared, giving nine enabled controls.
				case 2:
							switch(control.Name)
							{
								case "paramEBWidthL":
								case "paramEBWidthR":	
								case "paramEBBLUML":	
								case "paramEBBLUMR":	
								case "paramEBBLUUnBlended":
								case "paramEBBLURTLX1":
								case "paramEBBLURTRX2":
								case "paramEBBLURBLX3":
								case "paramEBBLURBRX4":
									result = true;
									break;
								default: 
									break;
							}
							break;
				// Cases 3 to 5 use only the corner names ending in Y, while cases 0 to 2 use only
				// those ending in X; no set from 0 to 5 mixes the two.
				case 3:
							switch(control.Name)
							{
								case "paramEBWidthB":	
								case "paramEBBLUB":	
								case "paramEBBLUUnBlended":
								case "paramEBBLURBLY3":
								case "paramEBBLURBRY4":
									result = true;
									break;
								default: 
									break;
							}
							break;
				case 4:
							switch(control.Name)
							{
								case "paramEBWidthT":	
								case "paramEBBLUT":	
								case "paramEBBLUUnBlended":
								case "paramEBBLURTLY1":
								case "paramEBBLURTRY2":
									result = true;
									break;
								default: 
									break;
							}
							break;
				// Likewise, this set is the union of the sets for 3 and 4, nine controls in total.
				case 5:
							switch(control.Name)
							{
								case "paramEBWidthT":
								case "paramEBWidthB":	
								case "paramEBBLUT":	
								case "paramEBBLUB":	
								case "paramEBBLUUnBlended":
								case "paramEBBLURTLY1":
								case "paramEBBLURTRY2":
								case "paramEBBLURBLY3":
								case "paramEBBLURBRY4":
									result = true;
									break;
								default: 
									break;
							}
							break;
				// Example: mask 6 enables the nine names of cases 0 and 3 together plus
				// paramEBBLUBR, ten controls, so the other eleven sliders passed in by DPSetValues
				// end up disabled.
				case 6:
							switch(control.Name)
							{
								case "paramEBWidthR":
								case "paramEBWidthB":	
								case "paramEBBLUBR":	
								case "paramEBBLUB":	
								case "paramEBBLUMR":
								case "paramEBBLUUnBlended":
								case "paramEBBLURTRX2":
								case "paramEBBLURBLY3":
								case "paramEBBLURBRX4":
								case "paramEBBLURBRY4":
									result = true;
									break;
								default: 
									break;
							}
							break;
				case 7:
							switch(control.Name)
							{
								case "paramEBWidthB":
								case "paramEBWidthL":	
								case "paramEBBLUUnBlended":
								case "paramEBBLUML":	
								case "paramEBBLUBL":
								case "paramEBBLUB":	
								case "paramEBBLURTLX1":
								case "paramEBBLURBLX3":
								case "paramEBBLURBLY3":
								case "paramEBBLURBRY4":
									result = true;
									break;
								default: 
									break;
							}
							break;
				case 8:
							switch(control.Name)
							{
								case "paramEBWidthT":
								case "paramEBWidthR":	
								case "paramEBBLUUnBlended":
								case "paramEBBLUT":	
								case "paramEBBLUTR":
								case "paramEBBLUMR":	
								case "paramEBBLURTLY1":
								case "paramEBBLURTRX2":
								case "paramEBBLURTRY2":
								case "paramEBBLURBRX4":
									result = true;
									break;
								default: 
									break;
							}
							break;
				case 9:
							switch(control.Name)
							{
								case "paramEBWidthT":
								case "paramEBWidthL":	
								case "paramEBBLUUnBlended":
								case "paramEBBLUTL":
								case "paramEBBLUT":	
								case "paramEBBLUML":	
								case "paramEBBLURTLX1":
								case "paramEBBLURTLY1":
								case "paramEBBLURTRY2":
								case "paramEBBLURBLX3":
									result = true;
									break;
								default: 
									break;
							}
							break;
				case 10:
							switch(control.Name)
							{
								case "paramEBWidthT":
								case "paramEBWidthB":
								case "paramEBWidthR":	
								case "paramEBBLUUnBlended":
								case "paramEBBLUT":	
								case "paramEBBLUTR":
								case "paramEBBLUMR":	
								case "paramEBBLUB":	
								case "paramEBBLUBR":
								case "paramEBBLURTLY1":
								case "paramEBBLURTRX2":
								case "paramEBBLURTRY2":
								case "paramEBBLURBLY3":
								case "paramEBBLURBRX4":
								case "paramEBBLURBRY4":
									result = true;
									break;
								default: 
									break;
							}
							break;
				// Lists all 21 sliders, so for this panel mask 11 has the same effect as 15. The
				// two differ only for a control whose name is not among these, which 11 disables
				// and 15 enables because case 15 skips the name check.
				case 11:
							switch(control.Name)
							{
								case "paramEBWidthT":
								case "paramEBWidthB":
								case "paramEBWidthL":	
								case "paramEBWidthR":	
								case "paramEBBLUT":	
								case "paramEBBLUTL":
								case "paramEBBLUTR":
								case "paramEBBLUB":	
								case "paramEBBLUBL":
								case "paramEBBLUBR":
								case "paramEBBLUML":	
								case "paramEBBLUMR":	
								case "paramEBBLUUnBlended":
								case "paramEBBLURTLX1":
								case "paramEBBLURTLY1":
								case "paramEBBLURTRX2":
								case "paramEBBLURTRY2":
								case "paramEBBLURBLX3":
								case "paramEBBLURBLY3":
								case "paramEBBLURBRX4":
								case "paramEBBLURBRY4":
									result = true;
									break;
								default: 
									break;
							}
							break;
				case 12:
							switch(control.Name)
							{
								case "paramEBWidthT":
								case "paramEBWidthB":
								case "paramEBWidthL":	
								case "paramEBBLUUnBlended":
								case "paramEBBLUTL":
								case "paramEBBLUT":	
								case "paramEBBLUML":	
								case "paramEBBLUBL":
								case "paramEBBLUB":	
								case "paramEBBLURTLX1":
								case "paramEBBLURTLY1":
								case "paramEBBLURTRY2":
								case "paramEBBLURBLX3":
								case "paramEBBLURBLY3":
								case "paramEBBLURBRY4":
									result = true;
									break;
								default: 
									break;
							}
							break;
				case 13:
							switch(control.Name)
							{
								case "paramEBWidthB":
								case "paramEBWidthL":	
								case "paramEBWidthR":	
								case "paramEBBLUUnBlended":
								case "paramEBBLUML":	
								case "paramEBBLUMR":	
								case "paramEBBLUBL":
								case "paramEBBLUB":	
								case "paramEBBLUBR":
								case "paramEBBLURTLX1":
								case "paramEBBLURTRX2":
								case "paramEBBLURBLX3":
								case "paramEBBLURBLY3":
								case "paramEBBLURBRX4":
								case "paramEBBLURBRY4":
									result = true;
									break;
								default: 
									break;
							}
							break;
				case 14:
							switch(control.Name)
							{
								case "paramEBWidthT":
								case "paramEBWidthL":	
								case "paramEBWidthR":	
								case "paramEBBLUUnBlended":
								case "paramEBBLUTL":
								case "paramEBBLUT":	
								case "paramEBBLUTR":
								case "paramEBBLUML":	
								case "paramEBBLUMR":	
								case "paramEBBLURTLX1":
								case "paramEBBLURTLY1":
								case "paramEBBLURTRX2":
								case "paramEBBLURTRY2":
								case "paramEBBLURBLX3":
								case "paramEBBLURBRX4":
									result = true;
									break;
								default: 
									break;
							}
							break;
				case 15:// all enabled
						result = true;
						break;
				case 16: // all disabled				
						result = false;
						break;
            }
			// Set after the switch, so every path, including the unmatched defaults, updates
			// Enabled, and a control never keeps its enabled state from an earlier mask.
			control.Enabled = result;
            return result;
        } 





		#endregion Instance methods methods

		#region Event handlers
		#endregion Event handlers

		#region Eventhandler Invokers

		#endregion Eventhandler Invokers

		#region Interface implementations


		#region ITasksControl Members


		/// <summary>
		/// Passes the flag unchanged to each of the 21 sliders, then unchecks the panel's own
		/// CheckState only when clearCheckState is true. With false, the panel's check state is
		/// left as it was.
		/// </summary>
		public void DPClearControl(bool clearCheckState)
		{
			/*CLEAR CONTROL CODE*/
			paramEBWidthT.DPClearControl(clearCheckState);
			paramEBWidthB.DPClearControl(clearCheckState);
			paramEBWidthL.DPClearControl(clearCheckState);
			paramEBWidthR.DPClearControl(clearCheckState);
			paramEBBLUBR.DPClearControl(clearCheckState);
			paramEBBLUBL.DPClearControl(clearCheckState);
			paramEBBLUB.DPClearControl(clearCheckState);
			paramEBBLUMR.DPClearControl(clearCheckState);
			paramEBBLUML.DPClearControl(clearCheckState);
			paramEBBLUTR.DPClearControl(clearCheckState);
			paramEBBLUTL.DPClearControl(clearCheckState);
			paramEBBLUT.DPClearControl(clearCheckState);
			paramEBBLUUnBlended.DPClearControl(clearCheckState);
			paramEBBLURBLY3.DPClearControl(clearCheckState);
			paramEBBLURBLX3.DPClearControl(clearCheckState);
			paramEBBLURTRY2.DPClearControl(clearCheckState);
			paramEBBLURTRX2.DPClearControl(clearCheckState);
			paramEBBLURTLY1.DPClearControl(clearCheckState);
			paramEBBLURTLX1.DPClearControl(clearCheckState);
			paramEBBLURBRY4.DPClearControl(clearCheckState);
			paramEBBLURBRX4.DPClearControl(clearCheckState);
			/*END CLEAR CONTROL CODE*/

			if(clearCheckState)
			{
				this.CheckState = System.Windows.Forms.CheckState.Unchecked;
			}
		}



		/// <summary>
		/// Loads values first and applies the mask second, so a slider that ends up disabled still
		/// holds the loaded value. The whole strValues string goes unchanged to every slider, and
		/// this method does no splitting of its own. projector is first used only after all 21
		/// values are set, so a null projector throws with the values already loaded and the
		/// enabled states left from the previous call.
		/// </summary>
		public void DPSetValues(string strValues, IModelInstance projector )
		{
			/*SET BASE VALUES CODE*/
			paramEBWidthT.DPSetValue(strValues);
			paramEBWidthB.DPSetValue(strValues);
			paramEBWidthL.DPSetValue(strValues);
			paramEBWidthR.DPSetValue(strValues);
			paramEBBLUBR.DPSetValue(strValues);
			paramEBBLUBL.DPSetValue(strValues);
			paramEBBLUB.DPSetValue(strValues);
			paramEBBLUMR.DPSetValue(strValues);
			paramEBBLUML.DPSetValue(strValues);
			paramEBBLUTR.DPSetValue(strValues);
			paramEBBLUTL.DPSetValue(strValues);
			paramEBBLUT.DPSetValue(strValues);
			paramEBBLUUnBlended.DPSetValue(strValues);
			paramEBBLURBLY3.DPSetValue(strValues);
			paramEBBLURBLX3.DPSetValue(strValues);
			paramEBBLURTRY2.DPSetValue(strValues);
			paramEBBLURTRX2.DPSetValue(strValues);
			paramEBBLURTLY1.DPSetValue(strValues);
			paramEBBLURTLX1.DPSetValue(strValues);
			paramEBBLURBRY4.DPSetValue(strValues);
			paramEBBLURBRX4.DPSetValue(strValues);
			
			/*END SET BASE VALUES CODE*/


            EnableEdgeBlendControl(paramEBWidthT, projector.Tasks.EdgeBlend);
            // The mask is read again for each slider rather than once, and the returned bool is
            // discarded because Enabled has already been set inside the call.
            EnableEdgeBlendControl(paramEBWidthB, projector.Tasks.EdgeBlend);
            EnableEdgeBlendControl(paramEBWidthL, projector.Tasks.EdgeBlend);
            EnableEdgeBlendControl(paramEBWidthR, projector.Tasks.EdgeBlend);
            EnableEdgeBlendControl(paramEBBLUBR, projector.Tasks.EdgeBlend);
            EnableEdgeBlendControl(paramEBBLUBL, projector.Tasks.EdgeBlend);
            EnableEdgeBlendControl(paramEBBLUB, projector.Tasks.EdgeBlend);
            EnableEdgeBlendControl(paramEBBLUMR, projector.Tasks.EdgeBlend);
            EnableEdgeBlendControl(paramEBBLUML, projector.Tasks.EdgeBlend);
            EnableEdgeBlendControl(paramEBBLUTR, projector.Tasks.EdgeBlend);
            EnableEdgeBlendControl(paramEBBLUTL, projector.Tasks.EdgeBlend);
            EnableEdgeBlendControl(paramEBBLUT, projector.Tasks.EdgeBlend);

            // paramEBBLUUnBlended is enabled for every mask from 0 to 15, unlike the sliders
            // above, whose state depends on the mask.
            EnableEdgeBlendControl(paramEBBLUUnBlended, projector.Tasks.EdgeBlend);
            EnableEdgeBlendControl(paramEBBLURBLY3, projector.Tasks.EdgeBlend);
            EnableEdgeBlendControl(paramEBBLURBLX3, projector.Tasks.EdgeBlend);
            EnableEdgeBlendControl(paramEBBLURTRY2, projector.Tasks.EdgeBlend);
            EnableEdgeBlendControl(paramEBBLURTRX2, projector.Tasks.EdgeBlend);
            EnableEdgeBlendControl(paramEBBLURTLY1, projector.Tasks.EdgeBlend);
            EnableEdgeBlendControl(paramEBBLURTLX1, projector.Tasks.EdgeBlend);
            EnableEdgeBlendControl(paramEBBLURBRY4, projector.Tasks.EdgeBlend);
            EnableEdgeBlendControl(paramEBBLURBRX4, projector.Tasks.EdgeBlend);
		}


		/// <summary>
		/// Queries the sliders in list order and returns true at the first one that reports a
		/// change, so later sliders are not queried once one is modified. Enabled is never looked
		/// at, so a disabled slider's change counts the same as an enabled one's.
		/// </summary>
		public bool IsModified()
		{
			if (paramEBWidthT.IsModified()) return true;
			if (paramEBWidthB.IsModified()) return true;
			if (paramEBWidthL.IsModified()) return true;
			if (paramEBWidthR.IsModified()) return true;
			if (paramEBBLUBR.IsModified()) return true;
			if (paramEBBLUBL.IsModified()) return true;
			if (paramEBBLUB.IsModified()) return true;
			if (paramEBBLUMR.IsModified()) return true;
			if (paramEBBLUML.IsModified()) return true;
			if (paramEBBLUTR.IsModified()) return true;
			if (paramEBBLUTL.IsModified()) return true;
			if (paramEBBLUT.IsModified()) return true;
			if (paramEBBLUUnBlended.IsModified()) return true;
			if (paramEBBLURBLY3.IsModified()) return true;
			if (paramEBBLURBLX3.IsModified()) return true;
			if (paramEBBLURTRY2.IsModified()) return true;
			if (paramEBBLURTRX2.IsModified()) return true;
			if (paramEBBLURTLY1.IsModified()) return true;
			if (paramEBBLURTLX1.IsModified()) return true;
			if (paramEBBLURBRY4.IsModified()) return true;
			if (paramEBBLURBRX4.IsModified()) return true;
			// Reached only when none of the 21 sliders reports a change; a slider left out of this
			// list is never consulted.
			return false;
		}
		#endregion // ITasksControl


		#endregion Interface implementations
	} 

	#endregion
} 
