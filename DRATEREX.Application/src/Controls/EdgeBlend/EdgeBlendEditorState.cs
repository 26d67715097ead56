/*
 * State shared by the edge-blend editor's views while the editor is open: whether a projector
 * request is in progress (the views ignore mouse input meanwhile), and the events through which the
 * strategies ask the editor form to write parameters or to refresh the align-pattern and status
 * controls. Also the screen area (EdgeBlendContainerState) that the views draw the image into, and
 * the container that keeps that area in the middle of the view at the resolution's aspect ratio.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Application.Controls.EdgeBlend.EventArgs;

namespace DRATEREX.Application.Controls.EdgeBlend
{
    public static class EdgeBlendEditorState
    {
        public static bool Busy { get; private set; }

        public static event EventHandler<WriteParametersEventArgs> WriteProjectorParameters;
        public static event EventHandler AlignPatternReset;
        public static event EventHandler StatusReset;

        public static void Reset()
        {
            Busy = false;
        }

        public static void OnPicBusy(bool busy)
        {
            Busy = busy;
            EdgeBlendApplicationState.OnPicBusy(busy);
        }

        public static void OnWriteProjectorParameters(WriteParametersEventArgs e)
        {
            WriteProjectorParameters?.Invoke(null, e);
        }

        public static void OnAlignPatternReset()
        {
            AlignPatternReset?.Invoke(null, System.EventArgs.Empty);
        }

        public static void OnStatusReset()
        {
            StatusReset?.Invoke(null, System.EventArgs.Empty);
        }
    }

    /// <summary>
    /// The projector resolution (Width, Height) and where it is drawn on screen: the top-left corner
    /// (ScreenX, ScreenY) and the scale from projector pixels to screen pixels.
    /// </summary>
    public static class EdgeBlendContainerState
    {
        public static int Width { get; set; } = 1920;
        public static int Height { get; set; } = 1080;
        public static float ScreenWidthRatio { get; set; } = 1;
        public static float ScreenHeightRatio { get; set; } = 1;
        public static int ScreenX { get; set; }
        public static int ScreenY { get; set; }
    }

    /// <summary>
    /// Fits the projector image, at its aspect ratio and with a margin, into the middle of the view.
    /// </summary>
    public class EdgeBlendContainer
    {
        private const int Margin = 10;
        private RectangleF bounds;

        public void Resize(Size size)
        {
            float w = Math.Max(1, size.Width - 2 * Margin);
            float h = Math.Max(1, size.Height - 2 * Margin);
            float ratio = Math.Min(w / EdgeBlendContainerState.Width, h / EdgeBlendContainerState.Height);
            EdgeBlendContainerState.ScreenWidthRatio = ratio;
            EdgeBlendContainerState.ScreenHeightRatio = ratio;
            float width = EdgeBlendContainerState.Width * ratio;
            float height = EdgeBlendContainerState.Height * ratio;
            EdgeBlendContainerState.ScreenX = (int)((size.Width - width) / 2);
            EdgeBlendContainerState.ScreenY = (int)((size.Height - height) / 2);
            bounds = new RectangleF(EdgeBlendContainerState.ScreenX, EdgeBlendContainerState.ScreenY, width, height);
        }

        public void Paint(PaintEventArgs e)
        {
            using (Pen pen = new Pen(Color.Gray))
            {
                e.Graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width, bounds.Height);
            }
        }

        public bool IsMouseHit(MouseEventArgs e)
        {
            return bounds.Contains(e.X, e.Y);
        }
    }
}
