/*
 * Draws the edge-blend editor for one projector onto a host panel and routes the panel's paint,
 * resize and mouse events to a horizontal and a vertical start/width line group. Each repaint
 * fills the container area black, clips to the rectangle between the groups' outer lines and fills
 * that white, then lets both groups draw their lines on top. Mouse input is ignored while
 * EdgeBlendEditorState.Busy is set; otherwise it goes to the horizontal group before the vertical
 * one. On a resolution change the groups are reset, their line limits are re-read from the
 * projector's parameter table and clamped to the screen, and the view is laid out and repainted.
 */
namespace DRATEREX.Application.Controls.EdgeBlend.Views {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using DRATEREX.Application.Controls.EdgeBlend;
    using DRATEREX.Application.Controls.EdgeBlend.EventArgs;
    using DRATEREX.Application.Controls.EdgeBlend.Types;
    using DRATEREX.Projector;
    using DRATEREX.Tools;


    public class StartWidthView : IEdgeBlendView {
        private Panel parent;

        private EdgeBlendContainer container;

        // projector we are seting up Edge Blend for
        //
        private ProjectorViewElement selectedProjector;

        private IEdgeBlendGroup horizontalEdgeBlendGroup;
        private IEdgeBlendGroup verticalEdgeBlendGroup;

        /// <summary>
        /// Black rectangle computed by PaintBlankingArea on every paint; PaintImageArea reuses it
        /// for the white fill, so PaintBlankingArea must run first.
        /// </summary>
        private Rectangle containerBackground;

        private IEdgeBlendGroup HorizontalEdgeBlendGroup {
            get {
                return this.horizontalEdgeBlendGroup;
            }

            set {
                this.horizontalEdgeBlendGroup = value;
            }
        }

        private IEdgeBlendGroup VerticalEdgeBlendGroup {
            get {
                return this.verticalEdgeBlendGroup;
            }

            set {
                this.verticalEdgeBlendGroup = value;
            }
        }

        /// <summary>
        /// Recomputes the line limits first, then copies the stored top, bottom, left and right
        /// values into the groups, so those values meet limits that already match the current
        /// projector and screen.
        /// </summary>
        public void UpdateViewProperties() {
            this.SetupEBSettings();

            this.SetTop();
            this.SetBottom();
            this.SetLeft();
            this.SetRight();
        }

        public void SetTop() {
            this.HorizontalEdgeBlendGroup.SetTop();
        }

        public void SetBottom() {
            this.HorizontalEdgeBlendGroup.SetBottom();
        }

        public void SetLeft() {
            this.VerticalEdgeBlendGroup.SetLeft();
        }

        public void SetRight() {
            this.VerticalEdgeBlendGroup.SetRight();
        }       

        /// <summary>
        /// The container is sized to the panel immediately so a paint can run before the first
        /// SizeChanged arrives. The handler added to the static EdgeBlendState.ResolutionChanged
        /// event holds a reference to this view for as long as that subscription exists.
        /// </summary>
        public StartWidthView(Panel p, ProjectorViewElement selectedProjector) {
            this.parent = p;
            this.parent.Paint += new PaintEventHandler(this.Paint);
            this.parent.SizeChanged += new EventHandler(this.Resize);

            this.selectedProjector = selectedProjector;

            this.HorizontalEdgeBlendGroup = new StartWidthGroup(Restriction.Horizontal);
            this.VerticalEdgeBlendGroup = new StartWidthGroup(Restriction.Vertical);

            this.container = new EdgeBlendContainer();
            this.container.Resize(this.parent.Size);

            this.parent.MouseDown += new MouseEventHandler(this.MouseDown);
            this.parent.MouseMove += new MouseEventHandler(this.MouseMove);
            this.parent.MouseUp += new MouseEventHandler(this.MouseUp);

            EdgeBlendState.ResolutionChanged += new EdgeBlendState.PropertyChangedEventHandler(this.EdgeBlendState_ResolutionChanged);
        }

        public event EventHandler Changed;

        public event EventHandler Loaded;

        /// <summary>
        /// A change reported by a line group only triggers a repaint; no state is read here.
        /// </summary>
        public void UpperEdgeBlendLineGroup_Changed(object sender, EventArgs e) {
            this.parent.Invalidate();
        }

