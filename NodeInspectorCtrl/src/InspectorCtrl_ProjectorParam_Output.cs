/*
 * Defines an inspector control that cannot take keyboard focus and is drawn from a default style
 * keyed on its own type.
 */
using System.Windows;
using System.Windows.Controls;

namespace NodeInspectorCtrl
{
    public class InspectorCtrl_ProjectorParam_Output : InspectorCtrl_Base
    {
        public InspectorCtrl_ProjectorParam_Output()
        {
            // As a local value, this takes precedence over any Focusable setter in the control's
            // style.
            this.Focusable=false;
        }

        static InspectorCtrl_ProjectorParam_Output()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(InspectorCtrl_ProjectorParam_Output), new FrameworkPropertyMetadata(typeof(InspectorCtrl_ProjectorParam_Output)));
        }
    }
}
