/*
 * Tracks one mouse gesture: GetMousePropertyFlag encodes the press, and InitToAction stores it
 * with its point. On later moves, IsOnDownPt tells whether the pointer has left the drag
 * threshold, and Clear ends the gesture. Static predicates sort flag combinations into single
 * select, multi select and menu requests. Several MouseAction names share values, so only None,
 * Prepare, Translate, Translate_Child and Select_Rect can be told apart.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;


namespace CommonHelper_UI
{
   /// <summary>
   /// Documentational border for user constraints and indication of one
   /// and the same user's intention
   /// </summary>
   public static class MouseLimits
   {
      public const int cMaxMouseBtnQ = 7;
      /// <summary>
      /// Compared against squared distances, so no square root is needed: an offset of (3, 4) gives
      /// 25 and already counts as a drag.
      /// </summary>
      public const double cMinDragDistSquared = 25;   //-- 5 DPoints drag distance
   }//-- MouseLimits ------------------------------------

   /// <summary>
   /// Reduced property flag values extracted from mouse input
   /// for specified action handling
   /// </summary>
   public enum MousePropertyFlag
   {  
      FLAG_NONE		            = 0,
      /// <summary>
      /// Button bits are 1 shifted by the MouseButton value (Left 0 up to XButton2 4). Modifier
      /// bits are the ModifierKeys values shifted left by 7, so Alt is 128, Control 256, Shift 512
      /// and Windows 1024.
      /// </summary>
      FLAG_BTN_LEFT	         = 1 << (int)MouseButton.Left,
      FLAG_BTN_MIDDLE 	      = 1 << (int)MouseButton.Middle,
      FLAG_BTN_RIGHT          = 1 << (int)MouseButton.Right,
      FLAG_BTN_X1             = 1 << (int)MouseButton.XButton1,
      FLAG_BTN_X2             = 1 << (int)MouseButton.XButton2,
      FLAG_KEY_ALT            = (int)ModifierKeys.Alt << 7,
      FLAG_KEY_CTRL           = (int)ModifierKeys.Control << 7,
      FLAG_KEY_SHIFT          = (int)ModifierKeys.Shift << 7,
      FLAG_KEY_WINDOWS        = (int)ModifierKeys.Windows << 7,

      FLAG_BTN_LEFT_KEY_SEL   = FLAG_BTN_LEFT | FLAG_KEY_CTRL | FLAG_KEY_SHIFT,
      FLAG_BTN_ALL            = FLAG_BTN_LEFT | FLAG_BTN_MIDDLE | FLAG_BTN_RIGHT | FLAG_BTN_X1 | FLAG_BTN_X2,
      /// <summary>
      /// The Windows key is in neither FLAG_KEY_ALL nor FLAG_ALL, so masking with FLAG_ALL drops
      /// it.
      /// </summary>
      FLAG_KEY_ALL            = FLAG_KEY_ALT  | FLAG_KEY_CTRL   | FLAG_KEY_SHIFT,
      FLAG_ALL                = FLAG_BTN_ALL  | FLAG_KEY_ALL,
   }//- enumMousePropertyFlag     ------------------------------

/// <summary>
   /// Reduced coded predefined user actions with same property flags
   /// </summary>
	public enum MouseAction
	{  None					   = 0,
      Prepare              = 1,  /* prepare to start an action sequencee */
      Translate            = 2,  /* Translating a single node or a group of nodes */
      Translate_Child      = 3,  /* Translating a child node or a group of child nodes */
      Select_Rect          = 4,  /* selecting area */
      DownAction           = Prepare,
      EditProp             = Prepare,
      Select               = Prepare,
      SingleSelect         = Prepare,
      Move                 = Translate,
      Scroll               = Translate,
      Drag                 = Translate,
      DragProp             = Translate,
   }//- Reduced ActionCode     -----------------------------------


   /// <summary>
   /// A mutable struct: assignment copies every field, so calling InitToAction or Clear on a copy
   /// leaves the original unchanged.
   /// </summary>
   public struct MouseHandling
   {  public MouseAction      _tAction;
      public MousePropertyFlag _fDownProp;
      public System.Windows.Point  _DownPt;
      public System.Windows.Point  _DownScreenPt;
      public System.Windows.Point  _LastPt;
      public Visual _Owner;


      //-- Constructor --
      public MouseHandling( MouseAction tDefMode = MouseAction.None )
      {  _tAction = tDefMode;
         _fDownProp = MousePropertyFlag.FLAG_NONE;
         _DownPt = new Point( 0, 0 );
         _DownScreenPt = new Point( 0, 0 );
         _LastPt = new Point( 0, 0 );
         _Owner = null;
      }
      public MouseAction Action
      {  get => _tAction;
         set => _tAction = value;
      }
#region properties USED
      public bool IsOnAction
			{  get { return Action != MouseAction.None; }
			}
#endregion properties USED



      //-- Property methods --
      public MousePropertyFlag DownProp
      {   get => _fDownProp;
          set => _fDownProp = value & MousePropertyFlag.FLAG_ALL;
      }
      public System.Windows.Point DownPt
      {   get => _DownPt;
          set => _DownPt = value;
      }
      public System.Windows.Point LastPt
      {   get => _LastPt;
          set => _LastPt = value;
      }
#region properties CORE
      public bool IsNotOnAction
      {   get => Action == MouseAction.None;
      }

      public bool IsSelectDownProp
      { get { return IsSelectProp( _fDownProp ); } }

      public bool IsSingleSelectDownProp
      { get { return _fDownProp == MousePropertyFlag.FLAG_BTN_LEFT; } }
      public bool IsMultiSelectDownProp
      { get { return IsMultiSelectProp( _fDownProp ); } }
#endregion properties CORE


      /// <summary>
      /// Only the action and flags are reset; the stored points and owner remain until the next
      /// InitToAction.
      /// </summary>
      public void Clear()
      {  Action = MouseAction.None;
         DownProp = MousePropertyFlag.FLAG_NONE;
      }
      public void InitToAction( MouseAction tAction, 
                                MousePropertyFlag flag, 
                                System.Windows.Point pt, 
                                Visual owner )
      { Action = tAction;
        // Written to the field directly, so the FLAG_ALL mask of the DownProp setter is not
        // applied here.
        _fDownProp = flag;
        DownPt = pt;
        LastPt = pt;
        _Owner = owner;
        if (owner != null)   //-- prevent nullreference exception
            _DownScreenPt = owner.PointToScreen(pt);
        else
            _DownScreenPt = new Point(0,0);
      }



      /// <summary>
      /// Returns false when no button bit is recorded or when the pointer is 5 units or more from
      /// the press point. With an owner, both points are compared in screen coordinates via
      /// PointToScreen; otherwise the raw points are compared, so currPt must share DownPt's
      /// coordinate space. Example: press (10,10), current (13,14) gives 9 + 16 = 25, so the result
      /// is false.
      /// </summary>
      public bool IsOnDownPt( System.Windows.Point currPt )
      {  if (_Owner == null)
         {  if ((DownProp & MousePropertyFlag.FLAG_BTN_ALL) == 0)
               return false;
            if (Math.Abs((currPt - DownPt).LengthSquared) >= MouseLimits.cMinDragDistSquared)
               return false;
         }
         else
         {  if ((DownProp & MousePropertyFlag.FLAG_BTN_ALL) == 0)
               return false;

           Point newScPt = _Owner.PointToScreen( currPt );

	        if ( Math.Abs((newScPt - _DownScreenPt).LengthSquared) >= MouseLimits.cMinDragDistSquared)
               return false;
         }
         return true;
        }

  
      /// <summary>
      ///   checks the global mouse and modifier key state
      ///   and combines it into an appropriate property flag
      /// </summary>
      public static MousePropertyFlag GetMousePropertyFlag( System.Windows.Input.MouseButton tMouseBtn )
      {
         // Reads the live keyboard modifier state, so it reflects the keys held at the moment of
         // the call. Left with Ctrl gives 1 | 256 = 257; the Windows bit is not masked here.
         return ( MousePropertyFlag )((1 << (int)tMouseBtn) | ((int)System.Windows.Input.Keyboard.Modifiers << 7) );
      }


      public static bool IsSelectProp( MousePropertyFlag fTest )
      {
         // Example: left+Ctrl (257) keeps all its bits and passes. Left+Alt (129) masks to 1,
         // which differs from 129, so Alt or any extra button rejects the combination.
         MousePropertyFlag fMask = fTest & MousePropertyFlag.FLAG_BTN_LEFT_KEY_SEL;

         return (fMask & MousePropertyFlag.FLAG_BTN_LEFT) != 0 && fMask == fTest;
		}
      public static bool IsSingleSelectProp( MousePropertyFlag fTest )
      {
         return fTest == MousePropertyFlag.FLAG_BTN_LEFT;
		}
      public static bool IsMultiSelectProp( MousePropertyFlag fTest )
      {
         // Ctrl and Shift bits are 256 and 512, so this holds whenever either key accompanies a
         // valid select combination; plain left (1) yields 0 and fails.
         return IsSelectProp( fTest ) && ((int)fTest & (int)(MousePropertyFlag.FLAG_KEY_CTRL | MousePropertyFlag.FLAG_KEY_SHIFT)) > (int)MousePropertyFlag.FLAG_BTN_LEFT;
		}
      public static bool IsShowMenuRequest( MousePropertyFlag fTest )
      {
         // Exact match, so a right press with any modifier or a second button is not a menu
         // request.
         return fTest == MousePropertyFlag.FLAG_BTN_RIGHT;
	  }


  }//-Class MouseHandling-------------------------------------
}//-Namespace--------------------------------------------------
