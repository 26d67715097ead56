/*
 * Stand-in for the warp-grid editor DRATEREX.Warp.exe (Warp Generator V3) that WarpManager starts for IChips and Omnitek warp projectors with -format=, -ip=, -ip2=, -monitor=, -mac=, -slot= and -theme= arguments.
 * The real tool is not available here. This plain program records how it was started and ends: it appends one line,
 * "<working folder>|<arguments>", to DRATEREX.Warp.runs.txt beside itself and prints the same line.
 */
using System;
using System.IO;

namespace DRATEREX.Warp
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string line = Environment.CurrentDirectory + "|" + string.Join(" ", args);
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DRATEREX.Warp.runs.txt"), line + Environment.NewLine);
            Console.WriteLine(line);
            return 0;
        }
    }
}
