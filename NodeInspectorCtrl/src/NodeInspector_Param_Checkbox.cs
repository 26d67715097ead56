/*
 * A parameter control derived from NodeInspector_Param_Base whose only code overrides its default
 * style key, so WPF applies a style keyed to this type.
 */
namespace NodeInspectorCtrl
{
    using System.Windows;
    using System.Windows.Controls;

    using ViewModel_NodeElement_Param = ProjectDesignViewModel.ViewModel_NodeElement_Param;

    public class NodeInspector_Param_Checkbox : NodeInspector_Param_Base
    {
        static NodeInspector_Param_Checkbox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NodeInspector_Param_Checkbox), new FrameworkPropertyMetadata(typeof(NodeInspector_Param_Checkbox)));
        }
    }
}
