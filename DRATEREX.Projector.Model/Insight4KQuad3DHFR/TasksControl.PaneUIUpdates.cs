/*
 * Enables or disables the projector task-pane controls so that only the settings that fit the
 * current choices can be edited. Each method reads current parameter values (warp mode, size and
 * position switch, aspect lock, edge-blend mode and array layout) or the selected projector's
 * system config, firmware version and board id, and then writes only Enabled flags, never
 * parameter values. The edge-blend method builds one mask from the array layout and passes it to
 * EnableEdgeBlendControl with each blend control. UpdateSystemConfigTaskPaneUI and
 * UpdateGeometryConfigTaskPaneUI both write paramScalerCoords.Enabled, so whichever runs last
 * decides it. The methods that call into _selectedProjector need it set, or they throw
 * NullReferenceException.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KQuad3DHFR
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region UpdateTaskPaneUI

        /// <summary>
        /// Each geometry mode opens one group of controls. Rotation opens rotation and pincushion,
        /// Keystone opens the keystone pair and pincushion, Corner4 opens the eight corner
        /// coordinates and Warp opens only the warp map. Every case writes all sixteen controls, so
        /// nothing stays enabled from the mode chosen before.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            // The cast does not check the value, so any number outside the four named engines
            // falls to the default case.
            switch ((DRATEREX.Projector.Warp.GeometryEngine) this.paramWarpMode.Value)
            {
                case DRATEREX.Projector.Warp.GeometryEngine.Rotation:
                    this.paramWarpMap.Enabled = false;
                    this.headingKeystone.Enabled = false;
                    this.paramHKeyStone.Enabled = false;
                    this.paramVKeystone.Enabled = false;
                    this.headingRotation.Enabled = true;
                    this.paramRotation.Enabled = true;
                    this.paramPincushion.Enabled = true;
                    this.headingCornerstone.Enabled = false;
                    this.param4CornerULX.Enabled = false;
                    this.param4CornerULY.Enabled = false;
                    this.param4CornerURX.Enabled = false;
                    this.param4CornerURY.Enabled = false;
                    this.param4CornerLLX.Enabled = false;
                    this.param4CornerLLY.Enabled = false;
                    this.param4CornerLRX.Enabled = false;
                    this.param4CornerLRY.Enabled = false;
                    break;

                case DRATEREX.Projector.Warp.GeometryEngine.Keystone:
                    this.paramWarpMap.Enabled = false;
                    this.headingKeystone.Enabled = true;
                    this.paramHKeyStone.Enabled = true;
                    this.paramVKeystone.Enabled = true;
                    // Keystone mode keeps the rotation heading and pincushion enabled but disables
                    // paramRotation itself, so only pincushion can be edited under that heading.
                    this.headingRotation.Enabled = true;
                    this.paramRotation.Enabled = false;
                    this.paramPincushion.Enabled = true;
                    this.headingCornerstone.Enabled = false;
                    this.param4CornerULX.Enabled = false;
                    this.param4CornerULY.Enabled = false;
                    this.param4CornerURX.Enabled = false;
                    this.param4CornerURY.Enabled = false;
                    this.param4CornerLLX.Enabled = false;
                    this.param4CornerLLY.Enabled = false;
                    this.param4CornerLRX.Enabled = false;
                    this.param4CornerLRY.Enabled = false;
                    break;

                case DRATEREX.Projector.Warp.GeometryEngine.Corner4:
                    this.paramWarpMap.Enabled = false;
                    this.headingKeystone.Enabled = false;
                    this.paramHKeyStone.Enabled = false;
                    this.paramVKeystone.Enabled = false;
                    this.headingRotation.Enabled = false;
                    this.paramRotation.Enabled = false;
                    this.paramPincushion.Enabled = false;
                    this.headingCornerstone.Enabled = true;
                    this.param4CornerULX.Enabled = true;
                    this.param4CornerULY.Enabled = true;
                    this.param4CornerURX.Enabled = true;
                    this.param4CornerURY.Enabled = true;
                    this.param4CornerLLX.Enabled = true;
                    this.param4CornerLLY.Enabled = true;
                    this.param4CornerLRX.Enabled = true;
                    this.param4CornerLRY.Enabled = true;
                    break;

                case DRATEREX.Projector.Warp.GeometryEngine.Warp:
                    this.paramWarpMap.Enabled = true;
                    this.headingKeystone.Enabled = false;
                    this.paramHKeyStone.Enabled = false;
                    this.paramVKeystone.Enabled = false;
                    this.headingRotation.Enabled = false;
                    this.paramRotation.Enabled = false;
                    this.paramPincushion.Enabled = false;
                    this.headingCornerstone.Enabled = false;
                    this.param4CornerULX.Enabled = false;
                    this.param4CornerULY.Enabled = false;
                    this.param4CornerURX.Enabled = false;
                    this.param4CornerURY.Enabled = false;
                    this.param4CornerLLX.Enabled = false;
                    this.param4CornerLLY.Enabled = false;
                    this.param4CornerLRX.Enabled = false;
                    this.param4CornerLRY.Enabled = false;
                    break;

                // Any unknown mode locks the whole geometry group, including the warp map.
                default:
                    this.paramWarpMap.Enabled = false;
                    this.headingKeystone.Enabled = false;
                    this.paramHKeyStone.Enabled = false;
                    this.paramVKeystone.Enabled = false;
                    this.headingRotation.Enabled = false;
                    this.paramRotation.Enabled = false;
                    this.paramPincushion.Enabled = false;
                    this.headingCornerstone.Enabled = false;
                    this.param4CornerULX.Enabled = false;
                    this.param4CornerULY.Enabled = false;
                    this.param4CornerURX.Enabled = false;
                    this.param4CornerURY.Enabled = false;
                    this.param4CornerLLX.Enabled = false;
                    this.param4CornerLLY.Enabled = false;
                    this.param4CornerLRX.Enabled = false;
                    this.param4CornerLRY.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Must run again when paramAspectLock changes as well as when the switch changes, because
        /// vertical size depends on both values.
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI()
        {
            bool isEnabled = this.paramSizePosEnable.Value;
            this.paramSizePosScope.Enabled = isEnabled;
            this.paramHPos.Enabled = isEnabled;
            this.paramVPos.Enabled = isEnabled;
            this.paramHSize.Enabled = isEnabled;
            this.paramAspectLock.Enabled = isEnabled;
            // With the lock on, vertical size stays disabled even when the switch is on. For
            // example, switch true and lock true give false, while switch true and lock false give
            // true.
            this.paramVSize.Enabled = (isEnabled && (!this.paramAspectLock.Value));
        }

        internal void UpdateSystemConfigTaskPaneUI()
        {
            // isPrimary is a constant false, so this method always disables the PIP link and pane
            // and always enables the edge-blend link and panes.
            bool isPrimary = false;

            this.linkPIPMode.Enabled = isPrimary;
            this.taskPanePIP.Enabled = isPrimary;

            this.linkEdgeBlend.Enabled = !isPrimary;
            this.taskPaneEB.Enabled = !isPrimary;
            this.taskPaneEBBLU.Enabled = !isPrimary;
            this.taskPaneEBBLUR.Enabled = !isPrimary;
            this.taskPaneEBWidth.Enabled = !isPrimary;

            // ** Added for Video boards with Firmware 3.0+ **
            decimal videoSoftwareVersion = this._selectedProjector.GetVideoSoftwareVersion();
            string videoBoardId = this._selectedProjector.GetVideoBoardId();
            // Scaler controls are enabled when the firmware version is 30 or more, or when the
            // board id sorts at or after "D". For example, version 25 with id "E" enables them and
            // version 25 with id "C" disables them. The comparison is a culture-aware string
            // ordering, so an id like "AA" sorts before "D". Because || short-circuits, the board
            // id is only compared when the version is below 30, and in that case it must not be
            // null.
            this.paramScalerEnabled.Enabled = this._scalerSupported = (videoSoftwareVersion >= 30M || (videoBoardId.CompareTo("D") >= 0));
            // This repeats the same test, so the two scaler flags always match after this method
            // runs.
            this.paramScalerCoords.Enabled = (videoSoftwareVersion >= 30M || (videoBoardId.CompareTo("D") >= 0));
        }

        /// <summary>
        /// Does nothing unless the system config is EdgeBlend, so in other configs the blend
        /// controls keep whatever Enabled state they already had.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            if (this._selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                bool isEBOn = ((EdgeBlendMode) this.paramEBMode.Value != EdgeBlendMode.Off);
                // The S-curve level is enabled only in SCurve mode, while the array and region
                // controls below it are enabled in any mode except Off.
                this.paramEBSCurveLevel.Enabled = ((EdgeBlendBlending) this.paramEBMode.Value == EdgeBlendBlending.SCurve);
                this.paramEBSegmentation.Enabled = isEBOn;
                this.paramEBArrayWidth.Enabled = isEBOn;
                this.paramEBArrayHeight.Enabled = isEBOn;
                this.paramEBVPosition.Enabled = isEBOn;
                this.paramEBHPosition.Enabled = isEBOn;
                this.linkEBBLURegion.Enabled = isEBOn;
                this.linkEBBLURRegion.Enabled = isEBOn;
                this.linkEBWidthRegion.Enabled = isEBOn;
                int eBMask = 16;
                // When the mode is Off, the mask stays 16, so the per-edge width and BLU controls
                // below are disabled along with the array and region-link controls.
                if (isEBOn)
                {
                    // The mask is derived from the array width and height and this panel's
                    // vertical and horizontal position in the array. So any change to those four
                    // values needs this method to run again before the per-edge controls are
                    // correct.
                    eBMask = GetEdgeBlendMask(this.paramEBArrayWidth.Value, this.paramEBArrayHeight.Value,
                        this.paramEBVPosition.Value, this.paramEBHPosition.Value);
                }
                    // Every width, BLU and region control gets the same mask. Whether each one
                    // ends up enabled depends on how EnableEdgeBlendControl reads the mask for
                    // that control.
                    this.EnableEdgeBlendControl(this.paramEBWidthL, eBMask);
                    this.EnableEdgeBlendControl(this.paramEBWidthT, eBMask);
                    this.EnableEdgeBlendControl(this.paramEBWidthR, eBMask);
                    this.EnableEdgeBlendControl(this.paramEBWidthB, eBMask);

                    this.EnableEdgeBlendControl(this.paramEBBLUT, eBMask);
                    this.EnableEdgeBlendControl(this.paramEBBLUTL, eBMask);
                    this.EnableEdgeBlendControl(this.paramEBBLUTR, eBMask);

                    this.EnableEdgeBlendControl(this.paramEBBLUB, eBMask);
                    this.EnableEdgeBlendControl(this.paramEBBLUBL, eBMask);
                    this.EnableEdgeBlendControl(this.paramEBBLUBR, eBMask);

                    this.EnableEdgeBlendControl(this.paramEBBLUML, eBMask);
                    this.EnableEdgeBlendControl(this.paramEBBLUMR, eBMask);
                    this.EnableEdgeBlendControl(this.paramEBBLUUnBlended, eBMask);

                    // UpperLeft
                    this.EnableEdgeBlendControl(this.paramEBBLURTLX1, eBMask);
                    this.EnableEdgeBlendControl(this.paramEBBLURTLY1, eBMask);

                    // UpperRight
                    this.EnableEdgeBlendControl(this.paramEBBLURTRX2, eBMask);
                    this.EnableEdgeBlendControl(this.paramEBBLURTRY2, eBMask);

                    this.EnableEdgeBlendControl(this.paramEBBLURBLX3, eBMask);
                    this.EnableEdgeBlendControl(this.paramEBBLURBLY3, eBMask);

                    this.EnableEdgeBlendControl(this.paramEBBLURBRX4, eBMask);
                    this.EnableEdgeBlendControl(this.paramEBBLURBRY4, eBMask);
            }
        }

        /// <summary>
        /// This ties the scaler coordinates to the scaler checkbox, which must be checked, where
        /// UpdateSystemConfigTaskPaneUI found the scaler supported for this firmware and board.
        /// </summary>
        internal void UpdateGeometryConfigTaskPaneUI()
        {
            this.paramScalerCoords.Enabled = this._scalerSupported && this.paramScalerEnabled.Value;
        }

        private bool _scalerSupported = false;

        #endregion
    }
}
