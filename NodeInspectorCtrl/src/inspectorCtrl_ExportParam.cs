/*
 * Keeps a WPF inspector control's parameter lookups, one per category, in step with a source list
 * of parameter groups, and fills the export-format choices from the current data context. Setting
 * ParamGroupSrcList empties every lookup and attaches each group in the new sequence to the
 * category that matches its SemanticTyp. It then subscribes to the list, so later group additions,
 * removals and resets go through SetParamGroup. Changes inside an attached group arrive through
 * that category's wrapper handler and are applied by ParamList_CollectionChanged. ParamGroupList
 * is the shared state that ties these together: for each category it holds the attached group, the
 * handler subscribed to that group, and the dependency property whose dictionary is the lookup.
 * Every collection event is marshalled to the control's dispatcher before any dictionary is
 * touched.
 */
using System;
using System.Collections.Generic;
using ProjectDesignViewModel;
using System.Collections.ObjectModel;
using System.Collections;
using System.Collections.Specialized;
using System.Windows;
using PDProxy;
using CommonViewModel;

using CommonHelper_UI;

namespace NodeInspectorCtrl
{
    /// <summary>
    /// No visual tree is built in code. The static constructor points DefaultStyleKey at this type,
    /// so the appearance comes from a style keyed to it. The instance constructor turns keyboard
    /// focus off.
    /// </summary>
    public class InspectorCtrl_ExportParam : System.Windows.Controls.Control
    {
        /// <summary>
        /// These are dependency property identifiers, all assigned in the static constructor. The
        /// instance constructor stores several of them inside ParamGroupList, which works because
        /// the static constructor has always finished before any instance is built.
        /// </summary>
        public static readonly DependencyProperty DesignTargetDescProperty;
        public static readonly DependencyProperty ParamGroupSrcListProperty;
        /// <summary>
        /// Identifies the category table, ParamGroupList. It is registered with no default value,
        /// so it is non-null only because the constructor assigns it.
        /// </summary>
        public static readonly DependencyProperty ParamGroupListProperty;
        /// <summary>
        /// Identifies the lookups from ParamTyp to parameter element. The constructor pairs each
        /// one with exactly one ParamGroupTyp, and SetParamGroup and the change handlers reach its
        /// dictionary only through that pairing.
        /// </summary>
        public static readonly DependencyProperty ParamList_ExcludeProperty;
        public static readonly DependencyProperty ParamList_DisplaySplitProperty;
        public static readonly DependencyProperty ParamList_MappingVCntProperty;
        public static readonly DependencyProperty ParamList_MappingSpecialProperty;
        public static readonly DependencyProperty ParamList_SpecialProperty;
        public static readonly DependencyProperty ParamList_GridProperty;
        public static readonly DependencyProperty ParamList_AddonProperty;
        public static readonly DependencyProperty ParamList_DestinationProperty;
        public static readonly DependencyProperty ParamList_DestinationAddonProperty;
        public static readonly DependencyProperty ParamList_TransferProperty;
        public static readonly DependencyProperty ParamList_Transfer_RemoteProperty;
        public static readonly DependencyProperty ParamList_AutoStartProperty;
        public static readonly DependencyProperty ParamList_SpecialAPIProperty;
        public static readonly DependencyProperty ParamList_MPCDIProperty;
        public static readonly DependencyProperty ParamList_TextProperty;
        /// <summary>
        /// Identifies the list of export formats offered by the inspector; OnDataContextChanged
        /// empties and refills it.
        /// </summary>
        public static readonly DependencyProperty ExportFormatTypesProperty;