        ~StartWidthView() {
            this.parent.MouseDown -= new MouseEventHandler(this.MouseDown);
            this.parent.MouseMove -= new MouseEventHandler(this.MouseMove);
            this.parent.MouseUp -= new MouseEventHandler(this.MouseUp);
        }

        /// <summary>
        /// Order matters: container frame, then the black blanking area, then the white image area,
        /// which needs the rectangle the blanking step stored. The line groups are painted last so
        /// their lines sit on top.
        /// </summary>
        public void Paint(object sender, PaintEventArgs e) {
            this.container.Paint(e);
            this.PaintBlankingArea(e);
            this.PaintImageArea(e);

            if (this.HorizontalEdgeBlendGroup != null) {
                this.HorizontalEdgeBlendGroup.Paint(e);
            }

            if (this.VerticalEdgeBlendGroup != null) {
                this.VerticalEdgeBlendGroup.Paint(e);
            }
        }

        public void Resize(object sender, EventArgs e) {
            this.refresh();
        }

        /// <summary>
        /// The container recomputes its screen mapping first, then each group lays out its lines
        /// against it, then a repaint is requested; swapping these steps would lay lines out
        /// against the old size.
        /// </summary>
        public void refresh() {
            this.container.Resize(this.parent.Size);
            this.HorizontalEdgeBlendGroup.Resize();
            this.VerticalEdgeBlendGroup.Resize();
            this.parent.Invalidate();
        }

        /// <summary>
        /// Widths are zeroed before the limits are recalculated for the new resolution. Values from
        /// the old resolution are therefore not carried into the groups before everything is laid
        /// out and repainted.
        /// </summary>
        public void EdgeBlendState_ResolutionChanged() {
            this.HorizontalEdgeBlendGroup.ResetProperties();
            this.VerticalEdgeBlendGroup.ResetProperties();
            this.RecalculateMaxLineDistanceOnResize();

            this.refresh();
            this.Reset();
        }

        public void Reset() {
            this.parent.Invalidate();
        }

        public void UpdateVisibility() {
            this.parent.Invalidate();
        }

        /// <summary>
        /// Does nothing when the editor is busy or the press falls outside the container. The
        /// horizontal group gets the first chance, and once it reports a hit the vertical group is
        /// not asked, so overlapping lines favour the horizontal one.
        /// </summary>
        public void MouseDown(object sender, MouseEventArgs e) {
            if (EdgeBlendEditorState.Busy) {
                return;
            }

            if (!this.container.IsMouseHit(e)) {
                return;
            }

            bool hit = false;

            if (!hit &&
                    this.HorizontalEdgeBlendGroup.MouseDown(e)) {
                hit = true;
            }

            if (!hit &&
                    this.VerticalEdgeBlendGroup.MouseDown(e)) {
                hit = true;
            }
            this.parent.Invalidate();
        }

        /// <summary>
        /// Both groups always receive the move so that a drag in progress keeps following the
        /// pointer. The cursor is then decided in order: horizontal group, then vertical group, and
        /// only when neither set a shape is it put back to the default arrow.
        /// </summary>
        public void MouseMove(object sender, MouseEventArgs e) {
            if (EdgeBlendEditorState.Busy) {
                return;
            }

            this.HorizontalEdgeBlendGroup.MouseMove(e);
            this.VerticalEdgeBlendGroup.MouseMove(e);

            bool changeCursorShape = false;
            if (!changeCursorShape &&
                    this.HorizontalEdgeBlendGroup.UpdateMouseCursor(e)) {
                changeCursorShape = true;
            }

            if (!changeCursorShape &&
                    this.VerticalEdgeBlendGroup.UpdateMouseCursor(e)) {
                changeCursorShape = true;
            }

            if (!changeCursorShape &&
                    Cursor.Current != Cursors.Default) {
                Cursor.Current = Cursors.Default;
            }
            this.parent.Invalidate();
        }

        public void MouseUp(object sender, MouseEventArgs e) {
            if (EdgeBlendEditorState.Busy) {
                return;
            }

            // Both groups get the release regardless of which one took the press.
            this.HorizontalEdgeBlendGroup.MouseUp(e);
            this.VerticalEdgeBlendGroup.MouseUp(e);

            this.parent.Invalidate();
        }

