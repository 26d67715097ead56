using System.Windows;
using System.Windows.Controls;

namespace NodeInspectorCtrl
{
    /// <summary>
    /// Common base of the inspector controls that show one parameter group of a node.
    /// </summary>
    public class InspectorCtrl_Base : Control
    {
        static InspectorCtrl_Base()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(InspectorCtrl_Base), new FrameworkPropertyMetadata(typeof(InspectorCtrl_Base)));
        }
    }
}
