namespace NodeInspectorCtrl
{
    using System.Windows;

    /// <summary>
    /// Inspector for an arbitrary (custom model) surface.
    /// </summary>
    public class InspectorCtrl_SurfaceParam_Arbitrary : InspectorCtrl_Base
    {
        static InspectorCtrl_SurfaceParam_Arbitrary()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(InspectorCtrl_SurfaceParam_Arbitrary), new FrameworkPropertyMetadata(typeof(InspectorCtrl_SurfaceParam_Arbitrary)));
        }
    }
}
