/*
 * The texts, tag value and value key that TasksControl.cs names: captions and list entries it shows
 * (Strings), the Tag it gives a network link that sends a command (CommandType.Send), and the key
 * under which a received parameter's formatted value is passed (Command.FormattedValue).
 */
namespace DRATEREX.Projector.Model.TitanLaser29000WUXGA
{
    internal static class Strings
    {
        public const string AppDefaultProjectorName = "Projector";
        public const string DisplayCurveArcCir = "Arc CiR";
        public const string DisplayCurveConvexCir = "Convex CiR";
        public const string DisplayCurveCornerStone = "Cornerstone";
        public const string DisplayCurveTwoPointCir = "Two-point CiR";
        public const string DisplayCustomWarp1 = "Custom warp 1";
        public const string DisplayCustomWarp2 = "Custom warp 2";
        public const string DisplayCustomWarp3 = "Custom warp 3";
        public const string DisplayCustomWarp4 = "Custom warp 4";
        public const string DisplayNoiseReductionLevel = "Noise reduction level";
        public const string DisplayOff = "Off";
        public const string DisplayOn = "On";
        public const string DisplayWarpOff = "Warp off";
        public const string LinkNetworkCOM = "COM";
        public const string LinkNetworkLAN = "LAN";
        public const string LinkNetworkMixed = "Mixed";
        public const string LinkNetworkRS232C = "RS-232C";
        public const string LinkNetworkRS422 = "RS-422";
        public const string ParamGroup3D = "3D";
        public const string ParamLampHours = "Lamp hours";
        public const string ParamLampStatus = "Lamp status";
        public const string ParamLaserHours = "Laser hours";
        public const string ParamLaserStatus = "Laser status";
    }

    internal enum CommandType
    {
        Send
    }

    internal static class Command
    {
        public const string FormattedValue = "FormattedValue";
    }
}
