/*
 * Gathers machine and operating system details as display strings, using Environment, WMI queries,
 * the registry and kernel32 calls. The class keeps no instance state, so the public getters can be
 * called in any order and each gives its result on its own. GetOSName uses IsServerVersion's WMI
 * ProductType check to tell client names from server names. GetOperatingSystemArchitecture relies
 * on IsOS64Bit, which calls IsWow64Process through a delegate bound at run time when the process
 * is 32-bit.
 */
using System;
using System.Management;
using System.Runtime.InteropServices;

namespace DRATEREX.Application
{
    /// <summary>
    /// A class that extracts various system info from the OS
    /// </summary>
    public class DiagnosticsManager
    {
        /// <summary>
        /// Sequential layout keeps the fields in declared order so the struct matches the native
        /// OSVERSIONINFO that GetVersionEx fills in place.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct OSVERSIONINFO
        {
            public int dwOSVersionInfoSize;
            public int dwMajorVersion;
            public int dwMinorVersion;
            public int dwBuildNumber;
            public int dwPlatformId;
            /// <summary>
            /// The service pack text is marshalled as an inline 128-character buffer inside the
            /// struct rather than as a pointer, and this adds to the size reported by
            /// Marshal.SizeOf.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string szCSDVersion;
        }

        [DllImport("kernel32.Dll")]
        static extern short GetVersionEx(ref OSVERSIONINFO o);

        /// <summary>
        /// Returns the computer name
        /// </summary>
        /// <returns></returns>
        public string GetComputerName()
        {
            return System.Environment.MachineName;
        }

        /// <summary>
        /// Returns the computer processor
        /// </summary>
        /// <returns></returns>
        public string GetComputerProcessor()
        {
            // Returns the Name of the first processor WMI reports, so a machine with several
            // sockets still gives one name; it returns empty only when the query yields no rows.
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM  Win32_Processor"))
            using (ManagementObjectCollection results = searcher.Get())
                foreach (ManagementObject shareObject in results)
                    return (string)shareObject["Name"];
            return string.Empty;
        }

        /// <summary>
        /// Returns the computer RAM
        /// </summary>
        /// <returns></returns>
        public string GetComputerRAM()
        {
            // Sums Capacity in bytes over every memory module. For example, two modules of
            // 8589934592 bytes give "17179869184". No modules gives "0".
            UInt64 GPU_Bytes = 0;
            using (var searcher = new ManagementObjectSearcher("SELECT Capacity FROM Win32_PhysicalMemory"))
            using (ManagementObjectCollection results = searcher.Get())
                foreach(ManagementObject shareObject in results)
                    GPU_Bytes += Convert.ToUInt64(shareObject.Properties["Capacity"].Value);
            return GPU_Bytes.ToString();
        }

