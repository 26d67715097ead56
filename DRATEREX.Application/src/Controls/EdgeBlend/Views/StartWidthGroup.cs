/*
 * Manages the four draggable lines that mark one axis of a projector edge blend: an outer and an
 * inner line on the low side (top or left), and another pair on the high side (bottom or right).
 * Each line raises PositionChanged as it moves, and Line_PositionChanged routes the event to the
 * Move method for that side. That method clamps both lines of the pair, turns their positions into
 * a start offset and a blend width, and writes them into the shared EdgeBlendApplicationState. On
 * mouse release the group picks a projector command from the selected line and raises
 * OnEdgeBlendValuesChanged. The reverse path, SetTop/SetBottom/SetLeft/SetRight followed by
 * Resize, reads stored values back and rebuilds line positions from them.
 */
using DRATEREX.Application.Controls.EdgeBlend;
using DRATEREX.Application.Controls.EdgeBlend.EventArgs;
using DRATEREX.Application.Controls.EdgeBlend.Types;
using DRATEREX.Tools;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Application.Controls.EdgeBlend.Views
{


    /// <summary>
    /// Works on Y for a horizontal group and on X for a vertical one, as fixed by the Restriction
    /// given to the constructor; the Move, resize and clamp methods each read the matching
    /// coordinate.
    /// </summary>
    public class StartWidthGroup : IEdgeBlendGroup
    {
        // Members.
        Restriction restriction;
        /// <summary>
        /// maxWidthOffset is the farthest an inner line may sit from its own edge and is computed
        /// in the constructor from the container size. maxStartSize caps how far an outer line may
        /// move in from its edge; it stays 0 until set, which pins the outer lines to their edges.
        /// </summary>
        int maxWidthOffset, maxStartSize, lineThickness;
        int minBlendWidth = 100;
        /// <summary>
        /// Used only by the horizontal branch of CalculateMaxLinePositionOnScreen; the vertical
        /// branch applies its own integer two-thirds factor.
        /// </summary>
        float maxLineDistanceModifier = 0.66f;
        PointF minInnerLinePosition, minOuterLinePosition, maxInnerLinePosition, maxOuterLinePosition;
        /// <summary>
        /// Set by PaintBlackBackgroundBetweenBorderAndOuterLine and drawn by PaintBlackArea, so
        /// that method must run first; until then it is an empty rectangle at the origin.
        /// </summary>
        Rectangle rectangle;
        /// <summary>
        /// Screen-space coordinates of the outer line most recently scaled in
        /// PaintBlackBackgroundBetweenBorderAndOuterLine.
        /// </summary>
        float screenX, screenY;

        #region Properties

        public int MaxWidthOffset
        {
            get { return maxWidthOffset; }
            set { maxWidthOffset = value; }
        }

        public int MaxStartSize
        {
            get { return maxStartSize; }
            set { maxStartSize = value; }
        }

        public Line MinOuter
        {
            get { return minOuter; }
            set { minOuter = value; }
        }

        public Line MinInner
        {
            get { return minInner; }
            set { minInner = value; }
        }

        public Line MaxInner
        {
            get { return maxInner; }
            set { maxInner = value; }
        }

        public Line MaxOuter
        {
            get { return maxOuter; }
            set { maxOuter = value; }
        }

        /// <summary>
        /// Built in the constructor. Min is the top or left pair and Max is the bottom or right
        /// pair; the Outer line gives the start offset and the Inner line the far end of the blend
        /// width.
        /// </summary>
        Line minOuter, minInner, maxInner, maxOuter;
        /// <summary>
        /// Blend values in container pixels: Start is the outer line's distance from its own edge
        /// and Width is the gap from the outer line to the inner one. The Max pair measures back
        /// from the bottom or right edge.
        /// </summary>
        int minEdgeBlendStart, minEdgeBlendWidth, maxEdgeBlendStart, maxEdgeBlendWidth;

        /// <summary>
        /// Each of the four setters clamps negative input to 0, so -5 becomes 0; there is no upper
        /// clamp here, because the Move methods apply the limits.
        /// </summary>
        public int MinEdgeBlendStart
        {
            get { return minEdgeBlendStart; }
            set { minEdgeBlendStart = Math.Max(0, value); }
        }

        public int MaxEdgeBlendStart
        {
            get { return maxEdgeBlendStart; }
            set { maxEdgeBlendStart = Math.Max(0, value); }
        }

        public int MinEdgeBlendWidth
        {
            get { return minEdgeBlendWidth; }
            set { minEdgeBlendWidth = Math.Max(0, value); }
        }

        public int MaxEdgeBlendWidth
        {
            get { return maxEdgeBlendWidth; }
            set { maxEdgeBlendWidth = Math.Max(0, value); }
        }

        #endregion Properties

        /// <summary>sets up the 4 lines of an edge blend</summary>
        public StartWidthGroup(Restriction r)
        {
            restriction = r;
            // Lines span the container plus 4 pixels across and are lineThickness (2) thick along
            // the axis they move on. Min lines start at 0 and max lines at the far edge (Height
            // when horizontal, Width when vertical).
            lineThickness = 2;

            // Only Horizontal and Vertical build lines; with any other value the four line fields
            // stay null.
            if (r == Restriction.Horizontal)
            {
                minOuter = new Line();
                minOuter.Selected = false;
                minOuter.LinePosition = Position.Upper;
                minOuter.Resize(0, 0, EdgeBlendContainerState.Width + 4, lineThickness);
                minOuter.LineColourRed();
                // Every line reports to the same two handlers, so moving any line reaches
                // Line_PositionChanged, which chooses the side from the event's type and
                // restriction.
                minOuter.PositionChanged += Line_PositionChanged;
                minOuter.LinesBumped += Line_LinesBumped;
                minOuter.Type = EdgeBlendLineType.MinOuter;
                minOuter.Restriction = restriction;

                minInner = new Line();
                minInner.Selected = false;
                minInner.LinePosition = Position.Upper;
                minInner.Resize(0, 0, EdgeBlendContainerState.Width + 4, lineThickness);
                minInner.LineColourGreen();
                minInner.PositionChanged += Line_PositionChanged;
                minInner.LinesBumped += Line_LinesBumped;
                minInner.Type = EdgeBlendLineType.MinInner;
                minInner.Restriction = restriction;

                maxInner = new Line();
                maxInner.Selected = false;
                maxInner.LinePosition = Position.Lower;
                maxInner.Resize(0, (int)EdgeBlendContainerState.Height, (int)EdgeBlendContainerState.Width + 4, lineThickness);
                maxInner.LineColourGreen();
                maxInner.PositionChanged += Line_PositionChanged;
                maxInner.LinesBumped += Line_LinesBumped;
                maxInner.Type = EdgeBlendLineType.MaxInner;
                maxInner.Restriction = restriction;

                maxOuter = new Line();
                maxOuter.Selected = false;
                maxOuter.LinePosition = Position.Lower;
                maxOuter.Resize(0, (int)EdgeBlendContainerState.Height, (int)EdgeBlendContainerState.Width + 4, lineThickness);
                maxOuter.LineColourRed();
                maxOuter.PositionChanged += Line_PositionChanged;
                maxOuter.LinesBumped += Line_LinesBumped;
                maxOuter.Type = EdgeBlendLineType.MaxOuter;
                maxOuter.Restriction = restriction;

                // Computed once the lines exist and published as MaxOffsetHorizontal; for a
                // container Height of 1080 this gives 356.
                maxWidthOffset = CalculateMaxLinePositionOnScreen(restriction);
                EdgeBlendApplicationState.MaxOffsetHorizontal = maxWidthOffset;
            }
            else if (r == Restriction.Vertical)
            {
                minOuter = new Line();
                minOuter.Selected = false;
                minOuter.LinePosition = Position.Left;
                minOuter.Resize(0, 0, lineThickness, (int)EdgeBlendContainerState.Height + 4);
                minOuter.LineColourRed();
                minOuter.PositionChanged += Line_PositionChanged;
                minOuter.LinesBumped += Line_LinesBumped;
                minOuter.Type = EdgeBlendLineType.MinOuter;
                minOuter.Restriction = restriction;

                minInner = new Line();
                minInner.Selected = false;
                minInner.LinePosition = Position.Left;
                minInner.Resize(0, 0, lineThickness, (int)EdgeBlendContainerState.Height + 4);
                minInner.LineColourGreen();
                minInner.PositionChanged += Line_PositionChanged;
                minInner.LinesBumped += Line_LinesBumped;
                minInner.Type = EdgeBlendLineType.MinInner;
                minInner.Restriction = restriction;

                maxInner = new Line();
                maxInner.Selected = false;
                maxInner.LinePosition = Position.Right;
                maxInner.Resize(EdgeBlendContainerState.Width, 0, lineThickness, (int)EdgeBlendContainerState.Height + 4);
                maxInner.LineColourGreen();
                maxInner.PositionChanged += Line_PositionChanged;
                maxInner.LinesBumped += Line_LinesBumped;
                maxInner.Type = EdgeBlendLineType.MaxInner;
                maxInner.Restriction = restriction;

                maxOuter = new Line();
                maxOuter.Selected = false;
                maxOuter.LinePosition = Position.Right;
                maxOuter.Resize(EdgeBlendContainerState.Width, 0, lineThickness, (int)EdgeBlendContainerState.Height + 4);
                maxOuter.LineColourRed();
                maxOuter.PositionChanged += Line_PositionChanged;
                maxOuter.LinesBumped += Line_LinesBumped;
                maxOuter.Type = EdgeBlendLineType.MaxOuter;
                maxOuter.Restriction = restriction;

                // Published as MaxOffsetVertical; for a container Width of 1920 this gives 640.
                maxWidthOffset = CalculateMaxLinePositionOnScreen(restriction);
                EdgeBlendApplicationState.MaxOffsetVertical = maxWidthOffset;
            }
        }

        public void MoveUpperLines(PositionChangedEventArgs e)
        {
            var innerPosition = 0.0f;
            var outerPosition = 0.0f;
            outerPosition = minOuter.Y;
            innerPosition = minInner.Y;

            // When minOuter reports a non-zero DiffY, the same amount is added to the inner
            // position, so the pair travels together and the blend width is kept.
            if (minOuter.DiffY != 0.0f)
                innerPosition = innerPosition + minOuter.DiffY;
            // The inner line pushes the outer one only while moving upward (negative DiffY) and
            // sitting at or above the outer line, so the inner line cannot end up above the outer.
            if (minInner.DiffY < 0 && minInner.Y <= minOuter.Y)
                outerPosition = outerPosition + minInner.DiffY;
            // Whole pixels are used before the limit check, which compares the inner position as
            // an int.
            innerPosition = (float)Math.Floor(innerPosition);
            // If the inner line passes maxWidthOffset, both positions are pulled back by the
            // overshoot and the upper pair is marked as bumped.
            HasMinInnerReachedMaxDistanceAllowed(ref innerPosition, ref outerPosition);

            // The outer line is clamped to 0..maxStartSize; for example, maxStartSize 100 and
            // outerPosition 120 gives 100.
            minOuter.Y = Math.Max(0, Math.Min(outerPosition, (float)maxStartSize));
            // The inner line is kept between the outer line and maxWidthOffset. Because minOuter.Y
            // is never negative here, the upper bound works out to maxWidthOffset: outer 20, inner
            // 400 and offset 356 give 356.
            minInner.Y = Math.Max(minOuter.Y, Math.Min(innerPosition, Math.Min((float)maxWidthOffset, minOuter.Y + maxWidthOffset)));
            // The int casts truncate. Outer 20 and inner 120 give start 20 and width 100.
            minEdgeBlendStart = (int)minOuter.Y;
            minEdgeBlendWidth = (int)minInner.Y - minEdgeBlendStart;

            EdgeBlendApplicationState.EdgeBlendTopStart = MinEdgeBlendStart;
            EdgeBlendApplicationState.EdgeBlendTop = MinEdgeBlendWidth;

        }


        public void MoveLowerLines(PositionChangedEventArgs e)
        {
            var innerPosition = 0.0f;
            var outerPosition = 0.0f;

            outerPosition = maxOuter.Y;
            innerPosition = maxInner.Y;

            // Mirrors MoveUpperLines. The inner line pushes the outer only when moving down
            // (positive DiffY) while at or below it, and an outer move carries the inner line by
            // the same amount.
            if (maxInner.DiffY > 0 && maxInner.Y >= maxOuter.Y)
                outerPosition = outerPosition + maxInner.DiffY;
            if (maxOuter.DiffY != 0.0)
                innerPosition = innerPosition + maxOuter.DiffY;

            innerPosition = (float)Math.Floor(innerPosition);

            // Pushes both positions toward the bottom when the inner line would go above Height -
            // maxWidthOffset.
            HasMaxInnerReachedMaxDistanceAllowed(ref innerPosition, ref outerPosition, restriction);


            // The outer line is clamped between Height - maxStartSize and Height; while
            // maxStartSize is 0 it stays on the bottom edge.
            maxOuter.Y = Math.Min((float)EdgeBlendContainerState.Height, Math.Max(outerPosition, (float)(EdgeBlendContainerState.Height - maxStartSize)));
            // The inner line stays at or above outerPosition and no higher than the larger of
            // Height - maxWidthOffset and outerPosition - maxWidthOffset.
            maxInner.Y = Math.Min(outerPosition, Math.Max(innerPosition, Math.Max((float)(EdgeBlendContainerState.Height - maxWidthOffset), outerPosition - maxWidthOffset)));
            // Example: Height 1080, maxOuter.Y 1000 and maxInner.Y 900 give start 80 and width
            // 1080 - 900 - 80 = 100, which is the gap between the two lines.
            maxEdgeBlendStart = EdgeBlendContainerState.Height - (int)maxOuter.Y;
            maxEdgeBlendWidth = (int)EdgeBlendContainerState.Height - (int)maxInner.Y - maxEdgeBlendStart;

            EdgeBlendApplicationState.EdgeBlendBottomStart = MaxEdgeBlendStart;
            EdgeBlendApplicationState.EdgeBlendBottom = MaxEdgeBlendWidth;
        }

        public void MoveLeftLInes(PositionChangedEventArgs e)
        {
            var innerPosition = 0.0f;
            var outerPosition = 0.0f;

            outerPosition = minOuter.X; innerPosition = minInner.X;


            // Same steps as MoveUpperLines on X. The two push checks read separate DiffX values
            // and the line positions rather than the locals, so their order does not change the
            // result.
            if (minInner.DiffX < 0 && minInner.X <= minOuter.X) outerPosition = outerPosition + minInner.DiffX;
            if (minOuter.DiffX != 0.0f) innerPosition = innerPosition + minOuter.DiffX;

            innerPosition = (float)Math.Floor(innerPosition);


            HasMinInnerReachedMaxDistanceAllowed(ref innerPosition, ref outerPosition);

            minOuter.X = Math.Max(0, Math.Min(outerPosition, (float)maxStartSize));
            // The inner line's lower bound here is outerPosition as computed above, taken before
            // the clamp that is applied to minOuter.X.
            minInner.X = Math.Max(outerPosition, Math.Min(innerPosition, Math.Min((float)maxWidthOffset, outerPosition + maxWidthOffset)));
            minEdgeBlendStart = (int)minOuter.X;
            minEdgeBlendWidth = (int)minInner.X - minEdgeBlendStart;

            EdgeBlendApplicationState.EdgeBlendLeftStart = MinEdgeBlendStart;
            EdgeBlendApplicationState.EdgeBlendLeft = MinEdgeBlendWidth;

        }

        public void MoveRightLines(PositionChangedEventArgs e)
        {
            var innerPosition = 0.0f;
            var outerPosition = 0.0f;

            // In this method the local names are reversed: innerPosition starts from maxOuter.X
            // and outerPosition from maxInner.X, and every later line uses them that way round.
            innerPosition = maxOuter.X; outerPosition = maxInner.X;

            // The inner line carries the outer when moving right at or past it, and an outer move
            // shifts the inner line's position by the same DiffX.
            if (maxInner.DiffX > 0 && maxInner.X >= MaxOuter.X)
                innerPosition = innerPosition + maxInner.DiffX;
            if (maxOuter.DiffX != 0.0)
                outerPosition = outerPosition + maxOuter.DiffX;

            outerPosition = (float)Math.Floor(outerPosition);

            // maxInner's position goes in as the checked value, so the width limit falls on the
            // inner line as it does in MoveLowerLines.
            HasMaxInnerReachedMaxDistanceAllowed(ref outerPosition, ref innerPosition, restriction);

            // The outer line is clamped between Width - maxStartSize and Width.
            maxOuter.X = Math.Min(EdgeBlendContainerState.Width, Math.Max(innerPosition, (float)(EdgeBlendContainerState.Width - maxStartSize)));
            maxInner.X = Math.Min(innerPosition, Math.Max(outerPosition, Math.Max((float)(EdgeBlendContainerState.Width - maxWidthOffset), innerPosition - maxWidthOffset)));
            // Example: Width 1920, maxOuter.X 1840 and maxInner.X 1740 give start 80 and width
            // 100.
            maxEdgeBlendStart = (int)EdgeBlendContainerState.Width - (int)maxOuter.X;
            maxEdgeBlendWidth = (int)EdgeBlendContainerState.Width - (int)maxInner.X - maxEdgeBlendStart;

            EdgeBlendApplicationState.EdgeBlendRightStart = MaxEdgeBlendStart;
            EdgeBlendApplicationState.EdgeBlendRight = MaxEdgeBlendWidth;

        }

        /// <summary>
        /// when a line is moved, moves the lines on its side and repositions all lines.
        /// </summary>
        public void Line_PositionChanged(object sender, PositionChangedEventArgs e)
        {
            // Dispatch uses the event's restriction and line type, not the sender; restriction
            // None or any other type moves nothing.
            switch (e.LineRestriction)
            {
                case Restriction.Horizontal:
                    if (e.Type == EdgeBlendLineType.MinOuter || e.Type == EdgeBlendLineType.MinInner)
                        MoveUpperLines(e);
                    else if (e.Type == EdgeBlendLineType.MaxInner || e.Type == EdgeBlendLineType.MaxOuter)
                        MoveLowerLines(e);
                    break;
                case Restriction.Vertical:
                    if (e.Type == EdgeBlendLineType.MinOuter || e.Type == EdgeBlendLineType.MinInner)
                        MoveLeftLInes(e);
                    else if (e.Type == EdgeBlendLineType.MaxInner || e.Type == EdgeBlendLineType.MaxOuter)
                        MoveRightLines(e);
                    break;
            }

            // All four lines are repositioned after every event, since a push can change the other
            // line of the pair.
            minOuter.Reposition();
            maxOuter.Reposition();
            minInner.Reposition();
            maxInner.Reposition();

        }

        /// <summary>
        /// Method to reset all the lines when thet are bumped by being dragged into eachother
        /// </summary>
        /// <param name="sender">The line that is bumping against another</param>
        /// <param name="e"></param>
        public void Line_LinesBumped(object sender, BumpedEventArgs e)
        {
            // Clears every Bumped flag at once. HasBumpedHoriziontally and HasBumpedVertically act
            // only while all four flags are clear, so this re-arms them.
            minOuter.Bumped = false;
            minInner.Bumped = false;
            maxInner.Bumped = false;
            maxOuter.Bumped = false;
        }

        /// <summary>paints the 4 lines of a blend</summary>
        public void Paint(PaintEventArgs e)
        {
            // Outer lines are painted before inner lines, so an inner line is drawn over an outer
            // line where they overlap.
            minOuter.Paint(e);
            maxOuter.Paint(e);
            minInner.Paint(e);
            maxInner.Paint(e);

        }

        public void Resize()
        {
            // Positions are rebuilt from the stored start and width values before repositioning,
            // so SetTop, SetBottom, SetLeft or SetRight must run first for shared state to show.
            InternalGroupResize(restriction);
            InternalGroupReposition();
        }

        /// <summary>sees if the current position of the mouse has hit any of the lines</summary>
        /// <returns>true if it's hit a line</returns>
        public bool MouseDown(MouseEventArgs e)
        {
            // Returns false without asking the lines while edge blending is disabled. The || chain
            // stops at the first hit in the order minInner, maxInner, minOuter, maxOuter, so inner
            // lines win where they overlap outer ones.
            return EdgeBlendApplicationState.EdgeBlendEnabled && (minInner.MouseDown(e) || maxInner.MouseDown(e) || minOuter.MouseDown(e) || maxOuter.MouseDown(e));
        }

        /// <summary>sees if the current position of the mouse has hit any of the lines
        /// and updates their relevant position</summary>
        public void MouseMove(MouseEventArgs e)
        {
            // Positions are captured before the lines handle the move, even while blending is
            // disabled.
            CurrentEdgeBlendLinePositons();
            if (EdgeBlendApplicationState.EdgeBlendEnabled)
            {
                minInner.MouseMove(e);
                maxInner.MouseMove(e);
                minOuter.MouseMove(e);
                maxOuter.MouseMove(e);
            }
        }

        /// <summary>tells all lines to no longer be selected</summary>
        public void MouseUp(MouseEventArgs e)
        {
            
            if (EdgeBlendApplicationState.EdgeBlendEnabled)
            {
                // The command is chosen from the Selected flags before any line's MouseUp runs,
                // and it is raised with a null sender.
                var projectorCmdValue = ProjectorEdgeBlendValueToUpdate();
                EdgeBlendApplicationState.OnEdgeBlendValuesChanged(null, projectorCmdValue);
                minInner.MouseUp(e);
                maxInner.MouseUp(e);
                minOuter.MouseUp(e);
                maxOuter.MouseUp(e);
            }
        }

        public bool UpdateMouseCursor(MouseEventArgs e)
        {
            bool cursorChanged = false;

            // Sets the SizeAll cursor on a hit and otherwise leaves the cursor untouched; the
            // result reports whether it changed the cursor.
            if (minInner.HitTest(e) || minOuter.HitTest(e) || maxInner.HitTest(e) || maxOuter.HitTest(e))
            {
                Cursor.Current = Cursors.SizeAll;
                cursorChanged = true;
            }
            return cursorChanged;
        }

        /// <summary>resets a mouse release</summary>
        public void Release()
        {
            // Release is called only on lines that are currently selected.
            if (minOuter.Selected) minOuter.Release();
            if (maxOuter.Selected) maxOuter.Release();
            if (minInner.Selected) minInner.Release();
            if (maxInner.Selected) maxInner.Release();
        }

        /// <summary>
        /// Create the lines as existing lines but in different areas of the screen.
        /// </summary>
        /// <param name="line"></param>
        public void CreateEdgeBlendLines(Line line)
        {
            // Only the passed line's LinePosition is read. The two lines on that side are reset to
            // their edge; Upper keeps the red/green colours and each other side gets fixed
            // colours.
            switch (line.LinePosition)
            {
                case Position.Upper:
                    minOuter.Resize(0, 0, EdgeBlendContainerState.Width + 4, lineThickness);
                    minOuter.LineColourRed();
                    minInner.Resize(0, 0, EdgeBlendContainerState.Width + 4, lineThickness);
                    minInner.LineColourGreen();
                    break;
                case Position.Lower:
                    maxOuter.Resize(0, (int)EdgeBlendContainerState.Height, EdgeBlendContainerState.Width + 4, lineThickness);
                    maxOuter.LineColour = Color.SpringGreen;
                    maxInner.Resize(0, (int)EdgeBlendContainerState.Height, EdgeBlendContainerState.Width + 4, lineThickness);
                    maxInner.LineColour = Color.Blue;
                    break;
                case Position.Left:
                    minOuter.Resize(0, 0, lineThickness, (int)EdgeBlendContainerState.Height + 4);
                    minOuter.LineColour = Color.Cyan;
                    minInner.Resize(0, 0, lineThickness, (int)EdgeBlendContainerState.Height + 4);
                    minInner.LineColour = Color.Coral;
                    break;
                case Position.Right:
                    maxOuter.Resize(EdgeBlendContainerState.Width, 0, lineThickness, (int)EdgeBlendContainerState.Height + 4);
                    maxOuter.LineColour = Color.DarkViolet;
                    maxInner.Resize(EdgeBlendContainerState.Width, 0, lineThickness, (int)EdgeBlendContainerState.Height + 4);
                    maxInner.LineColour = Color.Yellow;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Inverse of the Move methods: turns the stored start and width values back into line
        /// positions. The parameter hides the restriction field; Resize passes the field.
        /// </summary>
        public void InternalGroupResize(Restriction restriction)
        {
            switch (restriction)
            {
                case Restriction.Horizontal:
                    minOuter.Width = EdgeBlendContainerState.Width;
                    minOuter.SetInitialValuesXY(0, false);
                    // minOuter goes to the stored start and minInner to start plus width, so start
                    // 20 and width 100 place them at 20 and 120.
                    minOuter.SetInitialValuesXY(minEdgeBlendStart, true);
                    minInner.Width = EdgeBlendContainerState.Width;
                    minInner.SetInitialValuesXY(0, false);
                    minInner.SetInitialValuesXY(minEdgeBlendStart + minEdgeBlendWidth, true);
                    maxOuter.Width = EdgeBlendContainerState.Width + 2;
                    maxOuter.SetInitialValuesXY(0, false);
                    // Max lines are measured back from the bottom: Height 1080, start 80 and width
                    // 100 put maxOuter at 1000 and maxInner at 900.
                    maxOuter.SetInitialValuesXY(EdgeBlendContainerState.Height - maxEdgeBlendStart, true);
                    maxInner.Width = EdgeBlendContainerState.Width + 2;
                    maxInner.SetInitialValuesXY(0, false);
                    maxInner.SetInitialValuesXY((EdgeBlendContainerState.Height - maxEdgeBlendWidth) - maxEdgeBlendStart, true);
                    break;
                case Restriction.Vertical:
                    minOuter.Height = EdgeBlendContainerState.Height;
                    minOuter.X = minEdgeBlendStart;
                    minOuter.Y = 0;
                    minInner.Height = EdgeBlendContainerState.Height;
                    minInner.X = minEdgeBlendStart + minEdgeBlendWidth;
                    minInner.Y = 0;
                    maxOuter.Height = EdgeBlendContainerState.Height;
                    // Width 1920, start 80 and width 100 give maxOuter.X 1840 and maxInner.X 1740.
                    maxOuter.X = ((float)EdgeBlendContainerState.Width) - maxEdgeBlendStart;
                    maxOuter.Y = 0;
                    maxInner.Height = EdgeBlendContainerState.Height;
                    maxInner.X = (EdgeBlendContainerState.Width - maxEdgeBlendWidth) - maxEdgeBlendStart;
                    maxInner.Y = 0;
                    break;
                default:
                    break;
            }
        }

        public void InternalGroupReposition()
        {
            minOuter.Reposition();
            maxOuter.Reposition();
            minInner.Reposition();
            maxInner.Reposition();
        }

        /// <summary>
        /// Gets the current co-ordinates of all of the edgeblend lines.
        /// </summary>
        public void CurrentEdgeBlendLinePositons()
        {
            // Snapshot of all four positions, refreshed on each MouseMove.
            minInnerLinePosition = new PointF(minInner.X, minInner.Y);
            minOuterLinePosition = new PointF(minOuter.X, minOuter.Y);
            maxInnerLinePosition = new PointF(maxInner.X, maxInner.Y);
            maxOuterLinePosition = new PointF(maxOuter.X, maxOuter.Y);
        }

        /// <summary>
        /// Scales the outer lines from container pixels to screen pixels using
        /// ScreenWidthRatio/ScreenHeightRatio plus the ScreenX/ScreenY offset, and builds the band
        /// between each outer line and the border. Each case assigns rectangle twice, min side then
        /// max side, so after the call it holds the max-side band.
        /// </summary>
        public void PaintBlackBackgroundBetweenBorderAndOuterLine(Restriction restriction)
        {
            float width = 0, height = 0;

            switch (restriction)
            {
                case Restriction.Horizontal:

                    screenX = (float)(minOuter.X * EdgeBlendContainerState.ScreenWidthRatio) + EdgeBlendContainerState.ScreenX;
                    screenY = (float)(minOuter.Y * EdgeBlendContainerState.ScreenHeightRatio) + EdgeBlendContainerState.ScreenY;
                    width = (float)(minOuter.Width * EdgeBlendContainerState.ScreenWidthRatio);
                    height = (float)(minOuter.Height * EdgeBlendContainerState.ScreenHeightRatio);
                    // Top band runs from the screen top down to minOuter's scaled Y and is never
                    // less than 2 pixels either way; minOuter.Y 50 with a ratio of 0.5 gives a
                    // height of 25.
                    rectangle = new Rectangle((int)screenX, EdgeBlendContainerState.ScreenY, Math.Max(2, (int)width),
                        Math.Max(2, (int)(minOuter.Y * EdgeBlendContainerState.ScreenHeightRatio)));
                                        
                    screenX = (float)(maxOuter.X * EdgeBlendContainerState.ScreenWidthRatio) + EdgeBlendContainerState.ScreenX;
                    screenY = (float)(maxOuter.Y * EdgeBlendContainerState.ScreenHeightRatio) + EdgeBlendContainerState.ScreenY;
                    width = (float)(maxOuter.Width * EdgeBlendContainerState.ScreenWidthRatio);
                    height = (float)(maxOuter.Height * EdgeBlendContainerState.ScreenHeightRatio);
                    // Bottom band starts 2 pixels below maxOuter and is as tall as the scaled
                    // distance to the container bottom; Height 1080, maxOuter.Y 1000 and a ratio
                    // of 0.5 give 40.
                    rectangle = new Rectangle((int)screenX, (int)screenY + 2, Math.Max(2, (int)width), Math.Max(2, (int)((EdgeBlendContainerState.Height - maxOuter.Y) * EdgeBlendContainerState.ScreenHeightRatio)));

                    break;

                case Restriction.Vertical:

                    screenX = (float)(0 * EdgeBlendContainerState.ScreenWidthRatio) + EdgeBlendContainerState.ScreenX;
                    screenY = (float)(minOuter.Y * EdgeBlendContainerState.ScreenHeightRatio) + EdgeBlendContainerState.ScreenY;
                    width = (float)(minOuter.Width * EdgeBlendContainerState.ScreenWidthRatio);
                    height = (float)(minOuter.Height * EdgeBlendContainerState.ScreenHeightRatio);
                    // Left band runs from ScreenX to minOuter's scaled X over the line's scaled
                    // height, with the same 2-pixel minimum.
                    rectangle = new Rectangle((int)screenX, EdgeBlendContainerState.ScreenY, Math.Max(2, (int)(minOuter.X * EdgeBlendContainerState.ScreenWidthRatio)), (int)Math.Max(2f, height));

                    screenX = (float)(maxOuter.X * EdgeBlendContainerState.ScreenWidthRatio) + EdgeBlendContainerState.ScreenX;
                    screenY = (float)(maxOuter.Y * EdgeBlendContainerState.ScreenHeightRatio) + EdgeBlendContainerState.ScreenY;
                    width = (float)(maxOuter.Width * EdgeBlendContainerState.ScreenWidthRatio);
                    height = (float)(maxOuter.Height * EdgeBlendContainerState.ScreenHeightRatio);
                    // Right band starts 2 pixels right of maxOuter and is as wide as the scaled
                    // distance to the container's right edge.
                    rectangle = new Rectangle((int)screenX + 2, EdgeBlendContainerState.ScreenY, Math.Max(2, (int)((EdgeBlendContainerState.Width - maxOuter.X) * EdgeBlendContainerState.ScreenWidthRatio)), (int)Math.Max(2f, height));
                    
                    break;
            }
        }

        public void PaintBlackArea(PaintEventArgs e)
        {
            // The brush and pen are disposed after each paint. The black outline also covers the
            // right and bottom pixel that FillRectangle leaves out.
            using (var brush = new SolidBrush(Color.Black))
            using (var pen = new Pen(Color.Black))
            {
                e.Graphics.FillRectangle(brush, rectangle);
                e.Graphics.DrawRectangle(pen, rectangle);
            }
        }

        /// <summary>
        /// Method to call whenever the movement of a line will cause it to pass an acceptable pixel distance for
        /// edge blending, in relation to other lines
        /// </summary>
        /// <param name="innerPosition">Current position of the line selected</param>
        /// <param name="outerPosition">Current position of the line's corresponding outer</param>
        /// <returns>is the line at it's maximum allowed distance</returns>
        public bool HasMinInnerReachedMaxDistanceAllowed(ref float innerPosition, ref float outerPosition)
        {
            bool hasMaxReached = false;

            // Compares whole pixels. Inner 370.0 with maxWidthOffset 356 gives an overshoot of 14,
            // so inner becomes 356 and outer moves back 14 as well, keeping the width; exactly 356
            // also counts, with a shift of 0.
            if ((int)innerPosition >= maxWidthOffset)
            {
                var differnceBetweenPointAndMax = ((int)innerPosition - maxWidthOffset);
                innerPosition = (innerPosition - differnceBetweenPointAndMax);
                outerPosition = (outerPosition - differnceBetweenPointAndMax);
                // Flagging the upper/left pair stops HasBumped* from acting until Line_LinesBumped
                // clears the flags.
                minOuter.Bumped = true;
                minInner.Bumped = true;
                hasMaxReached = true;
            }

            return hasMaxReached;
        }

        /// <summary>
        /// Method to call whenever the movement of a line will cause it to pass an acceptable pixel distance for
        /// edge blending, in relation to other lines
        /// </summary>
        /// <param name="innerPosition">Current position of the line selected</param>
        /// <param name="outerPosition">Current position of the line's corresponding outer</param>
        /// <returns>is the line at it's maximum allowed distance</returns>
        public bool HasMaxInnerReachedMaxDistanceAllowed(ref float innerPosition, ref float outerPosition, Restriction restriction = Restriction.None)
        {
            bool hasMaxReached = false;
            var difference = 0;

            // With restriction None, the default, the limit never trips and the method returns
            // false.
            if (restriction == Restriction.Horizontal)
            {
                // Example: Height 1080 and offset 356 give a limit of 724; inner 700 gives
                // difference 24, so both positions move down 24 and the inner line sits at 724.
                if ((int)innerPosition <= (EdgeBlendContainerState.Height - maxWidthOffset))
                {
                    difference = EdgeBlendContainerState.Height - maxWidthOffset - (int)innerPosition;
                    hasMaxReached = true;
                }
            }
            else if (restriction == Restriction.Vertical)
            {
                if ((int)innerPosition <= (EdgeBlendContainerState.Width - maxWidthOffset))
                {
                    difference = EdgeBlendContainerState.Width - maxWidthOffset - (int)innerPosition;
                    hasMaxReached = true;
                }
            }

            if (hasMaxReached)
            {
                innerPosition = (innerPosition + difference);
                outerPosition = (outerPosition + difference);
                maxOuter.Bumped = true;
                maxInner.Bumped = true;
            }

            return hasMaxReached;
        }

        public bool HasBumpedHoriziontally(ref float innerPosition, ref float outerPosition)
        {
            // Acts only when the upper inner line plus its click zone reaches the lower inner line
            // and no line is already bumped.
            if (minInner.Y + minInner.ClickZone >= maxInner.Y && !minOuter.Bumped && !minInner.Bumped && !maxInner.Bumped && !maxOuter.Bumped)
            {
                // Each selected line nudges the positions 4 pixels back toward its own side, and
                // the shifts add up: with minInner and minOuter selected, inner moves by -8 and
                // outer by -4.
                if (minInner.Selected)
                    innerPosition = innerPosition - 4;
                if (minOuter.Selected)
                {
                    innerPosition = innerPosition - 4;
                    outerPosition = outerPosition - 4;
                }
                if (maxInner.Selected)
                    innerPosition = innerPosition + 4;
                if (maxOuter.Selected)
                {
                    innerPosition = innerPosition + 4;
                    outerPosition = outerPosition + 4;
                }

                // All four lines are flagged, so this acts once per contact until Line_LinesBumped
                // clears them.
                minOuter.Bumped = true;
                minInner.Bumped = true;
                maxInner.Bumped = true;
                maxOuter.Bumped = true;

                return true;
            }

            return false;
        }

        public bool HasBumpedVertically(ref float innerPosition, ref float outerPosition)
        {
            // Same test on X, between the left and right inner lines, with the same 4-pixel
            // shifts.
            if (minInner.X + minInner.ClickZone >= maxInner.X && !minOuter.Bumped && !minInner.Bumped && !maxInner.Bumped && !maxOuter.Bumped)
            {
                if (minInner.Selected)
                    innerPosition = innerPosition - 4;
                if (minOuter.Selected)
                {
                    innerPosition = innerPosition - 4;
                    outerPosition = outerPosition - 4;
                }
                if (maxInner.Selected)
                    innerPosition = innerPosition + 4;
                if (maxOuter.Selected)
                {
                    innerPosition = innerPosition + 4;
                    outerPosition = outerPosition + 4;
                }

                minOuter.Bumped = true;
                minInner.Bumped = true;
                maxInner.Bumped = true;
                maxOuter.Bumped = true;

                return true;
            }

            return false;
        }

        public int CalculateMaxLinePositionOnScreen(Restriction restriction)
        {
            var max = 0f;
            // Horizontal: Height/2 is integer division and is then scaled by 0.66, so 1080 becomes
            // 540, then 356.4, rounded to 356. Vertical uses only integers, so 1920 becomes 960,
            // then 320, then 640, and odd sizes lose the remainder at each division. Any other
            // restriction returns 0.
            if (restriction == Restriction.Horizontal)
            {
                max = Math.Abs((EdgeBlendContainerState.Height / 2) * maxLineDistanceModifier);
            }
            else if (restriction == Restriction.Vertical)
            {
                max = Math.Abs((EdgeBlendContainerState.Width / 2) / 3 * 2);
            }

            return Convert.ToInt32(Math.Round(max));
        }

        public ProjectorCommand ProjectorEdgeBlendValueToUpdate()
        {
            // Checks run MinOuter, MinInner, MaxInner, MaxOuter and each match overwrites the
            // last, so the later line wins if several are selected; with none selected the result
            // is NoResponse.
            var projectorEdgeBlendValue = ProjectorCommand.NoResponse;

            if (MinOuter.Selected)
            {
                if (MinOuter.Restriction == Restriction.Horizontal)
                    projectorEdgeBlendValue = ProjectorCommand.EdgeBlendTopStartRCH;
                else if (MinOuter.Restriction == Restriction.Vertical)
                    projectorEdgeBlendValue = ProjectorCommand.EdgeBlendLeftStartRCH;
            }
            if (MinInner.Selected)
            {
                if (MinInner.Restriction == Restriction.Horizontal)
                    projectorEdgeBlendValue = ProjectorCommand.EdgeBlendTopRCH;
                else if (MinInner.Restriction == Restriction.Vertical)
                    projectorEdgeBlendValue = ProjectorCommand.EdgeBlendLeftRCH;
            }
            if (MaxInner.Selected)
            {
                if (MaxInner.Restriction == Restriction.Horizontal)
                    projectorEdgeBlendValue = ProjectorCommand.EdgeBlendBottomRCH;
                else if (MaxInner.Restriction == Restriction.Vertical)
                    projectorEdgeBlendValue = ProjectorCommand.EdgeBlendRightRCH;
            }
            if (MaxOuter.Selected)
            {
                if (MaxOuter.Restriction == Restriction.Horizontal)
                    projectorEdgeBlendValue = ProjectorCommand.EdgeBlendBottomStartRCH;
                else if (MaxOuter.Restriction == Restriction.Vertical)
                    projectorEdgeBlendValue = ProjectorCommand.EdgeBlendRightStartRCH;
            }

            return projectorEdgeBlendValue;
        }

        #region Convenience Methods

        public void SetTop()
        {
            // Loads the stored top values through the properties, which clamp negatives to 0; the
            // lines move only on the next Resize.
            MinEdgeBlendWidth = EdgeBlendApplicationState.EdgeBlendTop;
            MinEdgeBlendStart = EdgeBlendApplicationState.EdgeBlendTopStart;
        }

        public void SetBottom()
        {
            MaxEdgeBlendWidth = EdgeBlendApplicationState.EdgeBlendBottom;
            MaxEdgeBlendStart = EdgeBlendApplicationState.EdgeBlendBottomStart;
        }

        public void SetLeft()
        {
            // Left reuses the Min fields and right the Max fields, as top and bottom do for a
            // horizontal group.
            MinEdgeBlendWidth = EdgeBlendApplicationState.EdgeBlendLeft;
            MinEdgeBlendStart = EdgeBlendApplicationState.EdgeBlendLeftStart;
        }

        public void SetRight()
        {
            MaxEdgeBlendWidth = EdgeBlendApplicationState.EdgeBlendRight;
            MaxEdgeBlendStart = EdgeBlendApplicationState.EdgeBlendRightStart;
        }

        public void ResetProperties()
        {
            // Zeroes all four values; the lines move only on the next Resize.
            MinEdgeBlendWidth = 0;
            MinEdgeBlendStart = 0;
            MaxEdgeBlendWidth = 0;
            MaxEdgeBlendStart = 0;
        }

        public Line GetLine(EdgeBlendLineType lineType)
        {
            // Returns null for any type other than the four line types.
            Line line = null;

            switch (lineType)
            {
                case EdgeBlendLineType.MinOuter:
                    line = MinOuter;
                    break;
                case EdgeBlendLineType.MinInner:
                    line = MinInner;
                    break;
                case EdgeBlendLineType.MaxInner:
                    line = MaxInner;
                    break;
                case EdgeBlendLineType.MaxOuter:
                    line = MaxOuter;
                    break;
                default:
                    line = null;
                    break;
            }
            return line;
        }

        public void SetMaxStartSize(int max)
        {
            // No clamping is applied; the Move methods use the new limit on their next call.
            MaxStartSize = max;
        }

        public void SetMaxWidthOffset(int max)
        {
            MaxWidthOffset = max;
        }

        public int GetMaxStartSize()
        {
            return MaxStartSize;
        }

        public int GetMaxWidthOffset()
        {
            return MaxWidthOffset;
        }

        #endregion Convenience Methods
    }
}
