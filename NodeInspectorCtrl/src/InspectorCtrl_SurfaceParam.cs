/*
 * Edits the surface of a node: a surface-type parameter, lists of surface types and cull modes for
 * combo boxes, and a type-specific editor placed in SpecialParamCtrl. Parameter groups arrive
 * through PGSrcList_Surface, whose callback scans the current items and then follows
 * CollectionChanged on the control's dispatcher. Update_Param_Surface takes the type 16 parameter
 * from a group of semantic type 8 and picks the editor from its numeric Value. Setting
 * Param_SurfaceTyp moves a PropertyChanged subscription to the new parameter, so later edits of
 * its Value switch the editor as well.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Collections.Generic;
using ProjectDesignViewModel;
using CommonHelper_UI;

namespace NodeInspectorCtrl
{
	public class InspectorCtrl_SurfaceParam : InspectorCtrl_Base
    {
        /// <summary>
        /// No default is registered, so the value is null until a group arrives, while clearing and
        /// removal set the shared Empty parameter. The callback named here is the static overload;
        /// the instance method of the same name handles the parameter's own PropertyChanged.
        /// </summary>
        public static readonly DependencyProperty Param_SurfaceTypProperty =
            DependencyProperty.Register("Param_SurfaceTyp", typeof(ViewModel_NodeElement_Param), typeof(InspectorCtrl_SurfaceParam), new FrameworkPropertyMetadata(Param_SurfaceTyp_PropertyChanged));
        public ViewModel_NodeElement_Param Param_SurfaceTyp
        {
            get => (ViewModel_NodeElement_Param)GetValue(Param_SurfaceTypProperty);
            set => SetValue(Param_SurfaceTypProperty, value);
        }

        public static readonly DependencyProperty PGSrcList_SurfaceProperty =
            DependencyProperty.Register("PGSrcList_Surface", typeof(IEnumerable), typeof(InspectorCtrl_SurfaceParam), new FrameworkPropertyMetadata(PGSrcList_Surface_PropertyChanged));
        public IEnumerable PGSrcList_Surface
        {
            get => (IEnumerable)GetValue(PGSrcList_SurfaceProperty);
            set => SetValue(PGSrcList_SurfaceProperty, value);
        }

        /// <summary>
        /// Each control gets its own list from the constructor, and OnApplyTemplate refills it.
        /// </summary>
        public static readonly DependencyProperty SurfaceTypesProperty = DependencyProperty.Register("SurfaceTypes", typeof(List<SimpleComboBoxElement>), typeof(InspectorCtrl_SurfaceParam), new FrameworkPropertyMetadata());
        public List<SimpleComboBoxElement> SurfaceTypes
        {
            get => (List<SimpleComboBoxElement>)GetValue(SurfaceTypesProperty);
            set => SetValue(SurfaceTypesProperty, value);
        }

        public static readonly DependencyProperty CullModeTypesProperty = DependencyProperty.Register("CullModeTypes", typeof(List<SimpleComboBoxElement>), typeof(InspectorCtrl_SurfaceParam), new FrameworkPropertyMetadata());
        public List<SimpleComboBoxElement> CullModeTypes
        {
            get => (List<SimpleComboBoxElement>)GetValue(CullModeTypesProperty);
            set => SetValue(CullModeTypesProperty, value);
        }
        
        /// <summary>
        /// Holds one of the editors from _lSurfaceCtrls, or null when the type is empty or has no
        /// editor.
        /// </summary>
        public static readonly DependencyProperty SpecialParamCtrlProperty = DependencyProperty.Register("SpecialParamCtrl", typeof(Control), typeof(InspectorCtrl_SurfaceParam), new FrameworkPropertyMetadata());
        public Control SpecialParamCtrl
        {
            get => (Control)GetValue(SpecialParamCtrlProperty);
            set => SetValue(SpecialParamCtrlProperty, value);
        }

        /// <summary>
        /// Maps a surface type number to its editor. One instance per type is created with the
        /// control, so switching back to a type shows the same editor instance again.
        /// </summary>
        protected readonly Dictionary<int, Control> _lSurfaceCtrls = new Dictionary<int, Control>();
        
        public InspectorCtrl_SurfaceParam()
        {
            this.Focusable = false;

            SurfaceTypes = new List<SimpleComboBoxElement>();
            CullModeTypes = new List<SimpleComboBoxElement>();

            _lSurfaceCtrls.Add(5, new InspectorCtrl_SurfaceParam_Arbitrary());
            _lSurfaceCtrls.Add(4, new InspectorCtrl_SurfaceParam_Panadome());
            _lSurfaceCtrls.Add(3, new InspectorCtrl_SurfaceParam_Dome());
            _lSurfaceCtrls.Add(2, new InspectorCtrl_SurfaceParam_RoundCave());
            _lSurfaceCtrls.Add(1, new InspectorCtrl_SurfaceParam_Planar());
        }

        static InspectorCtrl_SurfaceParam()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(InspectorCtrl_SurfaceParam), new FrameworkPropertyMetadata(typeof(InspectorCtrl_SurfaceParam)));
        }
        
        public override void OnApplyTemplate()
        {
            // Surface types 1 to 5 match the keys of _lSurfaceCtrls. Cull modes start at 0.
            // Both lists are cleared first, so applying the template again keeps the entries once.
            SurfaceTypes.Clear();
            CullModeTypes.Clear();
            // The description arrays are indexed by the number itself, so the surface array needs
            // at least six entries and the cull-mode array at least four.
            for (int typ = 1; typ < 6; ++typ)
            {
                SurfaceTypes.Add(new SimpleComboBoxElement(typ, PDProxy.SurfaceHlp.clSurfaceTypDesc[typ]));
            }
            for (int typ = 0; typ < 4; ++typ)
            {
                CullModeTypes.Add(new SimpleComboBoxElement(typ, PDProxy.SurfaceHlp.clCullModeDesc[typ]));
            }

            base.OnApplyTemplate();
        }

        /// <summary>
        /// Groups of other semantic types leave both properties untouched. With bAdd false, or a
        /// group lacking a type 16 parameter, the parameter and the editor are reset. For example,
        /// a type 16 Value of "3" selects the editor under key 3, InspectorCtrl_SurfaceParam_Dome,
        /// while "7" gives no editor.
        /// </summary>
        protected void Update_Param_Surface(object o, bool bAdd)
        {
            if (!(o is ViewModel_NodeElement_ParamGroup paramGrp))
                return;

            if (paramGrp.SemanticTyp == 8)
            {
                var param = bAdd ? paramGrp.GetParam_ByTyp(16) : null;
                if (param != null)
                {
                    // Setting the property runs its change callback, which subscribes to this
                    // parameter so that later Value edits reach Param_SurfaceTyp_PropertyChanged.
                    Param_SurfaceTyp = param;
                    // The value is parsed with the shared number format. A value that is not a
                    // number throws, and an empty value or a number with no registered editor
                    // leaves SpecialParamCtrl null.
                    SpecialParamCtrl = !string.IsNullOrEmpty(param.Value) && _lSurfaceCtrls.TryGetValue(int.Parse(param.Value, CommonHlp.cDefaultNumberFormat), out Control ctrl) ? ctrl : null;
                }
                else
                {
                    Param_SurfaceTyp = ViewModel_NodeElement_Param.Empty;
                    SpecialParamCtrl = null;
                }
            }
        }

        protected void Clear_Param_Surface()
        {
            Param_SurfaceTyp = ViewModel_NodeElement_Param.Empty;
            SpecialParamCtrl = null;
        }

        /// <summary>
        /// Runs on the control's thread through a blocking Invoke. Removed groups go first, so a
        /// Replace resets the editor and then sets it from the new group.
        /// </summary>
        protected void PGSrcList_Surface_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(
                delegate ()
                {
                    if (args.Action == NotifyCollectionChangedAction.Reset)
                    {
                        Clear_Param_Surface();
                    }
                    else
                    {
                        if (args.OldItems != null)
                        {
                            foreach (var item in args.OldItems)
                            {
                                Update_Param_Surface(item, false);
                            }
                        }
                        if (args.NewItems != null)
                        {
                            foreach (var item in args.NewItems)
                            {
                                Update_Param_Surface(item, true);
                            }
                        }
                    }
                })
                );
        }

        /// <summary>
        /// Handles PropertyChanged of the current surface-type parameter. Only a change of Value
        /// picks the editor again, with the same parse and lookup as Update_Param_Surface, and
        /// Param_SurfaceTyp itself is kept.
        /// </summary>
        protected void Param_SurfaceTyp_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(
                delegate ()
                {
                    if (args.PropertyName == "Value")
                    {
                        var param = sender as ViewModel_NodeElement_Param;
                        SpecialParamCtrl = param != null && !string.IsNullOrEmpty(param.Value) && _lSurfaceCtrls.TryGetValue(int.Parse(param.Value, CommonHlp.cDefaultNumberFormat), out Control ctrl) ? ctrl : null;
                    }
                })
            );
        }

        /// <summary>
        /// Clears the parameter and editor and unhooks the old list. It then applies the new list's
        /// current items and hooks CollectionChanged for later changes.
        /// </summary>
        private static void PGSrcList_Surface_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var ctrl = (InspectorCtrl_SurfaceParam)obj;
            if (args.OldValue != null)
            {
                ctrl.Clear_Param_Surface();
                
                if (args.OldValue is INotifyCollectionChanged oc)
                {
                    oc.CollectionChanged -= ctrl.PGSrcList_Surface_CollectionChanged;
                }
            }
            if (args.NewValue != null)
            {
                if (args.NewValue is IEnumerable ksrc)
                {
                    foreach (var item in ksrc)
                    {
                        ctrl.Update_Param_Surface(item, true);
                    }
                }
                if (args.NewValue is INotifyCollectionChanged oc)
                {
                    oc.CollectionChanged += ctrl.PGSrcList_Surface_CollectionChanged;
                }
            }
        }

        /// <summary>
        /// Moves the PropertyChanged subscription from the old parameter to the new one, so only
        /// the current parameter drives SpecialParamCtrl. The handler used is the instance
        /// overload, chosen by its PropertyChangedEventHandler signature. WPF skips this callback
        /// when the same instance is set again, so that does not subscribe twice.
        /// </summary>
        private static void Param_SurfaceTyp_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var ctrl = (InspectorCtrl_SurfaceParam)obj;
            if (args.OldValue != null)
            {
                if (args.OldValue is INotifyPropertyChanged i_p)
                {
                    i_p.PropertyChanged -= ctrl.Param_SurfaceTyp_PropertyChanged;
                }
            }
            if (args.NewValue != null)
            {
                if (args.NewValue is INotifyPropertyChanged i_p)
                {
                    i_p.PropertyChanged += ctrl.Param_SurfaceTyp_PropertyChanged;
                }
            }
        }        
	}
}
