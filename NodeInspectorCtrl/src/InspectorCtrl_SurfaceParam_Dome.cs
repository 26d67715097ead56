/*
 * A control derived from InspectorCtrl_Base whose static constructor points its default style key
 * at its own type.
 */
namespace NodeInspectorCtrl
{
    using System.Windows;

    public class InspectorCtrl_SurfaceParam_Dome : InspectorCtrl_Base
    {
        static InspectorCtrl_SurfaceParam_Dome()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(InspectorCtrl_SurfaceParam_Dome), new FrameworkPropertyMetadata(typeof(InspectorCtrl_SurfaceParam_Dome)));
        }
    }
}
