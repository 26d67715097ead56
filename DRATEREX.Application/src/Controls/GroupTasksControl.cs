using DRATEREX.Controls;
using DRATEREX.Projector;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRATEREX.Application.Controls
{
    /// <summary>
    /// Clase pîtra la configuración del Grupo.
    /// </summary>
    public class GroupTasksControl : System.Windows.Forms.UserControl
    {
        #region Fields

        /// <summary>
        /// Logger of the class.
        /// </summary>
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(GroupTasksControl));

        /// <summary>
        /// Set while selections are reset in code, so the ValueChanged handlers skip their
        /// projector writes and changing a combo programmatically sends nothing to the group.
        /// </summary>
        private bool _internalChanging = false;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="GroupTasksControl"/>.
        /// </summary>
        /// <param name="grp">The GRP.</param>
        public GroupTasksControl(ProjectorGroupElement grp)
        {
            // Only the designer controls exist here. Their items are added later, in OnLoad, so
            // the reset below runs on combos that are still empty.
            InitializeComponent();
            // With a null group the control stays unbound. GroupElement stays null, and both the
            // update and command methods return early without touching any projector.
            if (grp != null)
            {
                GroupElement = grp;
                // Keeps the read-only name box in step when the group is renamed while this panel
                // is shown.
                GroupElement.NameChanged += Group_NameChanged;
                txtGroupName.Text = grp.Name;
                InitializeGroupTasks();
            }
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Gets or sets the projector element.
        /// </summary>
        /// <value>
        /// The projector element.
        /// </value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorGroupElement GroupElement
        {
            // Assigned only in the constructor, so the group cannot be swapped later. It is null
            // when the control was built without one.
            get;
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.UserControl.Load" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Fills the combo items on load, once the control is being shown, rather than in the
            // constructor.
            InitializeControl();
        }

        private void Group_NameChanged(object sender, EventArgs e)
        {
            log.Debug($"Group Name changed from {txtGroupName.Text}->{GroupElement.Name}");
            txtGroupName.Text = GroupElement.Name;
        }

        private void cboInput_ValueChanged(object sender, EventArgs e)
        {
            // This guard repeats the one in UpdateProjectorParameter. Here it also stops the
            // test-pattern combo from being reset and enabled during internal changes or before
            // the handle exists. A negative Value means nothing is selected and is ignored.
            if (!_internalChanging && cboInput.IsHandleCreated && cboInput.Value >= 0)
            {
                // The test-pattern combo only applies while the input is the test pattern.
                // Choosing it starts the pattern at Disabled; any other input locks the combo.
                if (cboInput.Value == (int)GroupInput.TestPattern)
                {
                    cboTestPattern.Value = (int)GroupTestPattern.Off;
                    cboTestPattern.Enabled = true;
                }
                else
                {
                    cboTestPattern.Enabled = false;
                }

                UpdateProjectorParameter(ProjectorCommand.INPUT_SOURCE, cboInput);
            }
        }

        private void cboTestPattern_ValueChanged(object sender, EventArgs e)
        {
            UpdateProjectorParameter(ProjectorCommand.TEST_PATTERN_POSITION, cboTestPattern);
        }

        private void cboGamma_ValueChanged(object sender, EventArgs e)
        {
            UpdateProjectorParameter(ProjectorCommand.GAMMA, cboGamma);
        }

        private void cboGamut_ValueChanged(object sender, EventArgs e)
        {
            UpdateProjectorParameter(ProjectorCommand.COLOR_GAMUT, cboGamut);
        }

        private void cboColorTemp_ValueChanged(object sender, EventArgs e)
        {
            UpdateProjectorParameter(ProjectorCommand.COLOR_TEMPERATURE_SELECT, cboColorTemp);
        }

        private void cboOrientation_ValueChanged(object sender, EventArgs e)
        {
            UpdateProjectorParameter(ProjectorCommand.IMAGE_ORIENTATION, cboOrientation);
        }

        private void cboPower_ValueChanged(object sender, EventArgs e)
        {
            UpdateProjectorParameter(ProjectorCommand.POWER_STATUS, cboPower);
        }

        private void cboShutter_ValueChanged(object sender, EventArgs e)
        {
            UpdateProjectorParameter(ProjectorCommand.SHUTTER_STATUS, cboShutter);
        }

        private void cboLens_ValueChanged(object sender, EventArgs e)
        {
            if (!_internalChanging && cboLens.IsHandleCreated && cboLens.Value >= 0)
            {
                // The combo index is cast straight to GroupLens, so the item order in
                // InitializeControl decides which command each entry sends.
                GroupLens lens = (GroupLens)cboLens.Value;

                // Focus
                if (lens == GroupLens.CalibrateFocus)
                {
                    ExecuteProjectorCommand(ProjectorCommand.LENS_AUTO_FOCUS_START);
                }

                // Zoom
                else if (lens == GroupLens.CalibrateZoom)
                {
                    ExecuteProjectorCommand(ProjectorCommand.LENS_AUTO_ZOOM_START);
                }

                // Center
                else if (lens == GroupLens.CentreLens)
                {
                    ExecuteProjectorCommand(ProjectorCommand.LENS_CENTER);
                }
            }
        }

        //FORMAT 3D
        private void cboEnable3D_ValueChanged(object sender, EventArgs e)
        {
            // Index 1 is "Enabled" in the fixed item list. The four 3D combos are enabled or
            // disabled even during an internal reset; only the projector write is guarded.
            bool val = cboEnable3D.Value == 1;

            cbo3DDarkTime.Enabled = val;
            cbo3DFormat.Enabled = val;
            cbo3DFrameRate.Enabled = val;
            cbo3DDominance.Enabled = val;
            UpdateProjectorParameter(ProjectorCommand.SEGMENTED_3D_ENABLE, cboEnable3D);
        }

        private void cbo3DFrameRate_ValueChanged(object sender, EventArgs e)
        {
            UpdateProjectorParameter(ProjectorCommand.FRAME_RATE_3D, cbo3DFrameRate);
        }

        private void cbo3DFormat_ValueChanged(object sender, EventArgs e)
        {
            UpdateProjectorParameter(ProjectorCommand.FORMAT_3D, cbo3DFormat);
        }

        private void cbo3DDarkTime_ValueChanged(object sender, EventArgs e)
        {
            UpdateProjectorParameter(ProjectorCommand.DARK_TIME_3D, cbo3DDarkTime);
        }

        private void cbo3DDominance_ValueChanged(object sender, EventArgs e)
        {
            UpdateProjectorParameter(ProjectorCommand.DOMINANCE_3D, cbo3DDominance);
        }

        /// <summary>
        /// Updates the projector parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="control">The control.</param>
        internal void UpdateProjectorParameter(ProjectorCommand parameter, ComboBoxControl control)
        {
            if (GroupElement == null)
            {
                return;
            }

            // Writes happen only for a user change on a live control with a real selection. A
            // negative Value (no selection) sends nothing.
            if (!_internalChanging && control.IsHandleCreated && control.Value >= 0)
            {
                int val = control.Value;
                // Each projector is handled on its own. An exception on one only clears that
                // element's Busy flag, and the loop carries on with the rest of the group. The
                // exception is not rethrown or logged.
                foreach (ProjectorViewElement ve in GroupElement.ViewElements)
                {
                    DRATEREX.Projector.Projector p = ve.Projector;

                    // A view element without a projector is skipped and never marked busy.
                    if (p != null)
                    {
                        try
                        {
                            //
                            // Projector Parameters
                            // SHUTTER
                            switch (parameter)
                            {
                                case ProjectorCommand.SHUTTER_STATUS:
                                    // Index 1 is "Open" in the shutter items and maps to Shutter =
                                    // false; index 0, "Closed", maps to true.
                                    p.Shutter = (val == 1 ? false : true);
                                    // Busy is set before the write starts, so if
                                    // BeginWriteParameter throws, the catch below clears it again.
                                    ve.Busy = true;

                                    // PIC Mute projector
                                    if (p is IPicMuteProjector)
                                    {
                                        p.BeginWriteParameter(ProjectorCommand.PIC_MUTE_CONTROL);
                                    }
                                    else
                                    {
                                        p.BeginWriteParameter(parameter);
                                    }

                                    break;

                                // POWER
                                case ProjectorCommand.POWER_STATUS:
                                    // Power, like shutter, applies to any projector. Every case
                                    // below needs IGroupProjector and skips, without marking busy,
                                    // a projector that does not implement it.
                                    p.Power = (val == (int)GroupPower.On ? true : false);
                                    ve.Busy = true;
                                    p.BeginWriteParameter(parameter);
                                    break;

                                // INPUT SELECT
                                case ProjectorCommand.INPUT_SOURCE:
                                    if (p is IGroupProjector inputTarget)
                                    {
                                        inputTarget.SetGroupParameter((GroupInput)val);
                                        ve.Busy = true;
                                        // The delta check comes first, so a projector that is both
                                        // delta and 3D gets INPUT_SOURCE rather than
                                        // INPUT_SOURCE_3D.
                                        if (p.IsDeltaProjector)
                                        {
                                            p.BeginWriteParameter(ProjectorCommand.INPUT_SOURCE);
                                        }
                                        else if (p.Is3DProjector)
                                        {
                                            p.BeginWriteParameter(ProjectorCommand.INPUT_SOURCE_3D);
                                        }
                                        else
                                        {
                                            p.BeginWriteParameter(ProjectorCommand.INPUT_SOURCE_2D);
                                        }
                                    }
                                    break;

                                // TEST_PATTERN
                                case ProjectorCommand.TEST_PATTERN_POSITION:
                                    if (p is IGroupProjector)
                                    {
                                        ((IGroupProjector)p).SetGroupParameter((GroupTestPattern)val);
                                        ve.Busy = true;
                                        p.BeginWriteParameter(ProjectorCommand.TEST_PATTERN_POSITION);
                                    }
                                    break;

                                // GAMMA
                                case ProjectorCommand.GAMMA:
                                    if (p is IGroupProjector gammaTarget)
                                    {
                                        gammaTarget.SetGroupParameter((GroupGamma)val);
                                        ve.Busy = true;
                                        p.BeginWriteParameter(parameter);
                                    }
                                    break;

                                // GAMUT
                                case ProjectorCommand.COLOR_GAMUT:
                                    if (p is IGroupProjector gamutTarget)
                                    {
                                        gamutTarget.SetGroupParameter((GroupGamut)val);
                                        ve.Busy = true;
                                        // The model list is checked before the generic flag. A
                                        // listed model gets four writes in this order: management
                                        // type, reset, temperature select, preset number.
                                        if (IsProjectorMultipleColorParameters(p.ModelType))
                                        {
                                            p.BeginWriteParameter(ProjectorCommand.COLOR_MANAGEMENT_TYPE);
                                            p.BeginWriteParameter(ProjectorCommand.COLOR_MANAGEMENT_RESET);
                                            p.BeginWriteParameter(ProjectorCommand.COLOR_TEMPERATURE_SELECT);
                                            p.BeginWriteParameter(ProjectorCommand.COLOR_MANAGEMENT_PRESETNO);
                                        }
                                        else if (p.IsGenericProjector)
                                        {
                                            p.BeginWriteParameter(parameter);
                                        }
                                        else
                                        {
                                            // On the remaining models the gamut goes out through a
                                            // colour-temperature command. The named presets below
                                            // use COLOR_TEMPERATURE_SELECT, and any other gamut
                                            // value uses COLOR_TEMPERATURE_USER_ADJUST.
                                            switch ((GroupGamut)val)
                                            {
#if false // GroupGamut has no such presets: its list offers none of them
                                                case GroupGamut.Cinema:
                                                case GroupGamut.Digital_1:
                                                case GroupGamut.Digital_2:
                                                case GroupGamut.Digital_3:
                                                case GroupGamut.Digital_4:
                                                case GroupGamut.Meeting:
                                                case GroupGamut.Presentation:
                                                case GroupGamut.Video:
                                                    p.BeginWriteParameter(ProjectorCommand.COLOR_TEMPERATURE_SELECT);
                                                    break;
#endif

                                                default:
                                                    p.BeginWriteParameter(ProjectorCommand.COLOR_TEMPERATURE_USER_ADJUST);
                                                    break;
                                            }
                                        }
                                    }
                                    break;

                                // COLOR TEMP
                                case ProjectorCommand.COLOR_TEMPERATURE_SELECT:
                                    if (p is IGroupProjector colorTempTarget)
                                    {
                                        colorTempTarget.SetGroupParameter((GroupColorTemp)val);
                                        ve.Busy = true;
                                        // Listed models get a reset before the temperature select,
                                        // and delta projectors take the parameter directly. All
                                        // others are sent COLOR_GAMUT after the temperature is
                                        // stored on the projector.
                                        if (IsProjectorMultipleColorParameters(p.ModelType))
                                        {
                                            p.BeginWriteParameter(ProjectorCommand.COLOR_MANAGEMENT_RESET);
                                            p.BeginWriteParameter(ProjectorCommand.COLOR_TEMPERATURE_SELECT);
                                        }
                                        else if (p.IsDeltaProjector)
                                        {
                                            p.BeginWriteParameter(parameter);
                                        }
                                        else
                                        {
                                            p.BeginWriteParameter(ProjectorCommand.COLOR_GAMUT);
                                        }
                                    }
                                    break;

                                // IMAGE ORIENTATION
                                case ProjectorCommand.IMAGE_ORIENTATION:
                                    if (p is IGroupProjector orientationTarget)
                                    {
                                        orientationTarget.SetGroupParameter((GroupOrientation)val);
                                        ve.Busy = true;
                                        p.BeginWriteParameter(parameter);
                                    }
                                    break;

                                // 3D PARAMETERS
                                // 3D ENABLE
                                case ProjectorCommand.SEGMENTED_3D_ENABLE:                                
                                    // 3D settings reach only projectors with Is3DProjector set. 2D
                                    // projectors in the same group are left untouched and are not
                                    // marked busy.
                                    if (p.Is3DProjector && p is IGroupProjector enable3DTarget)
                                    {
                                        enable3DTarget.SetGroup3DEnable(val == 1);
                                        ve.Busy = true;
                                        p.BeginWriteParameter(parameter);
                                    }
                                    break;

                                // 3D FRAME RATE
                                case ProjectorCommand.FRAME_RATE_3D:
                                    if (p.Is3DProjector && p is IGroupProjector frameRate3DTarget)
                                    {
                                        frameRate3DTarget.SetGroupParameter((GroupFrameRate3D)val);
                                        ve.Busy = true;
                                        p.BeginWriteParameter(parameter);
                                    }
                                    break;

                                // 3D FORMAT
                                case ProjectorCommand.FORMAT_3D:
                                    if (p.Is3DProjector && p is IGroupProjector format3DTarget)
                                    {
                                        format3DTarget.SetGroupParameter((GroupFormat3D)val);
                                        ve.Busy = true;
                                        p.BeginWriteParameter(parameter);
                                    }
                                    break;

                                // 3D DARK TIME
                                case ProjectorCommand.DARK_TIME_3D:
                                    if (p.Is3DProjector && p is IGroupProjector darkTime3DTarget)
                                    {
                                        darkTime3DTarget.SetGroupParameter((GroupDarkTime3D)val);
                                        ve.Busy = true;
                                        p.BeginWriteParameter(parameter);
                                    }
                                    break;

                                // 3D DOMINANCE
                                case ProjectorCommand.DOMINANCE_3D:
                                    if (p.Is3DProjector && p is IGroupProjector dominance3DTarget)
                                    {
                                        dominance3DTarget.SetGroupParameter((GroupDominance3D)val);
                                        ve.Busy = true;
                                        p.BeginWriteParameter(parameter);
                                    }
                                    break;
                            }
                        }
                        catch (Exception)
                        {
                            ve.Busy = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Executes the projector command.
        /// </summary>
        /// <param name="command">The command.</param>
        internal void ExecuteProjectorCommand(ProjectorCommand command)
        {
            if (GroupElement == null)
            {
                return;
            }

            foreach (ProjectorViewElement ve in GroupElement.ViewElements)
            {
                DRATEREX.Projector.Projector p = ve.Projector;

                if (p != null)
                {
                    try
                    {
                        // Commands other than the three lens ones are ignored, and the projector
                        // is not marked busy.
                        switch (command)
                        {
                            // LENS ZOOM / FOCUS
                            case ProjectorCommand.LENS_AUTO_ZOOM_START:
                            case ProjectorCommand.LENS_AUTO_FOCUS_START:
                                // Busy is set before sending, so a throwing BeginSendCommand has
                                // the flag cleared in the catch below.
                                ve.Busy = true;
                                p.BeginSendCommand(command);
                                break;

                            // LENS CENTER
                            case ProjectorCommand.LENS_CENTER:
                                ve.Busy = true;
                                if (p.IsGenericProjector)
                                {
                                    p.BeginSendCommand(command);
                                }
                                else
                                {
                                    p.BeginSendCommand(ProjectorCommand.LENS_CENTER);
                                }
                                break;

                            default:
                                break;
                        }
                    }
                    catch (Exception)
                    {
                        ve.Busy = false;
                    }
                }
            }
        }

        #endregion Methods

        #region Task Panel

        #region Init Parameters

        /// <summary>
        /// Initializes the group tasks.
        /// </summary>
        public void InitializeGroupTasks()
        {
            // The test-pattern and 3D sub-settings start locked. They are only enabled again by
            // choosing the test-pattern input or enabling 3D.
            cboTestPattern.Enabled = false;
            cbo3DDarkTime.Enabled = false;
            cbo3DFormat.Enabled = false;
            cbo3DFrameRate.Enabled = false;
            cbo3DDominance.Enabled = false;

            // The flag must be set before the resets so that none of the resulting ValueChanged
            // events writes to the projectors, and cleared after so that user changes are sent
            // again.
            _internalChanging = true;
            cboGamma.ResetSelection();
            cboGamut.ResetSelection();
            cboInput.ResetSelection();
            cboColorTemp.ResetSelection();
            cboTestPattern.ResetSelection();
            cboOrientation.ResetSelection();
            cboPower.ResetSelection();
            cboShutter.ResetSelection();
            cboLens.ResetSelection();
            cboEnable3D.ResetSelection();
            cbo3DDarkTime.ResetSelection();
            cbo3DFormat.ResetSelection();
            cbo3DFrameRate.ResetSelection();
            cbo3DDominance.ResetSelection();
            _internalChanging = false;
        }

        #endregion Init Parameters

        #region Control

        /// <summary>
        /// Initializes the control.
        /// </summary>
        internal void InitializeControl()
        {
            // Each combo's Value is cast back to its enum. The item order from Enum.GetNames,
            // which lists names by underlying value, must line up with those values. An enum that
            // does not number its members 0, 1, 2 … would map an index to the wrong member.
            cboInput.Items.AddRange(Enum.GetNames(typeof(GroupInput)));
            cboTestPattern.Items.AddRange(Enum.GetNames(typeof(GroupTestPattern)));
            cboTestPattern.Enabled = false;
            cboGamma.Items.AddRange(Enum.GetNames(typeof(GroupGamma)));
            cboGamut.Items.AddRange(Enum.GetNames(typeof(GroupGamut)));
            cboColorTemp.Items.AddRange(Enum.GetNames(typeof(GroupColorTemp)));
            cboOrientation.Items.AddRange(Enum.GetNames(typeof(GroupOrientation)));
            cboLens.Items.AddRange(new object[]
            {
                "Calibrate Zoom",
                "Calibrate Focus",
                "Centre Lens"
            });
            // Index 0 is Off and index 1 is On. The power case compares the index with
            // (int)GroupPower.On, so that enum value must stay 1.
            cboPower.Items.AddRange(new object[]
            {
                "Off",
                "On"
            });
            // Index 0 is Closed and index 1 is Open, matching the val == 1 test in the shutter
            // case. Reordering these items would reverse the shutter.
            cboShutter.Items.AddRange(new object[]
            {
                "Closed",
                "Open"
            });
            // Index 1 means enabled, both for locking the 3D combos and for SetGroup3DEnable.
            cboEnable3D.Items.AddRange(new object[]
            {
                "Disabled",
                "Enabled"
            });
            cbo3DFrameRate.Items.AddRange(Enum.GetNames(typeof(GroupFrameRate3D)));
            cbo3DFormat.Items.AddRange(Enum.GetNames(typeof(GroupFormat3D)));
            cbo3DDarkTime.Items.AddRange(Enum.GetNames(typeof(GroupDarkTime3D)));
            cbo3DDominance.Items.AddRange(Enum.GetNames(typeof(GroupDominance3D)));
        }

        #endregion Control

        #region Synchronize Projector Info

        /// <summary>
        /// Models in this list need several colour commands, written in sequence, for a gamut or
        /// temperature change. A model left out falls back to the generic, delta or single-command
        /// path.
        /// </summary>
        private bool IsProjectorMultipleColorParameters(ModelType type)
        {
            switch (type)
            {
                case ModelType.PT_G7500_O5000:
                case ModelType.PT_G5900_O5000:
                case ModelType.PT_G5500_O5000:
                case ModelType.PT_G5200_O5000:
                case ModelType.PT_G5100_O5000:
                case ModelType.PT_G6800_O4000:
                case ModelType.PT_G6500_O4000:
                case ModelType.PT_G5600_O5500:
                case ModelType.PT_F716:
                case ModelType.PT_REALIS_E715_LS9800:
                case ModelType.PT_G5650_O5500:
                case ModelType.PT_G7350_O7500:
                case ModelType.PT_G7550_O7500:
                case ModelType.PT_G6850_O8000:
                case ModelType.PT_G6550_O8000:
                case ModelType.PT_G7850_OU8500:
                case ModelType.PT_G7600_O7500:
                    return true;

                default:
                    return false;
            }
        }

        #endregion Synchronize Projector Info

        #endregion Task Panel

        #region Designer-code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtGroupName;
        private DRATEREX.Controls.HeadingControl headingInput;
        private DRATEREX.Controls.ComboBoxControl cboInput;
        private DRATEREX.Controls.ComboBoxControl cboGamma;
        private DRATEREX.Controls.HeadingControl headingColor;
        private DRATEREX.Controls.ComboBoxControl cboGamut;
        private DRATEREX.Controls.ComboBoxControl cboPower;
        private DRATEREX.Controls.ComboBoxControl cboOrientation;
        private DRATEREX.Controls.HeadingControl headingSetup;
        private DRATEREX.Controls.ComboBoxControl cboShutter;
        private DRATEREX.Controls.ComboBoxControl cbo3DFormat;
        private DRATEREX.Controls.ComboBoxControl cbo3DFrameRate;
        private DRATEREX.Controls.ComboBoxControl cboEnable3D;
        private DRATEREX.Controls.HeadingControl heading3DConfig;
        private DRATEREX.Controls.ComboBoxControl cbo3DDominance;
        private DRATEREX.Controls.ComboBoxControl cbo3DDarkTime;
        private DRATEREX.Controls.ComboBoxControl cboTestPattern;
        private DRATEREX.Controls.ComboBoxControl cboLens;
        private DRATEREX.Controls.ComboBoxControl cboColorTemp;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && GroupElement != null)
            {
                GroupElement.NameChanged -= Group_NameChanged;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupTasksControl));
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.cbo3DDominance = new DRATEREX.Controls.ComboBoxControl();
            this.cbo3DDarkTime = new DRATEREX.Controls.ComboBoxControl();
            this.cbo3DFormat = new DRATEREX.Controls.ComboBoxControl();
            this.cbo3DFrameRate = new DRATEREX.Controls.ComboBoxControl();
            this.cboEnable3D = new DRATEREX.Controls.ComboBoxControl();
            this.heading3DConfig = new DRATEREX.Controls.HeadingControl();
            this.cboShutter = new DRATEREX.Controls.ComboBoxControl();
            this.cboPower = new DRATEREX.Controls.ComboBoxControl();
            this.cboOrientation = new DRATEREX.Controls.ComboBoxControl();
            this.headingSetup = new DRATEREX.Controls.HeadingControl();
            this.cboGamut = new DRATEREX.Controls.ComboBoxControl();
            this.cboGamma = new DRATEREX.Controls.ComboBoxControl();
            this.headingColor = new DRATEREX.Controls.HeadingControl();
            this.cboInput = new DRATEREX.Controls.ComboBoxControl();
            this.headingInput = new DRATEREX.Controls.HeadingControl();
            this.cboTestPattern = new DRATEREX.Controls.ComboBoxControl();
            this.cboLens = new DRATEREX.Controls.ComboBoxControl();
            this.cboColorTemp = new DRATEREX.Controls.ComboBoxControl();
            this.SuspendLayout();
            // 
            // txtGroupName
            // 
            this.txtGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGroupName.BackColor = System.Drawing.SystemColors.Window;
            this.txtGroupName.Location = new System.Drawing.Point(3, 3);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.ReadOnly = true;
            this.txtGroupName.Size = new System.Drawing.Size(333, 23);
            this.txtGroupName.TabIndex = 1;
            // 
            // cbo3DDominance
            // 
            this.cbo3DDominance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbo3DDominance.Caption = "Dominance";
            this.cbo3DDominance.Indent1 = 12;
            this.cbo3DDominance.Indent2 = 100;
            this.cbo3DDominance.Indent3 = 248;
            this.cbo3DDominance.Location = new System.Drawing.Point(3, 591);
            this.cbo3DDominance.Name = "cbo3DDominance";
            this.cbo3DDominance.Size = new System.Drawing.Size(334, 26);
            this.cbo3DDominance.TabIndex = 12;
            this.cbo3DDominance.ValueChanged += new System.EventHandler(this.cbo3DDominance_ValueChanged);
            // 
            // cbo3DDarkTime
            // 
            this.cbo3DDarkTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbo3DDarkTime.Caption = "Dark time";
            this.cbo3DDarkTime.Indent1 = 12;
            this.cbo3DDarkTime.Indent2 = 100;
            this.cbo3DDarkTime.Indent3 = 248;
            this.cbo3DDarkTime.Location = new System.Drawing.Point(3, 562);
            this.cbo3DDarkTime.Name = "cbo3DDarkTime";
            this.cbo3DDarkTime.Size = new System.Drawing.Size(334, 26);
            this.cbo3DDarkTime.TabIndex = 11;
            this.cbo3DDarkTime.ValueChanged += new System.EventHandler(this.cbo3DDarkTime_ValueChanged);
            // 
            // cbo3DFormat
            // 
            this.cbo3DFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbo3DFormat.Caption = "Format";
            this.cbo3DFormat.Indent1 = 12;
            this.cbo3DFormat.Indent2 = 100;
            this.cbo3DFormat.Indent3 = 248;
            this.cbo3DFormat.Location = new System.Drawing.Point(3, 533);
            this.cbo3DFormat.Name = "cbo3DFormat";
            this.cbo3DFormat.Size = new System.Drawing.Size(334, 26);
            this.cbo3DFormat.TabIndex = 10;
            this.cbo3DFormat.ValueChanged += new System.EventHandler(this.cbo3DFormat_ValueChanged);
            // 
            // cbo3DFrameRate
            // 
            this.cbo3DFrameRate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbo3DFrameRate.Caption = "Frame rate";
            this.cbo3DFrameRate.Indent1 = 12;
            this.cbo3DFrameRate.Indent2 = 100;
            this.cbo3DFrameRate.Indent3 = 248;
            this.cbo3DFrameRate.Location = new System.Drawing.Point(3, 504);
            this.cbo3DFrameRate.Name = "cbo3DFrameRate";
            this.cbo3DFrameRate.Size = new System.Drawing.Size(334, 26);
            this.cbo3DFrameRate.TabIndex = 9;
            this.cbo3DFrameRate.ValueChanged += new System.EventHandler(this.cbo3DFrameRate_ValueChanged);
            // 
            // cboEnable3D
            // 
            this.cboEnable3D.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEnable3D.Caption = "Enable 3D";
            this.cboEnable3D.Indent1 = 12;
            this.cboEnable3D.Indent2 = 100;
            this.cboEnable3D.Indent3 = 248;
            this.cboEnable3D.Location = new System.Drawing.Point(3, 475);
            this.cboEnable3D.Name = "cboEnable3D";
            this.cboEnable3D.Size = new System.Drawing.Size(334, 26);
            this.cboEnable3D.TabIndex = 8;
            this.cboEnable3D.ValueChanged += new System.EventHandler(this.cboEnable3D_ValueChanged);
            // 
            // heading3DConfig
            // 
            this.heading3DConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.heading3DConfig.Caption = "3D Config";
            this.heading3DConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heading3DConfig.Image = ((System.Drawing.Image)(resources.GetObject("heading3DConfig.Image")));
            this.heading3DConfig.Indent1 = 3;
            this.heading3DConfig.Indent2 = 12;
            this.heading3DConfig.Location = new System.Drawing.Point(2, 444);
            this.heading3DConfig.Name = "heading3DConfig";
            this.heading3DConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.heading3DConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DConfig.Size = new System.Drawing.Size(337, 37);
            this.heading3DConfig.TabIndex = 11;
            // 
            // cboShutter
            // 
            this.cboShutter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboShutter.Caption = "Shutter";
            this.cboShutter.Indent1 = 12;
            this.cboShutter.Indent2 = 100;
            this.cboShutter.Indent3 = 248;
            this.cboShutter.Location = new System.Drawing.Point(3, 228);
            this.cboShutter.Name = "cboShutter";
            this.cboShutter.Size = new System.Drawing.Size(334, 26);
            this.cboShutter.TabIndex = 4;
            this.cboShutter.ValueChanged += new System.EventHandler(this.cboShutter_ValueChanged);
            // 
            // cboPower
            // 
            this.cboPower.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPower.Caption = "Power";
            this.cboPower.Indent1 = 12;
            this.cboPower.Indent2 = 100;
            this.cboPower.Indent3 = 248;
            this.cboPower.Location = new System.Drawing.Point(3, 200);
            this.cboPower.Name = "cboPower";
            this.cboPower.Size = new System.Drawing.Size(334, 26);
            this.cboPower.TabIndex = 3;
            this.cboPower.ValueChanged += new System.EventHandler(this.cboPower_ValueChanged);
            // 
            // cboOrientation
            // 
            this.cboOrientation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboOrientation.Caption = "Orientation";
            this.cboOrientation.Indent1 = 12;
            this.cboOrientation.Indent2 = 100;
            this.cboOrientation.Indent3 = 248;
            this.cboOrientation.Location = new System.Drawing.Point(3, 171);
            this.cboOrientation.Name = "cboOrientation";
            this.cboOrientation.Size = new System.Drawing.Size(334, 26);
            this.cboOrientation.TabIndex = 2;
            this.cboOrientation.ValueChanged += new System.EventHandler(this.cboOrientation_ValueChanged);
            // 
            // headingSetup
            // 
            this.headingSetup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.headingSetup.Caption = "Setup";
            this.headingSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSetup.Image = ((System.Drawing.Image)(resources.GetObject("headingSetup.Image")));
            this.headingSetup.Indent1 = 3;
            this.headingSetup.Indent2 = 12;
            this.headingSetup.Location = new System.Drawing.Point(3, 140);
            this.headingSetup.Name = "headingSetup";
            this.headingSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSetup.Size = new System.Drawing.Size(337, 37);
            this.headingSetup.TabIndex = 7;
            // 
            // cboGamut
            // 
            this.cboGamut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboGamut.Caption = "Gamut";
            this.cboGamut.Indent1 = 12;
            this.cboGamut.Indent2 = 100;
            this.cboGamut.Indent3 = 248;
            this.cboGamut.Location = new System.Drawing.Point(2, 363);
            this.cboGamut.Name = "cboGamut";
            this.cboGamut.Size = new System.Drawing.Size(334, 26);
            this.cboGamut.TabIndex = 7;
            this.cboGamut.ValueChanged += new System.EventHandler(this.cboGamut_ValueChanged);
            // 
            // cboGamma
            // 
            this.cboGamma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboGamma.Caption = "Gamma";
            this.cboGamma.Indent1 = 12;
            this.cboGamma.Indent2 = 100;
            this.cboGamma.Indent3 = 248;
            this.cboGamma.Location = new System.Drawing.Point(2, 335);
            this.cboGamma.Name = "cboGamma";
            this.cboGamma.Size = new System.Drawing.Size(334, 26);
            this.cboGamma.TabIndex = 6;
            this.cboGamma.ValueChanged += new System.EventHandler(this.cboGamma_ValueChanged);
            // 
            // headingColor
            // 
            this.headingColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.headingColor.Caption = "Color Settings";
            this.headingColor.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingColor.Image = ((System.Drawing.Image)(resources.GetObject("headingColor.Image")));
            this.headingColor.Indent1 = 3;
            this.headingColor.Indent2 = 12;
            this.headingColor.Location = new System.Drawing.Point(-2, 304);
            this.headingColor.Name = "headingColor";
            this.headingColor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingColor.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingColor.Size = new System.Drawing.Size(337, 37);
            this.headingColor.TabIndex = 4;
            // 
            // cboInput
            // 
            this.cboInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboInput.Caption = "Input source";
            this.cboInput.Indent1 = 12;
            this.cboInput.Indent2 = 100;
            this.cboInput.Indent3 = 248;
            this.cboInput.Location = new System.Drawing.Point(3, 64);
            this.cboInput.Name = "cboInput";
            this.cboInput.Size = new System.Drawing.Size(334, 26);
            this.cboInput.TabIndex = 0;
            this.cboInput.ValueChanged += new System.EventHandler(this.cboInput_ValueChanged);
            // 
            // headingInput
            // 
            this.headingInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.headingInput.Caption = "Input";
            this.headingInput.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingInput.Image = ((System.Drawing.Image)(resources.GetObject("headingInput.Image")));
            this.headingInput.Indent1 = 3;
            this.headingInput.Indent2 = 12;
            this.headingInput.Location = new System.Drawing.Point(3, 32);
            this.headingInput.Name = "headingInput";
            this.headingInput.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingInput.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingInput.Size = new System.Drawing.Size(337, 38);
            this.headingInput.TabIndex = 2;
            // 
            // cboTestPattern
            // 
            this.cboTestPattern.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTestPattern.Caption = "Test pattern";
            this.cboTestPattern.Indent1 = 12;
            this.cboTestPattern.Indent2 = 100;
            this.cboTestPattern.Indent3 = 248;
            this.cboTestPattern.Location = new System.Drawing.Point(3, 93);
            this.cboTestPattern.Name = "cboTestPattern";
            this.cboTestPattern.Size = new System.Drawing.Size(334, 26);
            this.cboTestPattern.TabIndex = 1;
            this.cboTestPattern.ValueChanged += new System.EventHandler(this.cboTestPattern_ValueChanged);
            // 
            // cboLens
            // 
            this.cboLens.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLens.Caption = "Lens";
            this.cboLens.Indent1 = 12;
            this.cboLens.Indent2 = 100;
            this.cboLens.Indent3 = 248;
            this.cboLens.Location = new System.Drawing.Point(3, 257);
            this.cboLens.Name = "cboLens";
            this.cboLens.Size = new System.Drawing.Size(334, 26);
            this.cboLens.TabIndex = 5;
            this.cboLens.ValueChanged += new System.EventHandler(this.cboLens_ValueChanged);
            // 
            // cboColorTemp
            // 
            this.cboColorTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboColorTemp.Caption = "Temperature";
            this.cboColorTemp.Indent1 = 12;
            this.cboColorTemp.Indent2 = 100;
            this.cboColorTemp.Indent3 = 248;
            this.cboColorTemp.Location = new System.Drawing.Point(2, 392);
            this.cboColorTemp.Name = "cboColorTemp";
            this.cboColorTemp.Size = new System.Drawing.Size(334, 26);
            this.cboColorTemp.TabIndex = 13;
            this.cboColorTemp.ValueChanged += new System.EventHandler(this.cboColorTemp_ValueChanged);
            // 
            // GroupTasksControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.cboColorTemp);
            this.Controls.Add(this.cboLens);
            this.Controls.Add(this.cboTestPattern);
            this.Controls.Add(this.cbo3DDominance);
            this.Controls.Add(this.cbo3DDarkTime);
            this.Controls.Add(this.cbo3DFormat);
            this.Controls.Add(this.cbo3DFrameRate);
            this.Controls.Add(this.cboEnable3D);
            this.Controls.Add(this.heading3DConfig);
            this.Controls.Add(this.cboShutter);
            this.Controls.Add(this.cboPower);
            this.Controls.Add(this.cboOrientation);
            this.Controls.Add(this.headingSetup);
            this.Controls.Add(this.cboGamut);
            this.Controls.Add(this.cboGamma);
            this.Controls.Add(this.headingColor);
            this.Controls.Add(this.cboInput);
            this.Controls.Add(this.headingInput);
            this.Controls.Add(this.txtGroupName);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "GroupTasksControl";
            this.Size = new System.Drawing.Size(344, 702);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Designer-code
    }
}