        /// <summary>
        /// Creates this instance's own dictionaries and collections before any source list can be
        /// set. The registered metadata has no defaults, so without these assignments GetValue
        /// would return null, and Clear or Add in SetParamGroup, ClearParamList and
        /// ParamList_CollectionChanged would throw NullReferenceException.
        /// </summary>
        public InspectorCtrl_ExportParam()
        {
            Focusable = false;
            // OnDataContextChanged rebuilds the title and the export format list whenever the data
            // context changes. Nothing is filled before the first change.
            DataContextChanged += OnDataContextChanged;

            // There is one lookup per category, keyed by each parameter's SemanticTyp cast to
            // ParamTyp. All of them must exist before ParamGroupSrcList is set, because its
            // property callback fills them at once.
            ParamList_Exclude = new Dictionary<ParamTyp, ViewModel_NodeElement_Param>();
            ParamList_DisplaySplit = new Dictionary<ParamTyp, ViewModel_NodeElement_Param>();
            ParamList_MappingVCnt = new Dictionary<ParamTyp, ViewModel_NodeElement_Param>();
            ParamList_MappingSpecial = new Dictionary<ParamTyp, ViewModel_NodeElement_Param>();
            ParamList_Special = new Dictionary<ParamTyp, ViewModel_NodeElement_Param>();
            ParamList_Grid = new Dictionary<ParamTyp, ViewModel_NodeElement_Param>();

            ParamList_Addon = new Dictionary<ParamTyp, ViewModel_NodeElement_Param>();

            ParamList_Destination = new Dictionary<ParamTyp, ViewModel_NodeElement_Param>();
            ParamList_DestinationAddon = new Dictionary<ParamTyp, ViewModel_NodeElement_Param>();
            ParamList_Transfer = new Dictionary<ParamTyp, ViewModel_NodeElement_Param>();
            ParamList_Transfer_Remote = new Dictionary<ParamTyp, ViewModel_NodeElement_Param>();
            ParamList_AutoStart = new Dictionary<ParamTyp, ViewModel_NodeElement_Param>();
            ParamList_SpecialAPI = new Dictionary<ParamTyp, ViewModel_NodeElement_Param>();
            ParamList_MPCDI = new Dictionary<ParamTyp, ViewModel_NodeElement_Param>();

            ParamList_Text = new Dictionary<ParamTyp, ViewModel_NodeElement_Param>();

            // The category table has fifteen entries. Object1 is the group currently attached and
            // is null until one arrives. Object2 is the handler subscribed to that group's
            // NodeElements. Object3 is the dependency property whose value is the category's
            // lookup. SetParamGroup ignores any group whose SemanticTyp is not one of these keys.
            ParamGroupList = new Dictionary<ParamGroupTyp, CommonObjectTriple<ViewModel_NodeElement_ParamGroup, NotifyCollectionChangedEventHandler, DependencyProperty>>();

            // This is a local alias for the dictionary just stored. The entries added through it
            // land in the value held by ParamGroupListProperty, because both refer to the same
            // instance.
            var ParamGroupList_ = ParamGroupList;
            // Each handler passed here forwards to ParamList_CollectionChanged with a fixed
            // category, and it must be the same category used as the key here. Key, handler and
            // lookup property have to agree. If key X were paired with the handler for Y, element
            // changes from X's group would be written into Y's lookup.
            ParamGroupList_[PDProxy.ParamGroupTyp.ClosedLayerMultiAdapter ]    = new CommonObjectTriple<ViewModel_NodeElement_ParamGroup, NotifyCollectionChangedEventHandler, DependencyProperty>
                                                                                        (null, ParamList_Exclude_CollectionChanged,    ParamList_ExcludeProperty);

            ParamGroupList_[PDProxy.ParamGroupTyp.VCROS_DisplaySplit]          = new CommonObjectTriple<ViewModel_NodeElement_ParamGroup, NotifyCollectionChangedEventHandler, DependencyProperty>
                                                                                        (null, ParamList_DisplaySplit_CollectionChanged,ParamList_DisplaySplitProperty);

            ParamGroupList_[PDProxy.ParamGroupTyp.VCROS_MappingVCnt]           = new CommonObjectTriple<ViewModel_NodeElement_ParamGroup, NotifyCollectionChangedEventHandler, DependencyProperty>
                                                                                        (null, ParamList_MappingVCnt_CollectionChanged,ParamList_MappingVCntProperty);

            ParamGroupList_[PDProxy.ParamGroupTyp.VCROS_MappingSpecial]        = new CommonObjectTriple<ViewModel_NodeElement_ParamGroup, NotifyCollectionChangedEventHandler, DependencyProperty>
                                                                                        (null, ParamList_MappingSpecial_CollectionChanged, 
                                                                                                           ParamList_MappingSpecialProperty);

            ParamGroupList_[PDProxy.ParamGroupTyp.VCROS_SpecialContent]        = new CommonObjectTriple<ViewModel_NodeElement_ParamGroup, NotifyCollectionChangedEventHandler, DependencyProperty>
                                                                                        (null, ParamList_Special_CollectionChanged,    ParamList_SpecialProperty);

            ParamGroupList_[PDProxy.ParamGroupTyp.VCROS_GridContent]           = new CommonObjectTriple<ViewModel_NodeElement_ParamGroup, NotifyCollectionChangedEventHandler, DependencyProperty>
                                                                                        (null, ParamList_Grid_CollectionChanged,       ParamList_GridProperty);

            ParamGroupList_[PDProxy.ParamGroupTyp.VCROS_AddonContent]          = new CommonObjectTriple<ViewModel_NodeElement_ParamGroup, NotifyCollectionChangedEventHandler, DependencyProperty>
                                                                                        (null, ParamList_Addon_CollectionChanged,      ParamList_AddonProperty);


            ParamGroupList_[PDProxy.ParamGroupTyp.CVROS_DestinationList]       = new CommonObjectTriple<ViewModel_NodeElement_ParamGroup, NotifyCollectionChangedEventHandler, DependencyProperty>
                                                                                        (null, ParamList_Destination_CollectionChanged,ParamList_DestinationProperty);

            ParamGroupList_[PDProxy.ParamGroupTyp.CVROS_DestinationAddonList]  = new CommonObjectTriple<ViewModel_NodeElement_ParamGroup, NotifyCollectionChangedEventHandler, DependencyProperty>
                                                                                        (null, ParamList_DestinationAddon_CollectionChanged,
                                                                                                           ParamList_DestinationAddonProperty);

            ParamGroupList_[PDProxy.ParamGroupTyp.CVROS_TransferChannels]      = new CommonObjectTriple<ViewModel_NodeElement_ParamGroup, NotifyCollectionChangedEventHandler, DependencyProperty>
                                                                                        (null, ParamList_Transfer_CollectionChanged,   ParamList_TransferProperty);

            ParamGroupList_[PDProxy.ParamGroupTyp.CVROS_TransferRemote]        = new CommonObjectTriple<ViewModel_NodeElement_ParamGroup, NotifyCollectionChangedEventHandler, DependencyProperty>
                                                                                        (null, ParamList_Transfer_Remote_CollectionChanged,
                                                                                                           ParamList_Transfer_RemoteProperty);

            ParamGroupList_[PDProxy.ParamGroupTyp.AccelVCROS_AutoStart]        = new CommonObjectTriple<ViewModel_NodeElement_ParamGroup, NotifyCollectionChangedEventHandler, DependencyProperty>
                                                                                        (null, ParamList_AutoStart_CollectionChanged,  ParamList_AutoStartProperty);

            ParamGroupList_[PDProxy.ParamGroupTyp.AccelVCROS_SpecialAPI]       = new CommonObjectTriple<ViewModel_NodeElement_ParamGroup, NotifyCollectionChangedEventHandler, DependencyProperty>
                                                                                        (null, ParamList_SpecialAPI_CollectionChanged, ParamList_SpecialAPIProperty);

            ParamGroupList_[PDProxy.ParamGroupTyp.MPCDI]                       = new CommonObjectTriple<ViewModel_NodeElement_ParamGroup, NotifyCollectionChangedEventHandler, DependencyProperty>
                                                                                        (null, ParamList_MPCDI_CollectionChanged,      ParamList_MPCDIProperty);

            ParamGroupList_[PDProxy.ParamGroupTyp.Text]                        = new CommonObjectTriple<ViewModel_NodeElement_ParamGroup, NotifyCollectionChangedEventHandler, DependencyProperty>
                                                                                        (null, ParamList_Text_CollectionChanged,       ParamList_TextProperty);

            // Stays empty until the first data-context change fills it. The same instance is kept
            // afterwards, and only its contents are replaced.
            ExportFormatTypes = new ObservableCollection<SimpleComboBoxElement>();
        }

