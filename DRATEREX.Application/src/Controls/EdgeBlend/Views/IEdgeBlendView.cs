/*
 * Contract for the control that draws the edge blend picture. It raises Changed and Loaded, paints
 * the blanking and image areas, routes mouse input, and reacts to resolution, state and inversion
 * changes. StartWidthStrategy forwards its UpdateViewProperties, Resize and ApplyFineTuneValues
 * calls to it.
 */
using DRATEREX.Application.Controls.EdgeBlend.EventArgs;
using System;
using System.Windows.Forms;

namespace DRATEREX.Application.Controls.EdgeBlend.Views
{
    /// <summary>
    /// This interface displays the visual view.
    /// </summary>
    public interface IEdgeBlendView
    {
        event EventHandler Changed;
        event EventHandler Loaded;

        void UpdateViewProperties();
        void SetTop();
        void SetBottom();
        void SetLeft();
        void SetRight();
        void Paint(object sender, PaintEventArgs e);
        void Resize(object sender, System.EventArgs e);
        void refresh();
        void PaintBlankingArea(PaintEventArgs e);
        void PaintImageArea(PaintEventArgs e);
        void Reset();
        void MouseDown(object sender, MouseEventArgs e);
        void MouseMove(object sender, MouseEventArgs e);
        void MouseUp(object sender, MouseEventArgs e);
        void EdgeBlendState_ResolutionChanged();
        void EdgeBlendState_ApplicationStateChanged();
        void EdgeBlendState_InvertedChanged();
        void UpdateVisibility();
        void ApplyFineTuneValues(EdgeBlendSettingsEventArgs values);
        void RecalculateMaxLineDistanceOnResize();
        void SetupEBSettings();
    }
}