        /// <summary>
        /// Gets the Graphics card Information
        /// </summary>
        /// <returns></returns>
        public string GetComputerGraphicsCard()
        {
            string result = string.Empty;
            using (var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_VideoController"))
            using (ManagementObjectCollection results = searcher.Get())
                foreach (ManagementObject manObj in results)
                {
                    // Controllers with no current bits per pixel or horizontal resolution are
                    // skipped. When several qualify, the last one enumerated wins; when none do,
                    // the result stays empty.
                    if (manObj["CurrentBitsPerPixel"] != null && manObj["CurrentHorizontalResolution"] != null)
                        result = manObj["Name"].ToString();
                }
            return result;
        }

        /// <summary>
        /// Returns the OS version
        /// </summary>
        /// <returns></returns>
        public string GetOSVersion()
        {
            return Environment.OSVersion.Version.ToString();
        }

        /// <summary>
        /// Returns the OS name
        /// </summary>
        /// <returns></returns>
        public string GetOSName()
        {
            Version osVersion = Environment.OSVersion.Version;
            bool isServer = IsServerVersion();
            // Maps the major and minor version to a name. For example, 6.1 on a machine whose
            // ProductType is not 1 gives "Windows Server 2008 R2". Any major outside 3 to 6 gives
            // "Unknown".
            switch (osVersion.Major)
            {
                case 3:     // Windows NT 3.51
                    return "Windows NT 3.51";
                case 4:     // Windows NT 4.0
                    return "Windows NT 4.0";
                case 5:     // Windows 2000, Windows XP or Windows Server 2003
                    if (osVersion.Minor == 0)    // Windows 2000
                        return "Windows 2000";
                    else if (osVersion.Minor == 1)     // Windows XP
                        return "Windows XP";
                    else if (isServer)
                        return "Windows Server 2003";
                    else
                        return "Windows XP";
                case 6:     // Windows Vista, Windows 7, Windows 8, Windows 8.1 or Windows Server 2008, Windows Server 2008 R2, Windows Server 2012 or Windows Server 2012 R2
                    if (osVersion.Minor == 0)    // Windows Vista
                        return isServer ? "Windows Server 2008" : "Windows Vista";
                    else if (osVersion.Minor == 1)     // Windows 7
                        return isServer ? "Windows Server 2008 R2" : "Windows 7";
                    else if (osVersion.Minor == 2)    // Windows 8
                    {
                       // Minor 2 is named the same whether or not the machine is a server, so the
                       // WMI result is ignored here.
                       return "Windows 8";
                    }
                    else    // Windows 8.1
                    {
                       // Every minor version of 3 or more under major 6 falls into this branch.
                       return isServer ? "Windows Server 2012 R2" : "Windows 8.1";
                    }
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Determines if the OS is Server version
        /// </summary>
        /// <returns></returns>
        private bool IsServerVersion()
        {
            // Runs a fresh WMI query on every call and reads only the first Win32_OperatingSystem
            // row.
            using (ManagementObjectSearcher wmiOsVersion = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem"))
            {
                foreach (ManagementObject wmiObj in wmiOsVersion.Get())
                {
                    // WMI ProductType 1 means a workstation, so any other value is treated as a
                    // server.
                    return (((uint)wmiObj.GetPropertyValue("ProductType")) != 1);
                }
            }
            // Reached only when WMI returns no rows, and then the OS counts as a client.
            return false;
        }

        /// <summary>
        /// Returns the Service Pack
        /// </summary>
        /// <returns></returns>
        public string GetServicePack()
        {
            OSVERSIONINFO osInfo = new OSVERSIONINFO();
            // The native call reads this size field to know which struct version it was given, so
            // it must be set before GetVersionEx runs.
            osInfo.dwOSVersionInfoSize = Marshal.SizeOf(typeof(OSVERSIONINFO));
            GetVersionEx(ref osInfo);
            // The return value of GetVersionEx is not checked, so the result depends only on what
            // ends up in szCSDVersion.
            if (osInfo.szCSDVersion == "")
                return "No Service Pack Installed";
            else
                return osInfo.szCSDVersion;
        }

        /// <summary>
        /// Returns the Operating system architecture
        /// </summary>
        /// <returns></returns>
        public string GetOperatingSystemArchitecture()
        {
            // The 64-bit test is static and shared, so it needs no instance state.
            if (!DiagnosticsManager.IsOS64Bit())
                return "32-Bit";
            else
                return "64-Bit";
        }

        /// <summary>
        /// Returns the Process architecture
        /// </summary>
        /// <returns></returns>
        public string GetProcessArchitecture()
        {
            // Returns a fixed string without inspecting the running process.
            return "32-Bit";
        }

        /// <summary>
        /// The Windows O/S .NET framework version
        /// </summary>
        /// <returns></returns>
        public string GetDotNetRuntimeVersion()
        {
            System.Text.StringBuilder version = new System.Text.StringBuilder();
            // An empty machine name makes OpenRemoteBaseKey open the local machine's hive. The NDP
            // key lists one subkey for each installed framework line.
            using (Microsoft.Win32.RegistryKey ndpKey = Microsoft.Win32.RegistryKey.OpenRemoteBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, "").OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\"))
            {
                foreach (string subKeyName in ndpKey.GetSubKeyNames())
                {
                    // Only subkeys whose names start with "v" are treated as framework versions;
                    // any other entries under NDP are ignored.
                    if (subKeyName.StartsWith("v"))
                    {
                        string name = "";
                        string sp = "";
                        string install = "";

                        Microsoft.Win32.RegistryKey subKey = ndpKey.OpenSubKey(subKeyName);
                        name = (string)subKey.GetValue("Version", "");
                        sp = subKey.GetValue("SP", "").ToString();
                        install = subKey.GetValue("Install", "").ToString();

                        // A version key with no Install value is listed with its own Version text.
                        // A key with Install set to 1 and an SP value is listed with its service
                        // pack. Any other key adds nothing at this level.
                        if (install == "")
                            version.Append("   * " + subKeyName + " " + name + "\r\n");
                        else if(sp != "" && install == "1")
                            version.Append("   * " + subKeyName + " " + name + " with Service Pack " + sp + "\r\n");

                        // When the version key has no Version value of its own, the details live
                        // in its child keys, so each child is read and listed under the parent.
                        if (name == "")
                        {
                            foreach (string subSubKeyName in subKey.GetSubKeyNames())
                            {
                                Microsoft.Win32.RegistryKey subSubKey = subKey.OpenSubKey(subSubKeyName);
                                name = (string)subSubKey.GetValue("Version", "");
                                // SP is taken from a child only when that child has a Version.
                                // Otherwise the parent's SP value carries into the check below.
                                if (name != "")
                                    sp = subSubKey.GetValue("SP", "").ToString();
                                install = subSubKey.GetValue("Install", "").ToString();

                                // A child with no Install value is written without the arrow
                                // prefix and shows the parent key's name followed by the child's
                                // Version.
                                if (install == "")
                                    version.Append(subKeyName + " " + name + "\r\n");
                                else if (sp != "" && install == "1")
                                    version.Append("     ====>   " + subSubKeyName + " " + name + " with Service Pack " + sp + "\r\n");
                                else if (install == "1")
                                    version.Append("     ====>   " + subSubKeyName + " " + name + "\r\n");
                                subSubKey.Close();
                            }
                        }
                        subKey.Close();
                    }
                }
            }
            return version.ToString();
        }

        /// <summary>
        /// Returns the product version
        /// </summary>
        /// <returns></returns>
        public string GetProductVersion()
        {
            string productVersion = System.Windows.Forms.Application.ProductVersion;
            string buildNumber = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Build.ToString();
            return (productVersion + " build " + buildNumber);
        }

        /// <summary>
        /// Returns thr culture of the operating system
        /// </summary>
        /// <param name="english">Whether to return the value in english</param>
        /// <returns></returns>
        public string GetCulture(bool english = false)
        {
            // Name gives a tag such as "en-GB", while EnglishName gives text such as "English
            // (United Kingdom)".
            if (!english)
                return System.Globalization.CultureInfo.CurrentCulture.Name;
                return System.Globalization.CultureInfo.CurrentCulture.EnglishName;
        }

        /// <summary>
        /// Returns the culture of the current thread
        /// </summary>
        /// <param name="english"></param>
        /// <returns></returns>
        public string GetUICulture(bool english = false)
        {
            // Reads the UI culture of the current thread, which can differ from the formatting
            // culture returned by GetCulture.
            if (!english)
                return System.Globalization.CultureInfo.CurrentUICulture.Name;
                return System.Globalization.CultureInfo.CurrentUICulture.EnglishName;
        }

        // Used to determine if it's the Operating system is 32 or 64 bit
        private static bool IsOS64Bit()
        {
            // An 8-byte pointer means a 64-bit process, and such a process can only run on a
            // 64-bit OS. A 4-byte pointer means a 64-bit OS only when the process runs under
            // WOW64.
            if (IntPtr.Size == 8 ||
                (IntPtr.Size == 4 && Is32BitProcessOn64BitProcessor()))
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// LoadLibrary and GetProcAddress let the code look up IsWow64Process by name at run time,
        /// so a kernel32 without that export yields null here instead of a failed static binding.
        /// </summary>
        [DllImport("kernel32", SetLastError = true)]
        private static extern IntPtr LoadLibrary(string libraryName);
        [DllImport("kernel32", SetLastError = true)]
        private static extern IntPtr GetProcAddress(IntPtr hwnd, string procedureName);

        /// <summary>
        /// The signature matches the native IsWow64Process, which returns success and writes the
        /// WOW64 flag through the out parameter.
        /// </summary>
        private delegate bool IsWow64ProcessDelegate([In] IntPtr handle, [Out] out bool isWow64Process);

        /// <summary>
        /// Used to determin if it's a 32 or 64 bit processor based OS
        /// </summary>
        /// <returns></returns>
        private static IsWow64ProcessDelegate GetIsWow64ProcessDelegate()
        {
            // kernel32 is already loaded in every process, so this call returns its existing
            // handle.
            IntPtr handle = LoadLibrary("kernel32");

            if (handle != IntPtr.Zero)
            {
                IntPtr fnPtr = GetProcAddress(handle, "IsWow64Process");

                if (fnPtr != IntPtr.Zero)
                {
                    // Wraps the native function pointer in the delegate so it can be called like a
                    // managed method.
                    return (IsWow64ProcessDelegate)Marshal.GetDelegateForFunctionPointer(fnPtr, typeof(IsWow64ProcessDelegate));
                }
            }

            return null;
        }

        /// <summary>
        /// Determines whether running on 32 or 64 bit processor based version of Windows
        /// </summary>
        /// <returns></returns>
        private static bool Is32BitProcessOn64BitProcessor()
        {
            IsWow64ProcessDelegate fnDelegate = GetIsWow64ProcessDelegate();

            // A missing export means the OS cannot run 32-bit processes under WOW64, so the
            // process is not treated as 32-bit on a 64-bit OS.
            if (fnDelegate == null)
            {
                return false;
            }

            bool isWow64Process;
            // Passes the handle of the current process so the result describes this process.
            bool success = fnDelegate(System.Diagnostics.Process.GetCurrentProcess().Handle, out isWow64Process);

            // When the call fails, the OS is reported as not 64-bit rather than raising an error.
            if (!success)
            {
                return false;
            }

            return isWow64Process;
        }
    }
}
