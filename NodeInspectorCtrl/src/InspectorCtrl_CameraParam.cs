/*
 * Tracks the camera view type parameter in a stream of parameter groups and shows a matching
 * editor control for it. A source list of groups is assigned to PGSrcList_CameraPose. Its property
 * callback scans the existing items and then follows the collection's change events. Each group
 * whose SemanticTyp is 10 sets Param_CameraViewTyp. A second callback follows that parameter's
 * PropertyChanged, so later edits to its Value swap SpecialParamCtrl between the two editors held
 * in _lCameraViewCtrls. All updates from change events run through the control's Dispatcher.
 */
using CommonHelper_UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using ProjectDesignViewModel;
using PDProxy;

namespace NodeInspectorCtrl
{
    /// <summary>
    /// Adds the camera view type selection to the shared inspector base, with one reusable editor
    /// per view type.
    /// </summary>
    public class InspectorCtrl_CameraParam : InspectorCtrl_Base
    {
        #region Param_CameraViewTypProperty:

        /// <summary>
        /// The parameter whose Value picks the editor; the registered static callback moves the
        /// PropertyChanged subscription from the old value to the new one.
        /// </summary>
        public static readonly DependencyProperty Param_CameraViewTypProperty =
            DependencyProperty.Register("Param_CameraViewTyp",
                typeof(ViewModel_NodeElement_Param),
                typeof(InspectorCtrl_CameraParam),
                new FrameworkPropertyMetadata(new PropertyChangedCallback(Param_CameraViewTyp_PropertyChanged)));

        #endregion
        #region PGSrcList_CameraPoseProperty:

        /// <summary>
        /// Source of parameter groups; assigning it clears the previous selection, rescans the new
        /// items and subscribes to the new collection's changes.
        /// </summary>
        public static readonly DependencyProperty PGSrcList_CameraPoseProperty =
            DependencyProperty.Register("PGSrcList_CameraPose",
                typeof(IEnumerable),
                typeof(InspectorCtrl_CameraParam),
                new FrameworkPropertyMetadata(new PropertyChangedCallback(PGSrcList_CameraPose_PropertyChanged)));

        #endregion
        #region CameraViewTypesProperty:

        /// <summary>
        /// Choices for the view type combo box, filled in OnApplyTemplate; there is no change
        /// callback.
        /// </summary>
        public static readonly DependencyProperty CameraViewTypesProperty =
            DependencyProperty.Register("CameraViewTypes",
                typeof(List<SimpleComboBoxElement>),
                typeof(InspectorCtrl_CameraParam),
                new FrameworkPropertyMetadata());

        #endregion
        #region SpecialParamCtrlProperty:
        
        /// <summary>
        /// Holds one of the controls stored in _lCameraViewCtrls, or null when the current Value
        /// matches none of their keys.
        /// </summary>
        public static readonly DependencyProperty SpecialParamCtrlProperty =
            DependencyProperty.Register("SpecialParamCtrl",
                typeof(Control),
                typeof(InspectorCtrl_CameraParam),
                new FrameworkPropertyMetadata());
        #endregion
        #region TransformPropertyGridSourceTypeProperty:

        public IEnumerable PGSrcList_CameraPose
        {
            get { return (IEnumerable)GetValue(PGSrcList_CameraPoseProperty); }
            set { SetValue(PGSrcList_CameraPoseProperty, value); }
        }

        public ViewModel_NodeElement_Param Param_CameraViewTyp
        {
            get { return (ViewModel_NodeElement_Param)GetValue(Param_CameraViewTypProperty); }
            set { SetValue(Param_CameraViewTypProperty, value); }
        }

        public List<SimpleComboBoxElement> CameraViewTypes
        {
            get { return (List<SimpleComboBoxElement>)GetValue(CameraViewTypesProperty); }
            set { SetValue(CameraViewTypesProperty, value); }
        }