        /// <summary>
        /// Registers every dependency property once per type. Only ParamGroupSrcList has a change
        /// callback. If a lookup property is given a different dictionary from outside, nothing
        /// here reacts; the handlers simply read whichever dictionary the property holds at that
        /// moment.
        /// </summary>
        static InspectorCtrl_ExportParam()
        {
            // The inspector title defaults to an empty string until a data context arrives.
            DesignTargetDescProperty        = System.Windows.DependencyProperty.Register("DesignTargetDesc",           typeof(string),                                  typeof(InspectorCtrl_ExportParam), new FrameworkPropertyMetadata(string.Empty));

            // Declared as IEnumerable, so any sequence can be bound. Change tracking is added only
            // when the value also implements INotifyCollectionChanged.
            ParamGroupSrcListProperty       = System.Windows.DependencyProperty.Register("ParamGroupSrcList",          typeof(System.Collections.IEnumerable),          typeof(InspectorCtrl_ExportParam), new FrameworkPropertyMetadata(ParamGroupSrcList_PropertyChanged));

            ParamGroupListProperty          = System.Windows.DependencyProperty.Register("ParamGroupList",             typeof(Dictionary<PDProxy.ParamGroupTyp,             CommonObjectTriple<ViewModel_NodeElement_ParamGroup, NotifyCollectionChangedEventHandler, DependencyProperty>>) 
                                                                                                                                                                               , typeof(InspectorCtrl_ExportParam), new FrameworkPropertyMetadata());

            ParamList_ExcludeProperty       = System.Windows.DependencyProperty.Register("ParamList_Exclude",          typeof(Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>), typeof(InspectorCtrl_ExportParam), new FrameworkPropertyMetadata());
            ParamList_DisplaySplitProperty  = System.Windows.DependencyProperty.Register("ParamList_DisplaySplit",     typeof(Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>), typeof(InspectorCtrl_ExportParam), new FrameworkPropertyMetadata());
            ParamList_MappingVCntProperty   = System.Windows.DependencyProperty.Register("ParamList_MappingVCnt",     typeof(Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>), typeof(InspectorCtrl_ExportParam), new FrameworkPropertyMetadata());
            ParamList_MappingSpecialProperty   = System.Windows.DependencyProperty.Register("ParamList_MappingSpecial", typeof(Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>), typeof(InspectorCtrl_ExportParam), new FrameworkPropertyMetadata());
            ParamList_SpecialProperty       = System.Windows.DependencyProperty.Register("ParamList_Special",         typeof(Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>), typeof(InspectorCtrl_ExportParam), new FrameworkPropertyMetadata());
            ParamList_GridProperty          = System.Windows.DependencyProperty.Register("ParamList_Grid",            typeof(Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>), typeof(InspectorCtrl_ExportParam), new FrameworkPropertyMetadata());

            ParamList_AddonProperty         = System.Windows.DependencyProperty.Register("ParamList_Addon",           typeof(Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>), typeof(InspectorCtrl_ExportParam), new FrameworkPropertyMetadata());

            ParamList_DestinationProperty   = System.Windows.DependencyProperty.Register("ParamList_Destination",     typeof(Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>), typeof(InspectorCtrl_ExportParam), new FrameworkPropertyMetadata());
            ParamList_DestinationAddonProperty = System.Windows.DependencyProperty.Register("ParamList_DestinationAddon", typeof(Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>), typeof(InspectorCtrl_ExportParam), new FrameworkPropertyMetadata());
            ParamList_TransferProperty      = System.Windows.DependencyProperty.Register("ParamList_Transfer",        typeof(Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>), typeof(InspectorCtrl_ExportParam), new FrameworkPropertyMetadata());
            ParamList_Transfer_RemoteProperty = System.Windows.DependencyProperty.Register("ParamList_Transfer_Remote", typeof(Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>), typeof(InspectorCtrl_ExportParam), new FrameworkPropertyMetadata());
            ParamList_AutoStartProperty     = System.Windows.DependencyProperty.Register("ParamList_AutoStart",       typeof(Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>), typeof(InspectorCtrl_ExportParam), new FrameworkPropertyMetadata());
            ParamList_SpecialAPIProperty    = System.Windows.DependencyProperty.Register("ParamList_SpecialAPI",      typeof(Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>), typeof(InspectorCtrl_ExportParam), new FrameworkPropertyMetadata());
            ParamList_MPCDIProperty         = System.Windows.DependencyProperty.Register("ParamList_MPCDI",           typeof(Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>), typeof(InspectorCtrl_ExportParam), new FrameworkPropertyMetadata());

            ParamList_TextProperty          = System.Windows.DependencyProperty.Register("ParamList_Text",            typeof(Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>), typeof(InspectorCtrl_ExportParam), new FrameworkPropertyMetadata());

            ExportFormatTypesProperty       = System.Windows.DependencyProperty.Register("ExportFormatTypes",  typeof(ObservableCollection<SimpleComboBoxElement>), typeof(InspectorCtrl_ExportParam), new FrameworkPropertyMetadata());

            // Makes WPF look up the default style under this control's own type rather than under
            // Control, so a style keyed to InspectorCtrl_ExportParam supplies the template.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(InspectorCtrl_ExportParam), new FrameworkPropertyMetadata(typeof(InspectorCtrl_ExportParam)));
        }

