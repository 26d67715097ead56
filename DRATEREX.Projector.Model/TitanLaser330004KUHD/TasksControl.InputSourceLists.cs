/*
 * Keeps the main-input and picture-in-picture (PIP) source combo boxes consistent with the
 * projector's state. It translates between the PipInput and InputTitan enums, and each list hides
 * whatever source the other one is using. The list controls are driven by position, so a selection
 * is the index of an entry in the filtered list, not an enum value. When PIP is switched on, the
 * source chosen in the PIP combo is pushed to the projector.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.TitanLaser330004KUHD
{
	public partial class TasksControl : UserControl, ITasksControl
	{
			/// <summary>
			/// Acts only when pipon is true. It maps the PIP combo's current value to a PipInput
			/// and stores it on the projector before BeginWriteParameter, so the write has that
			/// source to send.
			/// </summary>
			private void ResetDefaultPipInput(bool pipon)
			{
				// if Pip mode was enabled, set GUI selected source as pip source
				if (pipon == true)
				{
					PipInput inp = GetPipSourceInputIndex(paramPIPInput.Value);  // maps combo selection to titan input
					_projector.PipInput =  inp;   // have to be careful as the titan pip sources differ from GUI
					_projector.DiagnoticsMessage("Pipmode being Enabled; setting GUI selected source as pip source="+ inp.ToString());
					
					_projector.BeginWriteParameter(paramPIPInput.Parameter);
				}
			}

			/// <summary>
			/// Converts a PIP source to the matching main-input value. Any PipInput not listed
			/// falls back to InputTitan.VGA.
			/// </summary>
			private InputTitan MapInputSource(PipInput inputSource)
			{
				InputTitan rVal = InputTitan.VGA;

				switch(inputSource)
				{
					case PipInput.VGA:			rVal = InputTitan.VGA;		break;
					case PipInput.HDMI1:		rVal = InputTitan.HDMI1;	break;
					case PipInput.DisplayPort:	rVal = InputTitan.DP;		break;
					case PipInput.HDBaseT:		rVal = InputTitan.HDBT;		break;
					case PipInput.MediaPlayer:	rVal = InputTitan.MP;		break;
				}

				return rVal;
			}
			
			/// <summary>
			/// Does the reverse of MapInputSource. Any InputTitan not listed, for example extra
			/// HDMI ports, falls back to PipInput.VGA.
			/// </summary>
			private PipInput MapPIPInputSource(InputTitan inputSource)
			{
				PipInput rVal = PipInput.VGA;

				switch(inputSource)
				{
					case InputTitan.VGA:		rVal = PipInput.VGA;			break;
					case InputTitan.HDMI1:		rVal = PipInput.HDMI1;			break;
					case InputTitan.DP:			rVal = PipInput.DisplayPort;	break;
					case InputTitan.HDBT:		rVal = PipInput.HDBaseT;		break;
					case InputTitan.MP	:		rVal = PipInput.MediaPlayer;	break;
				}

				return rVal;
			}

		

		private void UpdateSourceInputList()
		{
				if (_projector == null)
					return;

				List<KeyValuePair<int, string>> slist = this.InputSources;


				// Pip active: remove pip input option from source list
				if (_projector.PipMode == true)
				{
					InputTitan src = MapInputSource(_projector.PipInput);
					// Drops the entry whose key equals the PIP source's InputTitan value. For
					// example, with PIP on HDMI1, the HDMI1 entry disappears from the main list.
					slist = InputSources.Where(x => x.Key != (int)src).ToList();
				}


				paramInput.ComboBoxDataSource = slist;
				paramInput.RedrawList();
				// The combo value is a position in the filtered list. It comes out as -1 when the
				// current input is not in that list.
				paramInput.Value = this.NextInput(_projector.Input, slist);


				paramTestPattern.Value = (int)_projector.TestPattern;

				this.UpdatePipInputSourceInfo();
				if (_projector.PipMode == false)
					_projector.DiagnoticsMessage("current PIP input mode is OFF");
					
				_projector.DiagnoticsMessage("current PIP input source="+_projector.PipInput.ToString());
		}

		private void UpdatePIPInputList()
		{
			if (_projector == null)
					return;

			PipInput primaryinput = MapPIPInputSource(_projector.Input);
			// Hides the current main input from the PIP choices, mirroring the filter in
			// UpdateSourceInputList.
			List<KeyValuePair<int, string>> slist = PipSources.Where(x => x.Key != (int)primaryinput).ToList();
			
			paramPIPInput.ComboBoxDataSource = slist;
			paramPIPInput.RedrawList();
						
			paramPIPMode.Value = _projector.PipMode;
			paramPIPInput.Value = this.NextPipInput(primaryinput, _projector.PipInput, slist);
			paramPIPPosition.Value = (int)_projector.PipPosition;
			
			_projector.DiagnoticsMessage("current primary input source="+ _projector.Input.ToString());
		}

		/// <summary>
		/// Returns the position in slist of the entry whose key equals curr's numeric value, or -1
		/// if no entry matches.
		/// </summary>
		private int NextInput(InputTitan curr, List<KeyValuePair<int, string>> slist)
		{

			return slist.FindIndex(y => y.Key == (int)curr);
		}
	}
}
