using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using DRATEREX.Application;

namespace DeviceTests
{
    /// <summary>Helpers of the device tests: the program's settings, the output folder, and outside commands.</summary>
    internal static class DeviceTools
    {
        /// <summary>The program's Properties.Settings.Default (internal to the program), changed in memory only.</summary>
        public static ApplicationSettingsBase Settings
        {
            get { return (ApplicationSettingsBase)typeof(LogManager).Assembly.GetType("DRATEREX.Application.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        /// <summary>out/, with its trailing separator.</summary>
        public static string OutDir { get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/"; } }

        /// <summary>Runs a command to its end and returns its output and error text.</summary>
        public static string Run(string file, string args, int timeoutMs = 60000)
        {
            var info = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process p = Process.Start(info))
            {
                var err = p.StandardError.ReadToEndAsync();
                string output = p.StandardOutput.ReadToEnd();
                if (!p.WaitForExit(timeoutMs)) p.Kill();
                return output + err.Result;
            }
        }

        /// <summary>True when this process runs in a network namespace of its own, not the machine's.</summary>
        public static bool InPrivateNetworkNamespace()
        {
            return Run("readlink", "/proc/self/ns/net").Trim() != Run("readlink", "/proc/1/ns/net").Trim();
        }
    }
}
