/*
 * Defines an inspector control that cannot take keyboard focus and is drawn from a default style
 * keyed on its own type.
 */
using System.Windows;
using System.Windows.Controls;

namespace NodeInspectorCtrl
{
    public class InspectorCtrl_MonitorParam_Panel : InspectorCtrl_Base
    {
        public InspectorCtrl_MonitorParam_Panel()
        {
            this.Focusable=false;
        }

        static InspectorCtrl_MonitorParam_Panel()
        {
            // Without this override, the control would inherit the base class's default style key
            // and render with that style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(InspectorCtrl_MonitorParam_Panel), new FrameworkPropertyMetadata(typeof(InspectorCtrl_MonitorParam_Panel)));
        }
    }
}
