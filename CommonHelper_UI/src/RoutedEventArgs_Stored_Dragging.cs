/*
 * Argument classes for a drag that reports a current position and an offset pair, plus an
 * end-of-drag class with no extra data. All values come from the constructor and stay writable, so
 * handlers along the route see each other's changes.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace CommonHelper_UI
{
   //----------------------------------

	public class RoutedEventArgs_Stored_Dragging : RoutedEventArgs
	{
      protected double _OffsX;
      protected double _OffsY;
      protected Point _CurrPos;
      /// <summary>
      /// Stored and returned unchanged; nothing in these classes reads it.
      /// </summary>
      protected bool _bOddMove;

      public RoutedEventArgs_Stored_Dragging( RoutedEvent routedEvent, object src,
                                              Point currPos,
                                              double offsX, double offsY,
                                              bool bOddMove ) : base( routedEvent, src )
      {  _OffsX = offsX;
         _OffsY = offsY;
         _CurrPos = currPos;
         _bOddMove = bOddMove;
      }

      //-- property methods --
      public bool OddMove { get { return _bOddMove; }
                            set { _bOddMove = value; }
                          }

      public double OffsX { get { return _OffsX; }
                            set { _OffsX = value; }
                          }
      public double OffsY { get { return _OffsY; }
                            set { _OffsY = value; }
                          }
      /// <summary>
      /// The getter builds a new Vector on each call, so changing the returned Vector leaves the
      /// args unchanged; assign Offset to update both fields.
      /// </summary>
      public Vector Offset
      {  get { return new Vector( _OffsX, _OffsY ); }
         set { _OffsX = value.X; _OffsY = value.Y; }
      }
      public Point CurrPos
      { get { return _CurrPos; }
        set { _CurrPos = value; }
      }

	}//-- RoutedEventArgs_Stored_Dragging ------
   //--------------------------------------

	public class RoutedEventArgs_Stored_DragEnd : RoutedEventArgs
	{
      public RoutedEventArgs_Stored_DragEnd(RoutedEvent routedEvent, object src) : base( routedEvent, src )
      {}
	}//-- RoutedEventArgs_Stored_DragEnd -------
}//-- Namespace -------------------------------------
