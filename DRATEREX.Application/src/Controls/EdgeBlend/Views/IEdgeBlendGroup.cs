/*
 * Contract for the lines that make up one edge blend group on the picture. It covers creating and
 * resizing the lines, painting the group and the black area outside its outer line, handling mouse
 * down, move and up, and checking how far inner and outer lines may travel before they reach a
 * limit or bump. It also stores maximum start and width offsets, returns each line by
 * EdgeBlendLineType, and names the projector command its values map to.
 */
using DRATEREX.Application.Controls.EdgeBlend.EventArgs;
using DRATEREX.Application.Controls.EdgeBlend.Types;
using System.Windows.Forms;

namespace DRATEREX.Application.Controls.EdgeBlend.Views
{
    /// <summary>
    /// Interface of the combined lines that form the edge blend group.
    /// </summary>
    public interface IEdgeBlendGroup
    {
        void MoveUpperLines(PositionChangedEventArgs e);
        void MoveLowerLines(PositionChangedEventArgs e);
        void MoveLeftLInes(PositionChangedEventArgs e);
        void MoveRightLines(PositionChangedEventArgs e);
        void Line_PositionChanged(object sender, PositionChangedEventArgs e);
        void Line_LinesBumped(object sender, BumpedEventArgs e);
        void Paint(PaintEventArgs e);
        void Resize();
        bool MouseDown(MouseEventArgs e);
        void MouseMove(MouseEventArgs e);
        void MouseUp(MouseEventArgs e);
        bool UpdateMouseCursor(MouseEventArgs e);
        void Release();
        void CreateEdgeBlendLines(Line line);
        void InternalGroupResize(Restriction restriction);
        void InternalGroupReposition();
        void CurrentEdgeBlendLinePositons();
        void PaintBlackBackgroundBetweenBorderAndOuterLine(Restriction restriction);
        void PaintBlackArea(PaintEventArgs e);
        /// <summary>
        /// Positions are passed by ref so an implementation can adjust them while reporting whether
        /// a limit is reached.
        /// </summary>
        bool HasMinInnerReachedMaxDistanceAllowed(ref float innerPosition, ref float outerPosition);
        bool HasMaxInnerReachedMaxDistanceAllowed(ref float innerPosition, ref float outerPosition, Restriction restriction = Restriction.None);
        bool HasBumpedHoriziontally(ref float innerPosition, ref float outerPosition);
        bool HasBumpedVertically(ref float innerPosition, ref float outerPosition);
        int CalculateMaxLinePositionOnScreen(Restriction restriction);
        void SetTop();
        void SetBottom();
        void SetLeft();
        void SetRight();
        void ResetProperties();
        Line GetLine(EdgeBlendLineType lineType);
        void SetMaxStartSize(int max);
        void SetMaxWidthOffset(int max);
        int GetMaxStartSize();
        int GetMaxWidthOffset();
        Tools.ProjectorCommand ProjectorEdgeBlendValueToUpdate();
    }
}
