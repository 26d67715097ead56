using System;
using System.Diagnostics;
using System.IO;
using DRATEREX.Tools;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector
{
    /// <summary>
    /// Runs the warp map editor (DRATEREX.Warp.exe) for one projector and tells when it exits.
    /// </summary>
    public class WarpMapHandler
    {
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(WarpMapHandler));
        private readonly ProjectorInformation _info;
        private Process _process;

        public WarpMapHandler(ProjectorInformation info)
        {
            _info = info;
        }

        public string CmdIP { get; set; }
        public string FTPIP { get; set; }
        public AppThemeStyle Theme { get; set; }

        public event EventHandler ExitEventHandler;

        public void Start()
        {
            string folder = FileHelper.GetWarpPath();
            string exe = Path.Combine(folder, FileHelper.WARPEXE);
            if (!File.Exists(exe))
            {
                log.Error("Missing: " + exe);
                ExitEventHandler?.Invoke(this, EventArgs.Empty);
                return;
            }

            CmdParser cmd = new CmdParser(false);
            if (_info.WarpChipType is IDPIChipsWarpProjector chips)
                cmd.SetFormat(chips.DPWarpType);
            else if (_info.WarpChipType is IDPOmnitekWarpProjector omnitek)
                cmd.SetFormat(omnitek.DPWarpType);
            cmd.SetIP(CmdIP);
            cmd.SetIP2(FTPIP);
            cmd.SetMAC(_info.MAC);
            cmd.SetTheme(Theme);

            _process = new Process
            {
                StartInfo = new ProcessStartInfo(exe, cmd.FormatMaskArgs()) { UseShellExecute = false, WorkingDirectory = folder },
                EnableRaisingEvents = true
            };
            _process.Exited += (s, e) => ExitEventHandler?.Invoke(this, EventArgs.Empty);
            _process.Start();
        }

        public void Close()
        {
            if (_process != null && !_process.HasExited)
                _process.CloseMainWindow();
            _process?.Dispose();
            _process = null;
        }
    }
}
