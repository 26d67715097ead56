/*
 * Draws and edits edge-blend width lines on a WinForms panel using two width groups, one
 * restricted horizontally and one vertically. The constructor hooks the panel's paint, resize and
 * mouse events and the shared resolution-changed event. Each handler forwards its event to the
 * groups and then invalidates the panel, so Paint redraws the container and both groups. Mouse
 * handlers do nothing while EdgeBlendEditorState.Busy is set. Maximum line offsets are recomputed
 * from the on-screen geometry and the projector's width-parameter maxima, then published to
 * EdgeBlendApplicationState.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DRATEREX.Projector;
using DRATEREX.Tools;

namespace DRATEREX.Application.Controls.EdgeBlend.Views
{
    internal class WidthView : IEdgeBlendView
    {
        private readonly Panel parent;
        private EdgeBlendContainer container;
        private ProjectorViewElement selectedProjector;
        public event EventHandler Changed;
        public event EventHandler Loaded;

        /// <summary>
        /// Both groups are assigned in the constructor; most handlers use them without null checks,
        /// and only Paint and the offset recalculation test for null.
        /// </summary>
        private IEdgeBlendGroup horizontalEdgeBlendGroup;
        private IEdgeBlendGroup verticalEdgeBlendGroup;

        private IEdgeBlendGroup HorizontalEdgeBlendGroup
        {
            get { return horizontalEdgeBlendGroup; }
            set { horizontalEdgeBlendGroup = value; }
        }

        private IEdgeBlendGroup VerticalEdgeBlendGroup
        {
            get { return verticalEdgeBlendGroup; }
            set { verticalEdgeBlendGroup = value; }
        }

        public void UpdateViewProperties()
        {
            // Offsets are recalculated before the edge setters run; the horizontal group handles
            // top and bottom, and the vertical group handles left and right.
            SetupEBSettings();
            SetTop();
            SetBottom();
            SetLeft();
            SetRight();
        }

        public void SetTop()
        {
            HorizontalEdgeBlendGroup.SetTop();
        }

        public void SetBottom()
        {
            HorizontalEdgeBlendGroup.SetBottom();
        }

        public void SetLeft()
        {
            VerticalEdgeBlendGroup.SetLeft();
        }

        public void SetRight()
        {
            VerticalEdgeBlendGroup.SetRight();
        }
        
        public WidthView(Panel p, ProjectorViewElement selectedProjector)
        {
            this.parent = p;
            parent.Paint += Paint;
            parent.SizeChanged += Resize;

            this.selectedProjector = selectedProjector;

            HorizontalEdgeBlendGroup = new WidthGroup(Restriction.Horizontal);
            VerticalEdgeBlendGroup = new WidthGroup(Restriction.Vertical);
            container = new EdgeBlendContainer();

            // The container is sized to the panel at once rather than waiting for the first
            // SizeChanged.
            container.Resize(parent.Size);

            parent.MouseDown += MouseDown;
            parent.MouseMove += MouseMove;
            parent.MouseUp += MouseUp;

            EdgeBlendState.ResolutionChanged += EdgeBlendState_ResolutionChanged;
        }

        public void UpperEdgeBlendLineGroup_Changed(object sender, System.EventArgs e)
        {
            parent.Invalidate();
        }

        ~WidthView()
        {
            parent.MouseDown -= MouseDown;
            parent.MouseMove -= MouseMove;
            parent.MouseUp -= MouseUp;
        }

        public void Paint(object sender, PaintEventArgs e)
        {
            // Drawing order sets layering: the container first, then the blanking and image areas
            // (both empty bodies here), then the horizontal and vertical groups on top.
            container.Paint(e);

            PaintBlankingArea(e);

            PaintImageArea(e);

            if (HorizontalEdgeBlendGroup != null) HorizontalEdgeBlendGroup.Paint(e);
            if (VerticalEdgeBlendGroup != null) VerticalEdgeBlendGroup.Paint(e);

        }

        public void Resize(object sender, System.EventArgs e)
        {
            refresh();
        }

        public void refresh()
        {
            // This resizes the container to the panel's current size, then each group, and
            // invalidates so that Paint runs with the new layout.
            container.Resize(parent.Size);
            HorizontalEdgeBlendGroup.Resize();
            VerticalEdgeBlendGroup.Resize();
            parent.Invalidate();
        }

        public void EdgeBlendState_ResolutionChanged()
        {

            // On a resolution change, the group properties are reset first, then the limits are
            // recomputed for the new resolution, then the layout is refreshed; Reset only
            // invalidates again.
            HorizontalEdgeBlendGroup.ResetProperties();
            VerticalEdgeBlendGroup.ResetProperties();

            RecalculateMaxLineDistanceOnResize();

            refresh();
            Reset();
        }

        public void Reset()
        {
            parent.Invalidate();
        }

        public void UpdateVisibility()
        {
            parent.Invalidate();
        }

        public void MouseDown(object sender, MouseEventArgs e)
        {
            if (EdgeBlendEditorState.Busy) return;

            // Presses outside the container are ignored entirely, with no repaint.
            if (!container.IsMouseHit(e)) return;

            bool hit = false;

            // The hit flag lets at most one group take a press: if the horizontal group claims it,
            // the vertical group's MouseDown is never called.
            if (!hit && HorizontalEdgeBlendGroup.MouseDown(e)) hit = true;
            if (!hit && VerticalEdgeBlendGroup.MouseDown(e)) hit = true;

            parent.Invalidate();
        }

        public void MouseMove(object sender, MouseEventArgs e)
        {
            if (EdgeBlendEditorState.Busy) return;
            // Both groups receive every move unconditionally; only the cursor choice below is
            // exclusive, with the horizontal group taking precedence.
            HorizontalEdgeBlendGroup.MouseMove(e);
            VerticalEdgeBlendGroup.MouseMove(e);

            bool found = false;

            if (!found && HorizontalEdgeBlendGroup.UpdateMouseCursor(e)) found = true;
            if (!found && VerticalEdgeBlendGroup.UpdateMouseCursor(e)) found = true;

            // When neither group sets a cursor, it returns to the default arrow, and it is only
            // assigned when it differs from the default.
            if (!found && System.Windows.Forms.Cursor.Current != Cursors.Default)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
            parent.Invalidate();
        }

        public void MouseUp(object sender, MouseEventArgs e)
        {
            if (EdgeBlendEditorState.Busy) return;

            HorizontalEdgeBlendGroup.MouseUp(e);
            VerticalEdgeBlendGroup.MouseUp(e);
            parent.Invalidate();
        }

        public void EdgeBlendState_ApplicationStateChanged()
        {
            // The event is raised with a null sender and empty arguments.
            Changed?.Invoke(null, System.EventArgs.Empty);
        }

        public void EdgeBlendState_InvertedChanged()
        {
            refresh();
        }

        public void PaintBlankingArea(PaintEventArgs e)
        {
        }

        public void PaintImageArea(PaintEventArgs e)
        {
        }

        public void ApplyFineTuneValues(EventArgs.EdgeBlendSettingsEventArgs values)
        {
            // The settings values are not read here; any non-null argument only triggers a
            // recalculation, edge update, resize and repaint.
            if (values != null)
            {
                UpdateViewProperties();
                Resize(this, new System.EventArgs());
                parent.Invalidate();
            }
        }

        public void RecalculateMaxLineDistanceOnResize()
        {
            // Each group's offset limit is the smaller of its largest on-screen line position and
            // the parameter's Maximum; for example, a screen limit of 300 with a Maximum of 255
            // gives 255, which is also stored in EdgeBlendApplicationState.
            int maximumLineDistance = 0;

            ParameterInfo widthHorizontalParameterInfo = null;
            ParameterInfo widthVerticalParameterInfo = null;

            // The parameter infos are looked up only for IEdgeBlendData projectors; otherwise both
            // stay null and neither limit changes.
            if (selectedProjector.Projector is IEdgeBlendData)
            {
                IEdgeBlendData data = (IEdgeBlendData)selectedProjector.Projector;
                if (horizontalEdgeBlendGroup is WidthGroup)
                {
                    // The horizontal limit comes from the WidthLeft entry and the vertical limit
                    // from the WidthRight entry.
                    widthHorizontalParameterInfo = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.WidthLeft];
                    widthVerticalParameterInfo = data.EdgeBlendProjectorParameterInfoTable[ProjectorCommand.WidthRight];
                }
            }

            if (HorizontalEdgeBlendGroup != null && horizontalEdgeBlendGroup is WidthGroup && widthHorizontalParameterInfo != null)
            {
                maximumLineDistance = HorizontalEdgeBlendGroup.CalculateMaxLinePositionOnScreen(Restriction.Horizontal);
                HorizontalEdgeBlendGroup.SetMaxWidthOffset(Math.Min(maximumLineDistance, widthHorizontalParameterInfo.Maximum));
                EdgeBlendApplicationState.MaxOffsetHorizontal = HorizontalEdgeBlendGroup.GetMaxWidthOffset();
            }

            if (verticalEdgeBlendGroup != null && horizontalEdgeBlendGroup is WidthGroup && widthVerticalParameterInfo != null)
            {
                maximumLineDistance = VerticalEdgeBlendGroup.CalculateMaxLinePositionOnScreen(Restriction.Vertical);
                VerticalEdgeBlendGroup.SetMaxWidthOffset(Math.Min(maximumLineDistance, widthVerticalParameterInfo.Maximum));
                EdgeBlendApplicationState.MaxOffsetVertical = VerticalEdgeBlendGroup.GetMaxWidthOffset();
            }
        }

        public void SetupEBSettings()
        {
            // Setup consists only of recomputing the offset limits.
            RecalculateMaxLineDistanceOnResize();
        }
    }
}
