/*
 * Defines numeric error codes and registers two routed events whose handler delegates and argument
 * classes are declared elsewhere in this namespace. Both registrations run once, when
 * CommonRoutedEvents is first used.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace CommonHelper_UI
{
   public enum CommonErrorID
   {
      None           = 0,
      None_Nothing   = 1,
      Param_Wrong    = 13, // - INVALID_PARAMETER - One or more parameters are incorrect 
      Found          = 21,
      Init           = 48,
      Register       = 49,
      Unregister     = 50,
   }


   public static class CommonRoutedEvents
   {
      /// <summary>
      /// Bubble routing calls handlers on the source element first, then on each ancestor up the
      /// tree.
      /// </summary>
      public readonly static System.Windows.RoutedEvent RoutedEvent_ViewAnimation = 
       System.Windows.EventManager.RegisterRoutedEvent("ViewAnimation",
                    System.Windows.RoutingStrategy.Bubble,
                    typeof(RoutedEventHandler_ViewAnimation),
                    typeof(CommonRoutedEvents));

      /// <summary>
      /// Direct routing calls handlers only on the element that raises the event.
      /// </summary>
      public readonly static System.Windows.RoutedEvent RoutedEvent_ViewAnimation_Notify = 
       System.Windows.EventManager.RegisterRoutedEvent("ViewAnimationNotify",
                    System.Windows.RoutingStrategy.Direct,
                    typeof(RoutedEventHandler_ViewAnimation_Notify),
                    typeof(CommonRoutedEvents));

   }//-- CommonRoutedEvents -------------------------
} // CommonHelper_UI.CommonRoutedEvents
