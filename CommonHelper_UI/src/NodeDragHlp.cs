/*
 * Limits the drag offset of a group of nodes so that none of them moves into any excluded
 * rectangle. The caller fills DraggedNodes and ExcludedRects, sets DraggedBound, and passes a
 * proposed offset by reference to one of the two checks, which may overwrite it. Clear empties
 * everything for the next drag. ExcludedRects and ExcludedRectList expose the same list.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;

namespace CommonHelper_UI
{
   /// <summary>
   ///   Management class for droping dragged nodes from the original tree
   ///   droped in graph editor.
   ///   (dragged nodes and excluded areas)
   /// </summary>
   public class NodeDragHlp<NodeTyp_> where NodeTyp_ : ICommonViewSupport
   {
      private Rect _rDraggedNodes = Rect.Empty;
      private readonly List<NodeTyp_> _lDraggedNodes = new List<NodeTyp_>();
      private readonly List<Rect> _lExcludedRcts = new List<Rect>();

      public NodeDragHlp()
      {
      }

      public Rect DraggedBound
      { get { return _rDraggedNodes; }
        set { _rDraggedNodes = value; }
      }
      public ICollection<NodeTyp_> DraggedNodes { get { return _lDraggedNodes; } }
      public ICollection<Rect> ExcludedRects { get { return _lExcludedRcts; } }
      public List<Rect> ExcludedRectList { get { return _lExcludedRcts; } }

      /// <summary>
      /// Both conditions are needed: nodes without a bounding rectangle, or a rectangle without
      /// nodes, count as empty.
      /// </summary>
      public bool IsFilled
      { get { return _lDraggedNodes.Count > 0 && 
                 !_rDraggedNodes.IsEmpty; }
      }
      public bool IsEmpty
      { get { return _lDraggedNodes.Count == 0 ||
                 _rDraggedNodes.IsEmpty; }
      }

      public void Clear()
      {
         _rDraggedNodes = Rect.Empty;
         _lDraggedNodes.Clear();
         _lExcludedRcts.Clear();
      }

      /// <summary>
      /// Rejects the whole move on any overlap: if any shifted node rect intersects any excluded
      /// rect, both offsets become 0 and true is returned; otherwise the offsets are left
      /// untouched.
      /// </summary>
      public bool CheckDraggingOffset_Simple(ref double offsX, ref double offsY)
      {
         if (offsX == 0 && offsY == 0 ||
             _lDraggedNodes.Count == 0 || 
             _lExcludedRcts.Count == 0)
            return false;

         Rect r;
         foreach (var x in _lDraggedNodes)
         {   r = x.NodeRect;
             r.Offset(offsX, offsY);
             foreach (var exc in _lExcludedRcts)
             {   if (!Rect.Intersect(r, exc).IsEmpty)
                 {   offsX = 0;
                     offsY = 0;
                     return true;
                 }
             }
         }//-- foreach node ----------
         return false;
      }
      /// <summary>
      /// Repeatedly finds the first node whose shifted rect overlaps an excluded rect, then
      /// shortens or redirects the offset for that pair. It stops when no overlap remains, the
      /// offset is zero, or nothing changes, and returns true if the offset was changed at least
      /// once.
      /// </summary>
      public bool CheckDraggingOffset(ref double offsX, ref double offsY)
      {  int qNodes = _lDraggedNodes.Count;
         int qExcls = _lExcludedRcts.Count;

         if (offsX == 0 && offsY == 0 ||
             qNodes == 0 || 
             qExcls == 0)
            return false;

         int i, j;
         double factX, factY, fact;

         Rect rNow = Rect.Empty;
         Rect rExc = Rect.Empty;
         bool bFound = false;

         do
         {
             //-- check if any node collides with any excluded area --
             for (i = 0; i < qNodes; i++)
             {   rNow = _lDraggedNodes[i].NodeRect;
                 Rect rNext = Rect.Offset(rNow, offsX, offsY);
                 for (j = 0; j < qExcls; j++)
                 {   rExc = _lExcludedRcts[j];

                     // Strict comparisons, so a shifted rect that only touches an excluded edge is
                     // not a collision.
                     if (rNext.Right > rExc.Left && rNext.Left < rExc.Right &&
                         rNext.Bottom > rExc.Top && rNext.Top < rExc.Bottom)
                     {
                        break;
                     }
                 }//-- for potentially collided objects --
                 // j below qExcls means the inner loop broke on a collision, so rNow and rExc now
                 // hold the colliding node's unmoved rect and the rect it hits.
                 if (j < qExcls) break;
             }//-- for all dragged objects --
             // Every node passed, so the current offset is accepted.
             if (i == qNodes) break;


             //-- case 1: node completely lays on excMark's left side --
             if (rNow.Right < rExc.Left)
             {   factX = offsX != 0 ? (rExc.Left - rNow.Right) / offsX : 0;

                 //-- check rect's location on y:  1: lays above, 2: lays below
                 if (rNow.Top > rExc.Bottom)
                 {   factY = offsY != 0 ? (rExc.Bottom - rNow.Top) / offsY : 0;
                 }
                 else if(rNow.Bottom < rExc.Top)
                 {   factY = offsY != 0 ? (rExc.Top - rNow.Bottom) / offsY : 0;
                 }
                 else
                    factY = 0;
                 // Each fraction is the share of the offset that brings the unmoved node's edge to
                 // the facing excluded edge; when the rects are separated on both axes, the larger
                 // is kept, since overlap needs both. Example: node Right 10, excluded Left 20,
                 // offset (30, 0) gives 10 / 30 = 1/3 and a new offset of (10, 0), which on the
                 // next pass only touches and is accepted.
                 if (factY > factX)
                    factX = factY;
             }
             else if(rNow.Left > rExc.Right)
             {   factX = offsX != 0 ? (rExc.Right - rNow.Left) / offsX : 0;

                 //-- check rect's location on y:  1: lays above, 2: lays below
                 if (rNow.Top > rExc.Bottom)
                 {   factY = offsY != 0 ? (rExc.Bottom - rNow.Top) / offsY : 0;
                 }
                 else if(rNow.Bottom < rExc.Top)
                 {   factY = offsY != 0 ? (rExc.Top - rNow.Bottom) / offsY : 0;
                 }
                 else
                    factY = 0;
                 if (factY > factX)
                    factX = factY;
             }
             //-- case 2: lays before or after (above or below), with partial left- or right overlapping --
             else if(rNow.Top > rExc.Bottom)
             {   factX = offsY != 0 ? (rExc.Bottom - rNow.Top) / offsY : 0;
             }
             else if(rNow.Bottom < rExc.Top)
             {   factX = offsY != 0 ? (rExc.Top - rNow.Bottom) / offsY : 0;
             }
             else
             {
                 // No gap on either axis: the unmoved node touches or overlaps the excluded rect,
                 // and -1 skips the scaling below.
                 factX = -1;
             }

             if (0 < factX && factX <= 1.0)
             {
                 // Only a fraction in (0, 1] scales both offsets together, keeping the drag
                 // direction.
                 fact = factX;
                 factX = offsX * fact;
                 factY = offsY * fact;
             }
             else if (rExc.Left - rNow.Right == 0 || rNow.Left - rExc.Right == 0)
             {   factX = 0.0;
                 // Flush against a vertical edge: horizontal motion is dropped and vertical motion
                 // kept, so the node slides along that edge.
                 factY = offsY;
             }
             else if( rExc.Top - rNow.Bottom == 0 || rNow.Top - rExc.Bottom == 0)
             {   factX = offsX;
                 // Flush against a horizontal edge: only horizontal motion is kept.
                 factY = 0.0;
             }
             else
             {  factX = 0.0;
                factY = 0.0;  //-- Fallback
             }
             // An unchanged offset would repeat the same pass forever, so the loop stops here.
             if (offsX == factX && offsY == factY)
                break;   // loop termination (solution hasn't been found)

             offsX = factX;
             offsY = factY;
             bFound = true;

         } while (offsX != 0 || offsY != 0);

        return bFound;
      }
   }//-- NodeDragHlp<NodeTyp_> ------------------------
} // CommonHelper_UI
