/*
 * Types that TasksControl.cs names in handler signatures and casts: the event data of a parameter
 * button's Message event and of a parameter's Clicked event (the handlers read nothing from them),
 * and the combo box that cboWarpMode_EnabledChanged casts its sender to (it sets Enabled only).
 */
using System;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.TitanLaser29000WUXGA
{
    public class ParameterMessageEventArgs : EventArgs
    {
    }

    public class ParameterCommandEventArgs : EventArgs
    {
    }

    public class TerminologyComboBox : ComboBox
    {
    }
}
