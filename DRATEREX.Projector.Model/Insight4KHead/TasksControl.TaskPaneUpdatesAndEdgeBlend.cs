/*
 * Keeps the enabled state of a projector settings panel's controls in step with the values the
 * user has chosen and with the selected projector's reported video firmware and board. The
 * size/position, system-config and geometry updates each read a few parameter controls and switch
 * dependent controls on or off. The system-config update also stores scaler support in
 * _scalerSupported, which the geometry update reads afterward, so the system-config update must
 * run first. The edge-blend update turns array width, array height and tile position into a mask
 * number through GetEdgeBlendMask, then hands each per-edge control to EnableEdgeBlendControl,
 * which looks the control up by its Name under that mask. ThreadSafeCallback runs a delegate on
 * the control's UI thread.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KHead
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region public methods

        /// <summary>
        /// Nothing is stored here, so the result depends only on the current values of the enable
        /// switch and the aspect lock at the time of the call.
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI()
        {
            // The switch is read as a bool. When it is false, the scope, both positions,
            // horizontal size and aspect lock are all disabled together.
            var sizePositionInUse = paramSizePosEnable.Value;
            paramSizePosScope.Enabled = sizePositionInUse;
            paramHPos.Enabled = sizePositionInUse;
            paramVPos.Enabled = sizePositionInUse;
            paramHSize.Enabled = sizePositionInUse;
            paramAspectLock.Enabled = sizePositionInUse;
            // Vertical size needs both conditions. With the feature on but the aspect lock set, it
            // stays disabled while horizontal size stays editable. With the feature off, it is
            // disabled whatever the lock holds.
            paramVSize.Enabled = sizePositionInUse && !paramAspectLock.Value;
        }

        /// <summary>
        /// Sets pane availability from a fixed PIP flag, then decides scaler support from the
        /// selected projector's video software version and video board ID. _selectedProjector is
        /// dereferenced directly, so a projector must be selected before this is called.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            // pipMode is a local set to false, so every call leaves the PIP link and pane disabled
            // and the edge-blend link and its four panes enabled. The negations keep the two
            // groups opposite to each other whatever the flag holds.
            bool pipMode = false;
            linkPIPMode.Enabled = pipMode;
            taskPanePIP.Enabled = pipMode;
            linkEdgeBlend.Enabled = !pipMode;
            taskPaneEB.Enabled = !pipMode;
            taskPaneEBBLU.Enabled = !pipMode;
            taskPaneEBBLUR.Enabled = !pipMode;
            taskPaneEBWidth.Enabled = !pipMode;

            // Both raw values pass through CommonHelper first. The version comes back as something
            // comparable with the number 30, and the board ID comes back as a string compared with
            // "D" below.
            var videoSoftwareVersion = CommonHelper.GetVideoSoftwareVersion(_selectedProjector.VideoSoftwareVersion);
            var videoBoardId = CommonHelper.GetVideoBoardId(_selectedProjector.VideoBoardId);

            // Chained assignment: the support test is stored in _scalerSupported and also sets the
            // scaler switch's enablement. The board test passes when the ID sorts at or after "D"
            // under String.CompareTo ordering. Example: version 25 with board "E" gives true,
            // version 25 with board "C" gives false, and version 30 gives true whatever the board.
            paramScalerEnabled.Enabled = _scalerSupported = videoSoftwareVersion >= 30 || !(videoBoardId.CompareTo("D") < 0);
            // Coordinates get the same support test but ignore whether the scaler is switched on.
            // UpdateGeometryConfigTaskPaneUI narrows that, so until it runs after this method, the
            // coordinates can be enabled while the scaler switch is off.
            paramScalerCoords.Enabled = (videoSoftwareVersion >= 30 || !(videoBoardId.CompareTo("D") < 0));
        }

        /// <summary>
        /// Acts only when the selected projector is configured for edge blend. In any other system
        /// configuration, every control keeps the state it already had.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // Any nonzero mode counts as edge blend in use, and only mode 1 also enables the
                // S-curve level. Example: mode 2 enables segmentation, array size, both positions
                // and the three region links, but leaves the S-curve level disabled.
                bool edgeBlendInUse = paramEBMode.Value == 0 ? false : true;
                paramEBSCurveLevel.Enabled = paramEBMode.Value == 1;
                paramEBSegmentation.Enabled = edgeBlendInUse;
                paramEBArrayWidth.Enabled = edgeBlendInUse;
                paramEBArrayHeight.Enabled = edgeBlendInUse;
                paramEBVPosition.Enabled = edgeBlendInUse;
                paramEBHPosition.Enabled = edgeBlendInUse;
                linkEBBLURegion.Enabled = edgeBlendInUse;
                linkEBBLURRegion.Enabled = edgeBlendInUse;
                linkEBWidthRegion.Enabled = edgeBlendInUse;

                int mask = 16;
                if (edgeBlendInUse)
                {
                    // The mask comes from the current values of the four controls this method has
                    // just enabled, so array size and position must already describe this
                    // projector's tile. Example: width 3, height 1, vertical 0 and horizontal 1
                    // give mask 2, which enables the left-edge and right-edge controls and
                    // disables the top and bottom ones.
                    var arrayWidth = paramEBArrayWidth.Value;
                    var arrayHeight = paramEBArrayHeight.Value;
                    var vertPosition = paramEBVPosition.Value;
                    var horzPosition = paramEBHPosition.Value;

                    // When mode is 0 the off mask 16 disables the per-edge controls too.
                    mask = GetEdgeBlendMask(arrayWidth, arrayHeight, vertPosition, horzPosition);
                }


                    // Set up the overall region
                    EnableEdgeBlendControl(paramEBWidthL, mask);
                    // Each call sets the control's Enabled and returns the result, which is
                    // discarded here. Every control gets the same mask, and a per-edge control
                    // left out of these lists keeps whatever state it had before.
                    EnableEdgeBlendControl(paramEBWidthT, mask);
                    EnableEdgeBlendControl(paramEBWidthR, mask);
                    EnableEdgeBlendControl(paramEBWidthB, mask);

                    // Set up the black level region
                    EnableEdgeBlendControl(paramEBBLUT, mask);
                    // EnableEdgeBlendControl matches these controls by their Name strings. A
                    // control whose Name differs from the strings listed there falls through every
                    // list and ends up disabled for all masks except 15.
                    EnableEdgeBlendControl(paramEBBLUTL, mask);
                    EnableEdgeBlendControl(paramEBBLUTR, mask);
                    EnableEdgeBlendControl(paramEBBLUB, mask);
                    EnableEdgeBlendControl(paramEBBLUBL, mask);
                    EnableEdgeBlendControl(paramEBBLUBR, mask);
                    EnableEdgeBlendControl(paramEBBLUML, mask);
                    EnableEdgeBlendControl(paramEBBLUMR, mask);
                    EnableEdgeBlendControl(paramEBBLUUnBlended, mask);

                    // Set up the blur region
                    EnableEdgeBlendControl(paramEBBLURTLX1, mask);
                    EnableEdgeBlendControl(paramEBBLURTLY1, mask);
                    EnableEdgeBlendControl(paramEBBLURTRX2, mask);
                    EnableEdgeBlendControl(paramEBBLURTRY2, mask);
                    EnableEdgeBlendControl(paramEBBLURBLX3, mask);
                    EnableEdgeBlendControl(paramEBBLURBLY3, mask);
                    EnableEdgeBlendControl(paramEBBLURBRX4, mask);
                    EnableEdgeBlendControl(paramEBBLURBRY4, mask);
            }
        }

        /// <summary>
        /// Coordinates only apply while the scaler is switched on, and only where
        /// UpdateSystemConfigTaskPaneUI found the scaler supported for this firmware and board.
        /// </summary>
        internal void UpdateGeometryConfigTaskPaneUI()
        {
            // Reads the support flag left by the last UpdateSystemConfigTaskPaneUI call instead of
            // asking the projector again. After a projector change, that method has to run before
            // this one for the flag to match the new projector.
            paramScalerCoords.Enabled = _scalerSupported && paramScalerEnabled.Value;
        }

        /// <summary>
        /// Written only by UpdateSystemConfigTaskPaneUI in this file. It starts false, so scaler
        /// coordinates stay disabled if the geometry update runs before any system-config update.
        /// </summary>
        private bool _scalerSupported = false;

        /// <summary>
        /// Sets and returns one control's enablement for a mask from 0 to 16 by checking
        /// control.Name against that mask's list of names. Masks 15 and 16 ignore the name. A mask
        /// outside 0 to 16 matches no case and leaves the control disabled. paramEBBLUUnBlended
        /// appears in every list from 0 to 14, so it is disabled only under mask 16.
        /// </summary>
        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
        {
            // Starts false so that names absent from the chosen mask's list, and masks with no
            // case, end as disabled without needing default branches.
            bool enabled = false;
            switch (edgeBlendMask)
            {
                // Right edgeblend

                case 0:
                    // These are exact, case-sensitive string comparisons, so the control's Name
                    // must match character for character.
                    switch (control.Name)
                    {
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBRX4":
                            enabled = true;
                            break;
                    }
                    break;


                // Left edge blend
                case 1:
                    switch (control.Name)
                    {
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                            enabled = true;
                            break;
                    }
                    break;
                // Left and right edge blend
                case 2:
                    // Mask 2 is exactly the union of masks 0 and 1: every name from the right-edge
                    // and left-edge lists, with paramEBBLUUnBlended shared.
                    switch (control.Name)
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
                            enabled = true;
                            break;
                    }
                    break;
                // Bottom edge blend
                case 3:
                    switch (control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            enabled = true;
                            break;
                    }
                    break;
                // Top edge blend
                case 4:
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBBLUT":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                            enabled = true;
                            break;
                    }
                    break;
                // Top and bottom edge blend
                case 5:
                    // Mask 5 is likewise the union of the bottom list, mask 3, and the top list,
                    // mask 4.
                    switch (control.Name)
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
                            enabled = true;
                            break;
                    }
                    break;
                // bottom right corner blend
                case 6:
                    // Each corner mask from 6 to 9 enables the union of its two edge masks' names
                    // plus one more black-level control for that corner. Example: mask 6 is every
                    // name from mask 0 and mask 3 plus paramEBBLUBR.
                    switch (control.Name)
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
                            enabled = true;
                            break;
                    }
                    break;
                // bottom left corner blend
                case 7:
                    switch (control.Name)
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
                            enabled = true;
                            break;
                    }
                    break;
                // Top right corner blend
                case 8:
                    switch (control.Name)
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
                            enabled = true;
                            break;
                    }
                    break;
                // Top left corner blend
                case 9:
                    switch (control.Name)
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
                            enabled = true;
                            break;
                    }
                    break;
                // Top, bottom and right edges blend
                case 10:
                    // Each three-edge mask equals two corner masks combined: 10 is 6 with 8, 12 is
                    // 7 with 9, 13 is 6 with 7, and 14 is 8 with 9. Each comes to 15 names.
                    switch (control.Name)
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
                            enabled = true;
                            break;
                    }
                    break;
                // All corners blend
                case 11:
                    // Mask 11 lists all 21 controls that UpdateEdgeBlendTaskPaneUI passes, so for
                    // those controls it gives the same result as mask 15. For any other control it
                    // differs, because it still goes by name.
                    switch (control.Name)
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
                            enabled = true;
                            break;
                    }
                    break;
                // Top, bottom and left edges blend
                case 12:
                    switch (control.Name)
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
                            enabled = true;
                            break;
                    }
                    break;
                // Bottom, left and right edges blend
                case 13:
                    switch (control.Name)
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
                            enabled = true;
                            break;
                    }
                    break;
                // Top, left and right edges blend
                case 14:
                    switch (control.Name)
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
                            enabled = true;
                            break;
                    }
                    break;
                // Default - All enabled
                case 15:
                    // Mask 15 enables the control regardless of its name.
                    enabled = true;
                    break;
                // Completely disabled
                case 16:
                    // Mask 16 disables every control whatever its name. UpdateEdgeBlendTaskPaneUI
                    // passes it when the edge blend mode is 0.
                    enabled = false;
                    break;
            }

            // Enabled is assigned on every call, including false, so a control enabled under an
            // earlier mask is switched off when the new mask does not list it.
            control.Enabled = enabled;
            return enabled;
        }

        /// <summary>
        /// Maps an array size and a tile's position within it to a mask number for
        /// EnableEdgeBlendControl. It concatenates the decimal digits into two strings and matches
        /// them against fixed tables. The width-height pairs handled are 21, 31, 41, 12, 13, 14,
        /// 22, 23, 24, 32, 33, 34, 44, 42 and 43. Any other pair, such as 11, or a position not
        /// listed under its pair, returns EBMASK_ALL.
        /// </summary>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            // Width comes first, then height. Example: arrayW 3 and arrayH 1 give "31". With
            // vertPos 0 and horzPos 2 the position is "02", which the "31" table maps to mask 1.
            string edgeBlendConfig = arrayW.ToString() + arrayH.ToString();
            // Vertical position comes first. In the one-row tables only the horizontal digit
            // varies, and in the one-column tables only the vertical digit varies. Example: one
            // wide by three high with vertPos 1 and horzPos 0 gives "10", which maps to mask 5.
            string edgeBlendPosition = vertPos.ToString() + horzPos.ToString();

            // Returned unchanged whenever neither the pair nor the position matches a table entry
            // below.
            int edgeBlendMask = EBMASK_ALL;

            // Two wide and one high: position "00" gives mask 0 and "01" gives mask 1, which
            // EnableEdgeBlendControl labels as right-edge and left-edge blends.
            if (edgeBlendConfig == "21")
            {
                switch (edgeBlendPosition)
                {
                    case "00":
                        edgeBlendMask = 0;
                        break;
                    case "01":
                        edgeBlendMask = 1;
                        break;
                }

            }
            else if (edgeBlendConfig == "31")
            {
                // In a row of three, the middle tile "01" gets mask 2, both side edges, while the
                // two end tiles get masks 0 and 1.
                switch (edgeBlendPosition)
                {
                    case "00":
                        edgeBlendMask = 0;
                        break;
                    case "01":
                        edgeBlendMask = 2;
                        break;
                    case "02":
                        edgeBlendMask = 1;
                        break;
                }

            }
            else if (edgeBlendConfig == "41")
            {
                // Four in a row: both inner tiles, "01" and "02", share mask 2.
                switch (edgeBlendPosition)
                {
                    case "00":
                        edgeBlendMask = 0;
                        break;
                    case "01":
                    case "02":
                        edgeBlendMask = 2;
                        break;
                    case "03":
                        edgeBlendMask = 1;
                        break;
                }

            }
            else if (edgeBlendConfig == "12")
            {
                // In a single column the vertical digit picks the mask. Tile "00" gets 3 and the
                // last tile gets 4, the masks EnableEdgeBlendControl labels as bottom and top edge
                // blends.
                switch (edgeBlendPosition)
                {
                    case "00":
                        edgeBlendMask = 3;
                        break;
                    case "10":
                        edgeBlendMask = 4;
                        break;
                }

            }
            else if (edgeBlendConfig == "13")
            {
                // The middle tile of three, "10", gets mask 5, which covers both top and bottom.
                switch (edgeBlendPosition)
                {
                    case "00":
                        edgeBlendMask = 3;
                        break;
                    case "10":
                        edgeBlendMask = 5;
                        break;
                    case "20":
                        edgeBlendMask = 4;
                        break;
                }

            }
            else if (edgeBlendConfig == "14")
            {
                switch (edgeBlendPosition)
                {
                    case "00":
                        edgeBlendMask = 3;
                        break;
                    case "10":
                    case "20":
                        edgeBlendMask = 5;
                        break;
                    case "30":
                        edgeBlendMask = 4;
                        break;
                }
            }
            else if (edgeBlendConfig == "22")
            {
                // Two by two: each of the four tiles gets a different corner mask, from 6 to 9.
                switch (edgeBlendPosition)
                {
                    case "00":
                        edgeBlendMask = 6;
                        break;
                    case "01":
                        edgeBlendMask = 7;
                        break;
                    case "10":
                        edgeBlendMask = 8;
                        break;
                    case "11":
                        edgeBlendMask = 9;
                        break;
                }
            }
            else if (edgeBlendConfig == "23")
            {
                // Two wide and three high: rows 0 and 2 take corner masks as in the two-by-two
                // table, and the middle row uses EBMASK_K and EBMASK_M for its two columns.
                switch (edgeBlendPosition)
                {
                    case "00":
                        edgeBlendMask = 6;
                        break;
                    case "01":
                        edgeBlendMask = 7;
                        break;
                    case "10":
                        edgeBlendMask = EBMASK_K;
                        break;
                    case "11":
                        edgeBlendMask = EBMASK_M;
                        break;
                    case "20":
                        edgeBlendMask = 8;
                        break;
                    case "21":
                        edgeBlendMask = 9;
                        break;
                }
            }
            else if (edgeBlendConfig == "24")
            {
                // With four rows, rows 1 and 2 both take the middle-row masks EBMASK_K and
                // EBMASK_M.
                switch (edgeBlendPosition)
                {
                    case "00":
                        edgeBlendMask = 6;
                        break;
                    case "01":
                        edgeBlendMask = 7;
                        break;
                    case "10":
                    case "20":
                        edgeBlendMask = EBMASK_K;
                        break;
                    case "11":
                    case "21":
                        edgeBlendMask = EBMASK_M;
                        break;
                    case "30":
                        edgeBlendMask = 8;
                        break;
                    case "31":
                        edgeBlendMask = 9;
                        break;
                }
            }
            else if (edgeBlendConfig == "32")
            {
                // Three wide and two high: the middle column uses EBMASK_N in the first row and
                // EBMASK_O in the second, and the four corners take masks 6 to 9.
                switch (edgeBlendPosition)
                {
                    case "00":
                        edgeBlendMask = 6;
                        break;
                    case "01":
                        edgeBlendMask = EBMASK_N;
                        break;
                    case "02":
                        edgeBlendMask = 7;
                        break;
                    case "10":
                        edgeBlendMask = 8;
                        break;
                    case "11":
                        edgeBlendMask = EBMASK_O;
                        break;
                    case "12":
                        edgeBlendMask = 9;
                        break;
                }
            }
            else if (edgeBlendConfig == "33")
            {
                // Three by three: only the centre tile "11" gets EBMASK_L, and the four
                // middle-edge tiles use EBMASK_K, EBMASK_M, EBMASK_N and EBMASK_O.
                switch (edgeBlendPosition)
                {
                    case "00":
                        edgeBlendMask = 6;
                        break;
                    case "01":
                        edgeBlendMask = EBMASK_N;
                        break;
                    case "02":
                        edgeBlendMask = 7;
                        break;
                    case "10":
                        edgeBlendMask = EBMASK_K;
                        break;
                    case "11":
                        edgeBlendMask = EBMASK_L;
                        break;
                    case "12":
                        edgeBlendMask = EBMASK_M;
                        break;
                    case "20":
                        edgeBlendMask = 8;
                        break;
                    case "21":
                        edgeBlendMask = EBMASK_O;
                        break;
                    case "22":
                        edgeBlendMask = 9;
                        break;
                }
            }
            else if (edgeBlendConfig == "34")
            {
                switch (edgeBlendPosition)
                {
                    case "00":
                        edgeBlendMask = 6;
                        break;
                    case "01":
                        edgeBlendMask = EBMASK_N;
                        break;
                    case "02":
                        edgeBlendMask = 7;
                        break;
                    case "10":
                    case "20":
                        edgeBlendMask = EBMASK_K;
                        break;
                    case "11":
                    case "21":
                        edgeBlendMask = EBMASK_L;
                        break;
                    case "12":
                    case "22":
                        edgeBlendMask = EBMASK_M;
                        break;
                    case "30":
                        edgeBlendMask = 8;
                        break;
                    case "31":
                        edgeBlendMask = EBMASK_O;
                        break;
                    case "32":
                        edgeBlendMask = 9;
                        break;
                }
            }
            else if (edgeBlendConfig == "44")
            {
                // Four by four: inner positions fold onto the three-by-three pattern. "12" and
                // "22" repeat EBMASK_L like "11" and "21", and "32" repeats EBMASK_O like "31".
                switch (edgeBlendPosition)
                {
                    case "00":
                        edgeBlendMask = 6;
                        break;
                    case "01":
                    case "02":
                        edgeBlendMask = EBMASK_N;
                        break;
                    case "03":
                        edgeBlendMask = 7;
                        break;
                    case "10":
                    case "20":
                        edgeBlendMask = EBMASK_K;
                        break;
                    case "11":
                    case "21":
                        edgeBlendMask = EBMASK_L;
                        break;
                    case "12":
                    case "22":
                        edgeBlendMask = EBMASK_L;
                        break;
                    case "13":
                    case "23":
                        edgeBlendMask = EBMASK_M;
                        break;
                    case "30":
                        edgeBlendMask = 8;
                        break;
                    case "31":
                        edgeBlendMask = EBMASK_O;
                        break;
                    case "32":
                        edgeBlendMask = EBMASK_O;
                        break;
                    case "33":
                        edgeBlendMask = 9;
                        break;
                }
            }
            else if (edgeBlendConfig == "42")
            {
                switch (edgeBlendPosition)
                {
                    case "00":
                        edgeBlendMask = 6;
                        break;
                    case "01":
                    case "02":
                        edgeBlendMask = EBMASK_N;
                        break;
                    case "03":
                        edgeBlendMask = 7;
                        break;
                    case "10":
                        edgeBlendMask = 8;
                        break;
                    case "11":
                    case "12":
                        edgeBlendMask = EBMASK_O;
                        break;
                    case "13":
                        edgeBlendMask = 9;
                        break;
                }
            }
            else if (edgeBlendConfig == "43")
            {
                // Four wide and three high: both inner tiles of the middle row, "11" and "12",
                // take EBMASK_L.
                switch (edgeBlendPosition)
                {
                    case "00":
                        edgeBlendMask = 6;
                        break;
                    case "01":
                    case "02":
                        edgeBlendMask = EBMASK_N;
                        break;
                    case "03":
                        edgeBlendMask = 7;
                        break;
                    case "10":
                        edgeBlendMask = EBMASK_K;
                        break;
                    case "11":
                        edgeBlendMask = EBMASK_L;
                        break;
                    case "12":
                        edgeBlendMask = EBMASK_L;
                        break;
                    case "13":
                        edgeBlendMask = EBMASK_M;
                        break;
                    case "20":
                        edgeBlendMask = 8;
                        break;
                    case "21":
                        edgeBlendMask = EBMASK_O;
                        break;
                    case "22":
                        edgeBlendMask = EBMASK_O;
                        break;
                    case "23":
                        edgeBlendMask = 9;
                        break;
                }
            }
            // The literal values in the tables run from 0 to 9. Every other result comes from the
            // named constants.
            return edgeBlendMask;
        }
        /// <summary>
        /// Runs callBack with args on the thread that owns this control's window handle and waits
        /// for it to finish, discarding any return value. If the handle does not exist yet, or the
        /// control is disposed or being disposed, the call is dropped without notice.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Control.Invoke needs a created handle and fails on a disposed control. These checks
            // stop a callback that arrives before the handle exists or after disposal from
            // reaching Invoke.
            if (IsHandleCreated && !IsDisposed && !Disposing)
            {
                // Invoke blocks the calling thread until the UI thread has run the delegate. When
                // called from the UI thread itself, the delegate runs directly.
                Invoke(callBack, args);
            }
        }
        #endregion
    }
}
