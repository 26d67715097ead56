/*
 * Holds shared UI constants: an en-US culture and its number format, so number text does not
 * depend on the user's culture, and a default node margin in 1/96-inch units.
 */
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;

namespace CommonHelper_UI
{
	public static class CommonHlp
	{
      //-- DPoint == 1/96 inch --

      public readonly static CultureInfo cDefaultCultureInfo = new System.Globalization.CultureInfo("en-US");

      public readonly static NumberFormatInfo cDefaultNumberFormat = cDefaultCultureInfo.NumberFormat;

      public static double cStdNodeMargin = 50.0;  //-- 50 DPoints --

   }//-- CommonHlp ---------------------
} // CommonHelper_UI