        public string DesignTargetDesc
        {
            get { return (string)GetValue(DesignTargetDescProperty); }
            set { SetValue(DesignTargetDescProperty, value); }
        }

        /// <summary>
        /// Setting this property runs ParamGroupSrcList_PropertyChanged, which rebuilds all lookups
        /// from the new sequence.
        /// </summary>
        public System.Collections.IEnumerable         ParamGroupSrcList
        {
            get { return (System.Collections.IEnumerable)         GetValue(ParamGroupSrcListProperty); }
            set { SetValue(ParamGroupSrcListProperty,     value); }
        }

        public Dictionary<PDProxy.ParamGroupTyp,             CommonObjectTriple<ViewModel_NodeElement_ParamGroup, NotifyCollectionChangedEventHandler, DependencyProperty>>         ParamGroupList
        {
            get { return (Dictionary<PDProxy.ParamGroupTyp, CommonObjectTriple<ViewModel_NodeElement_ParamGroup, NotifyCollectionChangedEventHandler, DependencyProperty>>)           GetValue(ParamGroupListProperty); }
            set { SetValue(ParamGroupListProperty,                                                                                 value); }
        }

        /// <summary>
        /// The lookup for one category; the properties that follow use the same pattern. The
        /// handlers read these dictionaries through GetValue on the stored dependency property, not
        /// through these getters.
        /// </summary>
        public Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param> ParamList_Exclude
        {
            get { return (Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>)GetValue(ParamList_ExcludeProperty); }
            set { SetValue(ParamList_ExcludeProperty, value); }
        }

        public Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param> ParamList_DisplaySplit
        {
            get { return (Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>)GetValue(ParamList_DisplaySplitProperty); }
            set { SetValue(ParamList_DisplaySplitProperty, value); }
        }

