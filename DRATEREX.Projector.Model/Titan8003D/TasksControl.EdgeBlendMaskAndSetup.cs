/*
 * Sets up a task-pane settings panel, picks which edges to blend for one unit in a projector grid,
 * and runs delegates on the control's own thread. InitializeControl gives every task pane a
 * caption and a CommandCategory in its Tag, shows the home pane first, and hooks the ValueChanged
 * event of every parameter control. Some controls go to their own handler and also to the shared
 * Paramater_ValueChanged. The SelectedCategory and SelectedView setters pass a new value on to
 * SelectTaskPane or SelectTaskView, and they only do so when the value has changed.
 * GetEdgeBlendMask builds string keys from the grid size and the unit's position, then matches
 * them against fixed tables of EBMASK constants. Handlers are only attached inside
 * InitializeControl, so value changes are reported only after it has run, and running it twice
 * would attach every handler twice.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan8003D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region ProjectorSettings Properties

        /// <summary>
        /// Sets the application settings for the projector model being represented
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            // Write-only, with no getter. The setter just stores the reference in _appSettings and
            // nothing is applied or refreshed at assignment time. A null value is stored as given.
            set
            {
                _appSettings = value;
            }
        }

        /// <summary>
        /// Returns the host control for the properter view
        /// </summary>
        [Browsable(false)]
        public Control HostControl
        {
            get
            {
                // The control is its own host, so callers embed this UserControl directly. The
                // cast always succeeds because UserControl derives from Control.
                return this as Control;
            }
        }

        /// <summary>
        /// Sets and returns the current selected CommandCategory on the taskpane
        /// </summary>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get
            {
                return _selectedcategory;
            }
            set
            {
                // Assigning the category that is already selected does nothing, so SelectTaskPane
                // runs only on a real change.
                if (value != _selectedcategory)
                {
                    // The field is written before SelectTaskPane is called, so anything reached
                    // from that call that reads SelectedCategory already sees the new category.
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// Returns the selected TaskPane on the PropertyView taskpanel
        /// May only be used for informational purposes
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get
            {
                // This reads straight from the container instead of a cached field. It therefore
                // returns whatever pane the container currently shows, however that pane came to
                // be selected.
                return panelGroupContainer.SelectedPanel;
            }
        }

        /// <summary>
        /// Sets and returns the current ProjectorViewElement being represented
        /// by the property taskpane
        /// </summary>
        [Browsable(false), DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get
            {
                return _selectedView;
            }
            set
            {
                // The guard compares against _selectedView, but this setter never writes
                // _selectedView itself. The getter and this guard both depend on SelectTaskView
                // updating that field. Assigning null while a view is selected still reaches
                // SelectTaskView with null.
                if (value != _selectedView)
                {
                    SelectTaskView(value);
                }
            }
        }
        #endregion
        #region Class Methods

        /// <summary>
        /// Returns the EdgeBlend Mask
        /// </summary>
        /// <param name="arrayW">Array Width</param>
        /// <param name="arrayH">Array Height</param>
        /// <param name="vertPos">Vertical Position</param>
        /// <param name="horzPos">Horizontal Position</param>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            // The default for every input that no case below matches. Examples are a 1x1 grid,
            // grid sizes not listed, and positions outside the chosen grid.
            int ebMask = EBMASK_ALL;
            string arrayString;
            string posString;

            // Width and height are joined digit by digit into a key, so arrayW 3 and arrayH 2 give
            // "32". Only single-digit, non-negative values produce a two-character key. Width 10
            // and height 1 give "101", and width -1 and height 2 give "-12". Neither matches a
            // case, so both return EBMASK_ALL.
            arrayString = arrayW.ToString()+arrayH.ToString();
            // The vertical position comes first, so the first character is the row and the second
            // is the column: vertPos 1 and horzPos 0 give "10". Positions are zero-based. A
            // position outside the grid, such as "02" in a 2x1 array, finds no case and leaves
            // EBMASK_ALL.
            posString = vertPos.ToString()+ horzPos.ToString();

            //calculate edge blend mask
            //decide how much to blend when in multi-projector mode
            switch (arrayString) // array type
            {
                // Single-row grids vary only the second digit of the position. Column 0 gets
                // EBMASK_R, the last column gets EBMASK_B (left), and in the 3x1 and 4x1 cases every
                // inner column gets EBMASK_RL. Any vertPos other than 0 matches nothing in these
                // cases.
                case "21": // 2x1
                    switch (posString) // position
                    {
                        case "00":
                            ebMask = EBMASK_R;
                            break;
                        case "01":
                            ebMask = EBMASK_B;
                            break;
                    }
                    break;
                case "31": // 3x1
                    switch (posString) // position
                    {
                        case "00":
                            ebMask = EBMASK_R;
                            break;
                        case "01":
                            ebMask = EBMASK_RL;
                            break;
                        case "02":
                            ebMask = EBMASK_B;
                            break;
                    }
                    break;
                case "41": // 4x1
                    switch (posString) // position
                    {
                        case "00":
                            ebMask = EBMASK_R;
                            break;
                        case "01":
                            ebMask = EBMASK_RL;
                            break;
                        case "02":
                            ebMask = EBMASK_RL;
                            break;
                        case "03":
                            ebMask = EBMASK_B;
                            break;
                    }
                    break;
                // Single-column grids mirror the single-row ones along the first digit. Row 0 gets
                // EBMASK_D (bottom), the last row gets EBMASK_T, and the inner rows of 1x3 and 1x4 get
                // EBMASK_BT. Any horzPos other than 0 falls through to EBMASK_ALL.
                case "12": // 1x2
                    switch (posString) // position
                    {
                        case "00":
                            ebMask = EBMASK_D;
                            break;
                        case "10":
                            ebMask = EBMASK_T;
                            break;
                    }
                    break;
                case "13": // 1x3
                    switch (posString) // position
                    {
                        case "00":
                            ebMask = EBMASK_D;
                            break;
                        case "10":
                            ebMask = EBMASK_BT;
                            break;
                        case "20":
                            ebMask = EBMASK_T;
                            break;
                    }
                    break;
                case "14": // 1x4
                    switch (posString) // position
                    {
                        case "00":
                            ebMask = EBMASK_D;
                            break;
                        case "10":
                            ebMask = EBMASK_BT;
                            break;
                        case "20":
                            ebMask = EBMASK_BT;
                            break;
                        case "30":
                            ebMask = EBMASK_T;
                            break;
                    }
                    break;
                // Two-dimensional grids combine both patterns. The R, L or RL part follows horzPos
                // as in the single-row cases, and the B, T or BT part follows vertPos as in the
                // single-column cases. For example, in a 2x2 grid, vertPos 1 and horzPos 0 give
                // key "10" and EBMASK_RT.
                case "22": // 2x2
                    switch (posString)
                    {
                        case "00":
                            ebMask = EBMASK_RB;
                            break;
                        case "01":
                            ebMask = EBMASK_LB;
                            break;
                        case "10":
                            ebMask = EBMASK_RT;
                            break;
                        case "11":
                            ebMask = EBMASK_LT;
                            break;
                    }
                    break;
                // Width 2, height 3. The keys run from "00" to "21", and row 1 is the inner row,
                // so its two units take the BT-prefixed EBMASK_BTR and EBMASK_BTL.
                case "23":
                    switch (posString)
                    {
                        case "00":
                            ebMask = EBMASK_RB;
                            break;
                        case "01":
                            ebMask = EBMASK_LB;
                            break;
                        case "10":
                            ebMask = EBMASK_BTR;
                            break;
                        case "11":
                            ebMask = EBMASK_BTL;
                            break;
                        case "20":
                            ebMask = EBMASK_RT;
                            break;
                        case "21":
                            ebMask = EBMASK_LT;
                            break;
                    }
                    break;
                // Width 2, height 4. Rows 1 and 2 are both inner rows and get identical masks:
                // "20" gives EBMASK_BTR exactly as "10" does.
                case "24":
                    switch (posString)
                    {
                        case "00":
                            ebMask = EBMASK_RB;
                            break;
                        case "01":
                            ebMask = EBMASK_LB;
                            break;
                        case "10":
                            ebMask = EBMASK_BTR;
                            break;
                        case "11":
                            ebMask = EBMASK_BTL;
                            break;
                        case "20":
                            ebMask = EBMASK_BTR;
                            break;
                        case "21":
                            ebMask = EBMASK_BTL;
                            break;
                        case "30":
                            ebMask = EBMASK_RT;
                            break;
                        case "31":
                            ebMask = EBMASK_LT;
                            break;
                    }
                    break;
                // Width 3, height 2. For example, vertPos 1 and horzPos 1 give key "11" and
                // EBMASK_RLT, the middle column of the last row.
                case "32":
                    switch (posString)
                    {
                        case "00":
                            ebMask = EBMASK_RB;
                            break;
                        case "01":
                            ebMask = EBMASK_RLB;
                            break;
                        case "02":
                            ebMask = EBMASK_LB;
                            break;
                        case "10":
                            ebMask = EBMASK_RT;
                            break;
                        case "11":
                            ebMask = EBMASK_RLT;
                            break;
                        case "12":
                            ebMask = EBMASK_LT;
                            break;
                    }
                    break;
                // Width 3, height 3. The centre unit "11" is inner in both directions, and it is
                // the only key in this grid that maps to EBMASK_BTRL.
                case "33":
                    switch (posString)
                    {
                        case "00":
                            ebMask = EBMASK_RB;
                            break;
                        case "01":
                            ebMask = EBMASK_RLB;
                            break;
                        case "02":
                            ebMask = EBMASK_LB;
                            break;
                        case "10":
                            ebMask = EBMASK_BTR;
                            break;
                        case "11":
                            ebMask = EBMASK_BTRL;
                            break;
                        case "12":
                            ebMask = EBMASK_BTL;
                            break;
                        case "20":
                            ebMask = EBMASK_RT;
                            break;
                        case "21":
                            ebMask = EBMASK_RLT;
                            break;
                        case "22":
                            ebMask = EBMASK_LT;
                            break;
                    }
                    break;
                // Width 3, height 4. The columns are handled as in 3x3, but there are two inner
                // rows, 1 and 2. Both rows take EBMASK_BTR, EBMASK_BTRL and EBMASK_BTL from left
                // to right.
                case "34":
                    switch (posString)
                    {
                        case "00":
                            ebMask = EBMASK_RB;
                            break;
                        case "01":
                            ebMask = EBMASK_RLB;
                            break;
                        case "02":
                            ebMask = EBMASK_LB;
                            break;
                        case "10":
                            ebMask = EBMASK_BTR;
                            break;
                        case "11":
                            ebMask = EBMASK_BTRL;
                            break;
                        case "12":
                            ebMask = EBMASK_BTL;
                            break;
                        case "20":
                            ebMask = EBMASK_BTR;
                            break;
                        case "21":
                            ebMask = EBMASK_BTRL;
                            break;
                        case "22":
                            ebMask = EBMASK_BTL;
                            break;
                        case "30":
                            ebMask = EBMASK_RT;
                            break;
                        case "31":
                            ebMask = EBMASK_RLT;
                            break;
                        case "32":
                            ebMask = EBMASK_LT;
                            break;
                    }
                    break;
                // Width 4, height 4. The four central units "11", "12", "21" and "22" all get
                // EBMASK_BTRL. The corners get two-letter masks and the remaining border units get
                // three-letter masks.
                case "44":
                    switch (posString)
                    {
                        case "00":
                            ebMask = EBMASK_RB;
                            break;
                        case "01":
                            ebMask = EBMASK_RLB;
                            break;
                        case "02":
                            ebMask = EBMASK_RLB;
                            break;
                        case "03":
                            ebMask = EBMASK_LB;
                            break;
                        case "10":
                            ebMask = EBMASK_BTR;
                            break;
                        case "11":
                            ebMask = EBMASK_BTRL;
                            break;
                        case "12":
                            ebMask = EBMASK_BTRL;
                            break;
                        case "13":
                            ebMask = EBMASK_BTL;
                            break;
                        case "20":
                            ebMask = EBMASK_BTR;
                            break;
                        case "21":
                            ebMask = EBMASK_BTRL;
                            break;
                        case "22":
                            ebMask = EBMASK_BTRL;
                            break;
                        case "23":
                            ebMask = EBMASK_BTL;
                            break;
                        case "30":
                            ebMask = EBMASK_RT;
                            break;
                        case "31":
                            ebMask = EBMASK_RLT;
                            break;
                        case "32":
                            ebMask = EBMASK_RLT;
                            break;
                        case "33":
                            ebMask = EBMASK_LT;
                            break;
                    }
                    break;
                // Width 4, height 2. There is no inner row, so only the R/L part changes across
                // the four columns, and the second row swaps B for T.
                case "42":
                    switch (posString)
                    {
                        case "00":
                            ebMask = EBMASK_RB;
                            break;
                        case "01":
                            ebMask = EBMASK_RLB;
                            break;
                        case "02":
                            ebMask = EBMASK_RLB;
                            break;
                        case "03":
                            ebMask = EBMASK_LB;
                            break;
                        case "10":
                            ebMask = EBMASK_RT;
                            break;
                        case "11":
                            ebMask = EBMASK_RLT;
                            break;
                        case "12":
                            ebMask = EBMASK_RLT;
                            break;
                        case "13":
                            ebMask = EBMASK_LT;
                            break;
                    }
                    break;
                // Width 4, height 3. This is the 4x2 layout with one inner row at vertPos 1 added,
                // whose units take the BT-prefixed masks.
                case "43":
                    switch (posString)
                    {
                        case "00":
                            ebMask = EBMASK_RB;
                            break;
                        case "01":
                            ebMask = EBMASK_RLB;
                            break;
                        case "02":
                            ebMask = EBMASK_RLB;
                            break;
                        case "03":
                            ebMask = EBMASK_LB;
                            break;
                        case "10":
                            ebMask = EBMASK_BTR;
                            break;
                        case "11":
                            ebMask = EBMASK_BTRL;
                            break;
                        case "12":
                            ebMask = EBMASK_BTRL;
                            break;
                        case "13":
                            ebMask = EBMASK_BTL;
                            break;
                        case "20":
                            ebMask = EBMASK_RT;
                            break;
                        case "21":
                            ebMask = EBMASK_RLT;
                            break;
                        case "22":
                            ebMask = EBMASK_RLT;
                            break;
                        case "23":
                            ebMask = EBMASK_LT;
                            break;
                    }
                    break;
            }

            // Exactly one predefined constant is returned per grid and position. Nothing is
            // combined here, so a new grid size needs its own case with a full position table.
            return ebMask;
        }

        /// <summary>
        /// Invokes a delegate on the control's thread, provided the control
        /// has a handle and is not being disposed
        /// </summary>
        /// <param name="callBack">Delegate to invoke</param>
        /// <param name="args">Arguments to the delegate</param>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Control.Invoke needs a window handle. These checks skip the call when there is no
            // handle yet or the control is being torn down, so a callback that arrives then is
            // dropped silently rather than raising an exception.
            if (IsHandleCreated && !IsDisposed && !Disposing)
            {
                // Invoke is synchronous: the calling thread waits until the delegate has run on
                // the UI thread, and an exception thrown by the delegate is rethrown to the
                // caller. args is passed through unchanged and has to match the delegate's
                // parameter list.
                Invoke(callBack, args);
            }
        }

        /// <summary>
        /// Labels every pane and tags it with its CommandCategory, selects the home pane, then
        /// subscribes to every parameter's ValueChanged event. Handlers are added and never
        /// removed, so this must run once per instance. A second call would make each change run
        /// every handler twice.
        /// </summary>
        internal void InitializeControl()
        {
            //initialize our control collections
            taskPaneHome.Text = "Select Task";
            // CommandCategory.None marks the home pane as having no category. The Tag is set
            // before the pane is selected below, so code reacting to that selection already finds
            // it.
            taskPaneHome.Tag = CommandCategory.None;

            // Subscribed before the initial selection. If the container raises
            // SelectedPanelChanged on that assignment, panelGroupContainer_SelectedPanelChanged
            // also runs for the home pane.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            // Makes the home pane the first one shown, so SelectedTaskPane returns it until
            // another pane is chosen.
            panelGroupContainer.SelectedPanel = taskPaneHome; // initial selection

            // The remaining panes are captioned and tagged after the home pane is selected. Each
            // Tag holds a different CommandCategory, so any two panes can be told apart by their
            // Tag.
            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = CommandCategory.Settings3D;

            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.Geometry;

            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.Image;

            taskPaneInputConfig.Text = "Input Configuration";
            taskPaneInputConfig.Tag = CommandCategory.InputConfig;

            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = CommandCategory.Setup;

            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = CommandCategory.Network;

            taskPaneVGASetup.Text = "VGA Setup";
            taskPaneVGASetup.Tag = CommandCategory.VGASetup;

            taskPaneVideoFilters.Text = "Video Filters";
            taskPaneVideoFilters.Tag = CommandCategory.VideoFilters;

            taskPaneWarp.Text = "Warp";
            taskPaneWarp.Tag = CommandCategory.Warp;

            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.Color;

            // The main Edge Blend pane and the three below it, for width, black level uplift and
            // its reduction, each get their own category instead of sharing one.
            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = CommandCategory.EdgeBlend;

            taskPaneEBWidth.Text = "Blend Width";
            taskPaneEBWidth.Tag = CommandCategory.EdgeBlendWidth;

            taskPaneEBBLU.Text = "Black Level Uplift";
            taskPaneEBBLU.Tag = CommandCategory.EdgeBlendBLU;

            taskPaneEBBLUR.Text = "Reduce Black Level Uplift";
            taskPaneEBBLUR.Tag = CommandCategory.EdgeBlendBLUR;

            taskPanePIP.Text = "PIP Settings";
            taskPanePIP.Tag = CommandCategory.PIP;

            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.Input;

            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Information;

            taskPaneDiagnostics.Text = "Diagnostics";
            taskPaneDiagnostics.Tag = CommandCategory.Diagnostics;

            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.Lens;

            taskPaneLamps.Text = "Lamps";
            taskPaneLamps.Tag = CommandCategory.Lamps;

            taskPaneColorMax.Text = "ColorMax Configuration";
            taskPaneColorMax.Tag = CommandCategory.ColorMax;

            taskPaneSizePos.Text = "Size and Position";
            taskPaneSizePos.Tag = CommandCategory.SizePosition;

            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.Blanking;
            
            // Dedicated handlers are attached first. For an event with the default add behaviour,
            // handlers run in the order they were added. So for each control that also appears in
            // the shared list below, its own handler runs before Paramater_ValueChanged.
            paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
            // paramEBMode is wired to paramEBCurveType_ValueChanged here, and to
            // paramEBMode_ValueChanged and Paramater_ValueChanged further down. One change of it
            // therefore runs three handlers, in that order.
            paramEBMode.ValueChanged += new EventHandler(paramEBCurveType_ValueChanged);
            paramWarpMode.ValueChanged += new EventHandler(paramWarpMode_ValueChanged);
            paramSystemConfig.ValueChanged += new EventHandler(paramSystemConfig_ValueChanged);
            paramGamutTable.ValueChanged += new EventHandler(paramGamut_ValueChanged);
            // The array width, height and the two position controls each get their own handler,
            // separate from the shared handler they receive below.
            paramEBArrayWidth.ValueChanged += new EventHandler(paramEBArrayWidth_ValueChanged);
            paramEBArrayHeight.ValueChanged += new EventHandler(paramEBArrayHeight_ValueChanged);
            paramEBVPosition.ValueChanged += new EventHandler(paramEBVPosition_ValueChanged);
            paramEBHPosition.ValueChanged += new EventHandler(paramEBHPosition_ValueChanged);
            // paramSizePosEnable, paramAspectLock and paramBlankingEnable each get a handler of
            // their own. They also appear in the shared list, so each of their changes is handled
            // twice, own handler first.
            paramSizePosEnable.ValueChanged += new EventHandler(paramSizePosEnable_ValueChanged);
            paramLampCompMode.ValueChanged += new EventHandler(paramLampCompMode_ValueChanged);
            paramAspectLock.ValueChanged += new EventHandler(paramAspectLock_ValueChanged);
            paramPIPPosition.ValueChanged += new EventHandler(paramPIPPosition_ValueChanged);
            paramPIPMode.ValueChanged += new EventHandler(paramPIPMode_ValueChanged);
            paramEBMode.ValueChanged += new EventHandler(paramEBMode_ValueChanged);
            paramBlankingEnable.ValueChanged += new EventHandler(paramBlankingEnable_ValueChanged);

            // Every parameter, including those wired above, is attached to the shared
            // Paramater_ValueChanged. Each value change therefore passes through that one handler,
            // whatever else it triggers.
            paramInput.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramTestPattern.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBrightness.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramContrast.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramGamma.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramHue.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramSaturation.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlackLevelOffset.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramGamutTable.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramRedLift.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramGreenLift.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlueLift.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramRedGain.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramGreenGain.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlueGain.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramRedDMD.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramGreenDMD.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlueDMD.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramAspectRatio.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramOverscan.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramHPos.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramVPos.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramHSize.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramVSize.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // These size-and-position and aspect-lock controls are in both lists, so the shared
            // handler runs after their dedicated ones.
            paramSizePosEnable.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramSizePosScope.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramAspectLock.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlankingEnable.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlankingL.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlankingT.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlankingR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlankingB.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBSCurveLevel.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBSegmentation.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBArrayWidth.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBArrayHeight.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBHPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBVPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBWidthL.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBWidthT.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBWidthR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBWidthB.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLUT.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLUTL.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLUTR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLUUnBlended.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLUML.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLUMR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLUB.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLUBL.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLUBR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLURTLX1.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLURTLY1.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLURTRX2.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLURTRY2.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLURBLX3.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLURBLY3.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLURBRX4.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLURBRY4.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramWarpMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramWarpMap.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramHKeyStone.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramVKeystone.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramRotation.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPincushion.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param4CornerULX.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param4CornerULY.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param4CornerURX.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param4CornerURY.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param4CornerLLX.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param4CornerLLY.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param4CornerLRX.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param4CornerLRY.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // The two PIP controls with dedicated handlers above, paramPIPMode and
            // paramPIPPosition, reach the shared handler second.
            paramPIPMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPIPInput.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPIPSize.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPIPPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPIPCustomHPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPIPCustomVPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3DEnable.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3DFrameRate.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3DFormat.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3DDarktime.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3DSyncOffset.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3DSyncPolarity.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3DSourceDominance.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramLampMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramLampPower.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // paramLampCompMode was given its own handler above, so its change reaches this shared
            // handler only after that one.
            paramLampCompMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramLampCompLevel.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramLampConditioning.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramSharpness.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramDetail.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramLumaFilter.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramChromaFilter.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramRecursiveNR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramMpegNR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramCCS.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramDigitalColorSpace.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramDigitalRange.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramDVIPort.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramDVIBoostEQ.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramCompColorSpace.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramCompSyncType.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3GSDI.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramVGAPhase.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramHSamples.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramSetupOrientation.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramSetupDisplayMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // paramSystemConfig is another control wired twice: its dedicated handler runs first,
            // then the shared one.
            paramSystemConfig.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPower.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPicMute.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramIRAddress.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramInletTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // The list ends with the temperature controls. A parameter control added to the panel
            // has to be added here too, or its changes will never reach Paramater_ValueChanged.
            paramDMDTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
        }
        #endregion
    }
}
