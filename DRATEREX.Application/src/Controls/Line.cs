/*
 * A draggable rectangle kept in logical coordinates (x, y, width, height) and mapped to screen
 * pixels through the ratios and offsets in EdgeBlendContainerState. Mouse handlers move it:
 * MouseDown selects it and records an anchor point, and each MouseMove turns the pixel distance
 * from that anchor into a logical offset. The offset is limited by Restriction, and the move
 * raises PositionChanged. Reposition rebuilds the cached screen rectangle that Paint draws and
 * HitTest uses. The owner must call Reposition, or set X/Y, after the container ratios change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Application.Controls.EdgeBlend;
using DRATEREX.Application.Controls.EdgeBlend.EventArgs;
using DRATEREX.Application.Controls.EdgeBlend.Types;

namespace DRATEREX.Application.Controls
{
    public class Line
    {
        private Rectangle rectangle;
        private float x;
        private float y;
        private float previousX;
        private float previousY;
        private float screenX;
        private float screenY;
        private int width;
        private int height;
        private Color lineColour;
        private Restriction restriction;
        private bool selected;
        private bool bumped;
        /// <summary>
        /// PointF.Empty means there is no drag anchor yet.
        /// </summary>
        private PointF previousPosition; //screen coordinates
        private bool loaded;
        private Position linePosition;
        private string title;

        /// <summary>
        /// Pixels of tolerance added on every side of the rectangle when hit testing.
        /// </summary>
        private const int clickZone = 8;

        private EdgeBlendLineType type;

        public int ClickZone => clickZone;
        public EdgeBlendLineType Type
        {
            get => type;
            set => type = value;
        }

        public String Title
        {
            get => title;
            set => title = value;
        }

        public Position LinePosition
        {
            get => linePosition;
            set => linePosition = value;

        }


        public bool Bumped
        {
            get => bumped;
            set => bumped = value;
        }

        public Restriction Restriction
        {
            get => restriction;
            set => restriction = value;
        }

        public PointF PreviousPosition
        {
            get => previousPosition;
            set => previousPosition = value;
        }        

        public event EventHandler<PositionChangedEventArgs> PositionChanged;
        protected virtual void OnPositionChanged(PointF delta, Restriction restriction, EdgeBlendLineType type)
        {
            // The sender is passed as null, so handlers get only the args and cannot tell which
            // line moved.
            PositionChanged?.Invoke(null, new PositionChangedEventArgs()
            {
                PositionChanged = delta,
                LineRestriction = restriction,
                Type = type
            });
        }

        public event EventHandler<BumpedEventArgs> LinesBumped;
        protected virtual void OnLinesBumped(bool b)
        {
            LinesBumped?.Invoke(null, new BumpedEventArgs() { LinesBumped = b });
        }

        public event EventHandler ProjectValuesLoaded;
        protected virtual void OnProjectValuesLoaded()
        {
            ProjectValuesLoaded?.Invoke(this, System.EventArgs.Empty);
        }
        public bool Selected { get => selected; set => selected = value; }

        public float X
        {
            get => x;
            // The old value is saved first, so DiffX reports the size of this assignment.
            set
            {
                previousX = x;
                x = value;
                Reposition();
            }
        }

        public float Y
        {
            get => y;
            set
            {
                previousY = y;
                y = value;
                Reposition();
            }
        }

        public float PreviousX => previousX;

        public float PreviousY => previousY;

        public float DiffX => x - previousX;

        public float DiffY => y - previousY;

        public float ScreenX { get => screenX; set => screenX = value; }

        public float ScreenY { get => screenY; set => screenY = value; }

        public int Width { get => width; set => width = value; }

        public int Height { get => height; set => height = value; }

        public Color LineColour { get => lineColour; set => lineColour = value; }

        public Line(int width, int height)
        {
            this.width = width;
            this.height = height;
            lineColour = Color.Black;
            selected = false;
            previousPosition = PointF.Empty;
            restriction = Restriction.None;
        }
        public Line()
        {
            width = 0;
            height = 0;
            lineColour = Color.Black;
            selected = false;
            previousPosition = PointF.Empty;
            restriction = Restriction.None;
        }

        /// <summary>
        /// Returns true only for a left-button press inside the click zone; the press selects the
        /// line and stores the mouse point as the anchor for MouseMove.
        /// </summary>
        public bool MouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && HitTest(e))
            {

                selected = true;
                previousPosition = new PointF(e.X, e.Y);

                if (!loaded)
                {
                    loaded = true;
                }

                bool isMouseDown = false;
                isMouseDown = false;
                OnLinesBumped(isMouseDown);
                return true;
            }
            return false;
        }
        public void MouseUp(MouseEventArgs e)
        {
            if (selected)
            {
                // The stored anchor is passed here instead of the release point.
                HandleRelease(previousPosition.X, previousPosition.Y);
            }         
        }

        public void MouseMove(MouseEventArgs e)
        {
            if (Bumped)
            {
                return;
            }
            // If the button was let go without a MouseUp reaching this line, the drag is ended
            // here, so the move below is skipped.
            if (e.Button != MouseButtons.Left && selected)
            {
                HandleRelease(e.X, e.Y);
            }

            if (selected && !Bumped)
            {
                //previousPosition = temp position for next calculation..
                PointF temp = new PointF(e.X, e.Y);
                // Without an anchor there is nothing to measure, so this move only sets one.
                if (previousPosition != PointF.Empty)
                {
                    //get mouse move distance and apply it to the line position
                    float deltaX;
                    // A Horizontal restriction freezes x, so the line can only move along y; a
                    // Vertical restriction freezes y.
                    if  (restriction == Restriction.Horizontal)
                    {
                        deltaX = 0;
                    }
                    else
                    {
                        // The delta is anchor minus current, so dragging 10 px right gives -10;
                        // with ScreenWidthRatio 0.5, x grows by 20 logical units. The field is set
                        // directly, so previousX and DiffX are not updated.
                        deltaX = previousPosition.X - e.X;
                        x = x - deltaX / EdgeBlendContainerState.ScreenWidthRatio;
                    }
                    float deltaY;
                    if (restriction == Restriction.Vertical)
                    {
                        deltaY = 0;
                    }
                    else
                    {
                        deltaY = previousPosition.Y - e.Y;
                        y = y - deltaY / EdgeBlendContainerState.ScreenHeightRatio;
                        
                    }

                    Reposition();

                    // Handlers receive the pixel delta with the anchor-minus-current sign, not the
                    // logical change.
                    OnPositionChanged(new PointF(deltaX, deltaY), restriction, type);
                }
                // Moving the anchor on every move keeps each delta incremental.
                previousPosition = temp;
            }
            else if (Bumped && Selected)
            {
                bool isRelease = false;
                isRelease = false;
                OnLinesBumped(isRelease);
                return;
            }
        }

        /// <summary>
        /// Fields are set directly, bypassing X/Y, so PreviousX/PreviousY keep their old values.
        /// </summary>
        public void Resize(float x, float y, int width, int height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
            
            //update current x,y positions on screen...
            Reposition();
        }
        public void LineColourRed()
        {
            lineColour = Color.Red;
        }
        public void LineColourGreen()
        {
            lineColour = Color.Green;
        }        

        /// <summary>
        /// Screen position = logical × ratio + container offset; for example x 100, ratio 0.5,
        /// ScreenX 20 gives 70.
        /// </summary>
        public void Reposition()
        {
            //covert x, y coords to screen coords
            screenX = ((x) * (EdgeBlendContainerState.ScreenWidthRatio)) + EdgeBlendContainerState.ScreenX;
            screenY = ((y) * (EdgeBlendContainerState.ScreenHeightRatio)) + EdgeBlendContainerState.ScreenY;

            //get adjusted width and height
            float screenWidth = width * EdgeBlendContainerState.ScreenWidthRatio;
            float screenHeight = height * EdgeBlendContainerState.ScreenHeightRatio;

            // Each side is at least 2 px so a very thin line stays visible, and values are
            // truncated to int.
            rectangle = new Rectangle((int)screenX, (int)screenY, (int)Math.Max(2, screenWidth), (int)Math.Max(2, screenHeight));
        }

        public void Paint(PaintEventArgs e)
        {
            // The same colour is used for fill and outline, and both GDI objects are disposed
            // after drawing.
            using (SolidBrush brush = new SolidBrush(lineColour))
            using (Pen pen = new Pen(lineColour))
            {
                e.Graphics.FillRectangle(brush, rectangle);
                e.Graphics.DrawRectangle(pen, rectangle);
            }
        }        

        private void HandleRelease(float x, float y)
        {
            selected = false;
            previousPosition = PointF.Empty;
            bool isRelease = false;
            isRelease = false;
            OnLinesBumped(isRelease);
        }

        /// <summary>
        /// Clears all drag state, including Bumped and loaded, without raising LinesBumped.
        /// </summary>
        public void Release()
        {
            Bumped = false;
            selected = false;
            previousPosition = PointF.Empty;
            loaded = false;
        }
        
        public bool HitTest(MouseEventArgs e)
        {
            // The bounds are exclusive; with ScreenX 50 and rectangle width 2, e.X from 43 to 59
            // hits. This depends on Reposition having run.
            if (((int)e.X > (int)ScreenX - clickZone) && (int)e.X < (int)ScreenX + rectangle.Width + clickZone
                && (int)e.Y > (int)ScreenY - clickZone && (int)e.Y < (int)ScreenY + rectangle.Height + clickZone)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sets the current and previous value to the same number so DiffX or DiffY is zero. It
        /// does not call Reposition, so the screen rectangle stays stale until that runs.
        /// </summary>
        public void SetInitialValuesXY(float value = 0, bool isY = false)
        {
            if (isY)
            {
                y = value == 0 ? 0 : value;

                previousY = value;

                return;
            }

            x = value == 0 ? 0 : value;

            previousX = value;
        }
    }
}
