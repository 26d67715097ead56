/*
 * Holds the two draggable inner lines of one blend axis, upper and lower for
 * Restriction.Horizontal or left and right for Restriction.Vertical, and turns their positions
 * into blend widths measured from each container edge. A line reports a drag through
 * PositionChanged. Line_PositionChanged then picks the matching Move method, which floors the
 * position, keeps it within maxWidthOffset of its own edge, stores the width and publishes it to
 * EdgeBlendApplicationState. On mouse release the group raises the values-changed notice naming
 * the projector command for the selected line. All positions rely on the static
 * EdgeBlendContainerState size, which must be set before the group is built or resized.
 */
namespace DRATEREX.Application.Controls.EdgeBlend.Views {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    using DRATEREX.Application.Controls.EdgeBlend;
    using DRATEREX.Application.Controls.EdgeBlend.EventArgs;
    using DRATEREX.Application.Controls.EdgeBlend.Types;
    using DRATEREX.Tools;

    public class WidthGroup : IEdgeBlendGroup {
        // line restriction
        //
        private Restriction restriction;

        /// <summary>
        /// Farthest distance, in container units, that either inner line may sit from its own edge.
        /// It is set from the screen size in the constructor and replaced through
        /// SetMaxWidthOffset.
        /// </summary>
        private int maxWidthOffset;

        // line thickness
        //
        private int lineThickness;

        // current inner values
        private PointF minInnerLinePosition;
        /// <summary>
        /// Snapshot of both line positions, taken at the start of every MouseMove before the lines
        /// move.
        /// </summary>
        private PointF maxInnerLinePosition;

        // edge blend menu items
        //
        private Line minInner;
        private Line maxInner;
        /// <summary>
        /// Blend widths are distances from an edge: minEdgeBlendWidth from the top or left,
        /// maxEdgeBlendWidth from the bottom or right.
        /// </summary>
        private int minEdgeBlendWidth;
        private int maxEdgeBlendWidth;

        private int minBlendWidth = 100;

        /// <summary>
        /// Modifier to limit lines on screen calculated distance.
        /// </summary>
        private float maxLineDistanceModifier = 0.66f;

        public int MaxWidthOffset {
            get {
                return this.maxWidthOffset;
            }

            set {
                this.maxWidthOffset = value;
            }
        }

        public Line MinInner {
            get {
                return this.minInner;
            }

            set {
                this.minInner = value;
            }
        }

        public Line MaxInner {
            get {
                return this.maxInner;
            }

            set {
                this.maxInner = value;
            }
        }

        public int MinEdgeBlendWidth {
            get {
                return this.minEdgeBlendWidth;
            }

            set {
                // if negative return 0
                this.minEdgeBlendWidth = System.Math.Max(0, value);
            }
        }

        public int MaxEdgeBlendWidth {
            get {
                return this.maxEdgeBlendWidth;
            }

            set {
                // if negative return 0
                this.maxEdgeBlendWidth = System.Math.Max(0, value);
            }
        }

        /// <summary>
        /// Example with maxWidthOffset 356: a drag to Y 412.7 floors to 412, is pulled back to 356
        /// and flagged as bumped, stays there through the 0..356 clamp, and EdgeBlendTop becomes
        /// 356. A Y of -3 ends at 0.
        /// </summary>
        public void MoveUpperLines(PositionChangedEventArgs e) {
            float val = 0.0f;

            val = this.minInner.Y;
            val = (float)System.Math.Floor(val);

            this.HasMinInnerReachedMaxDistanceAllowed(ref val, ref val);

            this.minInner.Y = System.Math.Max(0, System.Math.Min(val, this.maxWidthOffset));

            this.minEdgeBlendWidth = (int)this.minInner.Y;
            EdgeBlendApplicationState.EdgeBlendTop = this.MinEdgeBlendWidth;
        }

