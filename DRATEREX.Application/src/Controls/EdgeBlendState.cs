/*
 * Keeps app-wide edge-blend settings in static fields: the screen resolution, an inverted flag,
 * the current slot, and the fine-tune node id, distance, position text and enabled flag. Only
 * Resolution and Inverted raise events, and they raise them on every assignment, even when the
 * value does not change. Setting Resolution first copies its width and height into
 * EdgeBlendContainerState and then raises ResolutionChanged, so handlers already see the new
 * container size. The other properties only store their value.
 */
using System;
using DRATEREX.Tools;
using DRATEREX.Application.Controls.EdgeBlend;

namespace DRATEREX.Application.Controls
{
    /// <summary>
    /// Manages EdgeBlendState and notifies when a change has been made.
    /// </summary>
    public static class EdgeBlendState
    {
        #region Fields
        /// <summary>
        /// Defaults to 1080p; the container size is only pushed on assignment, so this initial
        /// value does not set EdgeBlendContainerState.
        /// </summary>
        private static ScreenResolution currentResolution = ScreenResolution.RES_1080P;
        private static bool inverted = false;
        private static int currentSlot = 1;

        private static bool fineTuneEnabled = false;
        /// <summary>
        /// -1 while no node is picked for fine tuning.
        /// </summary>
        private static int fineTuneNodeId = -1;
        private static float fineTuneDistance = 10;
        private static String fineTuneNodePosition = "-";
        #endregion

        #region Properties
        public static ScreenResolution Resolution
        {
            get => currentResolution;
            set
            {
                currentResolution = value;
                EdgeBlendContainerState.Width = currentResolution.Width();
                EdgeBlendContainerState.Height = currentResolution.Height();

                ResolutionChanged?.Invoke();
            }
        }
        public static bool Inverted
        {
            get => inverted;
            set
            {
                inverted = value;

                InvertedChanged?.Invoke();
            }
        }

        public static int CurrentSlot { get => currentSlot; set => currentSlot = value; }

        public static int FineTuneNodeId { get => fineTuneNodeId; set => fineTuneNodeId = value; }
        public static float FineTuneDistance { get => fineTuneDistance; set => fineTuneDistance = value; }
        public static string FineTuneNodePosition { get => fineTuneNodePosition; set => fineTuneNodePosition = value; }
        public static bool FineTuneEnabled { get => fineTuneEnabled; set => fineTuneEnabled = value; }
        #endregion

        #region Delegates and Events
        public delegate void PropertyChangedEventHandler();
        public static event PropertyChangedEventHandler ResolutionChanged;
        public static event PropertyChangedEventHandler InvertedChanged;
        #endregion        
    }
}
