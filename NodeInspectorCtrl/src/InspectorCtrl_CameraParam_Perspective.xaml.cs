/*
 * Declares a perspective camera parameter inspector that adds nothing to InspectorCtrl_Base except
 * pointing its default style key at its own type, so WPF looks up a theme style keyed by this
 * class.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;

using ProjectDesignViewModel;

namespace NodeInspectorCtrl
{
    public class InspectorCtrl_CameraParam_Perspective : InspectorCtrl_Base
    {
        static InspectorCtrl_CameraParam_Perspective()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(InspectorCtrl_CameraParam_Perspective), new FrameworkPropertyMetadata(typeof(InspectorCtrl_CameraParam_Perspective)));
        }

        public InspectorCtrl_CameraParam_Perspective() : base()
        {
        }
    }
}
