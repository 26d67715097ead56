/*
 * Carries a ViewAnimation request: the animation kind and position from the constructor, plus a
 * numeric value and a restart flag that callers can set afterwards.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace CommonHelper_UI
{
   //----------------------------------
   //--------------------------------------

	public class RoutedEventArgs_ViewAnimation : RoutedEventArgs
	{
      /// <summary>
      /// Exposed read-only here, unlike the notify arguments, where the kind can be reassigned.
      /// </summary>
      protected ViewAnimationTyp _tViewAnimation;
      protected Point _CurrPos;
      /// <summary>
      /// Not set by the constructor, so DoubleValue stays 0 and RestartRunning false until
      /// assigned.
      /// </summary>
      protected double _DblValue;
      protected bool _bRestartRunning;

      public RoutedEventArgs_ViewAnimation( RoutedEvent routedEvent, object src, Point currPos, ViewAnimationTyp tViewAnimation) : base( routedEvent, src )
      {  _tViewAnimation = tViewAnimation;
         _CurrPos = currPos;
      }


      //-- property methods --
      public ViewAnimationTyp ViewAnimationTyp  { get { return _tViewAnimation; } }

      public double DoubleValue
      {  get { return _DblValue; }
         set { _DblValue = value; }
      }

      public bool RestartRunning
      { get { return _bRestartRunning; }
        set { _bRestartRunning = value; }
      }


      public Point CurrPos
      {  get { return _CurrPos; }
         set { _CurrPos = value; }
      }

	}//-- RoutedEventArgs_ViewAnimation -------------------------------
}//-- Namespace -------------------------------------
