/*
 * Keeps a combo box whose own string list mirrors an external ItemsListSrc collection. When the
 * bound parameter's current value is not among those strings, the value is appended as one extra
 * trailing entry whose index is kept in _iIndividualValue. ItemsListSrc_PropertyChanged refills
 * the local list and subscribes to collection changes, ItemsListSrc_CollectionChanged replays
 * those changes, and Param_PropertyChanged reacts to the parameter's Value. Each of these paths
 * ends in CheckParamValueChange, which keeps, adds or drops the extra entry. Picking an item
 * pushes its string back through OnCmd_ChangedValue on the data context, and OnLoaded builds the
 * element for the selected value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Threading;

namespace NodeInspectorCtrl
{
    /// <summary>
    /// The constructor replaces ItemsSource with a private ObservableCollection&lt;string&gt;, and
    /// the methods below cast ItemsSource back to that type and expect it to stay so.
    /// </summary>
    public class ComboBox_Editable : ComboBox
    {
        #region Dependency Properties
        /// <summary>
        /// Any IEnumerable is accepted, but its items are copied only when it is an
        /// IList&lt;string&gt;, and later changes are followed only when it implements
        /// INotifyCollectionChanged.
        /// </summary>
        public static readonly DependencyProperty ItemsListSrcProperty = DependencyProperty.Register("ItemsListSrc", typeof(System.Collections.IEnumerable), typeof(ComboBox_Editable), new FrameworkPropertyMetadata(new PropertyChangedCallback(ItemsListSrc_PropertyChanged)));
        /// <summary>
        /// Passed as DefaultText to the editable text box that OnLoaded creates.
        /// </summary>
        public static readonly DependencyProperty EmptyValueTextProperty = DependencyProperty.Register("EmptyValueText", typeof(string), typeof(ComboBox_Editable), new FrameworkPropertyMetadata(String.Empty));

        /// <summary>
        /// Holds the element built in OnLoaded and has no default value, so it is null before the
        /// first load.
        /// </summary>
        public static readonly DependencyProperty SelectedValueCtrlProperty = DependencyProperty.Register("SelectedValueCtrl", typeof(FrameworkElement), typeof(ComboBox_Editable), new FrameworkPropertyMetadata());

        public System.Collections.IEnumerable ItemsListSrc
        {
            get { return (System.Collections.IEnumerable)GetValue(ItemsListSrcProperty); }
            set { SetValue(ItemsListSrcProperty, value); }
        }
        public string EmptyValueText
        {
            get { return (string)GetValue(EmptyValueTextProperty); }
            set { SetValue(EmptyValueTextProperty, value); }
        }
        public FrameworkElement SelectedValueCtrl
        {
            get { return (FrameworkElement)GetValue(SelectedValueCtrlProperty); }
            set { SetValue(SelectedValueCtrlProperty, value); }
        }
        #endregion

        /// <summary>
        /// Index of the appended entry for a value missing from ItemsListSrc, or -1 when there is
        /// none; when set, it is always the last index of the local list.
        /// </summary>
        private int _iIndividualValue = -1;
        public ComboBox_Editable()
        {
            this.Focusable = true;
            // A local collection lets the control append and remove its extra entry without
            // touching ItemsListSrc.
            this.ItemsSource = new ObservableCollection<string>();
            this.Loaded += new RoutedEventHandler(OnLoaded);
            this.SelectionChanged += new SelectionChangedEventHandler(OnSelectionChanged);
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(OnDataContextChanged);
        }
        static ComboBox_Editable()
        {
            // This OverrideMetadata call tells the system that this element wants to provide a style that is different than its base class.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ComboBox_Editable), new FrameworkPropertyMetadata(typeof(ComboBox_Editable)));
        }

        /// <summary>
        /// The element type is chosen from IsEditable at load time only, and a new element is built
        /// on every Loaded event.
        /// </summary>
        protected void OnLoaded(object sender, RoutedEventArgs e)
        {
	        FrameworkElement fe_Content;

            if (IsEditable)
            {
                fe_Content = new Textbox_Validated() { Name = "PART_EditableTextBox", Margin = new Thickness(1, 1, 0, 1), HorizontalAlignment = HorizontalAlignment.Stretch, DefaultText = EmptyValueText };
            }
            else
            {
		        fe_Content = new TextBlock() { Name = "PART_TextBlock", Margin = new Thickness(1, 1, 0, 1), HorizontalAlignment = HorizontalAlignment.Stretch, IsHitTestVisible = false };
                fe_Content.Style = FindResource("stdStyle_NodeInspector_Textblock_Text")    as Style;
                // In read-only mode the shown text follows the Value property of the DataContext,
                // one way.
                fe_Content.SetBinding(TextBlock.TextProperty, new Binding("Value") { Mode = BindingMode.OneWay        });
            }

	        // These four bindings take their values from the templated parent of the new element.
	        fe_Content.SetBinding(SnapsToDevicePixelsProperty, new Binding("SnapsToDevicePixels") { RelativeSource = RelativeSource.TemplatedParent });
            fe_Content.SetBinding(IsReadOnlyProperty,          new Binding("IsReadOnly")          { RelativeSource = RelativeSource.TemplatedParent                              });
            fe_Content.SetBinding(VerticalContentAlignmentProperty,   new Binding("VerticalContentAlignment")   { RelativeSource = RelativeSource.TemplatedParent  });
            fe_Content.SetBinding(HorizontalContentAlignmentProperty, new Binding("HorizontalContentAlignment") { RelativeSource = RelativeSource.TemplatedParent  });

            SelectedValueCtrl = fe_Content;
        }
        /// <summary>
        /// Moves the Value subscription from the old parameter to the new one, so only the current
        /// parameter's changes reach CheckParamValueChange; DataContexts of other types are
        /// ignored.
        /// </summary>
        protected void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is ProjectDesignViewModel.ViewModel_NodeElement_Param pm_Old)
                pm_Old.PropertyChanged -= Param_PropertyChanged;

            if (e.NewValue is ProjectDesignViewModel.ViewModel_NodeElement_Param pm_New)
                pm_New.PropertyChanged += Param_PropertyChanged;
        }
        /// <summary>
        /// A cleared selection (-1) fails the bounds check and sends nothing. Example: with items
        /// ["A","B","X"], where X is the extra entry, selecting index 2 sends "X" to the parameter.
        /// </summary>
        protected void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int i_SelIndex = this.SelectedIndex;
            IList<string>     il_Items;

            if
            (
	            (0 <= i_SelIndex) && 
	            (i_SelIndex < ((il_Items = (this.ItemsSource as IList<string>)).Count()))
            )
            {
                if (this.DataContext is ProjectDesignViewModel.ViewModel_NodeElement_Param pm_Param)
	                pm_Param.OnCmd_ChangedValue(il_Items[i_SelIndex]);
            }
        }
        protected void ClearItemsSource()
        {
            IList il_Items;

            if (((il_Items = (this.ItemsSource as IList)) != null))
                il_Items.Clear();

            // With the list empty, no extra entry exists any more.
            _iIndividualValue = -1;
        }
        /// <summary>
        /// Example: with items ["A","B"] and no extra entry, "C" is not found, so it is appended
        /// and _iIndividualValue becomes 2. Calling again with "C" returns early. Calling with "A"
        /// removes "C", finds "A" among the regular items and leaves no extra entry.
        /// </summary>
        protected void CheckParamValueChange(string sNewValue)
        {
            ObservableCollection<string>  ic_Items;
            int iCountOld;

            ic_Items = (this.ItemsSource as ObservableCollection<string>);
            iCountOld = ic_Items.Count;

            if (0 <= _iIndividualValue)
            {
                if ((_iIndividualValue < iCountOld) && (ic_Items[_iIndividualValue] == sNewValue))
                {
                    return;
                }

                _iIndividualValue = -1;
                if (0 < iCountOld)
                    ic_Items.RemoveAt(--iCountOld);   // Remove individual item
            }

            for (int i = 0; i < iCountOld; i++)
            {
                if (ic_Items[i] == sNewValue)
                return;
            }

            ic_Items.Add(sNewValue);
            _iIndividualValue = iCountOld;
        }
        protected void Param_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            // Dispatcher.Invoke runs the work synchronously on the UI thread, so the local list
            // changes only there and the caller waits until it is done.
            this.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(()=>
            {
                if (args.PropertyName == "Value")
                {
                    if (sender is ProjectDesignViewModel.ViewModel_NodeElement_Param pm)
                        CheckParamValueChange(pm.Value);
                }
            }));
        }
        protected void ItemsListSrc_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            this.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(()=>
            {
                // After a Reset the extra entry is gone as well, and the check at the end may
                // append the parameter value again.
                if (args.Action == NotifyCollectionChangedAction.Reset)
                {
                    ClearItemsSource();
                }
                else
                {
                    ObservableCollection<string>  ic_Items = (this.ItemsSource      as ObservableCollection<string>);
                    IList<string>                 il_Old   = args.OldItems?.Cast<string>().ToList();
		            IList<string>                 il_New;

                    if (il_Old != null)
                    {
                        foreach (string value_Old in il_Old)
                            ic_Items.Remove(value_Old);    // Remove old item
                    }

                    if (((il_New = args.NewItems?.Cast<string>().ToList()) != null))
                    {
                        // New items go before the extra entry so it stays last; NewStartingIndex
                        // is not used.
                        if (0 <= _iIndividualValue)
                        {
                            foreach (var value_New in il_New)
                                ic_Items.Insert(ic_Items.Count - 1, value_New);   // Insert before individual item
                        }
                        else
                        {
                            foreach (var value_New in il_New)
                                ic_Items.Add(value_New);
                        }
                    }
                }

                // The source may now contain or lack the parameter's value, so the extra entry is
                // re-evaluated.
                if (this.DataContext is ProjectDesignViewModel.ViewModel_NodeElement_Param pm)
                    CheckParamValueChange(pm.Value);
            }));
        }

        /// <summary>
        /// Static property callback. It runs on the thread that set the property, not through the
        /// dispatcher.
        /// </summary>
        private static void ItemsListSrc_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            ComboBox_Editable  cb     = (ComboBox_Editable)obj;
            var                items  = (cb.ItemsSource as ObservableCollection<string>);
            IList<string>      il_New;

            cb.ClearItemsSource();

            if (null != args.OldValue)
            {
                if (args.OldValue is INotifyCollectionChanged nc_Old)
		            nc_Old.CollectionChanged -= cb.ItemsListSrc_CollectionChanged;
            }

            if (null != args.NewValue)
            {
                // An IEnumerable that is not an IList<string> adds no items now, but it can still
                // be subscribed for later changes.
                if (((il_New = (args.NewValue as IList<string>)) != null))
                {
                    foreach (var item_New in il_New)
                        items.Add(item_New);
                }
		
		        if (args.NewValue is INotifyCollectionChanged nc_New)
		            nc_New.CollectionChanged += cb.ItemsListSrc_CollectionChanged;
            }   

            if (cb.DataContext is ProjectDesignViewModel.ViewModel_NodeElement_Param pm)
                cb.CheckParamValueChange(pm.Value);
        }
    }
}