        public Control SpecialParamCtrl
        {
            get { return (Control)GetValue(SpecialParamCtrlProperty); }
            set { SetValue(SpecialParamCtrlProperty, value); }
        }
        #endregion

        /// <summary>
        /// Keyed by the integer view type value; the editors are created once per inspector and
        /// reused, so switching back to a type shows the same control object as before.
        /// </summary>
        protected readonly Dictionary<int, Control> _lCameraViewCtrls = new Dictionary<int, Control>();
        public InspectorCtrl_CameraParam()
            :base()
        {
            Focusable = false;

            CameraViewTypes = new List<SimpleComboBoxElement>();

            // Keys 1 and 2 must agree with the loop bounds in OnApplyTemplate and with the numbers
            // the parameter's Value parses to.
            _lCameraViewCtrls.Add(1, new InspectorCtrl_CameraParam_Perspective());
            _lCameraViewCtrls.Add(2, new InspectorCtrl_CameraParam_Fisheye());
        }

        static InspectorCtrl_CameraParam()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(InspectorCtrl_CameraParam), new FrameworkPropertyMetadata(typeof(InspectorCtrl_CameraParam)));
        }
        /// <summary>
        /// Entries are rebuilt on every template application, so applying the template again keeps
        /// the two view types once.
        /// </summary>
        public override void OnApplyTemplate()
        {
            CameraViewTypes.Clear();
            // Runs for keys 1 and 2 only, taking each entry's text from
            // CameraHlp.clCameraViewTypDesc at that key.
            for (int iCameraViewTypKey = 1; iCameraViewTypKey < 3; ++iCameraViewTypKey)
            {
                CameraViewTypes.Add(new SimpleComboBoxElement(iCameraViewTypKey, CameraHlp.clCameraViewTypDesc[iCameraViewTypKey]));
            }

            base.OnApplyTemplate();
        }

        /// <summary>
        /// Non-group items and groups with any other SemanticTyp leave the state untouched.
        /// Removing any matching group clears the selection, even if a different matching group
        /// supplied it. When several matching groups are added, the last one processed wins.
        /// Example: Value "2" selects the fisheye editor, and "3" gives null.
        /// </summary>
        protected void Update_Param_Pose_Common(Object o, bool bAdd)
        {
            if (!(o is ViewModel_NodeElement_ParamGroup oPGCommon))
                return;

            if (oPGCommon.SemanticTyp == 10)  // Camera.Pose
            {
                if(bAdd)
                {
                    // A matching group without a type 32 parameter falls back to Empty instead of
                    // keeping the previously shown parameter.
                    ViewModel_NodeElement_Param oParam = oPGCommon.GetParam_ByTyp(32);
                    if(oParam != null)
                    {
                        Param_CameraViewTyp = oParam;
                        // The stored value is parsed as an integer; a non-numeric value makes
                        // int.Parse throw here, while an empty value or a number other than 1 or 2
                        // leaves no special editor.
                        SpecialParamCtrl = (!string.IsNullOrEmpty(oParam.Value) &&
                            _lCameraViewCtrls.TryGetValue(int.Parse(oParam.Value, CommonHlp.cDefaultNumberFormat), out Control oSpecialParamCtrl)) ? oSpecialParamCtrl : null;
                    }
                    else
                    {
                        Param_CameraViewTyp = ViewModel_NodeElement_Param.Empty;
                        SpecialParamCtrl = null;
                    }
                }
                else
                {
                    Param_CameraViewTyp = ViewModel_NodeElement_Param.Empty;
                    SpecialParamCtrl = null;
                }
            }
        }

        protected void Clear_Param_Pose_Common()
        {
            Param_CameraViewTyp = ViewModel_NodeElement_Param.Empty;
            SpecialParamCtrl = null;
        }

        /// <summary>
        /// Dispatcher.Invoke runs the handler synchronously on the control's thread, so collections
        /// that raise events from another thread can still set dependency properties. A Replace
        /// event carries both lists; old items are processed first, so the new group's parameter
        /// ends up selected.
        /// </summary>
        protected void PGSrcList_CameraPose_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(
                delegate
                {
                    // A Reset carries no old items, so the state is cleared directly rather than
                    // per item.
                    if (args.Action == NotifyCollectionChangedAction.Reset)
                    {
                        Clear_Param_Pose_Common();
                    }
                    else
                    {
                        if (args.OldItems != null)
                        {
                            foreach (Object oItem in args.OldItems)
                            {
                                Update_Param_Pose_Common(oItem, false);
                            }
                        }

                        if (args.NewItems != null)
                        {
                            foreach (Object oItem in args.NewItems)
                            {
                                Update_Param_Pose_Common(oItem, true);
                            }
                        }
                    }
                }));
        }
        /// <summary>
        /// Reacts only to changes of "Value", using the same parse-and-lookup rule as
        /// Update_Param_Pose_Common. For example, a change from "1" to "2" swaps the perspective
        /// editor for the fisheye one. A sender that is not a ViewModel_NodeElement_Param yields
        /// null.
        /// </summary>
        protected void Param_CameraViewTyp_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(
                delegate
                {
                    if (args.PropertyName == "Value")
                    {
                        ViewModel_NodeElement_Param oParam = sender as ViewModel_NodeElement_Param;

                        SpecialParamCtrl = (oParam != null && !string.IsNullOrEmpty(oParam.Value) &&
                            _lCameraViewCtrls.TryGetValue(int.Parse(oParam.Value, CommonHlp.cDefaultNumberFormat), out Control oSpecialParamCtrl)) ? oSpecialParamCtrl : null;
                    }
                }));
        }

        #region StaticFunction:
        /// <summary>
        /// The existing items are scanned before subscribing to the new collection. Assigning null
        /// only clears the state and unsubscribes.
        /// </summary>
        private static void PGSrcList_CameraPose_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            InspectorCtrl_CameraParam oInspCtrl = (InspectorCtrl_CameraParam)obj;

            if (args.OldValue != null)
            {
                oInspCtrl.Clear_Param_Pose_Common();

                if (args.OldValue is INotifyCollectionChanged oOldNoticeCollection)
                {
                    oOldNoticeCollection.CollectionChanged -= oInspCtrl.PGSrcList_CameraPose_CollectionChanged;
                }
            }
            if (args.NewValue != null)
            {
                if (args.NewValue is IEnumerable oNewEnumList)
                {
                    foreach (Object oNewItem in oNewEnumList)
                    {
                        oInspCtrl.Update_Param_Pose_Common(oNewItem, true);
                    }
                }
                if (args.NewValue is INotifyCollectionChanged oNewNoticeCollection)
                {
                    oNewNoticeCollection.CollectionChanged += oInspCtrl.PGSrcList_CameraPose_CollectionChanged;
                }
            }
        }

        /// <summary>
        /// This static overload is the one bound by the registration, because its signature matches
        /// PropertyChangedCallback. Unsubscribing the old value keeps a replaced parameter from
        /// changing SpecialParamCtrl.
        /// </summary>
        private static void Param_CameraViewTyp_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            InspectorCtrl_CameraParam oInspCtrl = (InspectorCtrl_CameraParam)obj;

            if (args.OldValue != null)
            {
                if (args.OldValue is INotifyPropertyChanged oOldNoticePropertySender)
                {
                    oOldNoticePropertySender.PropertyChanged -= oInspCtrl.Param_CameraViewTyp_PropertyChanged;
                }
            }
            if (args.NewValue != null)
            {
                if (args.NewValue is INotifyPropertyChanged oNewNoticePropertySender)
                {
                    oNewNoticePropertySender.PropertyChanged += oInspCtrl.Param_CameraViewTyp_PropertyChanged;
                }
            }
        }
        #endregion
    }
}