        /// <summary>
        /// Mirror of the upper case, measured from the bottom edge. With Height 1080 and offset
        /// 356, Y may not go above 724: a drag to 600 is pushed to 724 and EdgeBlendBottom becomes
        /// 1080 - 724 = 356. A Y beyond Height is clamped to Height, giving width 0.
        /// </summary>
        public void MoveLowerLines(PositionChangedEventArgs e) {
            float val = 0.0f;

            val = this.maxInner.Y;
            val = (float)System.Math.Floor(val);

            this.HasMaxInnerReachedMaxDistanceAllowed(ref val, ref val);

            this.maxInner.Y = System.Math.Min(EdgeBlendContainerState.Height, System.Math.Max(val, EdgeBlendContainerState.Height - this.maxWidthOffset));

            this.maxEdgeBlendWidth = EdgeBlendContainerState.Height - (int)this.maxInner.Y;
            EdgeBlendApplicationState.EdgeBlendBottom = this.MaxEdgeBlendWidth;
        }

        /// <summary>
        /// Same as the upper case on the X axis, published as EdgeBlendLeft.
        /// </summary>
        public void MoveLeftLInes(PositionChangedEventArgs e) {
            float val = 0.0f;

            val = this.minInner.X;
            val = (float)System.Math.Floor(val);

            this.HasMinInnerReachedMaxDistanceAllowed(ref val, ref val);

            this.minInner.X = System.Math.Max(0, System.Math.Min(val, this.maxWidthOffset));

            this.minEdgeBlendWidth = (int)this.minInner.X;
            EdgeBlendApplicationState.EdgeBlendLeft = this.MinEdgeBlendWidth;
        }

        /// <summary>
        /// Passes the group's restriction so that the limit is taken from the container width. Here
        /// X is only bounded on the inner side by Width - maxWidthOffset; a position past the right
        /// edge gives a negative width, which is caught below and snapped to Width with width 0.
        /// For example, with Width 1920 and offset 640, X 1100 becomes 1280 and EdgeBlendRight 640.
        /// </summary>
        public void MoveRightLines(PositionChangedEventArgs e) {
            float val = 0.0f;

            val = this.maxInner.X;
            val = (float)System.Math.Floor(val);

            this.HasMaxInnerReachedMaxDistanceAllowed(ref val, ref val, this.restriction);

            this.maxInner.X = System.Math.Max(val, EdgeBlendContainerState.Width - this.maxWidthOffset);

            this.maxEdgeBlendWidth = EdgeBlendContainerState.Width - (int)this.maxInner.X;

            if (this.maxEdgeBlendWidth < 0) {
                this.maxEdgeBlendWidth = 0;
                this.maxInner.X = EdgeBlendContainerState.Width;
            }

            EdgeBlendApplicationState.EdgeBlendRight = this.MaxEdgeBlendWidth;
        }

        /// <summary>
        /// Dispatches by restriction and line type; any other line type gets only the final
        /// Reposition. Both lines are repositioned after every move, so their drawn placement
        /// follows the clamped values.
        /// </summary>
        public void Line_PositionChanged(object sender, PositionChangedEventArgs e) {
            switch (e.LineRestriction) {
                case Restriction.Horizontal:
                    if (e.Type == EdgeBlendLineType.MinInner) {
                        this.MoveUpperLines(e);
                    } else if (e.Type == EdgeBlendLineType.MaxInner) {
                        this.MoveLowerLines(e);
                    }
                    break;
                case Restriction.Vertical:
                    if (e.Type == EdgeBlendLineType.MinInner) {
                        this.MoveLeftLInes(e);
                    } else if (e.Type == EdgeBlendLineType.MaxInner) {
                        this.MoveRightLines(e);
                    }
                    break;
            }

            this.minInner.Reposition();
            this.maxInner.Reposition();
        }

        /// <summary>
        /// Clears the bumped flag on both lines whenever either line reports a bump.
        /// </summary>
        public void Line_LinesBumped(object sender, BumpedEventArgs e) {
            this.minInner.Bumped = false;
            this.maxInner.Bumped = false;
        }

