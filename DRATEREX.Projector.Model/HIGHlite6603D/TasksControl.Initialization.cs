/*
 * Runs the task-pane side of a projector settings panel. It gives each settings pane a caption and
 * a CommandCategory tag, subscribes handlers to every parameter control's ValueChanged event, and
 * exposes properties that switch the visible pane and view. SelectedCategory and SelectedView pass
 * real changes on to SelectTaskPane and SelectTaskView. InitializeControl sets the home pane as
 * the first selection and installs every handler, so calling it more than once would duplicate the
 * subscriptions. GetEdgeBlendMask maps an array size and one projector's row and column to a mask
 * code through fixed lookup tables. ThreadSafeCallback marshals a delegate onto the control's UI
 * thread, but only while the control's window handle is alive.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Projector.Model;

namespace DRATEREX.Projector.Model.HIGHlite6603D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Write-only property: there is no getter, and the setter stores the reference in
        /// _appSettings as given, with no null check and no change test. Browsable(false) keeps it
        /// out of the designer's Properties grid.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set
            {
                _appSettings = value;
            } // set
        } // ApplicationSettings

        /// <summary>
        /// Returns the control itself typed as a plain Control, so a caller that holds only the
        /// ITasksControl interface can still reach the Windows Forms control.
        /// </summary>
        [Browsable(false)]
        public Control HostControl
        {
            get
            {
                return (Control)this;
            } // get
        } // HostControl


        /// <summary>
        /// Setting a category equal to the current one does nothing, so SelectTaskPane runs only on
        /// a real change. The field is written before SelectTaskPane is called, so that method
        /// already sees the new value through the getter.
        /// </summary>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            } // set
        } // SelectedCategory

        // don't show in designer
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            // Reads straight through to panelGroupContainer.SelectedPanel instead of caching a
            // value, so it reflects any change to the container's selection, whoever makes it.
            get
            {
                return panelGroupContainer.SelectedPanel;
            }
        } // SelectedTaskPane

        // don't show in designer
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            // The setter never writes _selectedView itself. When the value differs from the
            // current one, it hands the value to SelectTaskView, and the getter shows the new view
            // only once _selectedView has been updated there.
            set { if (value != _selectedView) SelectTaskView(value); }
        }

        /// <summary>
        /// Looks up the edge-blend mask for the projector at zero-based row vertPos and column
        /// horzPos, in an array that is arrayW projectors wide and arrayH high. Each pair of
        /// numbers is turned into decimal text and joined, so the outer switch keys on width then
        /// height and the inner switch keys on row then column. Any size or position with no
        /// matching case returns EBMASK_ALL. That includes a single 1x1 projector, a width or
        /// height above 4, and a position outside the grid.
        /// </summary>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            string sWidth = arrayW.ToString();
            string sHeight = arrayH.ToString();
            string sVertPos = vertPos.ToString();
            string sHorzPos = horzPos.ToString();
            int iMask;

            // Each key is two characters only when both values are single digits from 0 to 9. A
            // value of 10 or more, or a negative value, makes the string longer, so no case can
            // match and the default stands. Example: arrayW=3 and arrayH=2 give "32", and
            // vertPos=1 with horzPos=2 gives "12", which the "32" table maps to 9.
            string szArray = sWidth + sHeight;
            string szPosition = sVertPos + sHorzPos;
            // This is the default for every combination the switches below don't list; each
            // matched case overwrites it.
            iMask = EBMASK_ALL;
            switch (szArray)
            {

                // Row of two (height 1): vertPos is 0 and horzPos picks the column. Column 0 gets
                // 0 and column 1 gets 1. A position such as "10" or "02" matches nothing and keeps
                // EBMASK_ALL.
                case "21":
                    switch (szPosition)
                    {
                        case "00":
                            iMask = (byte)0;
                            break;
                        case "01":
                            iMask = (byte)1;
                            break;
                    }
                    break;
                // Row of three: the end columns keep the codes from the row of two, and the single
                // middle column gets 2.
                case "31":
                    switch (szPosition)
                    {
                        case "00":
                            iMask = (byte)0;
                            break;
                        case "01":
                            iMask = (byte)2;
                            break;
                        case "02":
                            iMask = (byte)1;
                            break;
                    }
                    break;
                // Row of four: both inner columns, 1 and 2, share 2, so a projector's code depends
                // only on whether it is first, last or inside the row.
                case "41":
                    switch (szPosition)
                    {
                        case "00":
                            iMask = (byte)0;
                            break;
                        case "01":
                            iMask = (byte)2;
                            break;
                        case "02":
                            iMask = (byte)2;
                            break;
                        case "03":
                            iMask = (byte)1;
                            break;
                    }
                    break;

                // Single columns (width 1) mirror the row tables, with vertPos as the varying
                // digit and horzPos always 0. Row 0 gets 3 and the last row gets 4.
                case "12":
                    switch (szPosition)
                    {
                        case "00":
                            iMask = (byte)3;
                            break;
                        case "10":
                            iMask = (byte)4;
                            break;
                    }
                    break;
                // Column of three: the middle row gets 5.
                case "13":
                    switch (szPosition)
                    {
                        case "00":
                            iMask = (byte)3;
                            break;
                        case "10":
                            iMask = (byte)5;
                            break;
                        case "20":
                            iMask = (byte)4;
                            break;
                    }
                    break;
                // Column of four: rows 1 and 2 both get 5, just as inner columns share one code in
                // the row tables.
                case "14":
                    switch (szPosition)
                    {
                        case "00":
                            iMask = (byte)3;
                            break;
                        case "10":
                            iMask = (byte)5;
                            break;
                        case "20":
                            iMask = (byte)5;
                            break;
                        case "30":
                            iMask = (byte)4;
                            break;
                    }
                    break;

                // In a 2x2 grid the four cells take 6, 7, 8 and 9 in row-major order: row 0 column
                // 0, row 0 last column, last row column 0, last row last column. Every larger grid
                // below reuses these four codes for the same four corner positions.
                case "22":
                    switch (szPosition)
                    {
                        case "00":
                            iMask = (byte)6;
                            break;
                        case "01":
                            iMask = (byte)7;
                            break;
                        case "10":
                            iMask = (byte)8;
                            break;
                        case "11":
                            iMask = (byte)9;
                            break;
                    }
                    break;
                // Two wide, three high: the corners are as in 2x2, and the middle row's first and
                // last columns take EBMASK_K and EBMASK_M.
                case "23":
                    switch (szPosition)
                    {
                        case "00":
                            iMask = (byte)6;
                            break;
                        case "01":
                            iMask = (byte)7;
                            break;
                        case "10":
                            iMask = EBMASK_K;
                            break;
                        case "11":
                            iMask = EBMASK_M;
                            break;
                        case "20":
                            iMask = (byte)8;
                            break;
                        case "21":
                            iMask = (byte)9;
                            break;
                    }
                    break;
                // Two wide, four high: both inner rows repeat the K and M pair. So codes depend
                // only on whether the row is first, inner or last, and whether the column is first
                // or last.
                case "24":
                    switch (szPosition)
                    {
                        case "00":
                            iMask = (byte)6;
                            break;
                        case "01":
                            iMask = (byte)7;
                            break;
                        case "10":
                            iMask = EBMASK_K;
                            break;
                        case "11":
                            iMask = EBMASK_M;
                            break;
                        case "20":
                            iMask = EBMASK_K;
                            break;
                        case "21":
                            iMask = EBMASK_M;
                            break;
                        case "30":
                            iMask = (byte)8;
                            break;
                        case "31":
                            iMask = (byte)9;
                            break;
                    }

                    break;
                // Three wide, two high: the middle column takes EBMASK_N in row 0 and EBMASK_O in
                // the last row. Example: arrayW=3, arrayH=2, vertPos=1, horzPos=1 give keys "32"
                // and "11", so the result is EBMASK_O.
                case "32":
                    switch (szPosition)
                    {
                        case "00":
                            iMask = (byte)6;
                            break;
                        case "01":
                            iMask = EBMASK_N;
                            break;
                        case "02":
                            iMask = (byte)7;
                            break;
                        case "10":
                            iMask = (byte)8;
                            break;
                        case "11":
                            iMask = EBMASK_O;
                            break;
                        case "12":
                            iMask = (byte)9;
                            break;
                    }
                    break;
                // 3x3 shows the full pattern. The corners are 6, 7, 8 and 9. Inner cells of row 0
                // are N and inner cells of the last row are O. Inner cells of column 0 are K,
                // inner cells of the last column are M, and the single interior cell is L.
                case "33":
                    switch (szPosition)
                    {
                        case "00":
                            iMask = (byte)6;
                            break;
                        case "01":
                            iMask = EBMASK_N;
                            break;
                        case "02":
                            iMask = (byte)7;
                            break;
                        case "10":
                            iMask = EBMASK_K;
                            break;
                        case "11":
                            iMask = EBMASK_L;
                            break;
                        case "12":
                            iMask = EBMASK_M;
                            break;
                        case "20":
                            iMask = (byte)8;
                            break;
                        case "21":
                            iMask = EBMASK_O;
                            break;
                        case "22":
                            iMask = (byte)9;
                            break;
                    }
                    break;
                // Three wide, four high: rows 1 and 2 both repeat the K, L, M row from the 3x3
                // table.
                case "34":
                    switch (szPosition)
                    {
                        case "00":
                            iMask = (byte)6;
                            break;
                        case "01":
                            iMask = EBMASK_N;
                            break;
                        case "02":
                            iMask = (byte)7;
                            break;
                        case "10":
                            iMask = EBMASK_K;
                            break;
                        case "11":
                            iMask = EBMASK_L;
                            break;
                        case "12":
                            iMask = EBMASK_M;
                            break;
                        case "20":
                            iMask = EBMASK_K;
                            break;
                        case "21":
                            iMask = EBMASK_L;
                            break;
                        case "22":
                            iMask = EBMASK_M;
                            break;
                        case "30":
                            iMask = (byte)8;
                            break;
                        case "31":
                            iMask = EBMASK_O;
                            break;
                        case "32":
                            iMask = (byte)9;
                            break;
                    }
                    break;
                // 4x4 follows the 3x3 pattern with each inner band doubled. Both inner cells of
                // row 0 are N, both inner cells of row 3 are O, and all four interior cells are L.
                case "44":
                    switch (szPosition)
                    {
                        case "00":
                            iMask = (byte)6;
                            break;
                        case "01":
                            iMask = EBMASK_N;
                            break;
                        case "02":
                            iMask = EBMASK_N;
                            break;
                        case "03":
                            iMask = (byte)7;
                            break;
                        case "10":
                            iMask = EBMASK_K;
                            break;
                        case "11":
                            iMask = EBMASK_L;
                            break;
                        case "12":
                            iMask = EBMASK_L;
                            break;
                        case "13":
                            iMask = EBMASK_M;
                            break;
                        case "20":
                            iMask = EBMASK_K;
                            break;
                        case "21":
                            iMask = EBMASK_L;
                            break;
                        case "22":
                            iMask = EBMASK_L;
                            break;
                        case "23":
                            iMask = EBMASK_M;
                            break;
                        case "30":
                            iMask = (byte)8;
                            break;
                        case "31":
                            iMask = EBMASK_O;
                            break;
                        case "32":
                            iMask = EBMASK_O;
                            break;
                        case "33":
                            iMask = (byte)9;
                            break;
                    }
                    break;

                // Four wide, two high: columns 1 and 2 share N in row 0 and O in row 1. The order
                // of cases inside the switch has no effect, because each key matches at most one
                // case.
                case "42":
                    switch (szPosition)
                    {
                        case "00":
                            iMask = (byte)6;
                            break;
                        case "01":
                            iMask = EBMASK_N;
                            break;
                        case "02":
                            iMask = EBMASK_N;
                            break;
                        case "03":
                            iMask = (byte)7;
                            break;
                        case "10":
                            iMask = (byte)8;
                            break;
                        case "11":
                            iMask = EBMASK_O;
                            break;
                        case "12":
                            iMask = EBMASK_O;
                            break;
                        case "13":
                            iMask = (byte)9;
                            break;
                    }
                    break;
                // Four wide, three high: row 0 is 6, N, N, 7; the middle row is K, L, L, M; and
                // the last row is 8, O, O, 9.
                case "43":
                    switch (szPosition)
                    {
                        case "00":
                            iMask = (byte)6;
                            break;
                        case "01":
                            iMask = EBMASK_N;
                            break;
                        case "02":
                            iMask = EBMASK_N;
                            break;
                        case "03":
                            iMask = (byte)7;
                            break;
                        case "10":
                            iMask = EBMASK_K;
                            break;
                        case "11":
                            iMask = EBMASK_L;
                            break;
                        case "12":
                            iMask = EBMASK_L;
                            break;
                        case "13":
                            iMask = EBMASK_M;
                            break;
                        case "20":
                            iMask = (byte)8;
                            break;
                        case "21":
                            iMask = EBMASK_O;
                            break;
                        case "22":
                            iMask = EBMASK_O;
                            break;
                        case "23":
                            iMask = (byte)9;
                            break;
                    }
                    break;
            }
            // The numbered codes 0 to 9 pass through their (byte) casts unchanged, and the EBMASK_
            // constants are returned as they are declared.
            return iMask;
        }

        /// <summary>
        /// Runs callBack synchronously on the thread that owns this control's handle, using
        /// Control.Invoke. When called from that thread, Invoke runs the delegate directly. If the
        /// handle doesn't exist yet, or the control is disposed or being disposed, the call is
        /// skipped without error and the delegate never runs, so the caller gets no sign that it
        /// was dropped. args must match the delegate's parameter list.
        /// </summary>
        internal void ThreadSafeCallback(System.Delegate callBack, object[] args)
        {
            if (this.IsHandleCreated && !IsDisposed 
                && !Disposing)
                this.Invoke(callBack, args);
        }

        /// <summary>
        /// Gives every task pane its caption and its CommandCategory tag, then subscribes handlers
        /// to every parameter control. Each call adds more subscriptions, so a second call would
        /// make every handler run twice for each change.
        /// </summary>
        internal void InitializeControl()
        {
            // The home pane is tagged None before it is selected below, so code that reads the
            // selected pane's Tag during that selection already finds a category. It is the only
            // pane tagged None.
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.None;

            // The handler is subscribed before the initial selection. If the container raises
            // SelectedPanelChanged when SelectedPanel is assigned, the handler therefore also runs
            // for the home pane.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = taskPaneHome; // set our initial task pane

            // For each pane, Text is the caption and Tag pairs the pane with a CommandCategory
            // value, the same enum that SelectedCategory holds.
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

            // Blanking is the last pane tagged. Every pane after the home pane gets its own
            // distinct category.
            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.Blanking;

            // Handle our Changed events, so that we can act on Setting changes to the driver
            paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);

            // paramEBMode gets two specific handlers: this one and paramEBMode_ValueChanged
            // further down, plus the shared Paramater_ValueChanged later. A multicast event calls
            // its handlers in subscription order, so this one runs first.
            paramEBMode.ValueChanged += new EventHandler(paramEBCurveType_ValueChanged);

            paramWarpMode.ValueChanged += new EventHandler(paramWarpMode_ValueChanged);

            paramSystemConfig.ValueChanged += new EventHandler(paramSystemConfig_ValueChanged);

            paramGamutTable.ValueChanged += new EventHandler(paramGamut_ValueChanged);

            // Each of the four edge-blend array controls gets a specific handler here and the
            // shared Paramater_ValueChanged later. On a single change, the specific handler runs
            // before the shared one.
            paramEBArrayWidth.ValueChanged += new EventHandler(paramEBArrayWidth_ValueChanged);

            paramEBArrayHeight.ValueChanged += new EventHandler(paramEBArrayHeight_ValueChanged);

            paramEBVPosition.ValueChanged += new EventHandler(paramEBVPosition_ValueChanged);

            paramEBHPosition.ValueChanged += new EventHandler(paramEBHPosition_ValueChanged);

            // paramSizePosEnable, paramLampCompMode and paramAspectLock are each subscribed again
            // below to the shared handler, so each change to them reaches two handlers in this
            // order.
            paramSizePosEnable.ValueChanged += new EventHandler(paramSizePosEnable_ValueChanged);

            paramLampCompMode.ValueChanged += new EventHandler(paramLampCompMode_ValueChanged);

            paramAspectLock.ValueChanged += new EventHandler(paramAspectLock_ValueChanged);

            paramPIPPosition.ValueChanged += new EventHandler(paramPIPPosition_ValueChanged);

            paramPIPMode.ValueChanged += new EventHandler(paramPIPMode_ValueChanged);

            // This is the second specific handler on paramEBMode. It runs after
            // paramEBCurveType_ValueChanged because it was added later.
            paramEBMode.ValueChanged += new EventHandler(paramEBMode_ValueChanged);

            paramBlankingEnable.ValueChanged += new EventHandler(paramBlankingEnable_ValueChanged);

            // Image Controls
            paramInput.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // From paramInput just above onward, every parameter control routes to the shared
            // Paramater_ValueChanged. Controls that already got a specific handler, such as
            // paramInput and paramGamutTable, keep it, and their specific handler runs before this
            // shared one.
            paramTestPattern.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBrightness.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramContrast.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramGamma.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramHue.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramSaturation.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlackLevelOffset.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramGamutTable.ValueChanged += new EventHandler(Paramater_ValueChanged);

            // Color Controls
            paramRedLift.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramGreenLift.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlueLift.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramRedGain.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramGreenGain.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlueGain.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramRedDMD.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramGreenDMD.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlueDMD.ValueChanged += new EventHandler(Paramater_ValueChanged);

            // Size Position Controls 
            paramAspectRatio.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramOverscan.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramHPos.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramVPos.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramHSize.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramVSize.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // paramSizePosEnable and paramAspectLock already have specific handlers, which run
            // first; this adds the shared handler after them.
            paramSizePosEnable.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramSizePosScope.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramAspectLock.ValueChanged += new EventHandler(Paramater_ValueChanged);

            // Blanking Controls
            paramBlankingEnable.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // paramBlankingEnable, just above, likewise runs paramBlankingEnable_ValueChanged
            // before the shared handler.
            paramBlankingL.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlankingT.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlankingR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlankingB.ValueChanged += new EventHandler(Paramater_ValueChanged);

            // Edge Blend Controls
            paramEBMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // With the subscription just above, paramEBMode now has three handlers, and the shared
            // one runs last.
            paramEBSCurveLevel.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBSegmentation.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // The array width, height and position controls each reach their specific handler
            // first and this shared one second.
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

            // Warp controls
            paramWarpMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // paramWarpMode, just above, runs paramWarpMode_ValueChanged first and then the shared
            // handler.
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


            // PIP Controls
            paramPIPMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // paramPIPMode and paramPIPPosition already have specific handlers that run before
            // this one; the other PIP controls have only the shared handler.
            paramPIPInput.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPIPSize.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPIPPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPIPCustomHPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPIPCustomVPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);


            // 3D Settings Controls
            param3DEnable.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // None of the 3D settings controls has a specific handler, so the shared handler is
            // the only one they have here.
            param3DFrameRate.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3DFormat.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3DDarktime.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3DSyncOffset.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3DSyncPolarity.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3DSourceDominance.ValueChanged += new EventHandler(Paramater_ValueChanged);

            // Lamp Controls
            paramLampMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramLampPower.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // paramLampCompMode already has paramLampCompMode_ValueChanged; this shared
            // subscription runs after it.
            paramLampCompMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramLampCompLevel.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramLampConditioning.ValueChanged += new EventHandler(Paramater_ValueChanged);

            // Video Filter Settings
            paramSharpness.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // The video filter controls get only the shared handler.
            paramDetail.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramLumaFilter.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramChromaFilter.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramRecursiveNR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramMpegNR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramCCS.ValueChanged += new EventHandler(Paramater_ValueChanged);

            // Input Configuration
            paramDigitalColorSpace.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // The input configuration controls for the digital, component, 3G-SDI and VGA inputs
            // each get only the shared handler.
            paramDigitalRange.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramDVIPort.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramDVIBoostEQ.ValueChanged += new EventHandler(Paramater_ValueChanged);

            paramCompColorSpace.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramCompSyncType.ValueChanged += new EventHandler(Paramater_ValueChanged);

            param3GSDI.ValueChanged += new EventHandler(Paramater_ValueChanged);

            paramVGAPhase.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramHSamples.ValueChanged += new EventHandler(Paramater_ValueChanged);

            // Setup
            paramSetupOrientation.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramSetupDisplayMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // This is the second handler on paramSystemConfig; paramSystemConfig_ValueChanged,
            // subscribed earlier, runs first.
            paramSystemConfig.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPower.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPicMute.ValueChanged += new EventHandler(Paramater_ValueChanged);

            // Diagnostics
            paramIRAddress.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // The diagnostics controls are subscribed like the rest, so a change to any of them
            // also reaches Paramater_ValueChanged.
            paramInletTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramDMDTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
        }
    }
}
