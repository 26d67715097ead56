/*
 * Fills three combo box source lists for applying explicit calibration (warp, blend and black
 * level types) from PDProxy.DllProxy each time the template is applied. OnApplyTemplate queries
 * the three lists in turn into one shared PD_SimpleDataList and filter id. It turns each returned
 * ID/Value pair into a SimpleComboBoxElement and releases the data list through
 * ClearSimpleDataList after all three queries.
 */
using System.Collections.Generic;

using CommonHelper_UI;
using System.Windows;

namespace NodeInspectorCtrl
{
    public class InspectorCtrl_ExplicitCalibApply : InspectorCtrl_Base
    {
        #region Dependency Properties
        /// <summary>
        /// All three lists are created in the constructor and later cleared and refilled in place
        /// rather than replaced.
        /// </summary>
        public static readonly DependencyProperty ApplyWarpTypesProperty            = DependencyProperty.Register("ApplyWarpTypes", typeof(List<SimpleComboBoxElement>), typeof(InspectorCtrl_ExplicitCalibApply), new FrameworkPropertyMetadata());
        public static readonly DependencyProperty ApplyBlendTypesProperty           = DependencyProperty.Register("ApplyBlendTypes", typeof(List<SimpleComboBoxElement>), typeof(InspectorCtrl_ExplicitCalibApply), new FrameworkPropertyMetadata());
        public static readonly DependencyProperty ApplyBlacklevelTypesProperty      = DependencyProperty.Register("ApplyBlacklevelTypes", typeof(List<SimpleComboBoxElement>), typeof(InspectorCtrl_ExplicitCalibApply), new FrameworkPropertyMetadata());

        public List<SimpleComboBoxElement> ApplyWarpTypes
        {
            get { return (List<SimpleComboBoxElement>)GetValue(ApplyWarpTypesProperty); }
            set { SetValue(ApplyWarpTypesProperty, value); }
        }
        public List<SimpleComboBoxElement> ApplyBlendTypes
        {
            get { return (List<SimpleComboBoxElement>)GetValue(ApplyBlendTypesProperty); }
            set { SetValue(ApplyBlendTypesProperty, value); }
        }
        public List<SimpleComboBoxElement> ApplyBlacklevelTypes
        {
            get { return (List<SimpleComboBoxElement>)GetValue(ApplyBlacklevelTypesProperty); }
            set { SetValue(ApplyBlacklevelTypesProperty, value); }
        }
        #endregion
        /// <summary>
        /// Each instance gets its own lists, so OnApplyTemplate can call Clear and Add on them
        /// without null checks.
        /// </summary>
        public InspectorCtrl_ExplicitCalibApply()
        {
            this.Focusable = false;
            ApplyWarpTypes       = new List<SimpleComboBoxElement>();
            ApplyBlendTypes      = new List<SimpleComboBoxElement>();
            ApplyBlacklevelTypes = new List<SimpleComboBoxElement>();
        }
        static InspectorCtrl_ExplicitCalibApply()
        {
            // This OverrideMetadata call tells the system that this element wants to provide a style that is different than its base class.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(InspectorCtrl_ExplicitCalibApply), new FrameworkPropertyMetadata(typeof(InspectorCtrl_ExplicitCalibApply)));
        }

        public override void OnApplyTemplate()
        {
            int i;
            int iCount    = 0;
            // Passed by ref to every query, so a value written back by one call is what the next
            // call receives.
            int iFilterID = -1;
            PDProxy.PD_ParamValueStr[]        pplst_Tmp = null;
            List<SimpleComboBoxElement>       scblst_Tmp = null;
            PDProxy.PD_SimpleDataList         srcData;
            // One data list is reused for all three queries and released once at the end.
            srcData = new PDProxy.PD_SimpleDataList();

            base.OnApplyTemplate();

            // Only a successful query replaces a list; on any other result that list keeps its
            // previous contents.
            if (PDProxy.DllProxy.Instance.GetDisplayWarpTypList(ref srcData, ref iFilterID) == CommonState.Sucess)
			{
                scblst_Tmp = ApplyWarpTypes;
                scblst_Tmp.Clear();
                pplst_Tmp = srcData.AsParamValueStrList;
                if (pplst_Tmp != null)
                {
                    // The entry count comes from ListSz, not from the array length, and the pairs
                    // are read by index up to that count.
                    iCount = (int)srcData.ListSz;
                    for (i = 0; i < iCount; i++)
                    {
                        scblst_Tmp.Add(new SimpleComboBoxElement(pplst_Tmp[i].ID, pplst_Tmp[i].Value));
                    }
                }
			}
            if (PDProxy.DllProxy.Instance.GetDisplayBlendTypList(ref srcData, ref iFilterID) == CommonState.Sucess)
			{
                scblst_Tmp = ApplyBlendTypes;
                scblst_Tmp.Clear();
                pplst_Tmp = srcData.AsParamValueStrList;
                if (pplst_Tmp != null)
                {
                    iCount = (int)srcData.ListSz;
                    for (i = 0; i < iCount; i++)
                    {
                        scblst_Tmp.Add(new SimpleComboBoxElement(pplst_Tmp[i].ID, pplst_Tmp[i].Value));
                    }
                }
			}
            if (PDProxy.DllProxy.Instance.GetDisplayBlacklevelTypList(ref srcData, ref iFilterID) == CommonState.Sucess)
			{
                scblst_Tmp = ApplyBlacklevelTypes;
                scblst_Tmp.Clear();
                pplst_Tmp = srcData.AsParamValueStrList;
                if (pplst_Tmp != null)
                {
                    iCount = (int)srcData.ListSz;
                    for (i = 0; i < iCount; i++)
                    {
                        scblst_Tmp.Add(new SimpleComboBoxElement(pplst_Tmp[i].ID, pplst_Tmp[i].Value));
                    }
                }
			}

            // Runs once after all three queries, whether or not each of them succeeded.
            PDProxy.DllProxy.Instance.ClearSimpleDataList(ref srcData);
        }
    }
}