        /// <summary>
        /// Horizontal lines span the container width plus 4 with thickness 2, at the top and at
        /// Height. Vertical lines span the height plus 4, at X 0 and at Width. The initial limit
        /// comes from the current container size and is published to EdgeBlendApplicationState. A
        /// restriction other than Horizontal or Vertical leaves both lines null.
        /// </summary>
        public WidthGroup(Restriction r) {
            this.restriction = r;
            this.lineThickness = 2;

            List<Line> lines = new List<Line>(0);

            switch (r) {
                case Restriction.Horizontal:
                    this.minInner = new Line();
                    this.minInner.Selected = false;
                    this.minInner.LinePosition = Position.Upper;
                    this.minInner.Resize(0, 0, EdgeBlendContainerState.Width + 4, this.lineThickness);
                    this.minInner.LineColourGreen();
                    this.minInner.PositionChanged += new System.EventHandler<PositionChangedEventArgs>(this.Line_PositionChanged);
                    this.minInner.LinesBumped += new System.EventHandler<BumpedEventArgs>(this.Line_LinesBumped);
                    this.minInner.Type = EdgeBlendLineType.MinInner;
                    this.minInner.Restriction = this.restriction;

                    this.maxInner = new Line();
                    this.maxInner.Selected = false;
                    this.maxInner.LinePosition = Position.Lower;
                    this.maxInner.Resize(0, EdgeBlendContainerState.Height, EdgeBlendContainerState.Width + 4, this.lineThickness);
                    this.maxInner.LineColourGreen();
                    this.maxInner.PositionChanged += new System.EventHandler<PositionChangedEventArgs>(this.Line_PositionChanged);
                    this.maxInner.LinesBumped += new System.EventHandler<BumpedEventArgs>(this.Line_LinesBumped);
                    this.maxInner.Type = EdgeBlendLineType.MaxInner;
                    this.maxInner.Restriction = this.restriction;

                    this.maxWidthOffset = this.CalculateMaxLinePositionOnScreen(this.restriction);
                    EdgeBlendApplicationState.MaxOffsetHorizontal = this.maxWidthOffset;
                    break;
                case Restriction.Vertical:
                    this.minInner = new Line();
                    this.minInner.Selected = false;
                    this.minInner.LinePosition = Position.Left;
                    this.minInner.Resize(0, 0, this.lineThickness, EdgeBlendContainerState.Height + 4);
                    this.minInner.LineColourGreen();
                    this.minInner.PositionChanged += new System.EventHandler<PositionChangedEventArgs>(this.Line_PositionChanged);
                    this.minInner.LinesBumped += new System.EventHandler<BumpedEventArgs>(this.Line_LinesBumped);
                    this.minInner.Type = EdgeBlendLineType.MinInner;
                    this.minInner.Restriction = this.restriction;

                    this.maxInner = new Line();
                    this.maxInner.Selected = false;
                    this.maxInner.LinePosition = Position.Right;
                    this.maxInner.Resize(EdgeBlendContainerState.Width, 0, this.lineThickness, EdgeBlendContainerState.Height + 4);
                    this.maxInner.LineColourGreen();
                    this.maxInner.PositionChanged += new System.EventHandler<PositionChangedEventArgs>(this.Line_PositionChanged);
                    this.maxInner.LinesBumped += new System.EventHandler<BumpedEventArgs>(this.Line_LinesBumped);
                    this.maxInner.Type = EdgeBlendLineType.MaxInner;
                    this.maxInner.Restriction = this.restriction;

                    this.maxWidthOffset = this.CalculateMaxLinePositionOnScreen(this.restriction);
                    EdgeBlendApplicationState.MaxOffsetVertical = this.maxWidthOffset;
                    break;
            }
        }

        public void Paint(PaintEventArgs e) {
            this.minInner.Paint(e);
            this.maxInner.Paint(e);
        }

        public void Resize() {
            this.InternalGroupResize(this.restriction);
            this.InternalGroupReposition();
        }

        public bool MouseDown(MouseEventArgs e) {
            // Returns false while edge blending is disabled. minInner gets the press first, and
            // because of short-circuiting maxInner is not asked when minInner accepts it.
            return EdgeBlendApplicationState.EdgeBlendEnabled && (this.minInner.MouseDown(e) || this.maxInner.MouseDown(e));
        }

        public void MouseMove(MouseEventArgs e) {
            // The snapshot is taken even when blending is disabled; the lines themselves only
            // follow the pointer when it is enabled.
            this.CurrentEdgeBlendLinePositons();

            // only update if edge blending is enabled
            //
            if (EdgeBlendApplicationState.EdgeBlendEnabled) {
                this.minInner.MouseMove(e);
                this.maxInner.MouseMove(e);
            }
        }

