/*
 * Defines an inspector control whose appearance comes entirely from a default style keyed on its
 * own type.
 */
using System.Windows;
using System.Windows.Controls;

namespace NodeInspectorCtrl
{
    public class InspectorCtrl_EyePoint : InspectorCtrl_Base
    {
        static InspectorCtrl_EyePoint()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(InspectorCtrl_EyePoint), new FrameworkPropertyMetadata(typeof(InspectorCtrl_EyePoint)));
        }
    }
}
