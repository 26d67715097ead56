namespace DRATEREX.Application.Interop
{
    using System;
    using Microsoft.Win32;

    /// <summary>
    /// The Platform class retrieves the current platform information. This
    /// class cannot be inherited.
    /// </summary>
    internal sealed class Platform
    {
        #region Constants

        /// <summary>
        /// Win32 platform ID as defined in the Windows SDK.
        /// </summary>
        private const int VER_PLATFORM_WIN32s = 0;

        /// <summary>
        /// Win32 platform ID as defined in the Windows SDK.
        /// </summary>
        private const int VER_PLATFORM_WIN32_WINDOWS = 1;

        /// <summary>
        /// Win32 platform ID as defined in the Windows SDK.
        /// </summary>
        private const int VER_PLATFORM_WIN32_NT = 2;

        #endregion Constants

        #region Private Members

        /// <summary>
        /// Platform ID and version numbers are written only in the static constructor. The themed
        /// and composition flags are also rewritten by UpdateSettings and by the preference
        /// handler.
        /// </summary>
        private static int _platformID;
        private static int _majorVer;
        private static int _minorVer;
        private static bool _appThemed;
        private static bool _dwmEnabled;

        #endregion Private Members

        /// <summary>
        /// Initializes static members of the <see cref="Platform"/> class.
        /// </summary>
        static Platform()
        {
            NativeMethods.OSVERSIONINFO osvi;
            osvi = new NativeMethods.OSVERSIONINFO();
            // The size field must be set before the call so the API knows which structure layout
            // it is filling.
            osvi.dwOSVersionInfoSize = System.Runtime.InteropServices.Marshal.SizeOf(typeof(NativeMethods.OSVERSIONINFO));
            NativeMethods.GetVersionExW(ref osvi);
            // This is a static event, so the handler stays registered for the life of the process.
            // It refreshes the themed and composition flags whenever user preferences change.
            SystemEvents.UserPreferenceChanged += (sender, e) => SystemEvents_UserPreferenceChanging(sender, null);

            _platformID = osvi.dwPlatformId;
            _majorVer = osvi.dwMajorVersion;
            _minorVer = osvi.dwMinorVersion;

            // Only NT-family systems get the flags queried. On 95/98/Me both flags stay at their
            // default of false.
            if (_platformID == VER_PLATFORM_WIN32_NT)
            {
                // The query runs only for version 5.1 and later. For example, 5.1 and 6.0 pass,
                // but 5.0 does not. The same test appears in UpdateSettings and in the preference
                // handler, so all three must be changed together.
                if ((_majorVer > 5) || ((_majorVer == 5) && (_minorVer >= 1)))
                {
                    _appThemed = NativeMethods.IsAppThemed();
                    // The composition query runs only when the major version is 6 or later. Any
                    // earlier major version leaves _dwmEnabled at its last value, which is false
                    // unless it was set earlier.
                    if ((_majorVer >= 6) && (_minorVer >= 0))
                    {
                        // The out argument writes straight into the static field, so no local copy
                        // is needed.
                        NativeMethods.DwmIsCompositionEnabled(out _dwmEnabled);
                    }
                }
            }
        }

        /// <summary>
        /// Updates the settings.
        /// </summary>
        public static void UpdateSettings()
        {
            // This repeats the constructor's gating so that callers can force a refresh. It does
            // not re-read the version numbers.
            if (_platformID == VER_PLATFORM_WIN32_NT)
            {
                if ((_majorVer > 5) || ((_majorVer == 5) && (_minorVer >= 1)))
                {
                    _appThemed = NativeMethods.IsAppThemed();
                    if ((_majorVer >= 6) && (_minorVer >= 0))
                    {
                        NativeMethods.DwmIsCompositionEnabled(out _dwmEnabled);
                    }
                }
            }
        }

        /// <summary>
        /// This runs on UserPreferenceChanged and applies the same gating as UpdateSettings. Keep
        /// the two bodies identical.
        /// </summary>
        private static void SystemEvents_UserPreferenceChanging(
            object sender,
            UserPreferenceChangingEventArgs e)
        {
            if (_platformID == VER_PLATFORM_WIN32_NT)
            {
                if ((_majorVer > 5) || ((_majorVer == 5) && (_minorVer >= 1)))
                {
                    _appThemed = NativeMethods.IsAppThemed();
                    if ((_majorVer >= 6) && (_minorVer >= 0))
                    {
                        NativeMethods.DwmIsCompositionEnabled(out _dwmEnabled);
                    }
                }
            }
        }

        #region Public Desktop Properties

        /// <summary>
        /// Determines if the current operating system belongs to the Windows 95/98/Me family.
        /// </summary>
        /// <value>true if the current operating system belongs to the Windows 95/98/Me family; otherwise false.</value>
        public static bool IsWin32 => _platformID == VER_PLATFORM_WIN32_WINDOWS;

        /// <summary>
        /// Determines if the current operating system is Windows 95.
        /// </summary>
        public static bool IsWin95 => (_platformID == VER_PLATFORM_WIN32_WINDOWS) && (_majorVer == 4) && (_minorVer == 0);

        /// <summary>
        /// Determines if the current operating system is Windows 98.
        /// </summary>
        public static bool IsWin98 => (_platformID == VER_PLATFORM_WIN32_WINDOWS) && (_majorVer == 4) && (_minorVer == 10);

        /// <summary>
        /// Determines if the current operating system is Window Me.
        /// </summary>
        public static bool IsWinME => (_platformID == VER_PLATFORM_WIN32_WINDOWS) && (_majorVer == 4) && (_minorVer == 90);

        /// <summary>
        /// Determines if the current operating system is Windows NT.
        /// </summary>
        public static bool IsWinNT => (_platformID == VER_PLATFORM_WIN32_NT) && (_majorVer == 4) && (_minorVer == 0);

        /// <summary>
        /// Determines if the current operating system is Windows 2000.
        /// </summary>
        public static bool IsWin2000 => (_platformID == VER_PLATFORM_WIN32_NT) && (_majorVer == 5) && (_minorVer == 0);

        /// <summary>
        /// Determines if the current operating system is Windows XP.
        /// </summary>
        public static bool IsWinXP => (_platformID == VER_PLATFORM_WIN32_NT) && (_majorVer == 5) && (_minorVer >= 1);

        /// <summary>
        /// Determines if the current operating system is Windows 2003.
        /// </summary>
        public static bool IsWin2003 => (_platformID == VER_PLATFORM_WIN32_NT) && (_majorVer == 5) && (_minorVer == 2);

        /// <summary>
        /// Determines if the current operating system is Windows Vista.
        /// </summary>
        public static bool IsWinVista => (_platformID == VER_PLATFORM_WIN32_NT) && (_majorVer == 6) && (_minorVer == 0);

        /// <summary>
        /// Determines if the current operating system is Windows XP or higher.
        /// </summary>
        public static bool IsWinXPPlus => (_platformID == VER_PLATFORM_WIN32_NT) && ((_majorVer > 5) || ((_majorVer == 5) && (_minorVer >= 1)));

        /// <summary>
        /// Determines if the current operating system is Windows Vista or higher.
        /// </summary>
        public static bool IsWinVistaPlus => (_platformID == VER_PLATFORM_WIN32_NT) && (_majorVer >= 6) && (_minorVer >= 0);

        /// <summary>
        /// Determines if the current operating system is Windows 7.
        /// </summary>
        public static bool IsWin70 => (_platformID == VER_PLATFORM_WIN32_NT) && (_majorVer == 6) && (_minorVer == 1);

        /// <summary>
        /// Determines if the current operating system is Windows 8.
        /// </summary>
        public static bool IsWin80 => (_platformID == VER_PLATFORM_WIN32_NT) && (_majorVer == 6) && (_minorVer == 2);

        /// <summary>
        /// Determines if the current operating system is Windows 2000 or higher.
        /// </summary>
        public static bool IsWin2000Plus => (_platformID == VER_PLATFORM_WIN32_NT) && (_majorVer >= 5);

        /// <summary>
        /// Gets a value indicating whether the current application has visual styles applied.
        /// </summary>
        public static bool IsAppThemed => _appThemed;

        /// <summary>
        /// Gets a value indicating whether the Desktop Window Manager is enabled.
        /// </summary>
        public static bool IsDesktopCompositionEnabled => _dwmEnabled;

        /// <summary>
        /// Gets a value indicating whether the current process is a 32-bit process.
        /// </summary>
        public static bool Is32Bit => IntPtr.Size <= 4;

        /// <summary>
        /// Gets a value indicating whether the current process is a 64-bit process.
        /// </summary>
        public static bool Is64Bit => IntPtr.Size > 4;

        /// <summary>
        /// Gets the platform identifier for the operating system..
        /// </summary>
        public static int PlatformID => _platformID;

        /// <summary>
        /// Gets the major version number of the operating system.
        /// </summary>
        public static int MajorVersion => _majorVer;

        /// <summary>
        /// Gets the minor version number of the operating system.
        /// </summary>
        public static int MinorVersion => _minorVer;

        #endregion Public Desktop Properties
    }
}
