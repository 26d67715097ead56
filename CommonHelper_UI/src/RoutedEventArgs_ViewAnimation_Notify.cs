/*
 * Carries a ViewAnimationNotify event: which animation kind it concerns and whether that animation
 * is active, both writable after construction.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace CommonHelper_UI
{
   //----------------------------------
   //--------------------------------------

	public class RoutedEventArgs_ViewAnimation_Notify : RoutedEventArgs
	{
      /// <summary>
      /// Alias kinds such as ToFocusPos and SetToValue share the value of Scale_Pos, so a handler
      /// sees only the underlying kind.
      /// </summary>
      protected ViewAnimationTyp _tViewAnimation;
      protected bool _bActive;

      public RoutedEventArgs_ViewAnimation_Notify( RoutedEvent routedEvent, object src,
                                                   ViewAnimationTyp tViewAnimation,
                                                   bool bActive) : base( routedEvent, src )
      {  _tViewAnimation = tViewAnimation;
         _bActive = bActive;
      }


      //-- property methods --
      public ViewAnimationTyp ViewAnimationTyp  { get { return _tViewAnimation; }
         set { _tViewAnimation = value; }
      }

      public bool IsActive
      {  get { return _bActive; }
         set { _bActive = value; }
      }

	}//-- RoutedEventArgs_ViewAnimation_Notify ----------------------
}//-- Namespace -------------------------------------
