/*
 * Shows the width, height and plug-type parameters of an image input in an inspector. When the
 * template is applied, PGSrcList_In is bound one-way to the NodeElements of the image input area
 * of the first sub-node that feeds this node's image input. The property-changed callback passes
 * the current elements through Update_Param_In and then follows the collection's change events on
 * the control's dispatcher. Update_Param_In maps parameter groups by semantic type onto the three
 * Param_ properties, and Clear_Param_In sets them back to Empty when the source list is swapped or
 * reset.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using ProjectDesignViewModel;
using CommonHelper_UI;

namespace NodeInspectorCtrl
{
	public class InspectorCtrl_DisplayParam_Input : Control
    {
        /// <summary>
        /// No default is registered, so the constructor gives each control its own list; a list
        /// placed in the metadata would be shared by every instance.
        /// </summary>
        public static readonly DependencyProperty ImagePlugTypesProperty = DependencyProperty.Register("ImagePlugTypes", typeof(List<SimpleComboBoxElement>), typeof(InspectorCtrl_DisplayParam_Input), new FrameworkPropertyMetadata());

        /// <summary>
        /// These default to the shared Empty parameter instead of null, so the template has an
        /// object to bind to before any group arrives.
        /// </summary>
        public static readonly DependencyProperty Param_ImgInWidthProperty = DependencyProperty.Register("Param_ImgInWidth", typeof(ViewModel_NodeElement_Param), typeof(InspectorCtrl_DisplayParam_Input), new FrameworkPropertyMetadata(ViewModel_NodeElement_Param.Empty));
        public static readonly DependencyProperty Param_ImgInHeightProperty = DependencyProperty.Register("Param_ImgInHeight", typeof(ViewModel_NodeElement_Param), typeof(InspectorCtrl_DisplayParam_Input), new FrameworkPropertyMetadata(ViewModel_NodeElement_Param.Empty));
        public static readonly DependencyProperty Param_ImgInPlugTypProperty = DependencyProperty.Register("Param_ImgInPlugTyp", typeof(ViewModel_NodeElement_Param), typeof(InspectorCtrl_DisplayParam_Input), new FrameworkPropertyMetadata(ViewModel_NodeElement_Param.Empty));

        /// <summary>
        /// OnApplyTemplate binds this only when the node has the expected input chain.
        /// </summary>
        public static readonly DependencyProperty PGSrcList_InProperty =
            DependencyProperty.Register("PGSrcList_In", typeof(IEnumerable), typeof(InspectorCtrl_DisplayParam_Input), new FrameworkPropertyMetadata(PGSrcList_In_PropertyChanged));
        public IEnumerable PGSrcList_In
        {
            get => (IEnumerable)GetValue(PGSrcList_InProperty);
            set => SetValue(PGSrcList_InProperty, value);
        }        
        public List<SimpleComboBoxElement> ImagePlugTypes
        {
            get => (List<SimpleComboBoxElement>)GetValue(ImagePlugTypesProperty);
            set => SetValue(ImagePlugTypesProperty, value);
        }

        public ViewModel_NodeElement_Param Param_ImgInWidth
        {
            get => (ViewModel_NodeElement_Param)GetValue(Param_ImgInWidthProperty);
            set => SetValue(Param_ImgInWidthProperty, value);
        }
        public ViewModel_NodeElement_Param Param_ImgInHeight
        {
            get => (ViewModel_NodeElement_Param)GetValue(Param_ImgInHeightProperty);
            set => SetValue(Param_ImgInHeightProperty, value);
        }
        public ViewModel_NodeElement_Param Param_ImgInPlugTyp
        {
            get => (ViewModel_NodeElement_Param)GetValue(Param_ImgInPlugTypProperty);
            set => SetValue(Param_ImgInPlugTypProperty, value);
        }

        public InspectorCtrl_DisplayParam_Input()
        {
            this.Focusable = false;

            ImagePlugTypes = new List<SimpleComboBoxElement>();
        }

        static InspectorCtrl_DisplayParam_Input()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(InspectorCtrl_DisplayParam_Input), new FrameworkPropertyMetadata(typeof(InspectorCtrl_DisplayParam_Input)));
        }

        public override void OnApplyTemplate()
        {
            // Fills plug types 1 and 2. Type 0 is never offered. The list is cleared first, so a
            // template applied more than once keeps these entries once.
            ImagePlugTypes.Clear();
            for (int typ=1; typ < 3; ++typ)
            {
                // The description array is indexed by the plug type number itself, so it needs at
                // least three entries.
                ImagePlugTypes.Add(new SimpleComboBoxElement(typ, PDProxy.SignalHlp.clSignalImagePlugTypDesc[typ]));
            }

            // If the DataContext is not a ViewModel_Node when the template is applied, nothing is
            // bound here.
            var node = DataContext as ViewModel_Node;
            if (node != null)
            {           
                var areaSig_In = node.Area_Image_Signal_In;
                if (areaSig_In != null && areaSig_In.SubNodes.Count > 0)
                {
                    // Only the first sub-node of the input area is used, and only if it is a
                    // ViewModel_InterfaceNode.
                    var srcNetNode = areaSig_In.SubNodes[0] as ViewModel_InterfaceNode;
                    if (srcNetNode != null)
                    {
                        var areaSigNet_In = srcNetNode.Area_Image_Signal_In;
                        if (areaSigNet_In != null)
                        {
                            // Each time the source area reports a new NodeElements value, the
                            // binding sets PGSrcList_In again and its callback rescans.
                            var bindingSrc = new Binding("NodeElements")
                            {
                                Mode = BindingMode.OneWay,
                                Source = areaSigNet_In
                            };
                            this.SetBinding(PGSrcList_InProperty, bindingSrc);
                        }
                    }
                }
            }
            
            base.OnApplyTemplate();
        }

        /// <summary>
        /// Semantic type 1 carries width (parameter type 1) and height (type 2), and semantic type
        /// 3 carries the plug type (type 5). With bAdd false, or when a parameter is missing, that
        /// slot becomes Empty. For example, adding a type 1 group that has only a type 1 parameter
        /// sets the width and leaves the height Empty. Other objects and semantic types are
        /// ignored.
        /// </summary>
        protected void Update_Param_In(object o, bool bAdd)
        {
            if (!(o is ViewModel_NodeElement_ParamGroup paramGrp))
                return;

            int semanticTyp = ((ViewModel_NodeElement)paramGrp).SemanticTyp;
            if (semanticTyp == 1)
            {
                var param = bAdd ? paramGrp.GetParam_ByTyp(1) : null;
                Param_ImgInWidth = param ?? ViewModel_NodeElement_Param.Empty;

                param = bAdd ? paramGrp.GetParam_ByTyp(2) : null;
                Param_ImgInHeight  = param ?? ViewModel_NodeElement_Param.Empty;
            }
            if (semanticTyp == 3)
            {
                var param = bAdd ? paramGrp.GetParam_ByTyp(5) : null;
                Param_ImgInPlugTyp = param ?? ViewModel_NodeElement_Param.Empty;
            }
        }

        protected void Clear_Param_In()
        {
            Param_ImgInWidth = ViewModel_NodeElement_Param.Empty;
            Param_ImgInHeight = ViewModel_NodeElement_Param.Empty;
            Param_ImgInPlugTyp = ViewModel_NodeElement_Param.Empty;
        }

        /// <summary>
        /// Dependency properties can only be set on the control's thread, so the handling runs
        /// there through a blocking Invoke. Removed items go before added ones, so a Replace first
        /// blanks the slots and then fills them from the new group.
        /// </summary>
        protected void PGSrcList_In_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {         
            Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(
                delegate ()
                {
                    if(args.Action == NotifyCollectionChangedAction.Reset)
                    {
                        Clear_Param_In();
                    }
                    else
                    {
                        if (args.OldItems != null)
                        {
                            foreach (var item in args.OldItems)
                            {
                                Update_Param_In(item, false);
                            }
                        }
                        if (args.NewItems != null)
                        {
                            foreach (var item in args.NewItems)
                            {
                                Update_Param_In(item, true);
                            }
                        }
                    }
                })
                );
        }

        /// <summary>
        /// Runs on the thread that sets the property. The old list is unhooked before the new one
        /// is hooked. Items already in the new list are applied directly, because CollectionChanged
        /// only reports later changes.
        /// </summary>
        private static void PGSrcList_In_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var ctrl = (InspectorCtrl_DisplayParam_Input)obj;
            if (args.OldValue != null)
            {
                ctrl.Clear_Param_In();

                if (args.OldValue is INotifyCollectionChanged oc)
                {
                    oc.CollectionChanged -= ctrl.PGSrcList_In_CollectionChanged;
                }
            }
            if (args.NewValue != null)
            {
                if (args.NewValue is IEnumerable ksrc)
                {
                    foreach (var item in ksrc)
                    {
                        ctrl.Update_Param_In(item, true);
                    }
                }
                if (args.NewValue is INotifyCollectionChanged oc)
                {
                    oc.CollectionChanged += ctrl.PGSrcList_In_CollectionChanged;
                }
            }
        }
	}
}
