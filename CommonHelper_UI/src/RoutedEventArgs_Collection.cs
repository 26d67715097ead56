/*
 * Routed event argument classes for dragging a collection of items. The base class carries the
 * collection. The subclasses add what each phase needs: an abort flag, current position and source
 * parent at the start, an offset while dragging, and nothing further at the end.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace CommonHelper_UI
{
   //----------------------------------

	public class RoutedEventArgs_Collection : RoutedEventArgs
	{
      /// <summary>
      /// Holds the reference given to the constructor; it is neither copied nor checked for null.
      /// </summary>
      protected ICollection _Collection;

      public RoutedEventArgs_Collection( RoutedEvent routedEvent, object src,
                                          ICollection collection ) : base( routedEvent, src )
      {  _Collection = collection;
      }

      //-- property methods --
      public ICollection Collection     { get { return _Collection; } }

	}//-- RoutedEventArgs_Collection ---------------
   //--------------------------------------


	public class RoutedEventArgs_Collection_DragStart : RoutedEventArgs_Collection
	{
      /// <summary>
      /// Starts false. The same args instance reaches every handler, so an Abort set by one handler
      /// is visible to later handlers and to the code that raised the event.
      /// </summary>
      protected bool _bAbort;
      protected Point _CurrPos;
      protected FrameworkElement _SourceParent;

      public RoutedEventArgs_Collection_DragStart( RoutedEvent routedEvent, object src,
                                          ICollection collection,
                                          Point currPos,
                                          FrameworkElement sourceParent ) : base( routedEvent, src, collection )
      {  _bAbort = false;
         _CurrPos = currPos;
         _SourceParent = sourceParent;
      }


      //-- property methods --
      public bool Abort     { get { return _bAbort; }
                              set { _bAbort = value; }
                            }

      public Point CurrPos  { get { return _CurrPos; }
                              set { _CurrPos = value; }
                            }

      /// <summary>
      /// Read-only, fixed at construction.
      /// </summary>
      public FrameworkElement SourceParent    { get { return _SourceParent; } }

	}//-- RoutedEventArgs_Collection_DragStart -----
   //--------------------------------------

	public class RoutedEventArgs_Collection_Dragging : RoutedEventArgs_Collection
	{  protected double _OffsX;
      protected double _OffsY;

      public RoutedEventArgs_Collection_Dragging( RoutedEvent routedEvent, object src,
                                                  ICollection collection,
                                               double offsX, double offsY ) : base( routedEvent, src, collection )
      {  _OffsX = offsX;
         _OffsY = offsY;
      }


      //-- property methods --
      public double OffsX     { get { return _OffsX; }
                                set { _OffsX = value; }
                            }
      public double OffsY     { get { return _OffsY; }
                                set { _OffsY = value; }
                            }
      /// <summary>
      /// Setting it overwrites both OffsX and OffsY, so a handler can change the offset that later
      /// handlers read.
      /// </summary>
      public Vector Offset
      {  get { return new Vector( _OffsX, _OffsY ); }
         set { _OffsX = value.X; _OffsY = value.Y; }
      }

	}//-- RoutedEventArgs_Collection_Dragging ------
   //--------------------------------------

	public class RoutedEventArgs_Collection_DragEnd : RoutedEventArgs_Collection
	{
      public RoutedEventArgs_Collection_DragEnd( RoutedEvent routedEvent, object src,
                                                 ICollection collection ) : base( routedEvent, src, collection )
      {}

	}//-- RoutedEventArgs_Collection_DragEnd -------
}//-- Namespace -------------------------------------
