/*
 * Enables and disables the controls in the projector task panes so that only settings that matter
 * for the current choices can be edited. Each Update...TaskPaneUI method reads one or more
 * selector controls (warp mode, the blanking and size/position switches, system configuration,
 * edge-blend mode) and sets the Enabled flag of the controls that depend on it. None of these
 * methods changes a setting value. Edge blend runs in two steps: GetEdgeBlendMask turns the array
 * size and the unit's row and column into a mask code, and EnableEdgeBlendControl is then called
 * once per per-edge control to decide, from that code and the control's Name, whether it is
 * editable. ThreadSafeCallback lets other threads run work on the control's UI thread.
 */
using System;
using System.Drawing;
using DRATEREX.Controls;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KLaser
{
    /// <summary>
    /// User Control that contains the Task panes of the plugin.
    /// </summary>
    public partial class TasksControl : UserControl , ITasksControl
    {
        /// <summary>
        /// Task Pane handler for warp related operation and update having warp control task pane.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            // Every case sets all sixteen warp controls, so the result depends only on the current
            // mode and never on the mode before it. A control added to this pane needs a line in
            // every case, or it keeps whatever state the last mode left. The cast reads
            // paramWarpMode.Value as a GeometryEngine number, and any number that matches no
            // listed member falls to the default case.
            switch ((GeometryEngine)paramWarpMode.Value)
            {
                // Generic mode allows rotation and pincushion; the keystone, four-corner and
                // warp-map controls are disabled.
                case GeometryEngine.Rotation:
                    paramWarpMap.Enabled = false;
                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;
                    headingRotation.Enabled = true;
                    paramRotation.Enabled = true;
                    paramPincushion.Enabled = true;
                    headingCornerstone.Enabled = false;
                    param4CornerULX.Enabled = false;
                    param4CornerULY.Enabled = false;
                    param4CornerURX.Enabled = false;
                    param4CornerURY.Enabled = false;
                    param4CornerLLX.Enabled = false;
                    param4CornerLLY.Enabled = false;
                    param4CornerLRX.Enabled = false;
                    param4CornerLRY.Enabled = false;
                    break;
                // Keystone mode allows horizontal and vertical keystone plus pincushion.
                case GeometryEngine.Keystone:
                    paramWarpMap.Enabled = false;
                    headingKeystone.Enabled = true;
                    paramHKeyStone.Enabled = true;
                    paramVKeystone.Enabled = true;
                    headingRotation.Enabled = true;
                    // The rotation heading stays enabled while the rotation value itself is
                    // disabled, so the heading's state alone doesn't show whether rotation can be
                    // changed.
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = true;
                    headingCornerstone.Enabled = false;
                    param4CornerULX.Enabled = false;
                    param4CornerULY.Enabled = false;
                    param4CornerURX.Enabled = false;
                    param4CornerURY.Enabled = false;
                    param4CornerLLX.Enabled = false;
                    param4CornerLLY.Enabled = false;
                    param4CornerLRX.Enabled = false;
                    param4CornerLRY.Enabled = false;
                    break;
                // Four-corner mode is the only mode that enables the eight corner coordinates (X
                // and Y for upper-left, upper-right, lower-left and lower-right). It also disables
                // pincushion, along with keystone and rotation.
                case GeometryEngine.Corner4:
                    paramWarpMap.Enabled = false;
                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;
                    headingRotation.Enabled = false;
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = false;
                    headingCornerstone.Enabled = true;
                    param4CornerULX.Enabled = true;
                    param4CornerULY.Enabled = true;
                    param4CornerURX.Enabled = true;
                    param4CornerURY.Enabled = true;
                    param4CornerLLX.Enabled = true;
                    param4CornerLLY.Enabled = true;
                    param4CornerLRX.Enabled = true;
                    param4CornerLRY.Enabled = true;
                    break;
                // Warp-map mode enables only the warp map selector and turns off every parametric
                // control.
                case GeometryEngine.Warp:
                    paramWarpMap.Enabled = true;
                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;
                    headingRotation.Enabled = false;
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = false;
                    headingCornerstone.Enabled = false;
                    param4CornerULX.Enabled = false;
                    param4CornerULY.Enabled = false;
                    param4CornerURX.Enabled = false;
                    param4CornerURY.Enabled = false;
                    param4CornerLLX.Enabled = false;
                    param4CornerLLY.Enabled = false;
                    param4CornerLRX.Enabled = false;
                    param4CornerLRY.Enabled = false;
                    break;
                // Any other engine value makes the whole warp pane read-only, including the warp
                // map.
                default:
                    paramWarpMap.Enabled = false;
                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;
                    headingRotation.Enabled = false;
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = false;
                    headingCornerstone.Enabled = false;
                    param4CornerULX.Enabled = false;
                    param4CornerULY.Enabled = false;
                    param4CornerURX.Enabled = false;
                    param4CornerURY.Enabled = false;
                    param4CornerLLX.Enabled = false;
                    param4CornerLLY.Enabled = false;
                    param4CornerLRX.Enabled = false;
                    param4CornerLRY.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Task Pane handler for blanking related operation and update having blanking control task pane.
        /// </summary>
        internal void UpdateBlankingTaskPaneUI()
        {
            // The master switch gates all four blanking amounts together. Their values are left as
            // they are; only editing is blocked.
            bool enable = paramBlankingEnable.Value;
            paramBlankingL.Enabled = enable;
            paramBlankingT.Enabled = enable;
            paramBlankingR.Enabled = enable;
            paramBlankingB.Enabled = enable;
        }

        /// <summary>
        /// Task Pane handler for size/position related operation and update having size/position control task pane.
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI()
        {
            // Same pattern as blanking: paramSizePosEnable gates scope, both positions, horizontal
            // size and the aspect lock.
            bool enable = paramSizePosEnable.Value;
            paramSizePosScope.Enabled = enable;
            paramHPos.Enabled = enable;
            paramVPos.Enabled = enable;
            paramHSize.Enabled = enable;
            paramAspectLock.Enabled = enable;
            // Vertical size needs two conditions: the group is on and the aspect lock is off. For
            // example, enable on with lock on gives false, and enable on with lock off gives true.
            // Because this reads paramAspectLock.Value, the method must run again after the lock
            // is toggled for vertical size to follow it.
            paramVSize.Enabled = enable && !paramAspectLock.Value;
        }

        /// <summary>
        /// Task Pane handler for system configuration related operation and update having system configuration control task pane.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            // Compares the selector's integer value with the SystemConfig.PIP member; every other
            // configuration counts as not PIP.
            bool enable = (paramSystemConfig.Value == (int)SystemConfig.PIP);

            linkPIPMode.Enabled = enable;
            taskPanePIP.Enabled = enable;

            // Picture-in-picture and edge blend exclude each other here: exactly one of the two
            // groups is enabled for any selector value. Every configuration other than PIP enables
            // the edge-blend link and all four edge-blend panes.
            linkEdgeBlend.Enabled = !enable;
            taskPaneEB.Enabled = !enable;
            taskPaneEBBLU.Enabled = !enable;
            taskPaneEBBLUR.Enabled = !enable;
            taskPaneEBWidth.Enabled = !enable;
        }

        /// <summary>
        /// Task Pane handler for edge blend related operation and update having edge blend control task pane.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // Reads the selected projector's SystemConfig, not the paramSystemConfig control that
            // UpdateSystemConfigTaskPaneUI reads. When the projector isn't in EdgeBlend
            // configuration, the method returns without changing any control.
            if (_selectedProjector.SystemConfig == SystemConfig.ArrayMode)
            {
                // Any edge-blend mode other than Off turns the group on.
                bool ebGrpOn = (paramEBMode.Value != (int)EdgeBlendEnum.Off);
                // The S-curve level also needs the SoftCurve mode, so in other modes that aren't
                // Off it is disabled while the rest of the group is enabled.
                paramEBSCurveLevel.Enabled = paramEBMode.Value == (int)EdgeBlendEnum.SoftCurve;
                paramEBSegmentation.Enabled = ebGrpOn;
                paramEBArrayWidth.Enabled = ebGrpOn;
                paramEBArrayHeight.Enabled = ebGrpOn;
                paramEBVPosition.Enabled = ebGrpOn;
                paramEBHPosition.Enabled = ebGrpOn;
                // The three region links follow the group switch; the per-edge controls below are
                // handled separately.
                linkEBBLURegion.Enabled = ebGrpOn;
                linkEBBLURRegion.Enabled = ebGrpOn;
                linkEBWidthRegion.Enabled = ebGrpOn;

                // 16 is the value EnableEdgeBlendControl treats as off, which disables every
                // control. It is replaced by the computed mask whenever the group is on.
                int blendUnitEdgeMask = 16;    // Off
                // The mask is computed only when the group is on. When the mode is Off the
                // per-edge controls get mask 16 and are disabled.
                if (ebGrpOn)
                {
                    // The arguments go width, height, then vertical position before horizontal
                    // position, matching GetEdgeBlendMask's parameters. For example, a 2-wide,
                    // 2-high array with vertical position 1 and horizontal position 0 yields mask
                    // 8 (top-right), which enables the top and right widths, paramEBBLUTR and
                    // paramEBBLUMR, among others.
                    blendUnitEdgeMask = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value, paramEBHPosition.Value);
                }
                    // Width group
                    EnableEdgeBlendControl(paramEBWidthL, blendUnitEdgeMask);
                    EnableEdgeBlendControl(paramEBWidthT, blendUnitEdgeMask);
                    EnableEdgeBlendControl(paramEBWidthR, blendUnitEdgeMask);
                    EnableEdgeBlendControl(paramEBWidthB, blendUnitEdgeMask);

                    // Blackuanace group
                    EnableEdgeBlendControl(paramEBBLUT, blendUnitEdgeMask);
                    EnableEdgeBlendControl(paramEBBLUTL, blendUnitEdgeMask);
                    EnableEdgeBlendControl(paramEBBLUTR, blendUnitEdgeMask);
                    EnableEdgeBlendControl(paramEBBLUB, blendUnitEdgeMask);
                    EnableEdgeBlendControl(paramEBBLUBL, blendUnitEdgeMask);
                    EnableEdgeBlendControl(paramEBBLUBR, blendUnitEdgeMask);
                    EnableEdgeBlendControl(paramEBBLUML, blendUnitEdgeMask);
                    EnableEdgeBlendControl(paramEBBLUMR, blendUnitEdgeMask);
                    EnableEdgeBlendControl(paramEBBLUUnBlended, blendUnitEdgeMask);

                    // Region blackuanace
                    EnableEdgeBlendControl(paramEBBLURTLX1, blendUnitEdgeMask);
                    EnableEdgeBlendControl(paramEBBLURTLY1, blendUnitEdgeMask);
                    EnableEdgeBlendControl(paramEBBLURTRX2, blendUnitEdgeMask);
                    EnableEdgeBlendControl(paramEBBLURTRY2, blendUnitEdgeMask);
                    EnableEdgeBlendControl(paramEBBLURBLX3, blendUnitEdgeMask);
                    EnableEdgeBlendControl(paramEBBLURBLY3, blendUnitEdgeMask);
                    EnableEdgeBlendControl(paramEBBLURBRX4, blendUnitEdgeMask);
                    EnableEdgeBlendControl(paramEBBLURBRY4, blendUnitEdgeMask);
            }
        }

        /// <summary>
        /// Enables the given edge blend control when it belongs to an edge selected by the mask.
        /// </summary>
        /// <param name="control">The edge blend parameter control.</param>
        /// <param name="edgeBlendMask">The blended edges of the unit.</param>
        /// <returns>Whether the control was enabled.</returns>
        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
        {
            // Starts as disabled, so a mask outside 0 to 16, or a control whose Name isn't listed
            // under the mask's case, ends up disabled.
            bool enable = false;
            // The decision is a two-level lookup: the mask picks a case, then the control's Name
            // string is compared with the names listed for that case. The match is on Name, not on
            // the control reference, so a control whose Name changes drops out of every table
            // except mask 15.
            switch(edgeBlendMask)
            {             
                // GetEdgeBlendMask gives mask 0 to a unit whose only neighbour is on its right,
                // such as position 0,0 in a 2-wide, 1-high array. Only the right width,
                // middle-right, unblended and the two right X coordinates are enabled.
                case 0:     //Right
                    switch (control.Name)
                    {
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        // paramEBBLUUnBlended is listed in every case from 0 to 14 and is enabled
                        // by 15, so it is editable for every mask except 16 or an unlisted value.
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBRX4":
                            enable = true;
                            break;
                    }
                    break;
                // Mask 1 mirrors mask 0 for a unit whose only neighbour is on its left, such as
                // the last column of a single row.
                case 1:     // Left
                    switch (control.Name)
                    {
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                            enable = true;
                            break;
                    }
                    break;
                // Mask 2 is the union of the right and left cases. It is used for interior units
                // of a single row, such as position 0,1 in a 3-wide, 1-high array.
                case 2:     // X-Axis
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
                            enable = true;
                            break;
                    }
                    break;
                // The bottom and top cases, 3 and 4, mirror right and left on the vertical axis
                // and are used for single-column arrays.
                case 3:     //Bottom
                    switch (control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            enable = true;
                            break;
                    }
                    break;
                case 4:     // Top
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBBLUT":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                            enable = true;
                            break;
                    }
                    break;
                // Mask 5 is the union of bottom and top. For example, a 1-wide, 3-high array at
                // vertical position 1 yields it, enabling both the top and bottom width and BLU
                // controls.
                case 5:     // Y-Axis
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
                            enable = true;
                            break;
                    }
                    break;
                // Cases 6 to 9 cover the corner units of arrays at least 2 by 2. Each lists the
                // width and BLU controls of its two blended sides plus the BLU corner between
                // them; for example, mask 6 adds paramEBBLUBR.
                case 6:     // Bottom-Right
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
                            enable = true;
                            break;
                    }
                    break;
                case 7:     // Bottom-Left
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
                            enable = true;
                            break;
                    }
                    break;
                case 8:     // Top-Right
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
                            enable = true;
                            break;
                    }
                    break;
                case 9:     // Top-Left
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
                            enable = true;
                            break;
                    }
                    break;
                // Cases 10, 12, 13 and 14 each combine one axis with one extra side. Each enables
                // that side's width and the two corner BLU controls on that side, as here with
                // paramEBBLUTR and paramEBBLUBR for the right side.
                case 10:    // Y-Axis with Right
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
                            enable = true;
                            break;
                    }
                    break;
                // Mask 11 lists all 21 names that UpdateEdgeBlendTaskPaneUI passes in, so for
                // those controls it has the same effect as 15. A control with any other name would
                // still be disabled here.
                case 11:    // All edges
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
                            enable = true;
                            break;
                    }
                    break;
                // Left-side counterpart of case 10: the top, bottom and left widths together with
                // paramEBBLUTL and paramEBBLUBL.
                case 12:    // Y-Axis with Left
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
                            enable = true;
                            break;
                    }
                    break;
                // Mask 13 is the X-axis set plus the bottom side, adding paramEBWidthB and the two
                // bottom corner BLU controls.
                case 13:    // X-Axis with Bottom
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
                            enable = true;
                            break;
                    }
                    break;
                // Mask 14 is the X-axis set plus the top side, adding paramEBWidthT and the two
                // top corner BLU controls.
                case 14:    // X-Axis with Top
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
                            enable = true;
                            break;
                    }
                    break;
                // Mask 15 enables any control whatever its Name, unlike 11, which matches only its
                // listed names.
                case 15:
                    enable = true;
                    break;
                // Mask 16 disables every control, the same result as an unlisted mask value but
                // stated explicitly.
                case 16:    // Off
                    enable = false;
                    break;
            }
            // The assignment both sets the control's Enabled flag and returns it. The flag is
            // written on every call, including the disabled cases, so callers may ignore the
            // return value.
            return control.Enabled = enable;
        }

        /// <summary>
        /// Gets the blended edges of a unit from the array size and the unit's position in it.
        /// </summary>
        /// <param name="arrayW">The array width.</param>
        /// <param name="arrayH">The array height.</param>
        /// <param name="vertPos">The vertical position of the unit.</param>
        /// <param name="horzPos">The horizontal position of the unit.</param>
        /// <returns>The edge blend mask.</returns>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            // Size and position are matched as concatenated decimal strings, width before height:
            // a 2-wide, 1-high array gives "21". A number with two or more digits makes a longer
            // string, so with 10 or more units on an axis no case matches and the default mask is
            // returned.
            string sizestr = arrayW.ToString() + arrayH.ToString();
            // Position order is reversed relative to size: the vertical (row) index comes first,
            // then the horizontal (column) index. So position "01" means row 0, column 1.
            string posstr = vertPos.ToString() + horzPos.ToString();
            // EBMASK_ALL is the result for any size or position the tables don't list, including a
            // 1 by 1 array and positions outside the array.
            int edgeMask = EBMASK_ALL;
            switch (sizestr)
            {
                // Row and column indexes start at 0 from the top-left. In a 2-wide row, column 0
                // gets mask 0 (blend on its right) and column 1 gets mask 1 (blend on its left).
                case "21":
                    switch (posstr)
                    {
                        case "00":
                            edgeMask = 0;        // right
                            break;
                        case "01":
                            edgeMask = 1;        // left
                            break;
                    }
                    break;
                case "31":
                    switch (posstr)
                    {
                        case "00":
                            edgeMask = 0;        // right
                            break;
                        case "01":
                            edgeMask = 2;        // x-axis
                            break;
                        case "02":
                            edgeMask = 1;        // left
                            break;
                    }
                    break;
                case "41":
                    switch (posstr)
                    {
                        case "00":
                            edgeMask = 0;        // right
                            break;
                        case "01":
                            edgeMask = 2;        // x-axis
                            break;
                        case "02":
                            edgeMask = 2;        // x-axis
                            break;
                        case "03":
                            edgeMask = 1;        // left
                            break;
                    }
                    break;
                // Single-column arrays vary only the row index. Row 0 is the top unit and blends
                // its bottom (3), the last row blends its top (4), and rows between get 5.
                case "12":
                    switch (posstr)
                    {
                        case "00":
                            edgeMask = 3;        // bottom
                            break;
                        case "10":
                            edgeMask = 4;        // top
                            break;
                    }
                    break;
                case "13":
                    switch (posstr)
                    {
                        case "00":
                            edgeMask = 3;        // bottom
                            break;
                        case "10":
                            edgeMask = 5;        // y-axis
                            break;
                        case "20":
                            edgeMask = 4;        // top
                            break;
                    }
                    break;
                case "14":
                    switch (posstr)
                    {
                        case "00":
                            edgeMask = 3;        // bottom
                            break;
                        case "10":
                            edgeMask = 5;        // y-axis
                            break;
                        case "20":
                            edgeMask = 5;        // y-axis
                            break;
                        case "30":
                            edgeMask = 4;        // top
                            break;
                    }
                    break;
                // In a 2 by 2 array every unit is a corner: row 0, column 0 blends bottom and
                // right (6); row 0, column 1 bottom and left (7); row 1, column 0 top and right
                // (8); row 1, column 1 top and left (9).
                case "22":
                    switch (posstr)
                    {
                        case "00":
                            edgeMask = 6;        // bottom-right
                            break;
                        case "01":
                            edgeMask = 7;        // bottom-left
                            break;
                        case "10":
                            edgeMask = 8;        // top-right
                            break;
                        case "11":
                            edgeMask = 9;        // top-left
                            break;
                    }
                    break;
                // Two wide and three high adds a middle row, whose two units take EBMASK_K (left)
                // and EBMASK_M (right).
                case "23":
                    switch (posstr)
                    {
                        case "00":
                            edgeMask = 6;        // bottom-right
                            break;
                        case "01":
                            edgeMask = 7;        // bottom-left
                            break;
                        case "10":
                            // EBMASK_K marks a left-column unit in a middle row, which has
                            // neighbours above, below and to the right.
                            edgeMask = EBMASK_K;
                            break;
                        case "11":
                            // EBMASK_M marks a right-column unit in a middle row, which has
                            // neighbours above, below and to the left.
                            edgeMask = EBMASK_M;
                            break;
                        case "20":
                            edgeMask = 8;        // top-right
                            break;
                        case "21":
                            edgeMask = 9;        // top-left
                            break;
                    }
                    break;
                case "24":
                    switch (posstr)
                    {
                        case "00":
                            edgeMask = 6;        // bottom-right
                            break;
                        case "01":
                            edgeMask = 7;        // bottom-left
                            break;
                        case "10":
                            edgeMask = EBMASK_K;
                            break;
                        case "11":
                            edgeMask = EBMASK_M;
                            break;
                        case "20":
                            edgeMask = EBMASK_K;
                            break;
                        case "21":
                            edgeMask = EBMASK_M;
                            break;
                        case "30":
                            edgeMask = 8;        // top-right
                            break;
                        case "31":
                            edgeMask = 9;        // top-left
                            break;
                    }
                    break;
                // Three wide and two high: the middle column uses EBMASK_N in the top row
                // (neighbours left, right and below) and EBMASK_O in the bottom row (neighbours
                // left, right and above).
                case "32":
                    switch (posstr)
                    {
                        case "00":
                            edgeMask = 6;        // bottom-right
                            break;
                        case "01":
                            edgeMask = EBMASK_N;
                            break;
                        case "02":
                            edgeMask = 7;        // bottom-left
                            break;
                        case "10":
                            edgeMask = 8;        // top-right
                            break;
                        case "11":
                            edgeMask = EBMASK_O;
                            break;
                        case "12":
                            edgeMask = 9;        // top-left
                            break;
                    }
                    break;
                // Three by three uses all five EBMASK_ constants; the centre unit, "11", takes
                // EBMASK_L as the one unit with neighbours on all four sides. For example, width
                // 3, height 3, vertical 2, horizontal 0 gives "33" and "20": the bottom-left unit,
                // which gets mask 8 (blend top and right).
                case "33":
                    switch (posstr)
                    {
                        case "00":
                            edgeMask = 6;        // bottom-right
                            break;
                        case "01":
                            edgeMask = EBMASK_N;
                            break;
                        case "02":
                            edgeMask = 7;        // bottom-left
                            break;
                        case "10":
                            edgeMask = EBMASK_K;
                            break;
                        case "11":
                            edgeMask = EBMASK_L;
                            break;
                        case "12":
                            edgeMask = EBMASK_M;
                            break;
                        case "20":
                            edgeMask = 8;        // top-right
                            break;
                        case "21":
                            edgeMask = EBMASK_O;
                            break;
                        case "22":
                            edgeMask = 9;        // top-left
                            break;
                    }
                    break;
                case "34":
                    switch (posstr)
                    {
                        case "00":
                            edgeMask = 6;        // bottom-right
                            break;
                        case "01":
                            edgeMask = EBMASK_N;
                            break;
                        case "02":
                            edgeMask = 7;        // bottom-left
                            break;
                        case "10":
                            edgeMask = EBMASK_K;
                            break;
                        case "11":
                            edgeMask = EBMASK_L;
                            break;
                        case "12":
                            edgeMask = EBMASK_M;
                            break;
                        case "20":
                            edgeMask = EBMASK_K;
                            break;
                        case "21":
                            edgeMask = EBMASK_L;
                            break;
                        case "22":
                            edgeMask = EBMASK_M;
                            break;
                        case "30":
                            edgeMask = 8;        // top-right
                            break;
                        case "31":
                            edgeMask = EBMASK_O;
                            break;
                        case "32":
                            edgeMask = 9;        // top-left
                            break;
                    }
                    break;
                // Larger arrays repeat the same pattern: corners keep 6 to 9, edge units take K,
                // M, N or O according to their side, and every inner unit takes EBMASK_L.
                case "44":
                    switch (posstr)
                    {
                        case "00":
                            edgeMask = 6;        // bottom-right
                            break;
                        case "01":
                            edgeMask = EBMASK_N;
                            break;
                        case "02":
                            edgeMask = EBMASK_N;
                            break;
                        case "03":
                            edgeMask = 7;        // bottom-left
                            break;
                        case "10":
                            edgeMask = EBMASK_K;
                            break;
                        case "11":
                            edgeMask = EBMASK_L;
                            break;
                        case "12":
                            edgeMask = EBMASK_L;
                            break;
                        case "13":
                            edgeMask = EBMASK_M;
                            break;
                        case "20":
                            edgeMask = EBMASK_K;
                            break;
                        case "21":
                            edgeMask = EBMASK_L;
                            break;
                        case "22":
                            edgeMask = EBMASK_L;
                            break;
                        case "23":
                            edgeMask = EBMASK_M;
                            break;
                        case "30":
                            edgeMask = 8;        // top-right
                            break;
                        case "31":
                            edgeMask = EBMASK_O;
                            break;
                        case "32":
                            edgeMask = EBMASK_O;
                            break;
                        case "33":
                            edgeMask = 9;        // top-left
                            break;
                    }
                    break;
                case "42":
                    switch (posstr)
                    {
                        case "00":
                            edgeMask = 6;        // bottom-right
                            break;
                        case "01":
                            edgeMask = EBMASK_N;
                            break;
                        case "02":
                            edgeMask = EBMASK_N;
                            break;
                        case "03":
                            edgeMask = 7;        // bottom-left
                            break;
                        case "10":
                            edgeMask = 8;        // top-right
                            break;
                        case "11":
                            edgeMask = EBMASK_O;
                            break;
                        case "12":
                            edgeMask = EBMASK_O;
                            break;
                        case "13":
                            edgeMask = 9;        // top-left
                            break;
                    }
                    break;
                case "43":
                    switch (posstr)
                    {
                        case "00":
                            edgeMask = 6;        // bottom-right
                            break;
                        case "01":
                            edgeMask = EBMASK_N;
                            break;
                        case "02":
                            edgeMask = EBMASK_N;
                            break;
                        case "03":
                            edgeMask = 7;        // bottom-left
                            break;
                        case "10":
                            edgeMask = EBMASK_K;
                            break;
                        case "11":
                            edgeMask = EBMASK_L;
                            break;
                        case "12":
                            edgeMask = EBMASK_L;
                            break;
                        case "13":
                            edgeMask = EBMASK_M;
                            break;
                        case "20":
                            edgeMask = 8;        // top-right
                            break;
                        case "21":
                            edgeMask = EBMASK_O;
                            break;
                        case "22":
                            edgeMask = EBMASK_O;
                            break;
                        case "23":
                            edgeMask = 9;        // top-left
                            break;
                    }
                    break;
            }
            // EnableEdgeBlendControl uses the value as it is, and any number outside its listed
            // cases disables every control there.
            return edgeMask;
        }

        /// <summary>
        /// Invokes the callback on the control's thread while the control is alive.
        /// </summary>
        /// <param name="callBack">The callback to invoke.</param>
        /// <param name="args">The callback arguments.</param>
        internal void ThreadSafeCallback(Delegate callBack, params object[] args)
        {
            // Invoke blocks the calling thread until the callback has run on the UI thread. The
            // handle and disposal checks keep Invoke from running on a control that has no window
            // handle or is being torn down; in those states the callback is skipped and the caller
            // isn't told.
            if ((IsHandleCreated && !IsDisposed && !Disposing))
                Invoke(callBack, args);
        }


    }
}