        public void MouseUp(MouseEventArgs e) {
            // only update if edge blending is enabled
            //
            if (EdgeBlendApplicationState.EdgeBlendEnabled) {
                // update application values
                EdgeBlendApplicationState.OnEdgeBlendValuesChanged(null, this.ProjectorEdgeBlendValueToUpdate());

                this.minInner.MouseUp(e);
                this.maxInner.MouseUp(e);
            }
        }

        /// <summary>
        /// Sets the move cursor when the pointer is over either line. It never resets the cursor
        /// itself; when it returns false, the caller decides.
        /// </summary>
        public bool UpdateMouseCursor(MouseEventArgs e) {
            bool change = false;
            if (this.minInner.HitTest(e) || this.maxInner.HitTest(e)) {
                Cursor.Current = Cursors.SizeAll;
                change = true;
            }
            return change;
        }

        /// <summary>
        /// Only lines that are currently selected are released.
        /// </summary>
        public void Release() {
            if (this.minInner.Selected) {
                this.minInner.Release();
            }

            if (this.maxInner.Selected) {
                this.maxInner.Release();
            }
        }

        /// <summary>
        /// Resizes this group's own line to suit the position of the given line. Upper and lower
        /// act on minInner and maxInner as horizontal lines, left and right act on them as vertical
        /// lines, and each position gets its own colour.
        /// </summary>
        public void CreateEdgeBlendLines(Line line) {
            switch (line.LinePosition) {
                case Position.Upper:
                    this.minInner.Resize(0, 0, EdgeBlendContainerState.Width + 4, this.lineThickness);
                    this.minInner.LineColourGreen();
                    break;
                case Position.Lower:
                    this.maxInner.Resize(0, EdgeBlendContainerState.Height, EdgeBlendContainerState.Width + 4, this.lineThickness);
                    this.maxInner.LineColour = Color.Blue;
                    break;
                case Position.Left:
                    this.minInner.Resize(0, 0, this.lineThickness, EdgeBlendContainerState.Height + 4);
                    this.minInner.LineColour = Color.Coral;
                    break;
                case Position.Right:
                    this.maxInner.Resize(EdgeBlendContainerState.Width, 0, this.lineThickness, EdgeBlendContainerState.Height + 4);
                    this.maxInner.LineColour = Color.Yellow;
                    break;
            }
        }

        /// <summary>
        /// Turns the stored widths back into positions for the current container size; for example,
        /// Height 1080 with maxEdgeBlendWidth 200 puts the lower line at Y 880. The horizontal case
        /// goes through SetInitialValuesXY, while the vertical case writes X and Y directly.
        /// </summary>
        public void InternalGroupResize(Restriction restriction) {
            switch (restriction) {
                case Restriction.Horizontal:
                    this.minInner.Width = EdgeBlendContainerState.Width;
                    this.minInner.SetInitialValuesXY(0f, false);
                    this.minInner.SetInitialValuesXY(this.minEdgeBlendWidth, true);

                    this.maxInner.Width = EdgeBlendContainerState.Width + 2;
                    this.maxInner.SetInitialValuesXY(0f, false);
                    this.maxInner.SetInitialValuesXY(EdgeBlendContainerState.Height - this.maxEdgeBlendWidth, true);
                    break;
                case Restriction.Vertical:
                    this.minInner.Height = EdgeBlendContainerState.Height;
                    this.minInner.X = this.minEdgeBlendWidth;
                    this.minInner.Y = 0;

                    this.maxInner.Height = EdgeBlendContainerState.Height;
                    this.maxInner.X = EdgeBlendContainerState.Width - this.maxEdgeBlendWidth;
                    this.maxInner.Y = 0;
                    break;
            }
        }

        public void InternalGroupReposition() {
            this.minInner.Reposition();
            this.maxInner.Reposition();
        }

        public void CurrentEdgeBlendLinePositons() {
            this.minInnerLinePosition = new PointF(this.minInner.X, this.minInner.Y);
            this.maxInnerLinePosition = new PointF(this.maxInner.X, this.maxInner.Y);
        }

        public void PaintBlackBackgroundBetweenBorderAndOuterLine(Restriction restriction) {
        }