        public Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param> ParamList_MappingVCnt
        {
            get { return (Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>)GetValue(ParamList_MappingVCntProperty);   }
            set { SetValue(ParamList_MappingVCntProperty, value); }
        }

        public Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param> ParamList_MappingSpecial
        {
            get { return (Dictionary<PDProxy.ParamTyp,  ViewModel_NodeElement_Param>) GetValue(ParamList_MappingSpecialProperty); }
            set { SetValue(ParamList_MappingSpecialProperty, value); }
        }

        public Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param> ParamList_Special
        {
            get { return (Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>)GetValue(ParamList_SpecialProperty); }
            set { SetValue(ParamList_SpecialProperty, value); }
        }

        public Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param> ParamList_Grid
        {
            get { return (Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>)GetValue(ParamList_GridProperty); }
            set { SetValue(ParamList_GridProperty, value); }
        }

        public Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param> ParamList_Addon
        {
            get { return (Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>)GetValue(ParamList_AddonProperty); }
            set { SetValue(ParamList_AddonProperty, value); }
        }

        public Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param> ParamList_Destination
        {
            get { return (Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>)GetValue(ParamList_DestinationProperty); }
            set { SetValue(ParamList_DestinationProperty, value); }
        }

        public Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param> ParamList_DestinationAddon
        {
            get { return (Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>)GetValue(ParamList_DestinationAddonProperty); }
            set { SetValue(ParamList_DestinationAddonProperty, value); }
        }

        public Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param> ParamList_Transfer
        {
            get { return (Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>)GetValue(ParamList_TransferProperty); }
            set { SetValue(ParamList_TransferProperty, value); }
        }

        public Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param> ParamList_Transfer_Remote
        {
            get { return (Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>)GetValue(ParamList_Transfer_RemoteProperty); }
            set { SetValue(ParamList_Transfer_RemoteProperty, value); }
        }

        public Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param> ParamList_AutoStart
        {
            get { return (Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>)GetValue(ParamList_AutoStartProperty); }
            set { SetValue(ParamList_AutoStartProperty, value); }
        }

        public Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param> ParamList_SpecialAPI
        {
            get { return (Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>)GetValue(ParamList_SpecialAPIProperty); }
            set { SetValue(ParamList_SpecialAPIProperty, value); }
        }

        public Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param> ParamList_MPCDI
        {
            get { return (Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>)GetValue(ParamList_MPCDIProperty); }
            set { SetValue(ParamList_MPCDIProperty, value); }
        }

        public Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param> ParamList_Text
        {
            get { return (Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>)GetValue(ParamList_TextProperty); }
            set { SetValue(ParamList_TextProperty, value); }
        }

        public ObservableCollection<SimpleComboBoxElement> ExportFormatTypes
        {
            get { return (ObservableCollection<SimpleComboBoxElement>)GetValue(ExportFormatTypesProperty); }
            set { SetValue(ExportFormatTypesProperty, value); }
        }

