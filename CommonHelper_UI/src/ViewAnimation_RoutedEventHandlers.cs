/*
 * Declares the animation kind enums and the typed handler delegates for the routed event argument
 * classes. Passing a delegate type to EventManager.RegisterRoutedEvent fixes the handler signature
 * of that event.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;


namespace CommonHelper_UI
{
//--  QueuedViewAnimation ...
public enum ViewAnimationTyp
{  Scale,
   Scale_Pos,
   Pos,
   Test_Active,   //-- Test method involvement
   Undef,
   Stop,
   /// <summary>
   /// Aliases share numbers with the base names (Scale 0, Scale_Pos 1, Pos 2), so comparisons and
   /// switches cannot tell ToFocusPos, SetToValue and Scale_Pos apart.
   /// </summary>
   ScaleToFocusPos = Scale,
   ToFocusPos = Scale_Pos,
   FocusPosOnly = Pos,
   SetToValue = Scale_Pos
}

public enum QueuedViewAnimationTyp
{  Scale_Pos_Selected,
   Scale_Pos_Point,
   Undef
}



//-- delegates RoutedEvents ---
public delegate void RoutedEventHandler_ViewAnimation( object src, RoutedEventArgs_ViewAnimation args);
public delegate void RoutedEventHandler_ViewAnimation_Notify( object src, RoutedEventArgs_ViewAnimation_Notify args);
public delegate void RoutedEventHandler_Collection( object src, RoutedEventArgs_Collection args );
public delegate void RoutedEventHandler_Stored_Dragging( object src, RoutedEventArgs_Stored_Dragging args );
public delegate void RoutedEventHandler_Stored_DragEnd( object src, RoutedEventArgs_Stored_DragEnd args );


 public delegate void RoutedEventHandler_Collection_DragStart( object src, RoutedEventArgs_Collection_DragStart args );
 public delegate void RoutedEventHandler_Collection_Dragging( object src, RoutedEventArgs_Collection_Dragging args );
 public delegate void RoutedEventHandler_Collection_DragEnd( object src, RoutedEventArgs_Collection_DragEnd args );

}//-- Namespace --------------------------
