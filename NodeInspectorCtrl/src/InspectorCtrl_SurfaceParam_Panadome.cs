/*
 * A control derived from InspectorCtrl_Base whose static constructor makes WPF look up a default
 * style keyed to this type.
 */
namespace NodeInspectorCtrl
{
    using System.Windows;

    public class InspectorCtrl_SurfaceParam_Panadome : InspectorCtrl_Base
    {
        static InspectorCtrl_SurfaceParam_Panadome()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(InspectorCtrl_SurfaceParam_Panadome), new FrameworkPropertyMetadata(typeof(InspectorCtrl_SurfaceParam_Panadome)));
        }
    }
}
