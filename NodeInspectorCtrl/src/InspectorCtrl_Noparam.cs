/*
 * Defines a plain Control, not derived from InspectorCtrl_Base, whose whole appearance comes from
 * a default style keyed on its type.
 */
using System.Windows;
using System.Windows.Controls;

namespace NodeInspectorCtrl
{
    public class InspectorCtrl_NoParam : Control
    {
        static InspectorCtrl_NoParam()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(InspectorCtrl_NoParam), new FrameworkPropertyMetadata(typeof(InspectorCtrl_NoParam)));
        }
    }
}
