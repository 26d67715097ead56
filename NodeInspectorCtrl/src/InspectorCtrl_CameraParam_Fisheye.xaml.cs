/*
 * Declares a fisheye camera parameter inspector that adds nothing to InspectorCtrl_Base except
 * pointing its default style key at its own type, so WPF looks up a theme style keyed by this
 * class.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;

using ProjectDesignViewModel;

namespace NodeInspectorCtrl
{
    public class InspectorCtrl_CameraParam_Fisheye : InspectorCtrl_Base
    {
        static InspectorCtrl_CameraParam_Fisheye()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(InspectorCtrl_CameraParam_Fisheye), new FrameworkPropertyMetadata(typeof(InspectorCtrl_CameraParam_Fisheye)));
        }

        public InspectorCtrl_CameraParam_Fisheye() : base()
        {
        }
    }
}