        public void PaintBlackArea(System.Windows.Forms.PaintEventArgs e) {
        }

        /// <summary>
        /// Check wheter the inner line reached the "from max distance" calculated line point.
        /// </summary>
        /// <param name="innerPosition">
        /// Current inner line position.
        /// </param>
        /// <param name="temp">
        /// Temporary values used.
        /// </param>
        /// <returns>
        /// Has lines been bumped.
        /// </returns>
        public bool HasMinInnerReachedMaxDistanceAllowed(ref float innerPosition, ref float temp) {
            bool changed = false;
            // Example: position 400 with offset 356 gives dif 44 and a result of 356. Only the
            // integer part is compared and subtracted, so 356.6 gets dif 0 and stays 356.6; the
            // Move methods floor first. The line is flagged bumped even when it sits exactly on
            // the limit.
            if ((int)innerPosition >= this.maxWidthOffset) {
                int dif = (int)innerPosition - this.maxWidthOffset;
                innerPosition = innerPosition - dif;
                this.minInner.Bumped = true;
                changed = true;
            }
            return changed;
        }

        /// <summary>
        /// Restriction.None measures against the height and Vertical against the width; for
        /// Horizontal neither branch runs and false is returned. A position at or before edge -
        /// maxWidthOffset is pushed forward to exactly that point; for example, Width 1920, offset
        /// 640 and position 1100 give dif 180 and a result of 1280.
        /// </summary>
        public bool HasMaxInnerReachedMaxDistanceAllowed(ref float innerPosition, ref float temp, Restriction restriction = Restriction.None) {
            bool changed = false;
            int dif = 0;
            if (restriction == Restriction.None) {
                if ((int)innerPosition <= EdgeBlendContainerState.Height - maxWidthOffset) {
                    dif = EdgeBlendContainerState.Height - maxWidthOffset - (int)innerPosition;
                    changed = true;
                }
            } else if (restriction == Restriction.Vertical) {
                if ((int)innerPosition <= EdgeBlendContainerState.Width - maxWidthOffset) {
                    dif = EdgeBlendContainerState.Width - maxWidthOffset - (int)innerPosition;
                    changed = true;
                }
            }

            if (changed) {
                innerPosition = innerPosition + dif;
                this.maxInner.Bumped = true;
            }

            return changed;
        }

