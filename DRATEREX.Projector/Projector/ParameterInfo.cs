/*
 * Describes one controllable projector parameter: its command, category, value type and
 * description, its allowed integer range with a default, and whether it can be read, written or
 * both. The range comes either from the caller or, for enum types, from the enum's own values. The
 * read/write properties test the flags for exact equality, and ToString gives the command's text
 * rather than the description.
 */
using System;
using System.Linq;

namespace DRATEREX.Projector
{
	/// <summary>
	/// Describes a projector command parameter.
	/// </summary>
    public sealed class ParameterInfo
    {
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterInfo"/> class.
		/// </summary>
		/// <param name="command">The command.</param>
		public ParameterInfo(ProjectorCommand command)
		{
			// Only the command is set here. Type stays null, so IsEnumerated and EnumNames need an
			// instance built with one of the other constructors, and the range stays at zeros.
			_command = command;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterInfo"/> class.
		/// </summary>
		/// <param name="category">The category.</param>
		/// <param name="command">The command.</param>
		/// <param name="type">The type.</param>
		/// <param name="description">The description.</param>
		/// <param name="flags">The flags.</param>
		public ParameterInfo(CommandCategory category, ProjectorCommand command, Type type, String description, ParameterFlags flags)
		{
			_category = category;
			_command = command;
			_type = type;
			_description = description;
			_flags = flags;
			// For an enum, the range comes from its declared values, not from how many there are.
			// With values 0, 1 and 5, Minimum is 0, Maximum is 5 and Default is 0, the lowest
			// value. A non-enum type leaves all three at 0.
			if (type.IsEnum)
			{
				// Cast<Int32> unboxes each value, so the enum's underlying type must be Int32; an
				// enum based on byte throws InvalidCastException here.
				_minimum = Enum.GetValues(type).Cast<Int32>().Min();
				_maximum = Enum.GetValues(type).Cast<Int32>().Max();
				_default = _minimum;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterInfo"/> class.
		/// </summary>
		/// <param name="category">The category.</param>
		/// <param name="command">The command.</param>
		/// <param name="type">The type.</param>
		/// <param name="description">The description.</param>
		/// <param name="minimum">The minimum.</param>
		/// <param name="maximum">The maximum.</param>
		/// <param name="flags">The flags.</param>
		public ParameterInfo(CommandCategory category, ProjectorCommand command, Type type, String description, Int32 minimum, Int32 maximum, ParameterFlags flags)
			: this(category, command, type, description, minimum, maximum, 0, flags)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterInfo"/> class.
		/// </summary>
		/// <param name="category">The category.</param>
		/// <param name="command">The command.</param>
		/// <param name="type">The type.</param>
		/// <param name="description">The description.</param>
		/// <param name="minimum">The minimum.</param>
		/// <param name="maximum">The maximum.</param>
		/// <param name="defaultValue">The default value.</param>
		/// <param name="flags">The flags.</param>
		public ParameterInfo(CommandCategory category, ProjectorCommand command, Type type, String description, Int32 minimum, Int32 maximum, Int32 defaultValue, ParameterFlags flags)
		{
			// The values are stored as given, with no check of their order or that the default
			// lies in range; the seven-argument overload always passes 0 as the default.
			_category = category;
			_command = command;
			_type = type;
			_description = description;
			_minimum = minimum;
			_maximum = maximum;
			_default = defaultValue;
            _flags = flags;
		}
		#endregion

		#region Interface

		#region Properties

		/// <summary>
		/// Gets the flags.
		/// </summary>
		/// <value>The flags.</value>
		public ParameterFlags Flags
		{
			get
			{
				return _flags;
			}
		}

		/// <summary>
		/// Gets the command.
		/// </summary>
		/// <value>The command.</value>
		public ProjectorCommand Command
		{
			get
			{
				return _command;
			}
		}

		/// <summary>
		/// Gets the category.
		/// </summary>
		/// <value>The category.</value>
		public CommandCategory Category
		{
			get
			{
				return _category;
			}
		}

		/// <summary>
		/// Gets the parameter type.
		/// </summary>
		public Type Type
		{
			get
			{
				return _type;
			}
		}

		/// <summary>
		/// Gets the description.
		/// </summary>
		public String Description
		{
			get
			{
				return _description;
			}
		}

		/// <summary>
		/// Gets the enum names.
		/// </summary>
		/// <value>The enum names.</value>
		public String[] EnumNames
		{
			get
			{
				// Names follow the order of the underlying values, so when the values have gaps,
				// names do not map one by one onto Minimum to Maximum.
				if (_type.IsEnum) return Enum.GetNames(_type);
				return null;
			}
		}

		/// <summary>
		/// Gets the minimum.
		/// </summary>
		public Int32 Minimum
		{
			get
			{
				return _minimum;
			}
		}

		/// <summary>
		/// Gets the maximum.
		/// </summary>
		public Int32 Maximum
		{
			get
			{
				return _maximum;
			}
		}

		/// <summary>
		/// Gets the default.
		/// </summary>
		/// <value>The default.</value>
		public Int32 Default
		{
			get
			{
				return _default;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the parameter type is an enumeration.
		/// </summary>
		public Boolean IsEnumerated
		{
			get
			{
				return _type.IsEnum;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the parameter is read/write.
		/// </summary>
		public Boolean ReadWrite
		{
			get
			{
				// Each of these three properties tests the whole flags value for equality, so
				// exactly one is true when _flags equals one of these members, and none is true
				// for any other combination.
				return (_flags) == ParameterFlags.ReadWrite;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the parameter is read only.
		/// </summary>
		public Boolean ReadOnly
		{
			get
			{
				return (_flags) == ParameterFlags.Read;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the parameter is write only.
		/// </summary>
		public Boolean WriteOnly
		{
			get
			{
				return (_flags) == ParameterFlags.Write;
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Returns a <see cref="System.String" /> that represents this instance.
		/// </summary>
		/// <returns>A <see cref="System.String" /> that represents this instance.</returns>
		public override String ToString()
		{
			// The text comes from ProjectorCommands for the command alone, so two parameters for
			// the same command print the same.
			return ProjectorCommands.GetCommandText(this.Command);
		}
		#endregion
		#endregion

        #region PRIVATE DEFS

        private CommandCategory _category;
		private ProjectorCommand _command;
		private ParameterFlags _flags;
		private String _description;
		private Type _type;
		private Int32 _minimum, _maximum, _default;

        #endregion
	}
}
