/*
 * Stand-in for the DPWarpGeneratorLib COM component (the warp-grid generator that the program drives
 * to connect to a warp unit and to create or edit a grid). It is not available here; this plain class
 * keeps the members WarpManager calls: it records the settings, reports not connected, and does nothing
 * with grids, so the program's own code runs.
 */
using System;

namespace DPWarpGeneratorLib
{
    public class DPWarpGeneratorClass : IDisposable
    {
        public string GridCaption { get; set; }
        public int ClientID { get; set; }
        public int ClientHWND { get; set; }
        public int GridLocationX { get; set; }
        public int GridLocationY { get; set; }
        public string GridMonitor { get; set; }
        public bool Enable3D { get; set; }
        public int HostHWND { get; set; }
        public bool IsConnected { get; private set; }
        public string WarpFolder { get; set; } = System.IO.Path.GetTempPath();
        public string GridFolder { get; set; } = System.IO.Path.GetTempPath();

        public bool Connect(string address, int port) { IsConnected = false; return false; }
        public void ConnectExisting() { }
        public void Disconnect() { IsConnected = false; }
        public void CloseGrid() { }
        public void CreateGrid(string gridFile) { }
        public void EditGrid(string gridFile) { }
        public void DeleteGEOWarpFile(string fileName) { }
        public void Dispose() { }
    }
}
