/*
 * NumericUpDown that can stop the auto-repeat acceleration of its arrow buttons. The constructor
 * reads the base control's non-public button object by reflection and keeps it. On each mouse down
 * with acceleration off, that object's non-public timer is fetched the same way and stopped if it
 * is running. Any failed reflection leaves the feature inert instead of throwing.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;

namespace DRATEREX.Controls
{
	/// <summary>
	/// Summary description for NumericUpDowneX.
	/// </summary>
	public class NumericUpDownEx 
		: NumericUpDown
	{
		/// <summary>
		/// Null when the reflection lookup fails, which makes GetUpDownTimer return null.
		/// </summary>
		private object		_upDownButtons;		// holds the UpDownUpDownButtons object
		private bool		_enableAcceleration;
		private System.ComponentModel.IContainer components;

		#region Public Methods

		public NumericUpDownEx()
		{
			InitializeComponent();

			// Acceleration is on by default, so OnMouseDown leaves the timer alone until
			// EnableAcceleration is set to false.
			_enableAcceleration	= true;
			try
			{
				// Any exception from the lookup is swallowed and leaves the field null.
				_upDownButtons = typeof(UpDownBase).InvokeMember("upDownButtons", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField,	 null, 
													this, null);
			}
			catch
			{
			}
		}

		#endregion

		#region Overriden Event Handlers

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown (e);

			// dont allow acceleration
			if (!_enableAcceleration)
			{
				Timer timer		= GetUpDownTimer();
				if (timer != null)
				{
					if (timer.Enabled)
					{
						timer.Stop();
						timer.Enabled	= false;
					}
				}
			}
		}

		#endregion

		#region Additional Methods

		internal Timer GetUpDownTimer()
		{
			object timer		= null;
			
			try
			{
				if (_upDownButtons != null)
				{
					timer	= _upDownButtons.GetType().InvokeMember("timer", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField,
																 null, 
														   _upDownButtons, null);
				}
			}
			catch
			{
			}

			// Returns null when the button object or the field is missing, when the lookup throws,
			// or when the field is not a Windows Forms Timer.
			return timer as Timer;
		}

		#endregion

		#region Properties

		[Category("Behavior")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool EnableAcceleration
		{
			// Plain flag read only by OnMouseDown, so a timer that is already running is affected
			// only from the next mouse down.
			get { return _enableAcceleration; }
			set { _enableAcceleration = value; }
		}

		#endregion

		#region Dispose Method

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			components = new System.ComponentModel.Container();
		}
		#endregion
		#endregion
	}
}
