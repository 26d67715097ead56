/*
 * Defines an inspector control whose template is looked up by its own type, and which starts out
 * unable to take keyboard focus.
 */
using System.Windows;
using System.Windows.Forms;
using System.Windows.Threading;
using CommonViewModel;
using Microsoft.Win32;

namespace NodeInspectorCtrl
{
    public class InspectorCtrl_DisplayParam_Image : InspectorCtrl_Base
    {
        public InspectorCtrl_DisplayParam_Image()
        {
            Focusable = false;
        }

        static InspectorCtrl_DisplayParam_Image()
        {
            // Without this override, the base class's style key, and so its template, would apply.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(InspectorCtrl_DisplayParam_Image), new FrameworkPropertyMetadata(typeof(InspectorCtrl_DisplayParam_Image)));
        }
    }
}
