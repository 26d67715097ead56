/*
 * Names the kinds of view an element can ask the GUI to use, which are read through
 * IPreferedElementViewTyp.PreferedElementView.
 */
namespace ProjectDesignViewModel
{

    /// <summary>
    /// Prefered view object types. These types are used as binding properties
    /// </summary>
    public enum PreferedElementViewTyp
    {
        /// <summary>
        /// Unspecific has the value 0, so it is the default of an uninitialised field of this type.
        /// </summary>
        Unspecific,
        As_Computer,
        As_Projector,
        As_Monitor,
        As_Display,
        As_Camera,
        As_Surface,
        As_ItemArea,
        As_ItemArea_DesktopConfig,
        As_ParamGroup,
        As_Param,
        As_SubNode_Common,
        As_Network_Switch,
        As_Eye_Point,
        As_Export_Param,
        As_Network_Cable,
        As_Transfer_Common,
        As_Transfer_Light,
        As_Transfer_Light_Reflected,
        As_Transfer_Image,
        As_Transfer_Data,
        As_Interface_Light_In,
        As_Interface_Light_In_Reflected,
        As_Interface_Light_Out,
        As_Interface_Light_Out_Reflected,
        As_Interface_Image_In,
        As_Interface_Image_Out,
        As_Interface_Data_In,
        As_Interface_Data_Out,
        As_Interface_Network,
        As_Interface_Network_On_Camera,
        Undef,
        /// <summary>
        /// Computer and IRcvWThis are aliases that share the numeric value of the member they name,
        /// so each compares equal to it and ToString may print either name.
        /// </summary>
        Computer = As_Computer,
        IRcvWThis = As_Interface_Light_In_Reflected
    }
}