        /// <summary>
        /// Check wheter the inner lines have been bumped coming from inner move.
        /// </summary>
        /// <param name="innerPosition">
        /// Current inner line position.
        /// </param>
        /// <param name="outerPosition">
        /// Current outer line position.
        /// </param>
        /// <returns>
        /// Has lines been bumped.
        /// </returns>
        public bool HasBumpedHoriziontally(ref float innerPosition, ref float outerPosition) {
            // Fires once maxInner is within minInner's click zone and neither line is already
            // bumped. The caller's position moves 4 back for a selected minInner and 4 forward for
            // a selected maxInner, which cancel out when both are selected. Both flags stay set
            // until Line_LinesBumped clears them.
            if ((this.minInner.Y + this.minInner.ClickZone >= this.maxInner.Y) && (!this.minInner.Bumped) && (!this.maxInner.Bumped)) {
                if (this.minInner.Selected) {
                    innerPosition = innerPosition - 4;
                }

                if (this.maxInner.Selected) {
                    innerPosition = innerPosition + 4;
                }

                this.minInner.Bumped = true;
                this.maxInner.Bumped = true;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Check wheter the inner lines have been bumped coming from inner move.
        /// </summary>
        /// <param name="innerPosition">
        /// Current inner line position.
        /// </param>
        /// <param name="outerPosition">
        /// Current outer line position.
        /// </param>
        /// <returns>
        /// Has lines been bumped.
        /// </returns>
        public bool HasBumpedVertically(ref float innerPosition, ref float outerPosition) {
            // Same test as the horizontal case, along X.
            if ((this.minInner.X + this.minInner.ClickZone >= this.maxInner.X) && (!this.minInner.Bumped) && (!this.maxInner.Bumped)) {
                if (this.minInner.Selected) {
                    innerPosition = innerPosition - 4;
                }

                if (this.maxInner.Selected) {
                    innerPosition = innerPosition + 4;
                }

                this.minInner.Bumped = true;
                this.maxInner.Bumped = true;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Calculate the maximum position level for the lines in accordance to the
        /// Restriction set.
        /// </summary>
        /// <param name="restriction">
        /// Current restriction.
        /// </param>
        /// <returns>
        /// The maximum distance allowed for the lines to be apart of eahcother.
        /// </returns>
        public int CalculateMaxLinePositionOnScreen(Restriction restriction) {
            float val = 0.0f;
            // Integer division runs first in both cases. Horizontal: Height 1080 gives 540 * 0.66
            // = 356.4, rounded to 356. Vertical: Width 1920 gives 960 / 3 * 2 = 640, and Width
            // 1000 gives 500 / 3 = 166, then 332. Any other restriction yields 0.
            switch (restriction) {
                // starting blend lines should stop at 2/3 of the screen visible
                //
                case Restriction.Horizontal: val = Math.Abs((EdgeBlendContainerState.Height / 2) * this.maxLineDistanceModifier);
                    break;
                case Restriction.Vertical: val = Math.Abs((EdgeBlendContainerState.Width / 2 / 3) * 2);
                    break;
            }

            return Convert.ToInt32(Math.Round(val));
        }

        public ProjectorCommand ProjectorEdgeBlendValueToUpdate() {
            // If both lines are selected the max line wins because it is checked last; with
            // neither selected the result is default(ProjectorCommand).
            ProjectorCommand pc = default(ProjectorCommand);
            if (this.MinInner.Selected) {
                if (this.MinInner.Restriction == Restriction.Horizontal) {
                    pc = ProjectorCommand.EdgeBlendTopWidth;
                } else if (this.MinInner.Restriction == Restriction.Vertical) {
                    pc = ProjectorCommand.EdgeBlendLeftWidth;
                }
            }

            if (this.MaxInner.Selected) {
                if (this.MaxInner.Restriction == Restriction.Horizontal) {
                    pc = ProjectorCommand.EdgeBlendBottomWidth;
                } else if (this.MaxInner.Restriction == Restriction.Vertical) {
                    pc = ProjectorCommand.EdgeBlendRightWidth;
                }
            }

            return pc;
        }

        //// for combined edge and width group
        ////

        public void SetTop() {
            // Takes the stored value from EdgeBlendApplicationState, and the setter turns
            // negatives into 0. The line itself only moves on the next Resize; the same holds for
            // the other three setters.
            this.MinEdgeBlendWidth = EdgeBlendApplicationState.EdgeBlendTop;
        }

        public void SetBottom() {
            this.MaxEdgeBlendWidth = EdgeBlendApplicationState.EdgeBlendBottom;
        }

        public void SetLeft() {
            this.MinEdgeBlendWidth = EdgeBlendApplicationState.EdgeBlendLeft;
        }

        public void SetRight() {
            this.MaxEdgeBlendWidth = EdgeBlendApplicationState.EdgeBlendRight;
        }

        /// <summary>
        /// Zeroes both widths; the lines go back to the edges on the next Resize.
        /// </summary>
        public void ResetProperties() {
            this.MinEdgeBlendWidth = 0;
            this.MaxEdgeBlendWidth = 0;
        }

        public Line GetLine(EdgeBlendLineType lineType) {
            // This group holds only the two inner types; any other type returns null.
            Line line = null;
            switch (lineType) {
                case EdgeBlendLineType.MinInner: line = this.MinInner;
                    break;
                case EdgeBlendLineType.MaxInner: line = this.MaxInner;
                    break;
                default: line = null;
                    break;
            }
            return line;
        }

        //// only used in startwidth

        public void SetMaxStartSize(int max) {
            // implement in startWidthGroup
        }

        /// <summary>
        /// Replaces the limit set in the constructor; the Move methods use the new value on the
        /// next drag.
        /// </summary>
        public void SetMaxWidthOffset(int max) {
            this.MaxWidthOffset = max;
        }

        /// <summary>
        /// No start limit is kept here: SetMaxStartSize stores nothing, and this getter returns -1.
        /// </summary>
        public int GetMaxStartSize() {
            return -1;
        }

        public int GetMaxWidthOffset() {
            return this.MaxWidthOffset;
        }
    }
}
