/*
 * Splits a bound collection of interface node view models into two lists by PreferedElementView:
 * IRcvWThis items go to LightInList and all others to LightOutList. Both lists are rebuilt from
 * scratch whenever InterfaceSrc changes or the control loads, and a collection that raises change
 * notifications is then followed item by item. The handler is detached on Unloaded. The template
 * has to contain a View_InterfaceNodes named OwnView_InterfaceNodes2, which receives the interface
 * template selector.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using CommonViewModel;
using CommonHelper_UI;
using ProjectDesignViewModel;

namespace ProjectDesignView
{
    public class View_NodeArea_Canvas : View_NodeArea_Interface
    {
        /// <summary>
        /// The metadata has no default collection; the constructor gives each instance its own list
        /// so instances never share one.
        /// </summary>
        public static readonly DependencyProperty LightInListProperty = DependencyProperty.Register("LightInList", typeof(ObservableCollection<object>), typeof(View_NodeArea_Canvas), new FrameworkPropertyMetadata());

        public ObservableCollection<object> LightInList { get { return (ObservableCollection<object>)GetValue(LightInListProperty);} set { SetValue(LightInListProperty, value); } }

        public static readonly DependencyProperty LightOutListProperty = DependencyProperty.Register("LightOutList", typeof(ObservableCollection<object>), typeof(View_NodeArea_Canvas), new FrameworkPropertyMetadata());

        public ObservableCollection<object> LightOutList { get { return (ObservableCollection<object>)GetValue(LightOutListProperty);} set { SetValue(LightOutListProperty, value); } }

        /// <summary>
        /// Every new value runs InterfaceSrc_PropertyChanged, which rebuilds both lists and moves
        /// the change subscription.
        /// </summary>
        public static readonly DependencyProperty InterfaceSrcProperty = DependencyProperty.Register("InterfaceSrc", typeof(IEnumerable), typeof(View_NodeArea_Canvas), new FrameworkPropertyMetadata(new PropertyChangedCallback(InterfaceSrc_PropertyChanged)));

        public IEnumerable InterfaceSrc { get { return (IEnumerable)GetValue(InterfaceSrcProperty);} set { SetValue(InterfaceSrcProperty, value); } }

        public View_NodeArea_Canvas(): base()
        {
            this.LightOutList = new ObservableCollection<object>();
            this.LightInList = new ObservableCollection<object>();
            // Re-runs the change callback with the same old and new value: it clears,
            // unsubscribes, refills and resubscribes, so reloading neither doubles the handler nor
            // leaves it missing after Unloaded.
            this.Loaded += (s, e) => InterfaceSrc_PropertyChanged(this, new DependencyPropertyChangedEventArgs(InterfaceSrcProperty, this.InterfaceSrc, this.InterfaceSrc));
            this.Unloaded += (s, e) => { if (this.InterfaceSrc is INotifyCollectionChanged coll) coll.CollectionChanged -= this.InterfaceSrc_CollectionChanged; };
        }

        static View_NodeArea_Canvas()
        {            
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(View_NodeArea_Canvas), new FrameworkPropertyMetadata(typeof(View_NodeArea_Canvas)));
        }

        private View_InterfaceNodes _View_InterfaceNodes2Listbox = null;

        #region OnApplyTemplate
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // A missing part gives null and the exception below; an element of another type under
            // that name throws InvalidCastException from the cast.
            this._View_InterfaceNodes2Listbox = (View_InterfaceNodes)this.Template.FindName("OwnView_InterfaceNodes2", this);
            if (this._View_InterfaceNodes2Listbox == null)
            {
                throw new System.ApplicationException("Failed to find 'OwnView_InterfaceNodes2' in the visual tree for '_View_InterfaceNodes2Listbox'.");
            }
            this._View_InterfaceNodes2Listbox.ItemTemplateSelector = new DataTemplateSelector_NodeInterface();
        }
        #endregion

        #region 辅助函数
        /// <summary>
        /// 发生分类变化时的处理事件
        /// </summary>
        /// <param name="sender">事件发起者</param>
        /// <param name="args">事件参数</param>
        private void InterfaceSrc_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            // Invoke runs the update synchronously on the UI thread, so a source changed from
            // another thread still updates the bound lists.
            Dispatcher.Invoke(DispatcherPriority.Normal, new Action(
                () =>
                {
                    if (args.Action == NotifyCollectionChangedAction.Reset)
                    {
                        // A Reset empties both lists without reading the source again.
                        this.LightInList.Clear();
                        this.LightOutList.Clear();
                    }
                    else
                    {
                        if (args.OldItems != null)
                        {
                            // An old item is removed from both lists because it could sit in
                            // either; Remove on an absent item does nothing.
                            foreach (object obj in args.OldItems)
                            {
                                this.LightOutList.Remove(obj);
                                this.LightInList.Remove(obj);
                            };
                        }
                        if (args.NewItems != null)
                        {
                            ViewModel_InterfaceNode oViewModelItem;
                            foreach (object oItem in args.NewItems)
                            {
                                // Every new item must be a ViewModel_InterfaceNode, or the cast
                                // throws.
                                oViewModelItem = (ViewModel_InterfaceNode)oItem;
                                if (oViewModelItem.PreferedElementView == PreferedElementViewTyp.IRcvWThis)
                                {
                                    this.LightInList.Add(oViewModelItem);
                                }
                                else
                                {
                                    this.LightOutList.Add(oViewModelItem);
                                }
                            }
                        }
                    }
                }
                ));
        }



        /// <summary>
        /// Clears before unsubscribing from the old value, so the lists never mix items from two
        /// sources.
        /// </summary>
        private static void InterfaceSrc_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            View_NodeArea_Canvas oSelf = (View_NodeArea_Canvas)obj;
            oSelf.LightInList.Clear();
            oSelf.LightOutList.Clear();

            if (args.OldValue != null)
            {
                if (args.OldValue is INotifyCollectionChanged collA) collA.CollectionChanged -= oSelf.InterfaceSrc_CollectionChanged;
            }

            if (args.NewValue != null)
            {
                if (args.NewValue is IEnumerable collB)
                {
                    ViewModel_InterfaceNode oViewModelItem;
                    foreach (var iItem in collB)
                    {
                        // The same split as the incremental handler: IRcvWThis into LightInList,
                        // everything else into LightOutList.
                        oViewModelItem = (ViewModel_InterfaceNode)iItem;
                        if (oViewModelItem.PreferedElementView == PreferedElementViewTyp.IRcvWThis)
                        {
                            oSelf.LightInList.Add(oViewModelItem);
                        }
                        else
                        {
                            oSelf.LightOutList.Add(oViewModelItem);
                        }
                    }
                }
                var collA = args.NewValue as INotifyCollectionChanged;
                // A source without change notifications is read once and not followed afterwards.
                if (collA != null) collA.CollectionChanged += oSelf.InterfaceSrc_CollectionChanged;
            }
        }
        #endregion
    }
}
