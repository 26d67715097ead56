using System;
using System.Collections.Generic;
using System.Text;

namespace DRATEREX.Tools
{
    /// <summary>
    /// Builds and reads the command lines that the program passes to the programs it starts
    /// (the virtual projector, the mask and warp editors), as "-key=value" pairs.
    /// </summary>
    public class CmdParser
    {
        private readonly Dictionary<string, string> _args = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// With parse set, the values are read from this process's own command line.
        /// </summary>
        public CmdParser(bool parse)
        {
            if (!parse)
                return;
            string[] args = Environment.GetCommandLineArgs();
            for (int i = 1; i < args.Length; i++)
            {
                string arg = args[i].TrimStart('-', '/');
                int eq = arg.IndexOf('=');
                if (eq > 0)
                    _args[arg.Substring(0, eq)] = arg.Substring(eq + 1);
            }
        }

        private string Get(string key) => _args.TryGetValue(key, out string v) ? v : string.Empty;

        private int GetInt(string key, int defaultValue) => int.TryParse(Get(key), out int v) ? v : defaultValue;

        public ModelType Model => Enum.TryParse(Get("model"), out ModelType m) ? m : ModelType.Unknown;
        public string MAC => Get("mac");
        public string Serial => Get("serial");
        public string IP => Get("ip");
        public string IP2 => Get("ip2");
        public string IPForVP => Get("ipvp");
        public int Port => GetInt("port", 7000);
        public int PortForVP => GetInt("portvp", Port);
        public AppThemeStyle Theme => (AppThemeStyle)GetInt("theme", 0);
        public string Monitor => Get("monitor");
        public int Slot => GetInt("slot", 0);
        public bool Grid => Get("grid") == "1";
        public ResFormat Format => Enum.TryParse(Get("format"), out ResFormat f) ? f : default(ResFormat);

        public void SetModel(ModelType model) => _args["model"] = ((int)model).ToString();
        public void SetMAC(string mac) => _args["mac"] = mac;
        public void SetSerial(string serial) => _args["serial"] = serial;
        public void SetIP(string ip) => _args["ip"] = ip;
        public void SetIP2(string ip) => _args["ip2"] = ip;
        public void SetPort(int port) => _args["port"] = port.ToString();
        public void SetTheme(AppThemeStyle theme) => _args["theme"] = ((int)theme).ToString();
        public void SetFormat(ResFormat format) => _args["format"] = ((int)format).ToString();
        public void SetMonitor(string monitor) => _args["monitor"] = monitor;
        public void SetSlot(int slot) => _args["slot"] = slot.ToString();
        public void SetGrid(bool grid) => _args["grid"] = grid ? "1" : "0";

        private string Join(params string[] keys)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string key in keys)
            {
                if (!_args.TryGetValue(key, out string v))
                    continue;
                if (sb.Length > 0)
                    sb.Append(' ');
                sb.Append('-').Append(key).Append('=');
                sb.Append(v.IndexOf(' ') >= 0 ? "\"" + v + "\"" : v);
            }
            return sb.ToString();
        }

        public string FormatVirtualProjectorArgs() => Join("model", "mac", "serial", "ip", "port", "ipvp", "portvp", "theme");

        public string FormatMaskArgs() => Join("format", "ip", "ip2", "monitor", "mac", "slot", "grid", "theme");
    }
}
