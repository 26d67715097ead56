namespace DRATEREX.Application.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DRATEREX.Application.Properties;
    using DRATEREX.Projector;
    using DRATEREX.Tools;
    using ProjectorModel = DRATEREX.Tools.ModelType;

    /// <summary>
    /// The projector view control.
    /// </summary>
    public partial class ProjectorViewControl : UserControl
    {
        /// <summary>
        /// The log.
        /// </summary>
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(ProjectorViewControl));

        /// <summary>
        /// Model type code of projectors that have no shutter.
        /// </summary>
        private const int ShutterlessModelType = 295;

        /// <summary>
        /// The _view element.
        /// </summary>
        private ProjectorViewElement _viewElement;

        /// <summary>
        /// The _lamp on image.
        /// </summary>
        private static Image _lampOnImage;

        /// <summary>
        /// The _lamp off image.
        /// </summary>
        private static Image _lampOffImage;

        /// <summary>
        /// The _lamp error image.
        /// </summary>
        private static Image _lampErrorImage;

        /// <summary>
        /// The _lamp warm up image.
        /// </summary>
        private static Image _lampWarmUpImage;

        /// <summary>
        /// The _lamp cool down image.
        /// </summary>
        private static Image _lampCoolDownImage;

        /// <summary>
        /// The _power on image.
        /// </summary>
        private static Image _powerOnImage;

        /// <summary>
        /// The _power off image.
        /// </summary>
        private static Image _powerOffImage;

        /// <summary>
        /// The _powerStandby image
        /// </summary>
        private static Image _powerStandbyImage;

        /// <summary>
        /// The _shutter open image.
        /// </summary>
        private static Image _shutterOpenImage;

        /// <summary>
        /// The _shutter close image.
        /// </summary>
        private static Image _shutterCloseImage;

        /// <summary>
        /// The _projector connected image.
        /// </summary>
        private static Image _projectorConnectedImage;

        /// <summary>
        /// The _virtual projector connected image.
        /// </summary>
        private static Image _virtualProjectorConnectedImage;

        /// <summary>
        /// The _projector disconnected image.
        /// </summary>
        private static Image _projectorDisconnectedImage;

        /// <summary>
        /// The _projector locked image.
        /// </summary>
        private static Image _projectorLockedImage;

        /// <summary>
        /// The _virtual projector locked image.
        /// </summary>
        private static Image _virtualProjectorLockedImage;

        /// <summary>
        /// The _MLS Source locked image.
        /// </summary>
        private static Image _MLSSourceLockedImage;

        /// <summary>
        /// The _MLS Source connected image.
        /// </summary>
        private static Image _MLSSourceConnectedImage;

        /// <summary>
        /// The _MLS Source Disconnected image.
        /// </summary>
        private static Image _MLSSourceDisconnectedImage;

        /// <summary>
        /// The _MLS Source Virtual Connected image.
        /// </summary>
        private static Image _VirtualMLSSourceConnectedImage;

        /// <summary>
        /// The _MLS Source Virtual locked image.
        /// </summary>
        private static Image _VirtualMLSSourceLockedImage;

        /// <summary>
        /// The _MLS Controller locked image.
        /// </summary>
        private static Image _MLSControllerLockedImage;

        /// <summary>
        /// The _MLS Controller connected image.
        /// </summary>
        private static Image _MLSControllerConnectedImage;

        /// <summary>
        /// The _MLS Controller Disconnected image.
        /// </summary>
        private static Image _MLSControllerDisconnectedImage;

        /// <summary>
        /// The _MLS Controller Virtual Connected image.
        /// </summary>
        private static Image _VirtualMLSControllerConnectedImage;

        /// <summary>
        /// The _MLS Controller Virtual locked image.
        /// </summary>
        private static Image _VirtualMLSControllerLockedImage;

        /// <summary>
        /// The _state.
        /// </summary>
        private ControlState _state;

        /// <summary>
        /// The _border color.
        /// </summary>
        private Color _borderColor;

        /// <summary>
        /// The _internal changing.
        /// </summary>
        private bool _internalChanging;

        /// <summary>
        /// The _border visible.
        /// </summary>
        private bool _borderVisible;

        private bool _isVirtual;

        /// <summary>
        /// Initializes static members of the <see cref="ProjectorViewControl"/> class.
        /// </summary>
        static ProjectorViewControl()
        {
            _lampOnImage = Resources.LampOn1;
            _lampOffImage = Resources.LampOff1;
            _lampWarmUpImage = Resources.LampWarmUpAnimation1;
            _lampCoolDownImage = Resources.LampCoolDownAnimnation1;
            _lampErrorImage = Resources.LampError1;
            _powerOnImage = Resources.PowerOnGreen;
            _powerOffImage = Resources.PowerOff;
            _powerStandbyImage = Resources.PowerStandby;
            _shutterOpenImage = Resources.ShutterOpen2;
            _shutterCloseImage = Resources.ShutterClosed3;
            _projectorConnectedImage = Resources.ProjectorConnected;
            _projectorLockedImage = Resources.ProjectorLocked;
            _virtualProjectorLockedImage = Resources.VirtualProjectorLocked1;
            _virtualProjectorConnectedImage = Resources.VirtualProjector2;
            _projectorDisconnectedImage = Resources.ProjectorDisconnected;

            _MLSSourceLockedImage = Resources.MLSSourceLocked;
            _MLSSourceConnectedImage = Resources.MLSSource;
            _MLSSourceDisconnectedImage = Resources.MLSSourceDisconnected;
            _VirtualMLSSourceConnectedImage = Resources.VirtualMLSSource;
            _VirtualMLSSourceLockedImage = Resources.VirtualMLSSourceLocked;

            _MLSControllerLockedImage = Resources.MLSControllerLocked;
            _MLSControllerConnectedImage = Resources.MLSController;
            _MLSControllerDisconnectedImage = Resources.MLSControllerDisconnected;
            _VirtualMLSControllerConnectedImage = Resources.MLSControllerVirtual;
            _VirtualMLSControllerLockedImage = Resources.MLSControllerVirtualLocked;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectorViewControl"/> class.
        /// </summary>
        /// <param name="viewElement">
        /// The view element.
        /// </param>
        public ProjectorViewControl(ProjectorViewElement viewElement)
        {
            InitializeComponent();
            _borderColor = SystemColors.WindowFrame;
            _borderVisible = true;
            this.TabStop = true;
            this.SetStyle(ControlStyles.Selectable, true);
            _viewElement = viewElement;
            // A serial starting with "#" marks a virtual unit. The value is read once here, so
            // later serial changes do not switch the icon set. A null Serial throws here.
            _isVirtual = _viewElement.Serial.StartsWith("#");

            // These subscriptions are removed in Dispose. Without that, the view element would
            // keep this control alive after it is closed.
            _viewElement.StatusChanged += new EventHandler(this.ViewElement_StatusChanged);
            _viewElement.NameChanged += new EventHandler(this.ViewElement_NameChanged);
            _viewElement.BusyChanged += new EventHandler(this.ViewElement_BusyChanged);
            _viewElement.LockChanged += new EventHandler(ViewElement_LockChanged);
            _viewElement.ModelNameChanged += new EventHandler(ViewElement_ModelNameChanged);
            // This runs after the handlers are attached and after _isVirtual is set, because
            // DisplayProjectorStatus depends on _isVirtual.
            InitializeForm();
        }

        /// <summary>
        /// Occurs when the tile is double clicked.
        /// </summary>
        public event EventHandler DoubleClickTile;

        /// <summary>
        /// The visual state of the control.
        /// </summary>
        public enum ControlState
        {
            /// <summary>
            /// The default state.
            /// </summary>
            Default,

            /// <summary>
            /// The active state.
            /// </summary>
            Active,

            /// <summary>
            /// The selected state.
            /// </summary>
            Selected,

            /// <summary>
            /// The highlighted state.
            /// </summary>
            Highlighted,

            /// <summary>
            /// The disabled state.
            /// </summary>
            Disabled
        }

        /// <summary>
        /// Callback for displaying the projector status.
        /// </summary>
        private delegate void DisplayProjectorStatusCallback();

        /// <summary>
        /// The dispose.
        /// </summary>
        /// <param name="disposing">
        /// The disposing.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The view element handlers are detached only when disposing explicitly. A
            // finalizer-driven call leaves them in place.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (disposing && _viewElement != null)
            {
                _viewElement.StatusChanged -= ViewElement_StatusChanged;
                _viewElement.NameChanged -= ViewElement_NameChanged;
                _viewElement.BusyChanged -= ViewElement_BusyChanged;
                _viewElement.LockChanged -= ViewElement_LockChanged;
                _viewElement.ModelNameChanged -= ViewElement_ModelNameChanged;
                _viewElement = null;
            }

            base.Dispose(disposing);
        }

        #region Event Handling

        /// <summary>
        /// The view element_ name changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void ViewElement_NameChanged(object sender, EventArgs e)
        {
            if (!_internalChanging)
                txtName.Text = _viewElement.Name;
        }

        /// <summary>
        /// The handle_ name_ key up.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void HandleName_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtName.Text.Length <= 32)
            {
                _viewElement.Name = txtName.Text;
            }
            else
            {
                txtName.Text = txtName.Text.Substring(0, 32);
                _viewElement.Name = txtName.Text;
            }

            if (e.KeyCode == Keys.Return)
            {
                txtName.Enabled = false;
                txtName.Enabled = true;
            }
        }

        /// <summary>
        /// The view element_ status changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void ViewElement_StatusChanged(object sender, EventArgs e)
        {
            // View element events may come from another thread, so the work is marshalled onto the
            // UI thread. If the handle does not exist yet, or the control is being disposed, the
            // event is dropped.
            ThreadSafeCallback(new EventHandler(this.OnViewElementStatusChanged), new object[] { sender, e });
        }

        /// <summary>
        /// The on_ view element_ status changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        internal void OnViewElementStatusChanged(object sender, EventArgs e)
        {
            if (!_internalChanging)
                DisplayProjectorStatus();
        }

        /// <summary>
        /// The view element_ busy changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void ViewElement_BusyChanged(object sender, EventArgs e)
        {
            if (!_internalChanging)
            {
                if (_viewElement.Busy)
                {
                    // An empty BusyText falls back to "Busy". A null BusyText is not equal to
                    // string.Empty, so it is assigned as-is.
                    picBusy.Text = _viewElement.BusyText != string.Empty ? _viewElement.BusyText : "Busy";
                    picBusy.Visible = true;
                }
                else
                {
                    picBusy.Visible = false;
                }
            }
        }

        // View element lock changed event handler.
        /// <summary>
        /// The view element_ lock changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void ViewElement_LockChanged(object sender, EventArgs e)
        {
            if (!_internalChanging)
            {
                // Enable or disable controls depending on lock state.
                if (_viewElement.Locked || _viewElement.UILocked)
                {
                    picPower.Cursor = Cursors.Default;
                    picShutter.Cursor = Cursors.Default;
                }
                else
                {
                    picPower.Cursor = Cursors.Hand;
                    picShutter.Cursor = Cursors.Hand;
                }
            }
        }

        /// <summary>
        /// The view element_ model name changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void ViewElement_ModelNameChanged(object sender, EventArgs e)
        {
            if (!_internalChanging)
            {
                lblModel.Text = _viewElement.Model;
                EnableViewButtons();
            }
        }

        #endregion

        /// <summary>
        /// The projector view control_ double click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void ProjectorViewControl_DoubleClick(object sender, EventArgs e)
        {
            // The view element is sent as the sender, not this control, for both the tile and the
            // picture double-click.
            DoubleClickTile?.Invoke(ViewElement, EventArgs.Empty);
        }

        /// <summary>
        /// The pic projector_ double click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void picProjector_DoubleClick(object sender, EventArgs e)
        {
            DoubleClickTile?.Invoke(ViewElement, EventArgs.Empty);
        }

        /// <summary>
        /// Paints the background and border according to the current state.
        /// </summary>
        /// <param name="e">The paint event arguments.</param>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            // New brushes and pens are created for each paint and disposed here.
            // GetBackgroundBrush and GetBorderPen always return new objects, which the caller
            // owns.
            using (Brush brush = GetBackgroundBrush(_state))
            {
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }

            if (_borderVisible)
            {
                using (Pen pen = GetBorderPen(_state))
                {
                    Rectangle borderRect = this.ClientRectangle;
                    // The border is drawn 1 pixel inside the client area so the 2-pixel pens used
                    // for Active and Selected are not clipped at the edge.
                    borderRect.Inflate(-1, -1);
                    e.Graphics.DrawRectangle(pen, borderRect);
                }
            }

            // Label colours are switched during painting so the text contrasts with the highlight
            // background. This overrides any value set through ForeColor.
            if (_state == ControlState.Highlighted || _state == ControlState.Selected)
            {
                lblModel.ForeColor = SystemColors.HighlightText;
                lblSerial.ForeColor = SystemColors.HighlightText;
            }
            else
            {
                lblModel.ForeColor = SystemColors.ControlText;
                lblSerial.ForeColor = SystemColors.ControlText;
            }
        }

        /// <summary>
        /// Gets the background brush for a state.
        /// </summary>
        /// <param name="state">The control state.</param>
        /// <returns>A new brush.</returns>
        internal Brush GetBackgroundBrush(ControlState state)
        {
            if (state == ControlState.Selected)
                return new SolidBrush(SystemColors.Highlight);

            if (state == ControlState.Active)
                return new SolidBrush(Color.Gainsboro);

            return new SolidBrush(base.BackColor);
        }

        /// <summary>
        /// Gets the border pen for a state.
        /// </summary>
        /// <param name="state">The control state.</param>
        /// <returns>A new pen.</returns>
        internal Pen GetBorderPen(ControlState state)
        {
            if (state == ControlState.Selected)
                return new Pen(SystemColors.WindowFrame, 2f);

            if (state == ControlState.Active)
                return new Pen(ControlPaint.Light(SystemColors.WindowFrame), 2f);

            return new Pen(_borderColor, 1f);
        }

        /// <summary>
        /// The txt name_ key down.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
                this.Parent.SelectNextControl(this, true, true, false, true);
            }
        }

        /// <summary>
        /// The txt name_ validated.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void txtName_Validated(object sender, EventArgs e)
        {
            // _internalChanging stays true while the name is pushed to the view element, so the
            // NameChanged, StatusChanged, BusyChanged, LockChanged and ModelNameChanged handlers
            // ignore events raised during the write. If the setter throws, the flag stays true and
            // those handlers stay silent afterwards.
            _internalChanging = true;
            _viewElement.Name = txtName.Text;
            _internalChanging = false;
        }

        /// <summary>
        /// The pic power_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void picPower_Click(object sender, EventArgs e)
        {
            // Clicks do nothing unless the projector is connected and neither Locked nor UILocked,
            // matching the cursor shown by DisplayProjectorStatus and ViewElement_LockChanged.
            if (!_viewElement.IsProjectorConnected || _viewElement.Locked || _viewElement.UILocked)
                return;

            // Any answer other than Yes, including Cancel or closing the box, leaves the power
            // unchanged. The question says "off" when Power is currently true.
            if (Settings.Default.WarnPowerOff)
            {
                string question = string.Format("Power {0} this projector, are you sure?", _viewElement.Power ? "off" : "on");
                if (MessageBox.Show(question, "Power on/off", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                    return;
            }

            // The flag suppresses the status repaint the power change may raise, and the icon is
            // then set directly from the new Power value. With the flag unset, a status event
            // raised on the UI thread would redraw the whole tile in the middle of the write.
            _internalChanging = true;
            _viewElement.Power = !_viewElement.Power;
            _internalChanging = false;
            picPower.Image = GetPowerStatusIndicator(_viewElement.Power);
        }

        /// <summary>
        /// The pic shutter_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void picShutter_Click(object sender, EventArgs e)
        {
            if (!_viewElement.IsProjectorConnected || _viewElement.Locked || _viewElement.UILocked)
                return;

            // Same pattern as picPower_Click: the status repaint is suppressed during the write,
            // and the shutter icon is then updated from the new value. A true Shutter means
            // closed.
            _internalChanging = true;
            _viewElement.Shutter = !_viewElement.Shutter;
            _internalChanging = false;
            picShutter.Image = _viewElement.Shutter ? _shutterCloseImage : _shutterOpenImage;
        }

        /// <summary>
        /// Gets the power status indicator.
        /// </summary>
        /// <param name="power">if set to <c>true</c> the projector is powered on.</param>
        /// <returns>The indicator image.</returns>
        internal Image GetPowerStatusIndicator(bool power)
        {
            return power ? _powerOnImage : _powerStandbyImage;
        }

        /// <summary>
        /// Displays the projector status.
        /// </summary>
        internal void DisplayProjectorStatus()
        {
            bool interactive = false;

            // Priority order is: inactive, then locked, then connected. Among device kinds, MLS
            // controller takes precedence over MLS source, which takes precedence over a plain
            // projector. Only the connected branch makes power and shutter clickable. Disconnected
            // icons have no virtual variant.
            if (!_viewElement.IsProjectorActive)
            {
                if (_viewElement.IsMLSController)
                    picProjector.Image = _MLSControllerDisconnectedImage;
                else if (_viewElement.IsMLSSourceProjector)
                    picProjector.Image = _MLSSourceDisconnectedImage;
                else
                    picProjector.Image = _projectorDisconnectedImage;
            }
            else if (_viewElement.Locked || _viewElement.UILocked)
            {
                if (_viewElement.IsMLSController)
                    picProjector.Image = _isVirtual ? _VirtualMLSControllerLockedImage : _MLSControllerLockedImage;
                else if (_viewElement.IsMLSSourceProjector)
                    picProjector.Image = _isVirtual ? _VirtualMLSSourceLockedImage : _MLSSourceLockedImage;
                else
                    picProjector.Image = _isVirtual ? _virtualProjectorLockedImage : _projectorLockedImage;
            }
            else
            {
                if (_viewElement.IsMLSController)
                    picProjector.Image = _isVirtual ? _VirtualMLSControllerConnectedImage : _MLSControllerConnectedImage;
                else if (_viewElement.IsMLSSourceProjector)
                    picProjector.Image = _isVirtual ? _VirtualMLSSourceConnectedImage : _MLSSourceConnectedImage;
                else
                    picProjector.Image = _isVirtual ? _virtualProjectorConnectedImage : _projectorConnectedImage;

                interactive = true;
            }

            picPower.Cursor = interactive ? Cursors.Hand : Cursors.Default;
            picShutter.Cursor = interactive ? Cursors.Hand : Cursors.Default;

            // The busy overlay is resized to sit over the projector picture with a small inset,
            // overlapping it by 2 pixels at the bottom.
            picBusy.Bounds = Rectangle.FromLTRB(picProjector.Left + 2, picProjector.Top + 4, picProjector.Right - 1, picProjector.Bottom + 2);
            picPower.Image = GetPowerStatusIndicator(_viewElement.Power);
            picShutter.Image = _viewElement.Shutter ? _shutterCloseImage : _shutterOpenImage;
            picLamp1.Image = GetLampImage(_viewElement.Lamp1Status);
            picLamp2.Image = GetLampImage(_viewElement.Lamp2Status);
            picLamp3.Image = GetLampImage(_viewElement.Lamp3Status);
            picLamp4.Image = GetLampImage(_viewElement.Lamp4Status);
        }

        /// <summary>
        /// Gets the image for a lamp status.
        /// </summary>
        /// <param name="lampStatus">The lamp status.</param>
        /// <returns>The lamp image, or null for an unknown status.</returns>
        internal Image GetLampImage(LampStatus lampStatus)
        {
            switch (lampStatus)
            {
                case LampStatus.Off:
                    return _lampOffImage;
                case LampStatus.On:
                    return _lampOnImage;
                case LampStatus.WarmUp:
                    return _lampWarmUpImage;
                case LampStatus.CoolDown:
                    return _lampCoolDownImage;
                case LampStatus.Error:
                    return _lampErrorImage;
                // An unrecognised status gives no image, which leaves that lamp blank.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Invokes a callback on the UI thread if the control is alive.
        /// </summary>
        /// <param name="callBack">The callback.</param>
        /// <param name="args">The arguments.</param>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Invoke is synchronous, so the raising thread waits until the UI thread has run the
            // callback. Calling it without a handle, or after disposal, would throw, so those
            // cases are skipped silently.
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                this.Invoke(callBack, args);
        }

        /// <summary>
        /// Fills the controls from the view element.
        /// </summary>
        internal void InitializeForm()
        {
            // When there is no projector object, or its model name is empty, the label falls back
            // to "Unidentified Projector". EnableViewButtons treats that text as "not connected".
            string modelName = ViewElement.Projector?.ModelName ?? string.Empty;
            if (modelName.Length == 0)
                modelName = "Unidentified Projector";

            // The projector's own model name is shown only for an Unknown model type reported as
            // "Generic". Otherwise the element's Model string is used.
            lblModel.Text = _viewElement.ModelType == ProjectorModel.Unknown && _viewElement.Model == "Generic" ? modelName : _viewElement.Model;
            lblSerial.Text = _viewElement.Serial;
            txtName.Text = _viewElement.Name;

            if (_viewElement.Projector != null)
            {
                // Lamp 1 is always left visible. Lamps 2 to 4 appear only when the reported count
                // is greater than 1, 2 or 3 respectively. For example, a count of 2 shows lamps 1
                // and 2.
                int lampCount = _viewElement.Projector.Status.LampCount;
                picLamp4.Visible = lampCount > 3;
                picLamp3.Visible = lampCount > 2;
                picLamp2.Visible = lampCount > 1;

                // Hiding is one-way: this method never sets the shutter icon visible again.
                if ((int)_viewElement.Projector.ModelType == ShutterlessModelType)
                    picShutter.Visible = false;
            }

            DisplayProjectorStatus();
            EnableViewButtons();
        }

        #region Public Properties

        /// <summary>
        /// Gets or sets a value indicating whether the status controls are shown.
        /// </summary>
        [Category("Behavior"), DefaultValue(true)]
        public bool ShowStatusControls
        {
            get
            {
                return shapeControlStatus.Visible;
            }

            set
            {
                if (value != shapeControlStatus.Visible)
                {
                    shapeControlStatus.Visible = value;
                    // With the status strip hidden, the tile shrinks to 131×128, which is 25
                    // pixels shorter than the designer's 153. Showing it again does not restore
                    // the height.
                    if (!shapeControlStatus.Visible)
                        ClientSize = new Size(131, 128);
                }
            }
        }

        /// <summary>
        /// Gets or sets the border color.
        /// </summary>
        [Browsable(true), Category("Appearance"), DefaultValue("WindowFrame")]
        public Color BorderColor
        {
            get
            {
                return _borderColor;
            }

            set
            {
                _borderColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the fore color.
        /// </summary>
        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }

            set
            {
                if (value != base.ForeColor)
                {
                    base.ForeColor = value;
                    lblModel.ForeColor = value;
                    lblSerial.ForeColor = value;
                    txtName.ForeColor = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the back color.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }

            set
            {
                if (value != base.BackColor)
                {
                    base.BackColor = value;
                    // Only a colour named "Black" also recolours the name box. Other colours leave
                    // it as it is.
                    if (base.BackColor.Name == "Black")
                        txtName.BackColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether border visible.
        /// </summary>
        [Browsable(true), Category("Appearance"), DefaultValue(true)]
        public bool BorderVisible
        {
            get
            {
                return _borderVisible;
            }

            set
            {
                _borderVisible = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether is selected.
        /// </summary>
        [Browsable(false)]
        public bool IsSelected
        {
            get
            {
                // Both Active and Selected count as selected.
                return _state == ControlState.Active || _state == ControlState.Selected;
            }
        }

        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ControlState State
        {
            get
            {
                return _state;
            }

            set
            {
                if (value != _state)
                {
                    _state = value;
                    // Refresh repaints at once, so the new state's background and border show
                    // immediately.
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Gets the view element.
        /// </summary>
        [Browsable(false)]
        public ProjectorViewElement ViewElement
        {
            get
            {
                return _viewElement;
            }
        }

        #endregion // Public Properties

        /// <summary>
        /// Enables the cut.
        /// </summary>
        /// <param name="enabled">if set to <c>true</c> [enabled].</param>
        public void EnableCut(bool enabled)
        {
            toolStripMenuItemCut.Enabled = enabled;
        }

        /// <summary>
        /// Resets the group selected popup.
        /// </summary>
        /// <param name="hasNonMls">if set to <c>true</c> [has non MLS].</param>
        /// <param name="hasMlsComp">if set to <c>true</c> [has MLS compenstor].</param>
        /// <param name="hasMlsCtl">if set to <c>true</c> [has MLS ctl].</param>
        public void ResetGroupSelectedPopup(bool hasNonMls, bool hasMlsComp, bool hasMlsCtl)
        {
            // A multi-selection that includes any MLS compensator or controller gets no context
            // menu at all. As a result, the enabled flags in the else branch only ever see
            // hasMlsComp as false.
            if (hasMlsCtl || hasMlsComp)
            {
                ContextMenuStrip = null;
            }
            else
            {
                ContextMenuStrip = contextMenuStrip;
                groupmlsToolStripMenuItem.Enabled = hasMlsComp;
                groupToolStripMenuItem.Enabled = !hasMlsComp;

            }
        }

        /// <summary>
        /// Resets the single selected popup.
        /// </summary>
        public void ResetSingleSelectedPopup()
        {
            if (ViewElement == null)
            {
                return;
            }

            // MLS controllers get no context menu. MLS head and source projectors can only use the
            // MLS group item, and all other projectors only the plain group item.
            if (ViewElement.IsMLSController)
            {
                ContextMenuStrip = null;
            }
            else
            {
                ContextMenuStrip = contextMenuStrip;
                bool isMlsProjector = ViewElement.IsMLSHeadProjector || ViewElement.IsMLSSourceProjector;
                groupmlsToolStripMenuItem.Enabled = isMlsProjector;
                groupToolStripMenuItem.Enabled = !isMlsProjector;
            }
        }

        /// <summary>
        /// Occurs on cut.
        /// </summary>
        public event EventHandler Cut;

        /// <summary>
        /// Handles the Click event for the Cut button within Edit menu.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void toolStripMenuItemCut_Click(object sender, EventArgs e)
        {
            if (Cut != null)
            {
                Cut.Invoke(this, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Occurs on copy.
        /// </summary>
        public event EventHandler Copy;

        /// <summary>
        /// Handles the Click event for the Copy button within Edit menu.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void toolStripMenuItemCopy_Click(object sender, EventArgs e)
        {
            if (Copy != null)
            {
                Copy.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Occurs on group.
        /// </summary>
        public event EventHandler AddToGroup;

        /// <summary>
        /// Handles the Click event for the Group button within Add To menu.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void groupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddToGroup?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Handles the Click event for the Group MLS button within Add To menu.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void groupmlsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddToMLSGroup?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Occurs on MLS group.
        /// </summary>
        public event EventHandler AddToMLSGroup;

        /// <summary>
        /// Occurs on warp.
        /// </summary>
        public event EventHandler AddToWarp;

        /// <summary>
        /// Handles the Click event for the Warp button within Add To menu.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void warpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddToWarp?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Enables the view buttons.
        /// </summary>
        private void EnableViewButtons()
        {
            // Power and shutter are enabled when the model type is known, or when the type is
            // Unknown but the label shows a real model name rather than "UNKNOWN" or the fallback
            // text set in InitializeForm. The check reads lblModel.Text, so callers must set the
            // label before calling this.
            bool isConnected = (!(ViewElement.ModelType == ProjectorModel.Unknown) ||
                                 (ViewElement.ModelType == ProjectorModel.Unknown) &
                                 (lblModel.Text != "UNKNOWN" && lblModel.Text != "Unidentified Projector"));

            if (isConnected)
            {
                picPower.Enabled = isConnected;
                picShutter.Enabled = isConnected;
            }
            else
            {
                picPower.Enabled = false;
                picShutter.Enabled = false;
            }
        }

        /// <summary>
        /// visible button, control the buttons visible or not
        /// </summary>
        public void VisibleButton(bool power, bool shutter, bool lamps)
        {
            picPower.Visible = power;
            picShutter.Visible = shutter;
            picLamp1.Visible = lamps;
            picLamp2.Visible = lamps;
            picLamp3.Visible = lamps;
            picLamp4.Visible = lamps;
        }
    }
}
