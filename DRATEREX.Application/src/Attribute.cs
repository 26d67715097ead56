/*
 * Declares two public option enums: the colour theme styles offered for the ribbon user interface,
 * and the choices for how long a DHCP address lease lasts before it expires.
 */
#region using


#endregion using


namespace DRATEREX.Application
{
	#region Public Enums
#if false // built once in DRATEREX.Projector's src/DPInfo.cs (DRATEREX.Tools.AppThemeStyle, used by the core)
	/// <summary>
	/// Enumeration for built-in OfficeTheme styles
	/// </summary>
	public enum AppThemeStyle
	{
		/// <summary>
		/// Office blue theme
		/// </summary>
		OfficeBlue,
		/// <summary>
		/// Office black theme
		/// </summary>
		OfficeBlack,
		/// <summary>
		/// Office silver theme
		/// </summary>
		OfficeSilver,
		/// <summary>
		/// Professional black theme
		/// </summary>
		ProfessionalBlack,
		/// <summary>
		/// Professional white theme
		/// </summary>
		ProfessionalWhite,
		/// <summary>
		/// Microsoft Zune theme
		/// </summary>
		MicrosoftZune,
		/// <summary>
		/// Horrific Internal Demoware Theme
		/// </summary>
		HorrificInternal
	}
#endif

	/// <summary>
	/// Enumeration for lease clearance
	/// </summary>
	public enum DhcpLeaseExpiryMode
	{
		/// <summary>
		/// No explicit values are given, so these members are numbered 0 to 5 in order. The fixed
		/// durations rise from 30 minutes to one week, and Expires_custom closes the list.
		/// </summary>
		Expires_30_mins,
		Expires_4_hours,
		Expires_8_hours,
		Expires_1_day,
		Expires_1_week,
		Expires_custom,
		ThirtyMinutes = Expires_30_mins,
		FourHours = Expires_4_hours,
		EightHours = Expires_8_hours,
		TwentyFourHours = Expires_1_day,
		SevenDays = Expires_1_week,
		Custom = Expires_custom,
	}

	#endregion
}
