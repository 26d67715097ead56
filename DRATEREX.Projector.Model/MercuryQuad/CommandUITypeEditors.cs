/*
 * The property editors that the Projector's [Editor] attributes name. They add nothing to the
 * plain UITypeEditor: a property grid edits the values in its usual way.
 */
using System.ComponentModel;
using System.Drawing.Design;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MercuryQuad
{
    public class SetValueCommandUITypeEditor : UITypeEditor { }
    public class ReadOnlyCommandUITypeEditor : UITypeEditor { }
    public class ReadOnlyCommandIPAddressUITypeEditor : UITypeEditor { }
    public class HSGCommandUITypeEditor : UITypeEditor { }
    public class GetIPAddressCommandUITypeEditor : UITypeEditor { }
    public class SetIPAddressCommandUITypeEditor : UITypeEditor { }
    public class SetMACAddressCommandUITypeEditor : UITypeEditor { }
    public class SetBrightnessCommandUITypeEditor : UITypeEditor { }
    public class SetContrastCommandUITypeEditor : UITypeEditor { }
    public class SetSaturationCommandUITypeEditor : UITypeEditor { }
    public class SetSharpnessCommandUITypeEditor : UITypeEditor { }
    public class SetCorner4CommandUITypeEditor : UITypeEditor { }
    public class SetThreeDSynchOffsetCommandUITypeEditor : UITypeEditor { }

    /// <summary>
    /// Shows a WarpCustomMode2 value by its member names.
    /// </summary>
    public class WarpCustomMode2Converter : EnumConverter
    {
        public WarpCustomMode2Converter() : base(typeof(WarpCustomMode2)) { }
    }

    /// <summary>
    /// Lamp mode values 0 to 2, in the order the Lamps pane lists them (Eco, Normal, Dimming).
    /// </summary>
    public enum LampMode
    {
        Eco,
        Normal,
        Dimming
    }

    /// <summary>
    /// Lamp count values, named as the LampCountEx property's description gives them.
    /// </summary>
    public enum LampCount
    {
        Single,
        Dual,
        Intercross,
        RealTime
    }
}