        public void EdgeBlendState_ApplicationStateChanged() {
            if (this.Changed != null) {
                // Forwards an application state change as Changed with a null sender and empty
                // arguments.
                this.Changed(null, System.EventArgs.Empty);
            }
        }

        public void EdgeBlendState_InvertedChanged() {
            this.refresh();
        }

        public void PaintBlankingArea(PaintEventArgs e) {
            // The 0 * ratio terms leave the origin at ScreenX and ScreenY. The size is the
            // container plus 4 units, converted by the screen ratios; for example, Width 1920 with
            // ratio 0.25 gives (1920 + 4) * 0.25 = 481 pixels.
            float x = (float)(0 * EdgeBlendContainerState.ScreenWidthRatio) + EdgeBlendContainerState.ScreenX;
            float y = (float)(0 * EdgeBlendContainerState.ScreenHeightRatio) + EdgeBlendContainerState.ScreenY;
            float width = (float)((EdgeBlendContainerState.Width + 4) * EdgeBlendContainerState.ScreenWidthRatio);
            float height = (float)((EdgeBlendContainerState.Height + 4) * EdgeBlendContainerState.ScreenHeightRatio);
            this.containerBackground = new Rectangle((int)x, (int)y, (int)width, (int)height);

            using (SolidBrush brush = new SolidBrush(Color.Black)) {
                e.Graphics.FillRectangle(brush, this.containerBackground);
            }
        }

        /// <summary>
        /// Paint the image area.
        /// </summary>
        /// <param name="e">
        /// Re-paint event.
        /// </param>
        public void PaintImageArea(PaintEventArgs e) {
            #region define visible area
            // mid points
            //
            float leftEBMidPoint = this.VerticalEdgeBlendGroup.GetLine(EdgeBlendLineType.MinOuter).X;
            float topEBMidPoint = leftEBMidPoint;
            float rightEBMidPoint = HorizontalEdgeBlendGroup.GetLine(EdgeBlendLineType.MinOuter).Width;

            // width/height
            //
            float leftRight = this.VerticalEdgeBlendGroup.GetLine(EdgeBlendLineType.MaxOuter).X;
            float rightWidth = rightEBMidPoint - leftRight;
            // The names cancel out: this reduces to leftRight - leftEBMidPoint, the gap between
            // the vertical group's MinOuter and MaxOuter X positions. For example, 100 and 1800
            // give 1700 container units.
            float widthVisible = rightEBMidPoint - topEBMidPoint - rightWidth;

            float topBottom = this.HorizontalEdgeBlendGroup.GetLine(EdgeBlendLineType.MinOuter).Y;
            float bottomEBMidPoint = topBottom;
            float bottomWidth = this.VerticalEdgeBlendGroup.GetLine(EdgeBlendLineType.MinOuter).Height;
            float bottomTop = this.HorizontalEdgeBlendGroup.GetLine(EdgeBlendLineType.MaxOuter).Y;
            float topWidth = bottomWidth - bottomTop;
            // Likewise this reduces to bottomTop - topBottom, the gap between the horizontal
            // group's MinOuter and MaxOuter Y positions.
            float heightVisible = bottomWidth - topBottom - topWidth;

            // screen start point
            //
            float x = leftEBMidPoint * EdgeBlendContainerState.ScreenWidthRatio + EdgeBlendContainerState.ScreenX;
            float y = topBottom * EdgeBlendContainerState.ScreenHeightRatio + EdgeBlendContainerState.ScreenY;

            // screen width/height
            //
            float width = widthVisible * EdgeBlendContainerState.ScreenWidthRatio;
            float height = heightVisible * EdgeBlendContainerState.ScreenHeightRatio;
            Rectangle visibleArea = new Rectangle((int)x, (int)y, (int)width, (int)height);
            // The clip limits the following white fill to the visible rectangle; every part of the
            // black background outside it stays black.
            e.Graphics.SetClip(visibleArea);
            #endregion define visible area

            // draw in white everything that is left (nothing) will be left black
            //
            // paint background white
            using (SolidBrush brush = new SolidBrush(Color.White)) {
                e.Graphics.FillRectangle(brush, this.containerBackground);
            }

            // The clip is reset before the groups paint, so their lines can be drawn anywhere in
            // the container.
            e.Graphics.ResetClip();
            this.parent.Invalidate();
        }

