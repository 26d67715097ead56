/*
 * Chooses which of two fixed sub-controls DisplayImageParamCtrl holds. The input control is used
 * when the parsed display protocol equals PD_DisplayProtocolTyp.Virtual or when a transfer node is
 * connected, otherwise the image control. The protocol comes from the Param_DisplayProtocolTyp
 * parameter, whose Value is parsed into _tDisplayProtocol when the property is set and again on
 * each later Value change. ConnectedTransferNode is bound in OnApplyTemplate to the first
 * interface node of the node's Signal_Image_Input area, and OnApplyTemplate also refills
 * DisplayProtocolTypes from the protocol descriptions.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;

using CommonHelper_UI;
using ProjectDesignViewModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Threading;
using System;
using PD_DisplayProtocolTyp = PDProxy.DisplayProtocolTyp;

namespace NodeInspectorCtrl
{
    public class InspectorCtrl_DisplayParam_Addon : InspectorCtrl_Base
    {
        #region Dependency Properties
        /// <summary>
        /// Setting this subscribes the control to the new parameter's PropertyChanged and
        /// unsubscribes it from the previous one.
        /// </summary>
        public static readonly DependencyProperty Param_DisplayProtocolTypProperty = DependencyProperty.Register("Param_DisplayProtocolTyp", typeof(ViewModel_NodeElement_Param), typeof(InspectorCtrl_DisplayParam_Addon), new FrameworkPropertyMetadata(new PropertyChangedCallback(Param_DisplayProtocolTyp_PropertyChanged)));
        /// <summary>
        /// A non-null value always selects the input control.
        /// </summary>
        public static readonly DependencyProperty ConnectedTransferNodeProperty   = DependencyProperty.Register("ConnectedTransferNode"   , typeof(ViewModel_TransferNode      ), typeof(InspectorCtrl_DisplayParam_Addon), new FrameworkPropertyMetadata(new PropertyChangedCallback(ConnectedTransferNode_PropertyChanged)));
        /// <summary>
        /// Has no default, so it stays null until a protocol value or a transfer node change
        /// assigns one of the two controls below.
        /// </summary>
        public static readonly DependencyProperty DisplayImageParamCtrlProperty    = DependencyProperty.Register("DisplayImageParamCtrl"    , typeof(Control                   ), typeof(InspectorCtrl_DisplayParam_Addon), new FrameworkPropertyMetadata());
        /// <summary>
        /// Each entry pairs position i in clDisplayProtocolTypDesc with its description.
        /// </summary>
        public static readonly DependencyProperty DisplayProtocolTypesProperty     = DependencyProperty.Register("DisplayProtocolTypes"     , typeof(List<SimpleComboBoxElement>), typeof(InspectorCtrl_DisplayParam_Addon), new FrameworkPropertyMetadata());

        public ViewModel_NodeElement_Param Param_DisplayProtocolTyp
        {
            get { return (ViewModel_NodeElement_Param)GetValue(Param_DisplayProtocolTypProperty); }
            set { SetValue(Param_DisplayProtocolTypProperty, value); }
        }
        public ViewModel_TransferNode ConnectedTransferNode
        {
            get { return (ViewModel_TransferNode)GetValue(ConnectedTransferNodeProperty); }
            set { SetValue(ConnectedTransferNodeProperty, value); }
        }
        public Control DisplayImageParamCtrl
        {
            get { return (Control)GetValue(DisplayImageParamCtrlProperty); }
            set { SetValue(DisplayImageParamCtrlProperty, value); }
        }
        public List<SimpleComboBoxElement> DisplayProtocolTypes
        {
            get { return (List<SimpleComboBoxElement>)GetValue(DisplayProtocolTypesProperty); }
            set { SetValue(DisplayProtocolTypesProperty, value); }
        }
        #endregion

        /// <summary>
        /// Last parsed protocol value. The initial value is used until a parameter Value is parsed,
        /// including by ConnectedTransferNode_PropertyChanged.
        /// </summary>
        protected int _tDisplayProtocol = 0x02;
        /// <summary>
        /// Both sub-controls are created once per instance and swapped, so each keeps its own state
        /// across switches.
        /// </summary>
        protected readonly Control _DisplayParamImageCtrl = new InspectorCtrl_DisplayParam_Image();
        protected readonly Control _DisplayParamInputCtrl = new InspectorCtrl_DisplayParam_Input();

        public InspectorCtrl_DisplayParam_Addon()
        {
            this.Focusable = false;
            DisplayProtocolTypes = new List<SimpleComboBoxElement>();
        }
        static InspectorCtrl_DisplayParam_Addon()
        {
            // This OverrideMetadata call tells the system that this element wants to provide a style that is different than its base class.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(InspectorCtrl_DisplayParam_Addon), new FrameworkPropertyMetadata(typeof(InspectorCtrl_DisplayParam_Addon)));
        }

        public override void OnApplyTemplate()
        {
	        int    i;
	        ViewModel_Node  nd_this;

            base.OnApplyTemplate();

            DisplayProtocolTypes.Clear();
            // When the description list is empty the start index is int.MaxValue, so the loop adds
            // nothing.
            for(i = PDProxy.DisplayHlp.clDisplayProtocolTypDesc.Any() ? 0 : int.MaxValue; i < PDProxy.DisplayHlp.clDisplayProtocolTypDesc.Count(); i++)
			{
				// Runs on every template application; the list is cleared first, so a re-applied
				// template keeps the protocol entries once.
				DisplayProtocolTypes.Add(new SimpleComboBoxElement(i, PDProxy.DisplayHlp.clDisplayProtocolTypDesc[i]));
			}

            // Without a ViewModel_Node DataContext, ConnectedTransferNode is left as it is.
            if ((nd_this = (this.DataContext as ViewModel_Node)) != null)
            {
                ViewModel_NodeElement_Area nea_interface = nd_this.GetArea_ByTyp((int)PDProxy.ItemAreaTyp.Signal_Image_Input);

                // Only the first sub-node of the interface area is checked; a null area or an area
                // with no sub-nodes skips the binding.
                if ((nea_interface?.SubNodes.FirstOrDefault() is ViewModel_InterfaceNode  nd_Interface))
                {
                    Binding bind_Interface_ConnectedTransferNode = new Binding("ConnectedTransferNode") { Source = nd_Interface, Mode = BindingMode.OneWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged };
                    // Each change of the interface node's ConnectedTransferNode runs
                    // ConnectedTransferNode_PropertyChanged, which re-selects the sub-control.
                    SetBinding(ConnectedTransferNodeProperty, bind_Interface_ConnectedTransferNode);
                }
            }
        }

        /// <summary>
        /// Only Value changes count. A null or empty Value keeps the previous protocol and control,
        /// and a non-numeric Value makes int.Parse throw inside the dispatcher call.
        /// </summary>
        protected void Param_DisplayProtocolTyp_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            this.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(()=>
            {
                if (args.PropertyName == "Value")
                {
                    if ((sender as ViewModel_NodeElement_Param is ViewModel_NodeElement_Param   pm) && (!string.IsNullOrEmpty(pm.Value)))
                    {
                        _tDisplayProtocol = int.Parse(pm.Value, CommonHlp.cDefaultNumberFormat);
                        // Example: a Value that parses to Virtual selects the input control even
                        // with no transfer node; any other value with ConnectedTransferNode null
                        // selects the image control.
                        DisplayImageParamCtrl = ((_tDisplayProtocol == (int)PD_DisplayProtocolTyp.Virtual) || (ConnectedTransferNode != null)) ? _DisplayParamInputCtrl : _DisplayParamImageCtrl;
                    }
                }
            }));
        }
        private static void Param_DisplayProtocolTyp_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            InspectorCtrl_DisplayParam_Addon  nic  = (obj as InspectorCtrl_DisplayParam_Addon);

            if (null != args.OldValue)
            {
                if (args.OldValue is INotifyPropertyChanged pm_Old )
                    pm_Old.PropertyChanged -= nic.Param_DisplayProtocolTyp_PropertyChanged;
            }

            if (null != args.NewValue)
            {
                if (args.NewValue is INotifyPropertyChanged pm_New)
                {
                    pm_New.PropertyChanged += nic.Param_DisplayProtocolTyp_PropertyChanged;
                }

                // Evaluated right away so the shown control matches the current Value without
                // waiting for a change.
                if (args.NewValue is ViewModel_NodeElement_Param pm && (!string.IsNullOrEmpty(pm.Value)))
                {
                    nic._tDisplayProtocol = int.Parse(pm.Value, CommonHlp.cDefaultNumberFormat);
                    nic.DisplayImageParamCtrl = ((nic._tDisplayProtocol == (int)PD_DisplayProtocolTyp.Virtual) || (nic.ConnectedTransferNode != null)) ? nic._DisplayParamInputCtrl : nic._DisplayParamImageCtrl;
                }
            }
        }
        private static void ConnectedTransferNode_PropertyChanged(DependencyObject  obj,  DependencyPropertyChangedEventArgs  args)
        {
            InspectorCtrl_DisplayParam_Addon  nic  = (obj as InspectorCtrl_DisplayParam_Addon);
            // The rule uses the stored protocol, so disconnecting the transfer node under a
            // non-Virtual protocol returns to the image control.
            nic.DisplayImageParamCtrl = ((nic._tDisplayProtocol == (int)PD_DisplayProtocolTyp.Virtual) || (args.NewValue != null)) ? nic._DisplayParamInputCtrl : nic._DisplayParamImageCtrl;
        }
    }
}