        /// <summary>
        /// Rebuilds the title and the export format choices from the new data context. A context
        /// that is not a ViewModel_Node, or whose ViewModel is null, counts as not extended.
        /// </summary>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs args)
        {
            ViewModel_Node vNode = DataContext as ViewModel_Node;
            ObservableCollection<SimpleComboBoxElement> fmtCBItems;

            // Comparing with true covers the null case: if either conditional access yields null
            // the result is false, so only an explicit true selects the longer list.
            bool bExtendedFeature = vNode?.ViewModel?.ExtendedFeature == true;

            // fmtCBItems and ExportFormatTypes refer to the same collection, so the Clear and the
            // Adds that follow act on one list. A bound combo box sees one Reset, then one Add per
            // entry.
            fmtCBItems = ExportFormatTypes;

            // For example, a DesignTargetDesc of "Main" gives "Main Export". With no node or no
            // view model the title is "unknown Export".
            DesignTargetDesc = (vNode?.ViewModel?.DesignTargetDesc ?? "unknown") + " Export";

            // Export Format
            ExportFormatTypes.Clear();
            // The extended set offers seventeen format codes in a fixed display order: 1, 2, 8, 9,
            // then 4, 5 and 10 to 15, then 6, 7 and 16 to 18. Each description is read from
            // ExportFormatHlp.clExportFormatTypDesc at the index equal to its code, so that table
            // needs an entry at every index used here.
            if (bExtendedFeature)
            {

                fmtCBItems.Add(new SimpleComboBoxElement( 1, ExportFormatHlp.clExportFormatTypDesc[ 1]));
                fmtCBItems.Add(new SimpleComboBoxElement( 2, ExportFormatHlp.clExportFormatTypDesc[ 2]));
                fmtCBItems.Add(new SimpleComboBoxElement( 8, ExportFormatHlp.clExportFormatTypDesc[ 8]));
                fmtCBItems.Add(new SimpleComboBoxElement( 9, ExportFormatHlp.clExportFormatTypDesc[ 9]));

                fmtCBItems.Add(new SimpleComboBoxElement( 4, ExportFormatHlp.clExportFormatTypDesc[ 4]));
                fmtCBItems.Add(new SimpleComboBoxElement( 5, ExportFormatHlp.clExportFormatTypDesc[ 5]));
                fmtCBItems.Add(new SimpleComboBoxElement(10, ExportFormatHlp.clExportFormatTypDesc[10]));
                fmtCBItems.Add(new SimpleComboBoxElement(11, ExportFormatHlp.clExportFormatTypDesc[11]));
                fmtCBItems.Add(new SimpleComboBoxElement(12, ExportFormatHlp.clExportFormatTypDesc[12]));
                fmtCBItems.Add(new SimpleComboBoxElement(13, ExportFormatHlp.clExportFormatTypDesc[13]));
                fmtCBItems.Add(new SimpleComboBoxElement(14, ExportFormatHlp.clExportFormatTypDesc[14]));
                fmtCBItems.Add(new SimpleComboBoxElement(15, ExportFormatHlp.clExportFormatTypDesc[15]));

                fmtCBItems.Add(new SimpleComboBoxElement( 6, ExportFormatHlp.clExportFormatTypDesc[ 6]));
                fmtCBItems.Add(new SimpleComboBoxElement( 7, ExportFormatHlp.clExportFormatTypDesc[ 7]));
                fmtCBItems.Add(new SimpleComboBoxElement(16, ExportFormatHlp.clExportFormatTypDesc[16]));
                fmtCBItems.Add(new SimpleComboBoxElement(17, ExportFormatHlp.clExportFormatTypDesc[17]));
                fmtCBItems.Add(new SimpleComboBoxElement(18, ExportFormatHlp.clExportFormatTypDesc[18]));
            }
            else
            {
                // Without the extended feature, only the first four codes of the extended order
                // are offered, in the same order. Code 3 appears in neither list.
                fmtCBItems.Add(new SimpleComboBoxElement( 1, ExportFormatHlp.clExportFormatTypDesc[ 1]));
                fmtCBItems.Add(new SimpleComboBoxElement( 2, ExportFormatHlp.clExportFormatTypDesc[ 2]));
                fmtCBItems.Add(new SimpleComboBoxElement( 8, ExportFormatHlp.clExportFormatTypDesc[ 8]));
                fmtCBItems.Add(new SimpleComboBoxElement( 9, ExportFormatHlp.clExportFormatTypDesc[ 9]));
            }
        }


        /// <summary>
        /// Attaches a group to its category or, when bClear is set, detaches it; then rebuilds that
        /// category's lookup from the group's current elements. It returns false only when src is
        /// not a ViewModel_NodeElement_ParamGroup or its SemanticTyp is not a key of
        /// ParamGroupList. Every other path returns true, including a clear that changes nothing.
        /// </summary>
        protected bool       SetParamGroup(object src, bool bClear)
        {
            var pG = src as ViewModel_NodeElement_ParamGroup;
            if (pG == null)
                return false;

            // The group's SemanticTyp, cast to ParamGroupTyp, selects the category. Any value that
            // is not one of the table's keys ends here with false and leaves every lookup
            // unchanged.
            if (!ParamGroupList.TryGetValue((PDProxy.ParamGroupTyp)pG.SemanticTyp, out var pgI))
                return false;

            // On clear, nothing changes unless the group being cleared is the one attached to this
            // category. Afterwards no further changes from that group reach the lookup.
            if (bClear)
            {
                // For example, groups A and then B of one category were added, so B is attached.
                // Removing A from the source reaches this point and leaves B and its lookup
                // untouched.
                if (pgI.Object1 != pG)
                    return true;
                if (pgI.Object1 != null)
                {
                    pgI.Object1.NodeElements.CollectionChanged -= pgI.Object2;
                    pgI.Object1 = null;
                }
            }
            else if (src != pgI.Object1)
            {
                // Re-adding the group that is already attached skips this block, so its handler is
                // not subscribed a second time, but the lookup below is still rebuilt.
                if (pgI.Object1 != null)
                {
                    // Unsubscribing before the replacement keeps at most one group feeding each
                    // handler. Otherwise changes from the previous group would keep editing the
                    // lookup that now belongs to the new group.
                    pgI.Object1.NodeElements.CollectionChanged -= pgI.Object2;
                    // ignor union with other sets, just replace
                }
                // From here on, every element change in this group is routed through the
                // category's wrapper into ParamList_CollectionChanged.
                pgI.Object1 = pG;
                pgI.Object1.NodeElements.CollectionChanged += pgI.Object2;
            }

            // Object3 selects which dictionary is rebuilt. The dictionary is fetched through its
            // dependency property, so this is whatever dictionary that property holds now.
            var paramList   = (Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>) GetValue(pgI.Object3);
            // ignor merge with other sets, just replace
            paramList.Clear();
            // After a clear the lookup stays empty. An attach or re-attach refills it from scratch
            // with the group's elements.
            if(bClear)
                return true;

            // Each element is keyed by its own SemanticTyp cast to ParamTyp. Dictionary.Add throws
            // ArgumentException when two elements of one group share a SemanticTyp, so here the
            // elements must have distinct types; the change handler, by contrast, overwrites.
            foreach (var param in pG.NodeElements)
            {
                paramList.Add((PDProxy.ParamTyp)param.SemanticTyp, param);
            }

            return true;
        }