        public void ApplyFineTuneValues(EdgeBlendSettingsEventArgs values) {
            // Only whether values is null matters; its content is not read. A non-null call
            // reapplies limits and stored values, then lays out again and repaints.
            if (values != null) {
                this.UpdateViewProperties();
                this.Resize(this, new System.EventArgs());
                this.parent.Invalidate();
            }
        }

        /// <summary>
        /// Recalculate the maximum wadth allowed for the start and width lines on resize.
        /// </summary>
        public void RecalculateMaxLineDistanceOnResize() {
            ParameterInfo EdgeBlendTopMax = null;
            ParameterInfo EdgeBlendBottomMax = null;
            ParameterInfo EdgeBlendLeftMax = null;
            ParameterInfo EdgeBlendRightMax = null;

            int calculatedMax = 0;

            // Limits are read from the projector's parameter table only when the projector
            // implements IEdgeBlendData and the horizontal group is a StartWidthGroup. Otherwise
            // all four stay null, and neither group's limits are touched.
            if (this.selectedProjector.Projector is IEdgeBlendData) {
                IEdgeBlendData ip = (IEdgeBlendData)this.selectedProjector.Projector;

                if (this.HorizontalEdgeBlendGroup is StartWidthGroup) {

                    EdgeBlendTopMax = ip.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.EdgeBlendTopStart];
                    EdgeBlendBottomMax = ip.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.EdgeBlendTopWidth];
                    EdgeBlendLeftMax = ip.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.EdgeBlendLeftStart];
                    EdgeBlendRightMax = ip.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.EdgeBlendLeftWidth];
                }
            }

            // The start limit is the table maximum as given. The width offset is the smaller of
            // the screen-derived distance and the sum of the two table maxima; for example, a
            // screen value of 356 with maxima 500 and 300 gives min(356, 800) = 356. The results
            // are published to EdgeBlendApplicationState.
            if (this.HorizontalEdgeBlendGroup != null && this.HorizontalEdgeBlendGroup is StartWidthGroup &&
                    EdgeBlendTopMax != null && EdgeBlendBottomMax != null) {
                calculatedMax = this.HorizontalEdgeBlendGroup.CalculateMaxLinePositionOnScreen(Restriction.Horizontal);

                this.HorizontalEdgeBlendGroup.SetMaxStartSize(EdgeBlendTopMax.Maximum);
                this.HorizontalEdgeBlendGroup.SetMaxWidthOffset(System.Math.Min(calculatedMax, EdgeBlendTopMax.Maximum + EdgeBlendBottomMax.Maximum));

                EdgeBlendApplicationState.MaxStartHorizontal = this.HorizontalEdgeBlendGroup.GetMaxStartSize();
                EdgeBlendApplicationState.MaxOffsetHorizontal = this.HorizontalEdgeBlendGroup.GetMaxWidthOffset();
            }

            // The same rule applies to the vertical axis, using the left start and left width
            // entries.
            if (this.verticalEdgeBlendGroup != null && this.VerticalEdgeBlendGroup is StartWidthGroup &&
                    EdgeBlendLeftMax != null && EdgeBlendRightMax != null) {
                calculatedMax = this.VerticalEdgeBlendGroup.CalculateMaxLinePositionOnScreen(Restriction.Vertical);

                this.VerticalEdgeBlendGroup.SetMaxStartSize(EdgeBlendLeftMax.Maximum);
                this.VerticalEdgeBlendGroup.SetMaxWidthOffset(System.Math.Min(calculatedMax, EdgeBlendLeftMax.Maximum + EdgeBlendRightMax.Maximum));

                EdgeBlendApplicationState.MaxStartVertical = this.VerticalEdgeBlendGroup.GetMaxStartSize();
                EdgeBlendApplicationState.MaxOffsetVertical = this.VerticalEdgeBlendGroup.GetMaxWidthOffset();
            }
        }

        /// <summary>
        /// Setup edge blend min max and initial settings for projector.
        /// </summary>
        public void SetupEBSettings() {
            // Consists only of the limit recalculation; UpdateViewProperties calls it before
            // copying the stored values.
            this.RecalculateMaxLineDistanceOnResize();
        }
    }
}
