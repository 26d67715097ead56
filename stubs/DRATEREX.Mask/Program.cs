/*
 * Stand-in for the blanking-mask tool DRATEREX.Mask.exe (Mask Generator) that BlankingMaskManager and MaskManager start with format=, ip=, ip2=, monitor=, mac=, internal= and slot= arguments.
 * The real tool is not available here. This plain program records how it was started and ends: it appends one line,
 * "<working folder>|<arguments>", to DRATEREX.Mask.runs.txt beside itself and prints the same line.
 */
using System;
using System.IO;

namespace DRATEREX.Mask
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string line = Environment.CurrentDirectory + "|" + string.Join(" ", args);
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DRATEREX.Mask.runs.txt"), line + Environment.NewLine);
            Console.WriteLine(line);
            return 0;
        }
    }
}