        /// <summary>
        /// Detaches the category's group, if there is one, by unsubscribing its handler and
        /// clearing Object1, then empties the category's lookup. For a category with no group, only
        /// the emptying happens.
        /// </summary>
        protected void       ClearParamList(CommonObjectTriple<ViewModel_NodeElement_ParamGroup, NotifyCollectionChangedEventHandler, DependencyProperty> pgI)
        {
            if (pgI.Object1 != null)
            {
                pgI.Object1.NodeElements.CollectionChanged -= pgI.Object2;
                pgI.Object1 = null;
            }
            ((Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>)GetValue(pgI.Object3)).Clear();
        }

        /// <summary>
        /// Runs ClearParamList for every entry in ParamGroupList, leaving every lookup empty and no
        /// group attached. It is used before a new source list is read and when the source list
        /// reports a Reset.
        /// </summary>
        protected void       ClearParamLists()
        {
            var pgs = (Dictionary<PDProxy.ParamGroupTyp,            CommonObjectTriple<ViewModel_NodeElement_ParamGroup, NotifyCollectionChangedEventHandler, DependencyProperty>>)        GetValue(ParamGroupListProperty);
            foreach (var pgI in pgs)
            {
                ClearParamList(pgI.Value);
            }
        }

        /// <summary>
        /// Applies one change event from an attached group's NodeElements to the lookup of category
        /// tPG. The sender is not consulted; the category comes from the wrapper that forwarded the
        /// event.
        /// </summary>
        protected void       ParamList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args, PDProxy.ParamGroupTyp tPG)
        {
            // Dispatcher.Invoke runs the update on the control's dispatcher thread and returns
            // only when it has finished. A change raised on another thread therefore still edits
            // the dictionaries on the UI thread, and the caller finds the lookup already updated.
            Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
            {
                // A category missing from ParamGroupList ends the update with no change.
                if (!ParamGroupList.TryGetValue(tPG, out var pgI))
                    return;

                // A Reset carries no item lists, so the only consistent result is an empty lookup.
                // The group stays attached, so later changes to that group are still tracked.
                if (args.Action == NotifyCollectionChangedAction.Reset)
                {
                    ((Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>)GetValue(pgI.Object3)).Clear();
                    return;
                }

                // Old items are removed before new ones are added. A Replace that swaps an element
                // for another of the same SemanticTyp ends with the new element stored. A Move,
                // which lists the same element as both old and new, leaves the lookup as it was.
                var pL = (Dictionary<PDProxy.ParamTyp, ViewModel_NodeElement_Param>)GetValue(pgI.Object3);

                if (args.OldItems != null)
                {
                    foreach (var itemO in args.OldItems)
                    {
                        var p = itemO as ViewModel_NodeElement_Param;
                        // Items that are not parameter elements are skipped rather than failing
                        // the whole event.
                        if (p == null)
                            continue;

                        // Removing a key that is absent does nothing, so no error arises for an
                        // element that was never in the lookup.
                        pL.Remove((PDProxy.ParamTyp)p.SemanticTyp);
                    }
                }
                if (args.NewItems != null)
                {
                    foreach (var itemN in args.NewItems)
                    {
                        var p = itemN as ViewModel_NodeElement_Param;
                        if (p == null)
                            continue;

                        PDProxy.ParamTyp ePT = (PDProxy.ParamTyp)p.SemanticTyp;

                        // An element whose SemanticTyp is already present replaces the stored one,
                        // so the last element added for a type wins. Add alone would throw
                        // ArgumentException in that case.
                        if(pL.TryGetValue(ePT, out ViewModel_NodeElement_Param pt))
                        {
                            pL[ePT] = p;
                        }
                        else
                        {
                            pL.Add(ePT, p);
                        }
                    }
                }
            }));
        }

        /// <summary>
        /// Each wrapper below binds one ParamGroupTyp and forwards the event unchanged. The
        /// constructor pairs each wrapper with that same key in ParamGroupList.
        /// </summary>
        protected void       ParamList_Exclude_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            ParamList_CollectionChanged(sender, args, PDProxy.ParamGroupTyp.ClosedLayerMultiAdapter);
        }

        protected void       ParamList_DisplaySplit_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            ParamList_CollectionChanged(sender, args, PDProxy.ParamGroupTyp.VCROS_DisplaySplit);
        }

        protected void       ParamList_MappingVCnt_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            ParamList_CollectionChanged(sender, args, PDProxy.ParamGroupTyp.VCROS_MappingVCnt);
        }

        protected void ParamList_MappingSpecial_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            ParamList_CollectionChanged(sender, args, PDProxy.ParamGroupTyp.VCROS_MappingSpecial);
        }

        protected void       ParamList_Special_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            ParamList_CollectionChanged(sender, args, PDProxy.ParamGroupTyp.VCROS_SpecialContent);
        }

        protected void       ParamList_Grid_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            ParamList_CollectionChanged(sender, args, PDProxy.ParamGroupTyp.VCROS_GridContent);
        }

        protected void       ParamList_Addon_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            ParamList_CollectionChanged(sender, args, PDProxy.ParamGroupTyp.VCROS_AddonContent);
        }

        protected void       ParamList_Destination_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            ParamList_CollectionChanged(sender, args, PDProxy.ParamGroupTyp.CVROS_DestinationList);
        }

        protected void       ParamList_DestinationAddon_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            ParamList_CollectionChanged(sender, args, PDProxy.ParamGroupTyp.CVROS_DestinationAddonList);
        }

        protected void       ParamList_Transfer_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            ParamList_CollectionChanged(sender, args, PDProxy.ParamGroupTyp.CVROS_TransferChannels);
        }

        protected void       ParamList_Transfer_Remote_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            ParamList_CollectionChanged(sender, args, PDProxy.ParamGroupTyp.CVROS_TransferRemote);
        }

        protected void       ParamList_AutoStart_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            ParamList_CollectionChanged(sender, args, PDProxy.ParamGroupTyp.AccelVCROS_AutoStart);
        }

        protected void       ParamList_SpecialAPI_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            ParamList_CollectionChanged(sender, args, PDProxy.ParamGroupTyp.AccelVCROS_SpecialAPI);
        }

        protected void       ParamList_MPCDI_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            ParamList_CollectionChanged(sender, args, PDProxy.ParamGroupTyp.MPCDI);
        }

        protected void       ParamList_Text_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            // Adding a category needs four pieces: a wrapper like this one, a lookup dependency
            // property, its dictionary created in the constructor, and a triple in ParamGroupList
            // that ties them together.
            ParamList_CollectionChanged(sender, args, PDProxy.ParamGroupTyp.Text);
        }

        /// <summary>
        /// Tracks additions, removals and resets of groups in the bound source list. Like the
        /// element handler, it does its work on the dispatcher and waits for it to finish.
        /// </summary>
        protected void ParamGroupSrcList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
            {
                // A Reset detaches all groups and empties all lookups. The source list is not read
                // again, so groups still in it stay unattached until they are added again or
                // ParamGroupSrcList is set anew.
                if (args.Action == NotifyCollectionChangedAction.Reset)
                {
                    ClearParamLists();
                    return;
                }

                // Removals run before additions, so a Replace of group A by group B of the same
                // category ends with B attached and B's elements in the lookup.
                if (args.OldItems != null)
                {
                    foreach (object itemO in args.OldItems)
                    {
                        // The return value is ignored, so items that are not groups, or that match
                        // no known category, are passed over.
                        SetParamGroup(itemO, true);
                    }
                }

                if (args.NewItems != null)
                {
                    foreach (object itemN in args.NewItems)
                    {
                        SetParamGroup(itemN, false);
                    }
                }
            }));
        }

        /// <summary>
        /// Runs whenever ParamGroupSrcList gets a new value. Every category is emptied and detached
        /// first, then the old list's change subscription is removed. Each group in the new
        /// sequence is attached in enumeration order, and only after that is the new list
        /// subscribed.
        /// </summary>
        private static void  ParamGroupSrcList_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var o = (InspectorCtrl_ExportParam)obj;

            // Clearing first means no group from the old list stays attached or subscribed, even
            // one that also appears in the new list.
            o.ClearParamLists();

            if (args.OldValue != null)
            {
                // An old value that does not raise change notifications was never subscribed, so
                // there is nothing to remove.
                var i = args.OldValue as System.Collections.Specialized.INotifyCollectionChanged;
                if (i != null)
                {
                    i.CollectionChanged -= o.ParamGroupSrcList_CollectionChanged;
                }
            }

            if (args.NewValue != null)
            {
                var e = args.NewValue as System.Collections.IEnumerable;
                if (e != null)
                {
                    // Groups are attached in enumeration order. When two share a category, the
                    // later one replaces the earlier, and the lookup holds only the last group's
                    // elements.
                    foreach (var item in e)
                    {
                        o.SetParamGroup(item, false);
                    }
                }

                // Because the subscription comes after the initial pass, changes are tracked only
                // from this point on. A null new value leaves all lookups empty and nothing
                // subscribed.
                var i = args.NewValue as System.Collections.Specialized.INotifyCollectionChanged;
                if (i != null)
                {
                    i.CollectionChanged += o.ParamGroupSrcList_CollectionChanged;
                }
            }
        }
    }
}
