/*
 * Collects, for a network adapter inspector, each IP search parameter together with the interface
 * node that owns the matching IP parameter. PGSrcList_NetAdapter holds parameter groups, and its
 * change callback scans the current groups before following CollectionChanged on the control's
 * dispatcher. Update_Param_IPList adds or removes pairs in Param_IPList. The list is cleared on
 * Reset or when the source list is replaced.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Threading;
using System.Collections.Generic;
using CommonViewModel;
using ProjectDesignViewModel;

namespace NodeInspectorCtrl
{
	public class InspectorCtrl_NetworkAdapterParam : Control
    {
        /// <summary>
        /// No default is in the metadata. The constructor creates one collection per control, and
        /// the methods here then edit it in place, so bindings to it keep the same instance.
        /// </summary>
        public static readonly DependencyProperty Param_IPListProperty = DependencyProperty.Register("Param_IPList", typeof(ObservableCollection<CommonObjectPair<ViewModel_NodeElement_Param, ViewModel_InterfaceNode>>), typeof(InspectorCtrl_NetworkAdapterParam), new FrameworkPropertyMetadata());

        public static readonly DependencyProperty PGSrcList_NetAdapterProperty =
            DependencyProperty.Register("PGSrcList_NetAdapter", typeof(IEnumerable), typeof(InspectorCtrl_NetworkAdapterParam), new FrameworkPropertyMetadata(PGSrcList_NetAdapter_PropertyChanged));
        public IEnumerable PGSrcList_NetAdapter
        {
            get => (IEnumerable)GetValue(PGSrcList_NetAdapterProperty);
            set => SetValue(PGSrcList_NetAdapterProperty, value);
        }
        public ObservableCollection<CommonObjectPair<ViewModel_NodeElement_Param, ViewModel_InterfaceNode>> Param_IPList
        {
            get => (ObservableCollection<CommonObjectPair<ViewModel_NodeElement_Param, ViewModel_InterfaceNode>>)GetValue(Param_IPListProperty);
            set => SetValue(Param_IPListProperty, value);
        }
        
        public InspectorCtrl_NetworkAdapterParam()
        {
			this.Focusable = false;
            Param_IPList = new ObservableCollection<CommonObjectPair<ViewModel_NodeElement_Param, ViewModel_InterfaceNode>>();           
		}

        static InspectorCtrl_NetworkAdapterParam()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(InspectorCtrl_NetworkAdapterParam), new FrameworkPropertyMetadata(typeof(InspectorCtrl_NetworkAdapterParam)));
        }
        
        /// <summary>
        /// Only groups of semantic type 6 that carry a type 11 parameter take part. On add, the
        /// sub-nodes of the group's parent area are searched for the first one whose parameter
        /// found with (8, 6, 11) has the same ID. That pair is appended, and nothing is added when
        /// no sub-node matches. On remove, the first pair holding this very parameter is taken out.
        /// </summary>
        protected void Update_Param_IPList(object o, bool bAdd)
        {
            if (!(o is ViewModel_NodeElement_ParamGroup paramGrp))
                return;

            if (paramGrp.SemanticTyp == 6)
            {
                ViewModel_NodeElement_Param paramIP_Search = paramGrp.GetParam_ByTyp(11);
                if (paramIP_Search != null)
                {
                    if (bAdd)
                    {
                        foreach (var subNode in ((paramGrp.Parent as ViewModel_NodeElement_Area)?.SubNodes))
                        {
                            var ipParam = subNode.GetParam_ByTyp(8, 6, 11);
                            if (ipParam != null && paramIP_Search.ID == ipParam.ID)
                            {
                                // The node is cast with as, so a sub-node that is not a
                                // ViewModel_InterfaceNode is stored as null. Adding the same group
                                // twice gives two pairs.
                                Param_IPList.Add(new CommonObjectPair<ViewModel_NodeElement_Param, ViewModel_InterfaceNode>(paramIP_Search, subNode as ViewModel_InterfaceNode));
                                break;
                            }
                        }
                    }
                    else
                    {
                        foreach (var pair in Param_IPList)
                        {
                            if (pair.Object1 == paramIP_Search)
                            {
                                // The break right after Remove ends the loop before the
                                // collection's enumerator, now invalidated, would throw on its
                                // next step.
                                Param_IPList.Remove(pair);
                                break;
                            }
                        }
                    }
                }
            }
        }    

        /// <summary>
        /// Runs on the control's thread through a blocking Invoke. Removed groups are handled
        /// before added ones, so a Replace takes out the old pair before the new one is added.
        /// </summary>
        protected void PGSrcList_NetAdapter_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(
                delegate ()
                {
                    if (args.Action == NotifyCollectionChangedAction.Reset)
                    {
                        Param_IPList.Clear();
                    }
                    else
                    {
                        if (args.OldItems != null)
                        {
                            foreach (var item in args.OldItems)
                            {
                                Update_Param_IPList(item, false);
                            }
                        }
                        if (args.NewItems != null)
                        {
                            foreach (var item in args.NewItems)
                            {
                                Update_Param_IPList(item, true);
                            }
                        }
                    }
                })
                );
        }


        /// <summary>
        /// Clears the pairs and unhooks the old list first. It then applies every group already in
        /// the new list before hooking CollectionChanged, which reports only later changes.
        /// </summary>
        private static void PGSrcList_NetAdapter_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var ctrl = (InspectorCtrl_NetworkAdapterParam)obj;
            if (args.OldValue != null)
            {
                ctrl.Param_IPList.Clear();

                if (args.OldValue is INotifyCollectionChanged oc)
                {
                    oc.CollectionChanged -= ctrl.PGSrcList_NetAdapter_CollectionChanged;
                }
            }
            if (args.NewValue != null)
            {
                if (args.NewValue is IEnumerable ksrc)
                {
                    foreach (var item in ksrc)
                    {
                        ctrl.Update_Param_IPList(item, true);
                    }
                }
                if (args.NewValue is INotifyCollectionChanged oc)
                {
                    oc.CollectionChanged += ctrl.PGSrcList_NetAdapter_CollectionChanged;
                }
            }
        }
	}

}
