/*
 * Colour-space conversion presets loaded into the CSC matrix pane: nine matrix coefficients row by
 * row, then the Y, Cb and Cr offsets. The values are the ones the Insight MLS source and head
 * plug-ins carry (identity RGB; BT.601 and BT.709 YCbCr to RGB with a 16/128/128 offset).
 */
namespace DRATEREX.Projector.Model.SatelliteInsightSPH4KMV
{
	internal static class CSCPresetHelper
	{
		public static readonly float[] CSPreset1 = new float[] { 1f, 0f, 0f, 0f, 1f, 0f, 0f, 0f, 1f, 0f, 0f, 0f };
		public static readonly float[] CSPreset3 = new float[] { 1.164f, -0.813f, -0.392f, 1.164f, 1.596f, 0f, 1.164f, 0f, 2.017f, 16f, 128f, 128f };
		public static readonly float[] CSPreset4 = new float[] { 1.164f, -0.533f, -0.213f, 1.164f, 1.793f, 0f, 1.164f, 0f, 2.112f, 16f, 128f, 128f };
	}
}
