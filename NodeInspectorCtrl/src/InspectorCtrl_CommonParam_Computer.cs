/*
 * A WPF control that watches a bound collection of parameter groups and exposes two parameters
 * from the group whose semantic type is 20 as the dependency properties Param_IsMaster and
 * Param_FixDevice. Setting PGSrcList_Common runs a callback that clears the old values, detaches
 * from the old collection, scans the new one and, if it raises change events, subscribes to them.
 * Later change events are handled on the dispatcher thread: a Reset clears both properties, and
 * other changes process removed items and then added items. ViewModel_NodeElement_Param.Empty
 * stands in wherever no parameter is available.
 */
using ProjectDesignViewModel;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;

namespace NodeInspectorCtrl
{
   /// <summary>
   /// Custom Inspector Control 
   /// NodePGrid
   /// </summary>
   public class InspectorCtrl_CommonParam_Computer : Control
   {
      /// <summary>
      /// Start both properties at the Empty sentinel instead of the registered null default.
      /// </summary>
      public InspectorCtrl_CommonParam_Computer()
      {
         Focusable = false;

         Param_IsMaster = ViewModel_NodeElement_Param.Empty;
         Param_FixDevice = ViewModel_NodeElement_Param.Empty;

      }


      static InspectorCtrl_CommonParam_Computer()
      {

         // Only PGSrcList_Common gets a change callback; the two parameter properties are written
         // by this class itself.
         Param_IsMasterProperty = DependencyProperty.Register("Param_IsMaster",
            typeof(ViewModel_NodeElement_Param),
            typeof(InspectorCtrl_CommonParam_Computer),
             new FrameworkPropertyMetadata(defaultValue: null)
             { }
             );

         Param_FixDeviceProperty = DependencyProperty.Register("Param_FixDevice",
            typeof(ViewModel_NodeElement_Param),
            typeof(InspectorCtrl_CommonParam_Computer),
            new FrameworkPropertyMetadata(defaultValue: null)
             { }
            );

         PGSrcList_CommonProperty = DependencyProperty.Register("PGSrcList_Common",
            typeof(IEnumerable),
            typeof(InspectorCtrl_CommonParam_Computer),
            new FrameworkPropertyMetadata(defaultValue: null, propertyChangedCallback: new PropertyChangedCallback(PGSrcList_Common_PropertyChanged))
            { });

         // Makes the control look up its default style and template by its own type.
         DefaultStyleKeyProperty.OverrideMetadata(typeof(InspectorCtrl_CommonParam_Computer),
            new FrameworkPropertyMetadata(typeof(InspectorCtrl_CommonParam_Computer))
             { });
      }


      public static readonly DependencyProperty Param_IsMasterProperty;
      public static readonly DependencyProperty Param_FixDeviceProperty;

      public static readonly DependencyProperty PGSrcList_CommonProperty;

      public IEnumerable PGSrcList_Common
      {
         get => (IEnumerable)GetValue(PGSrcList_CommonProperty);
         set => SetValue(PGSrcList_CommonProperty, value);
      }


      public ViewModel_NodeElement_Param Param_IsMaster
      {
         get => (ViewModel_NodeElement_Param)GetValue(Param_IsMasterProperty);
         set => SetValue(Param_IsMasterProperty, value);
      }
      public ViewModel_NodeElement_Param Param_FixDevice
      {
         get => (ViewModel_NodeElement_Param)GetValue(Param_FixDeviceProperty);
         set => SetValue(Param_FixDeviceProperty, value);
      }

      /// <summary>
      /// Items that are not parameter groups, or whose SemanticTyp is not 20, are ignored. Removing
      /// any type-20 group resets both properties, whatever the current values came from. If
      /// several type-20 groups are added, the one processed last decides the values.
      /// </summary>
      protected void Update_Param_Common(object o, bool bAdd)
      {
         if (!(o is ViewModel_NodeElement_ParamGroup g))
            return;

         if (g.SemanticTyp == 20)
         {
            if (!bAdd)
            {
               Param_IsMaster = ViewModel_NodeElement_Param.Empty;
               Param_FixDevice = ViewModel_NodeElement_Param.Empty;


            }
            else
            {
               // A missing parameter of type 58 or 59 falls back to Empty rather than null.
               Param_IsMaster = g.GetParam_ByTyp(58)
                                    ?? ViewModel_NodeElement_Param.Empty;
               Param_FixDevice = g.GetParam_ByTyp(59)
                                    ?? ViewModel_NodeElement_Param.Empty;



            }
         }
      }
      protected void Clear_Param_Common()
      {
         Param_IsMaster = ViewModel_NodeElement_Param.Empty;
         Param_FixDevice = ViewModel_NodeElement_Param.Empty;
      }

      protected void PGSrcList_Common_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
      {
         // Invoke blocks the raising thread until the update has run on the control's dispatcher,
         // where the dependency properties must be set.
         Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
         {
            // Reset gives no OldItems list, so the state is cleared directly.
            if (args.Action == NotifyCollectionChangedAction.Reset)
            {
               Clear_Param_Common();

               return;
            }


            {
               // Old items go first so that a Replace ends with the new group's values.
               if (args.OldItems != null)
               {
                  foreach (var o in args.OldItems)
                  {
                     Update_Param_Common(o, false);
                  }
               }

               if (args.NewItems != null)
               {

                  foreach (var o in args.NewItems)
                  {
                     Update_Param_Common(o, true);
                  }
               }

            }
         }));

      }

      private static void PGSrcList_Common_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
      {
         var dev = (InspectorCtrl_CommonParam_Computer)obj;

         // Clearing and unsubscribing stops the old collection from updating this control after it
         // is replaced.
         if (args.OldValue != null)
         {
            dev.Clear_Param_Common();

            if (args.OldValue is INotifyCollectionChanged o)
            {
               o.CollectionChanged -= dev.PGSrcList_Common_CollectionChanged;
            }
         }


         if (args.NewValue != null)
         {
            if (args.NewValue is IEnumerable vs)
            {
               // The initial scan is needed because CollectionChanged only reports later changes.
               foreach (var v in vs)
               {
                  dev.Update_Param_Common(v, true);
               }
            }

            // A collection without change notification is read only once, here.
            if (args.NewValue is INotifyCollectionChanged bc)
            {
               bc.CollectionChanged += dev.PGSrcList_Common_CollectionChanged;
            }

         }
      }


   }
}
