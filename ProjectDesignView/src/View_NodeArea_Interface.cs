/*
 * Shows one interface area of a node view model as a list of its sub-nodes. When the template is
 * applied, OnApplyTemplate fetches the named list part and casts the DataContext to
 * ViewModel_Node. It then picks the area matching NodeAreaTyp, caches that area's ID and semantic
 * type, shifts the list through NodesTransformation and binds the list's items one-way to the
 * area's SubNodes. NodeAreaTyp and the orientation and alignment properties are read only at that
 * moment, so they must be set before the template is applied. No change callbacks are registered,
 * so later changes do not rebind or move the list.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace ProjectDesignView
    {
    public class View_NodeArea_Interface : Control
        {
        /// <summary>
        /// Template part named "OwnView_InterfaceNodes". It is null until OnApplyTemplate runs, and
        /// OnApplyTemplate throws if the template lacks it.
        /// </summary>
        protected View_InterfaceNodes _View_InterfaceNodesListbox;
        /// <summary>
        /// Stays -1 until an area is found. A DataContext that is not a node, a null area or an
        /// Undef type leaves it unchanged.
        /// </summary>
        protected int _ID = -1;
        /// <summary>
        /// Copied from the selected area together with _ID, and 0 until then.
        /// </summary>
        protected int _tSemantic;

        public int ID { get {return _ID;} }
        public int SemanticTyp { get { return _tSemantic; } }
        #region Dependency-Propertys
        /// <summary>
        /// Defaults to Undef, and every value passes through OnNodeAreaTypPropCoerce, so anything
        /// outside the accepted range is stored as Undef. The changed-callback is null, so setting
        /// this after the template is applied does not change the binding.
        /// </summary>
        public static readonly DependencyProperty NodeAreaTypProperty = DependencyProperty.Register("NodeAreaTyp", typeof(ProjectDesignViewModel.NodeAreaTyp), typeof(View_NodeArea_Interface), new FrameworkPropertyMetadata(ProjectDesignViewModel.NodeAreaTyp.Undef, null, new CoerceValueCallback(OnNodeAreaTypPropCoerce)));

        public ProjectDesignViewModel.NodeAreaTyp NodeAreaTyp
            {
            get { return (ProjectDesignViewModel.NodeAreaTyp)GetValue(NodeAreaTypProperty); }
            set { SetValue(NodeAreaTypProperty, value); }
            }


        /// <summary>
        /// Together with the two alignment properties, this picks the direction of the shift in
        /// SetNodesTransformationation. Vertical lists use the vertical alignment and horizontal
        /// lists use the horizontal one.
        /// </summary>
        public static readonly DependencyProperty ListOrientationTypProperty = DependencyProperty.Register("ListOrientationTyp", typeof(Orientation), typeof(View_NodeArea_Interface), new FrameworkPropertyMetadata(Orientation.Vertical));

        public Orientation ListOrientationTyp
            {
            get { return (Orientation)GetValue(ListOrientationTypProperty); }
            set { SetValue(ListOrientationTypProperty, value); }
            }



        public static readonly DependencyProperty ListHorizontalAlignmentTypProperty = DependencyProperty.Register("ListHorizontalAlignmentTyp", typeof(HorizontalAlignment), typeof(View_NodeArea_Interface), new FrameworkPropertyMetadata(HorizontalAlignment.Left));

        public HorizontalAlignment ListHorizontalAlignmentTyp
            {
            get { return (HorizontalAlignment)GetValue(ListHorizontalAlignmentTypProperty); }
            set { SetValue(ListHorizontalAlignmentTypProperty, value); }
            }


        public static readonly DependencyProperty ListVerticalAlignmentTypProperty = DependencyProperty.Register("ListVerticalAlignmentTyp", typeof(VerticalAlignment), typeof(View_NodeArea_Interface), new FrameworkPropertyMetadata(VerticalAlignment.Top));

        public VerticalAlignment ListVerticalAlignmentTyp
            {
            get { return (VerticalAlignment)GetValue(ListVerticalAlignmentTypProperty); }
            set { SetValue(ListVerticalAlignmentTypProperty, value); }
            }

        /// <summary>
        /// Has no default value, so it is null unless SetNodesTransformationation assigns it or a
        /// caller sets it.
        /// </summary>
        public static readonly DependencyProperty NodesTransformationProperty = DependencyProperty.Register("NodesTransformation", typeof(Transform), typeof(View_NodeArea_Interface));

        public Transform NodesTransformation
            {
            get { return (Transform)GetValue(NodesTransformationProperty); }
            set { SetValue(NodesTransformationProperty, value); }
            }
        #endregion

        /// <summary>
        /// Overriding the default style key makes WPF look up the theme style keyed by this type.
        /// That style must supply a template containing the named list part.
        /// </summary>
        static View_NodeArea_Interface()
            {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(View_NodeArea_Interface), new FrameworkPropertyMetadata(typeof(View_NodeArea_Interface)));
            }

        /// <summary>
        /// If the DataContext is not a ViewModel_Node, this only locates the part. A DataContext
        /// that arrives after the template is applied is not picked up here.
        /// </summary>
        public override void OnApplyTemplate()
            {
            base.OnApplyTemplate();
            _View_InterfaceNodesListbox = (View_InterfaceNodes)Template.FindName("OwnView_InterfaceNodes", this);
            if (_View_InterfaceNodesListbox == null)
                throw new ApplicationException("Failed to find 'OwnView_InterfaceNodes' in the visual tree for 'View_NodeArea_Interface'.");

            ProjectDesignViewModel.ViewModel_Node VMN = DataContext as ProjectDesignViewModel.ViewModel_Node;

            if (VMN != null)
                {
                Binding _Binding;
                ProjectDesignViewModel.ViewModel_NodeElement_Area VMNEA;
                // Each data-bearing case repeats the same steps. For example, Light_Signal_Out
                // takes VMN.Area_Light_Signal_Out, stores its ID and SemanticTyp, sets the offset,
                // then binds to "Area_Light_Signal_Out.SubNodes".
                switch (NodeAreaTyp)
                    {
                    case ProjectDesignViewModel.NodeAreaTyp.Image_Signal_In:
                        VMNEA = VMN.Area_Image_Signal_In;
                        // Returning here also skips the ItemTemplateSelector assignment below, so
                        // a node lacking this area leaves the list without a selector.
                        if (VMNEA == null) return;
                        _ID = VMNEA.ID;
                        _tSemantic = VMNEA.SemanticTyp;
                        SetNodesTransformationation();
                        // The path has no explicit source, so it is resolved against the list's
                        // own DataContext and names the same area property read above. OneWay
                        // means the view never writes back to the view model.
                        _Binding = new Binding("Area_Image_Signal_In.SubNodes") { Mode = BindingMode.OneWay };
                        BindingOperations.SetBinding(_View_InterfaceNodesListbox, ItemsControl.ItemsSourceProperty, _Binding);
                        break;
                    case ProjectDesignViewModel.NodeAreaTyp.Image_Signal_Out:
                        VMNEA = VMN.Area_Image_Signal_Out;
                        if (VMNEA == null) return;
                        _ID = VMNEA.ID;
                        _tSemantic = VMNEA.SemanticTyp;
                        SetNodesTransformationation();
                        _Binding = new Binding("Area_Image_Signal_Out.SubNodes") { Mode = BindingMode.OneWay };
                        BindingOperations.SetBinding(_View_InterfaceNodesListbox, ItemsControl.ItemsSourceProperty, _Binding);
                        break;
                    case ProjectDesignViewModel.NodeAreaTyp.Light_Signal_In:
                        VMNEA = VMN.Area_Light_Signal_In;
                        if (VMNEA == null) return;
                        _ID = VMNEA.ID;
                        _tSemantic = VMNEA.SemanticTyp;
                        SetNodesTransformationation();
                        _Binding = new Binding("Area_Light_Signal_In.SubNodes") { Mode = BindingMode.OneWay };
                        BindingOperations.SetBinding(_View_InterfaceNodesListbox, ItemsControl.ItemsSourceProperty, _Binding);
                        break;
                    case ProjectDesignViewModel.NodeAreaTyp.Light_Signal_Out:
                        VMNEA = VMN.Area_Light_Signal_Out;
                        if (VMNEA == null) return;
                        _ID = VMNEA.ID;
                        _tSemantic = VMNEA.SemanticTyp;
                        SetNodesTransformationation();
                        _Binding = new Binding("Area_Light_Signal_Out.SubNodes") { Mode = BindingMode.OneWay };
                        BindingOperations.SetBinding(_View_InterfaceNodesListbox, ItemsControl.ItemsSourceProperty, _Binding);
                        break;
                    case ProjectDesignViewModel.NodeAreaTyp.Data_Signal_In:
                        VMNEA = VMN.Area_Data_Signal_In;
                        if (VMNEA == null) return;
                        _ID = VMNEA.ID;
                        _tSemantic = VMNEA.SemanticTyp;
                        SetNodesTransformationation();
                        _Binding = new Binding("Area_Data_Signal_In.SubNodes") { Mode = BindingMode.OneWay };
                        BindingOperations.SetBinding(_View_InterfaceNodesListbox, ItemsControl.ItemsSourceProperty, _Binding);
                        break;
                    case ProjectDesignViewModel.NodeAreaTyp.Data_Signal_Out:
                        VMNEA = VMN.Area_Data_Signal_Out;
                        if (VMNEA == null) return;
                        _ID = VMNEA.ID;
                        _tSemantic = VMNEA.SemanticTyp;
                        SetNodesTransformationation();
                        _Binding = new Binding("Area_Data_Signal_Out.SubNodes") { Mode = BindingMode.OneWay };
                        BindingOperations.SetBinding(_View_InterfaceNodesListbox, ItemsControl.ItemsSourceProperty, _Binding);
                        break;
                    case ProjectDesignViewModel.NodeAreaTyp.NetworkAdapter:
                        VMNEA = VMN.Area_NetworkAdapter;
                        if (VMNEA == null) return;
                        _ID = VMNEA.ID;
                        _tSemantic = VMNEA.SemanticTyp;
                        SetNodesTransformationation();
                        _Binding = new Binding("Area_NetworkAdapter.SubNodes") { Mode = BindingMode.OneWay };
                        BindingOperations.SetBinding(_View_InterfaceNodesListbox, ItemsControl.ItemsSourceProperty, _Binding);
                        break;
                    // The canvas area only supplies ID and semantic type; no offset is applied and
                    // no items are bound.
                    case ProjectDesignViewModel.NodeAreaTyp.Canvas:
                        VMNEA = VMN.Area_Canvas;
                        if (VMNEA == null) return;
                        _ID = VMNEA.ID;
                        _tSemantic = VMNEA.SemanticTyp;
                        break;
                    // Undef and any other value leave ID, semantic type and items untouched, but
                    // still reach the selector assignment.
                    default:
                        break;
                    }
                // Runs for every case that did not return early, including Canvas and default.
                _View_InterfaceNodesListbox.ItemTemplateSelector = new DataTemplateSelector_NodeInterface();
                }
            }


        /// <summary>
        /// Accepts a value only if it lies strictly above Undef and at or below Canvas in the
        /// enum's numeric order. For example, an integer cast beyond Canvas is stored as Undef.
        /// </summary>
        private static object OnNodeAreaTypPropCoerce(DependencyObject obj, object baseValue)
            {
            ProjectDesignViewModel.NodeAreaTyp tt = (ProjectDesignViewModel.NodeAreaTyp)(baseValue);
            if ((ProjectDesignViewModel.NodeAreaTyp.Undef < tt) && (tt <= ProjectDesignViewModel.NodeAreaTyp.Canvas))
                return baseValue;
            else
                return ProjectDesignViewModel.NodeAreaTyp.Undef;
            }

        /// <summary>
        /// Moves the list 12 units toward its aligned edge. A vertical list aligned Top gets (0,
        /// -12) and one aligned Bottom gets (0, 12); a horizontal list aligned Left gets (-12, 0)
        /// and one aligned Right gets (12, 0).
        /// </summary>
        protected void SetNodesTransformationation()
            {
            if(ListOrientationTyp == Orientation.Vertical)
                {
                switch(ListVerticalAlignmentTyp)
                    {
                    case VerticalAlignment.Top:
                        NodesTransformation = new TranslateTransform(0.0, -12.0);
                        break;
                    case VerticalAlignment.Bottom:
                        NodesTransformation = new TranslateTransform(0.0, 12.0);
                        break;
                    // Center and Stretch assign nothing, so the property keeps whatever value it
                    // already had, which is null by default.
                    default:
                        break;
                    }
                }
            else
                {
                switch (ListHorizontalAlignmentTyp)
                    {
                    case HorizontalAlignment.Left:
                        NodesTransformation = new TranslateTransform(-12.0, 0.0);
                        break;
                    case HorizontalAlignment.Right:
                        NodesTransformation = new TranslateTransform(12.0, 0.0);
                        break;
                    default:
                        break;
                    }
                }
            }
        }
    }
