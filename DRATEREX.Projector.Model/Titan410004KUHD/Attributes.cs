/*
 * The attributes that this model's Projector puts on its class and properties (ParameterType,
 * CommandByPath, PriorityStandard, Range, AutoTestingSupport), with the PType and PriorityType
 * values they take and the TitanParameterNames category names. They carry only what the attribute
 * lines pass; nothing reads them at run time.
 */
using System;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan410004KUHD
{
    public enum PType
    {
        BasicConverter,
        Boolean,
        Celsius,
        Date,
        Day,
        Float,
        FloatArray,
        Integer,
        Point,
        String,
        Text,
        Time
    }

    public enum PriorityType
    {
        Low,
        Medium,
        High
    }

    public static class TitanParameterNames
    {
        public static class Analyse
        {
            public static class Group
            {
                public const string DistortionImageProcessing = "DistortionImageProcessing";
                public const string ErrorStatus = "ErrorStatus";
                public const string General = "General";
            }
        }
        public static class Gamut
        {
            public static class Group
            {
                public const string General = "General";
                public const string HSG = "HSG";
                public const string Manual = "Manual";
                public const string Mubc = "Mubc";
            }
        }
        public static class Images
        {
            public static class Group
            {
                public const string Dmd = "Dmd";
                public const string Image = "Image";
                public const string Laser = "Laser";
                public const string Lens = "Lens";
                public const string Orientation = "Orientation";
                public const string Picture = "Picture";
                public const string Warp = "Warp";
                public const string Zonal = "Zonal";
            }
        }
        public static class Reliability
        {
            public static class Group
            {
                public const string EcoMode = "EcoMode";
            }
        }
        public static class Setup
        {
            public static class Group
            {
                public const string EdidMode = "EdidMode";
                public const string General = "General";
                public const string HotKey = "HotKey";
                public const string Installation = "Installation";
                public const string Lan = "Lan";
                public const string LightOff = "LightOff";
                public const string Osd = "Osd";
                public const string PicMute = "PicMute";
                public const string Trigger = "Trigger";
            }
        }
        public static class Source
        {
            public static class Group
            {
                public const string General = "General";
                public const string Hdr = "Hdr";
                public const string Vga = "Vga";
            }
        }
        public static class View3D
        {
            public static class Group
            {
                public const string Advanced = "Advanced";
                public const string General = "General";
            }
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AutoTestingSupportAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public sealed class PriorityStandardAttribute : Attribute
    {
        public PriorityStandardAttribute(PriorityType priority) { Priority = priority; }
        public PriorityType Priority { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ParameterTypeAttribute : Attribute
    {
        public ParameterTypeAttribute(PType type) { Type = type; }
        public PType Type { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class CommandByPathAttribute : Attribute
    {
        public CommandByPathAttribute(ProjectorCommand command) { Command = command; }
        public ProjectorCommand Command { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RangeAttribute : Attribute
    {
        public RangeAttribute(double minimum, double maximum) { Minimum = minimum; Maximum = maximum; }
        public double Minimum { get; }
        public double Maximum { get; }
    }
}
