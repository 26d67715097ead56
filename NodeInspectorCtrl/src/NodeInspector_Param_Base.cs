using System.Windows;
using System.Windows.Controls;

namespace NodeInspectorCtrl
{
    /// <summary>
    /// Common base of the single-parameter inspector controls; derived controls follow DataContext changes.
    /// </summary>
    public class NodeInspector_Param_Base : Control
    {
        static NodeInspector_Param_Base()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NodeInspector_Param_Base), new FrameworkPropertyMetadata(typeof(NodeInspector_Param_Base)));
        }

        public NodeInspector_Param_Base()
        {
            DataContextChanged += OnDataContextChanged;
        }

        protected virtual void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs args)
        { }
    }
}
