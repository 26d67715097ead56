/*
 * Describes projector parameters and reads metadata attached to enum fields. ParameterInfo holds a
 * command's category, value type, range, default and access flags; for enum types the range comes
 * from the enum's smallest and largest values. ParamAttr labels on enum fields become the value
 * and label pairs returned by EnumNamesAttribute. EnumToString removes a leading marker from enum
 * member names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRATEREX.Projector;

namespace DRATEREX.Tools
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
	public class EnumAttr : Attribute
	{
		public EnumAttr()
		{ }
	}

	public static class EnumExtension
	{
		/// <summary>
		/// Returns the first EnumAttr, or subclass such as ParamAttr, on the member's field; a
		/// value that is not a single named member, such as a combined flags value, has no field
		/// and gives null.
		/// </summary>
		public static EnumAttr GetAttr(this Enum value)
		{
			System.Type type = value.GetType();
			var memInfo = type.GetField(value.ToString());
			if (memInfo == null) return null;
			EnumAttr[] attributes = (EnumAttr[])memInfo.GetCustomAttributes(typeof(EnumAttr), false);
			return attributes.Length > 0 ? attributes[0] : null;
		}
	}

	public class ParamAttr : EnumAttr
	{
        public string Label { get; set; } = "";
		public ParamAttr() : base()
		{ }
	}

	public static class EnumToString
	{
		/// <summary>
		/// EnumToValue removes one leading marker, e.g. "_1080p" gives "1080p"; names without it
		/// are returned unchanged.
		/// </summary>
		public static string Marker = "_";
		public static string EnumToValue(Enum e)
		{
            string str = e.ToString();
			if (str.StartsWith(Marker))
				str=str.Substring(Marker.Length);
			return str;
		}
		public static string AppendMarker(string v)
        {
            return Marker + v;
        }
	}

	public struct MinMax
	{
		public int Min { get; set; }
		public int Max { get; set; }

		public MinMax(int min, int max)
		{
			this.Min = min;
			this.Max = max;
		}
	}

	public sealed class ParameterInfo
	{
		public CommandCategory Category { get; private set; }
		public ProjectorCommand Command { get; private set; }
		public ParameterFlags Flags { get; private set; }
		public string Description { get; private set; }
		public Type Type { get; private set; }
		public int Minimum { get; private set; }
		public int Maximum { get; private set; }
		public int Default { get; private set; }
        public ParameterInfo(ProjectorCommand cmd)
        {
            Command = cmd;
        }
        /// <summary>
        /// For non-enum types Minimum, Maximum and Default stay 0. For an enum with values 2, 5 and
        /// 9, Minimum is 2, Maximum is 9 and Default is 2; the cast needs an int-based enum.
        /// </summary>
        public ParameterInfo(CommandCategory cat, ProjectorCommand cmd, Type type, string desc, ParameterFlags flags)
		{
			Category = cat;
			Command = cmd;
			Type = type;
			Description = desc;
			Flags = flags;
			if (type.IsEnum)
			{
				this.Minimum = Enum.GetValues(type).Cast<int>().Min();
				this.Maximum = Enum.GetValues(type).Cast<int>().Max();
				this.Default = this.Minimum; // what ever it is
			}
		}

		public ParameterInfo(CommandCategory cat, ProjectorCommand cmd, Type type, string desc)
			: this(cat, cmd, type, desc, ParameterFlags.ReadWrite)
		{ }

		public ParameterInfo(CommandCategory cat, ProjectorCommand cmd, Type type, string desc, int minimum, int maximum)
			: this(cat, cmd, type, desc, minimum, maximum, ParameterFlags.ReadWrite)
		{ }

		public ParameterInfo(CommandCategory cat, ProjectorCommand cmd, Type type, string desc, int minimum, int maximum, int defaultValue)
			: this(cat, cmd, type, desc, minimum, maximum, defaultValue, ParameterFlags.ReadWrite)
		{ }

		/// <summary>
		/// Default value is 0.
		/// </summary>
		public ParameterInfo(
			CommandCategory cat,
			ProjectorCommand cmd,
			Type type,
			string desc,
			int minimum,
			int maximum,
			ParameterFlags flags)
			: this(cat, cmd, type, desc, minimum, maximum, 0, flags)
		{ }

		public ParameterInfo(
			CommandCategory cat,
			ProjectorCommand cmd,
			Type type,
			string desc,
			int minimum,
			int maximum,
			int defaultValue,
			ParameterFlags flags)
		{
			Category = cat;
			Command = cmd;
			Type = type;
			Description = desc;
			Minimum = minimum;
			Maximum = maximum;
			Default = defaultValue;
			Flags = flags;
		}

		/// <summary>
		/// Null when Type is not an enum.
		/// </summary>
		public string[] EnumNames
		{
			get
			{
				if (Type.IsEnum)
				{
					return Enum.GetNames(this.Type);
				}
				return null;
			}
		}

		/// <summary>
		/// returns a list of (key = enum index, value=lable) from enum with ParamAttr
		/// </summary>
		/// <returns></returns>
		public List<KeyValuePair<int, string>> EnumNamesAttribute()
		{
			return ParameterInfo.EnumNamesAttribute(this.Type);
		}
		/// <summary>
		/// Only fields carrying a ParamAttr give a pair, keyed by the field's constant value, e.g.
		/// a field Off = 0 labelled "Off" gives (0, "Off"). Null when no field has any attribute or
		/// when a value cannot be cast to int; empty when attributes exist but none is a ParamAttr.
		/// </summary>
		public static List<KeyValuePair<int, string>> EnumNamesAttribute(Type type)
		{
			if (type == null || !type.IsEnum)
				return null;
			var field_info = type.GetFields();
			if (field_info == null)
				return null;
			var field_info_with_attribute = field_info.Where(y => y.CustomAttributes.Count() > 0).ToArray();
			if (field_info_with_attribute == null || field_info_with_attribute.Length == 0)
				return null;

			var list = new List<KeyValuePair<int, string>>();

			try
			{
				foreach (var x in field_info_with_attribute)
				{
					var g = (ParamAttr[])x.GetCustomAttributes(typeof(ParamAttr), false);
					if (g != null && g.Length > 0)
					{
                        string lbl = g[0].Label;
                        int val = (int)x.GetRawConstantValue();
                        list.Add(new KeyValuePair<int, string>(val, lbl));
                    }
				}
			}
			catch
			{
				return null;
			}
			return list;
		}

		public bool IsEnumerated
		{
			get
			{
				return Type.IsEnum;
			}
		}
		public bool IsEnumWithAttribute
		{
			get
			{
				// True when any public field carries any attribute, not only ParamAttr, so
				// EnumNamesAttribute may still return an empty list.
				var field_info = Type.GetFields();
				if (field_info == null)
					return false;
				var field_info_with_attribute = field_info.Where(y => y.CustomAttributes.Count() > 0).ToArray();
				return field_info_with_attribute == null || field_info_with_attribute.Length == 0 ? false : true;
			}
		}

		public bool ReadWrite
		{
			get
			{
				// Exact equality, so a Flags value combining several bits makes all three
				// properties false.
				return Flags == ParameterFlags.ReadWrite;
			}
		}

		public bool ReadOnly
		{
			get
			{
				return Flags == ParameterFlags.Read;
			}
		}

		public bool WriteOnly
		{
			get
			{
				return Flags == ParameterFlags.Write;
			}
		}

        public override string ToString()
        {
            // Shows the command's text, not Description.
            return ProjectorCommands.GetCommandText(Command);
        }
    }
}
