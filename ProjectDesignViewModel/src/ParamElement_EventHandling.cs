using CommonViewModel;
using PDProxy;
using System;

namespace ProjectDesignViewModel
{
    // Definition of delegates for event handling in the ViewModel_ParamElement objects.

    ////////////////////////////////////////////////////////
    /// <summary>
    /// Delegate to signal about destruction of ParamElement.
    /// </summary>
    /// <param name="sender">ParamElement object,
    /// which is going to be destructed.</param>
    public delegate void ParamElement_Destroyed_EventHandler(ParamElement sender);

    ////////////////////////////////////////////////////////
    /// <summary>
    /// Delegate to signal about changed settings.
    /// </summary>
    /// <param name="sender">ParamElement object, whose value was changed.</param>
    public delegate void ParamElement_SettingsChanged_EventHandler(ParamElement sender);


    ////////////////////////////////////////////////////////
    /// <summary>
    /// Delegate to signal about changed value.
    /// </summary>
    /// <param name="sender">Parameter, whose value was changed.</param>
    public delegate void ParamElement_ValueChanged_EventHandler(ParamElement sender);
}
