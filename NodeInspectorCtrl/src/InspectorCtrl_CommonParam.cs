/*
 * Finds the name parameter among a changing list of parameter groups and exposes it as Param_Name.
 * The list is assigned to PGSrcList_Common, and its property callback clears the old state, scans
 * the current items and subscribes to collection changes. Change events are marshalled through the
 * Dispatcher into Update_Param_Common. That method reacts only to groups whose SemanticTyp is 5
 * and reads their type 10 parameter. Param_Name falls back to the Empty parameter, so it is never
 * left null by this code.
 */
using CommonHelper_UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using ProjectDesignViewModel;
using PDProxy;

namespace NodeInspectorCtrl
{
    /// <summary>
    /// Unlike the camera inspector, this derives straight from Control and keeps no editor
    /// controls, only the one parameter.
    /// </summary>
    public class InspectorCtrl_CommonParam : Control
    {
        #region Param_NameProperty:

        /// <summary>
        /// Defaults to Empty, so bindings see a parameter object before any source list is
        /// assigned.
        /// </summary>
        public static readonly DependencyProperty Param_NameProperty =
            DependencyProperty.Register("Param_Name",
                typeof(ViewModel_NodeElement_Param),
                typeof(InspectorCtrl_CommonParam),
                new FrameworkPropertyMetadata(ViewModel_NodeElement_Param.Empty));

        #endregion
        #region PGSrcList_CommonProperty:

        /// <summary>
        /// The registered callback moves the collection subscription from the old list to the new
        /// one.
        /// </summary>
        public static readonly DependencyProperty PGSrcList_CommonProperty =
            DependencyProperty.Register("PGSrcList_Common",
                typeof(IEnumerable),
                typeof(InspectorCtrl_CommonParam),
                new FrameworkPropertyMetadata(new PropertyChangedCallback(PGSrcList_Common_PropertyChanged)));

        #endregion

        public InspectorCtrl_CommonParam()
            :base()
        {
            Focusable = false;
        }

        static InspectorCtrl_CommonParam()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(InspectorCtrl_CommonParam), new FrameworkPropertyMetadata(typeof(InspectorCtrl_CommonParam)));
        }

        public IEnumerable PGSrcList_Common
        {
            get { return (IEnumerable)GetValue(PGSrcList_CommonProperty); }
            set { SetValue(PGSrcList_CommonProperty, value); }
        }

        public ViewModel_NodeElement_Param Param_Name
        {
            get { return (ViewModel_NodeElement_Param)GetValue(Param_NameProperty); }
            set { SetValue(Param_NameProperty, value); }
        }

        /// <summary>
        /// Adding a matching group sets its type 10 parameter, or Empty when the group has none.
        /// Removing a matching group always resets to Empty, even if another group supplied the
        /// current name. Other items are ignored.
        /// </summary>
        protected void Update_Param_Common(Object o, bool bAdd)
        {
            if (!(o is ViewModel_NodeElement_ParamGroup oPGCommon))
                return;

            if (oPGCommon.SemanticTyp == 5)  // Camera Common
            {
                var nameParam = bAdd ? oPGCommon.GetParam_ByTyp(10) : null;
                Param_Name = nameParam ?? ViewModel_NodeElement_Param.Empty;
            }
        }

        protected void Clear_Param_Common()
        {
            Param_Name = ViewModel_NodeElement_Param.Empty;
        }
        /// <summary>
        /// Runs synchronously on the control's thread. A Reset is handled by clearing because it
        /// carries no items, and for a Replace the removal runs before the addition so the new name
        /// wins.
        /// </summary>
        protected void PGSrcList_Common_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(
                delegate
                {
                    if (args.Action == NotifyCollectionChangedAction.Reset)
                    {
                        Clear_Param_Common();
                    }
                    else
                    {
                        if (args.OldItems != null)
                        {
                            foreach (Object oItem in args.OldItems)
                            {
                                Update_Param_Common(oItem, false);
                            }
                        }

                        if (args.NewItems != null)
                        {
                            foreach (Object oItem in args.NewItems)
                            {
                                Update_Param_Common(oItem, true);
                            }
                        }
                    }
                }));
        }

        #region StaticFunction:
        /// <summary>
        /// The old list is cleared and unsubscribed first, then the new list's items are scanned
        /// before subscribing. Setting null therefore leaves Param_Name at Empty.
        /// </summary>
        private static void PGSrcList_Common_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            InspectorCtrl_CommonParam oInspCtrl = (InspectorCtrl_CommonParam)obj;

            if (args.OldValue != null)
            {
                oInspCtrl.Clear_Param_Common();

                if (args.OldValue is INotifyCollectionChanged oOldNoticeCollection)
                {
                    oOldNoticeCollection.CollectionChanged -= oInspCtrl.PGSrcList_Common_CollectionChanged;
                }
            }
            if (args.NewValue != null)
            {
                if (args.NewValue is IEnumerable oNewEnumList)
                {
                    foreach (Object oNewItem in oNewEnumList)
                    {
                        oInspCtrl.Update_Param_Common(oNewItem, true);
                    }
                }
                if (args.NewValue is INotifyCollectionChanged oNewNoticeCollection)
                {
                    oNewNoticeCollection.CollectionChanged += oInspCtrl.PGSrcList_Common_CollectionChanged;
                }
            }
        }
        #endregion
    }
}
