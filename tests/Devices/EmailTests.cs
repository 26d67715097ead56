using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using DRATEREX.Application;
using DRATEREX.Tools.Comms;
using Xunit;

namespace DeviceTests
{
    /// <summary>
    /// The e-mail alert (LogManager.EmailStatusLog, sent by the alert timer) through the program's own SMTP code
    /// to the local SMTP sink (stubs/SmtpSink), over STARTTLS as the program always asks; the mail that arrived is read back.
    /// </summary>
    [Collection("Network")]
    public class EmailTests
    {
        [Fact]
        public void StatusLogAlertArrivesAtTheLocalMailServer()
        {
            string outDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
            string mailDir = Path.Combine(Path.GetTempPath(), "smtpsink-" + Guid.NewGuid().ToString("N"));
            Process sink = Process.Start(new ProcessStartInfo("mono", "\"" + outDir + "DRATEREX.SmtpSink.exe\" 127.0.0.1 2525 \"" + mailDir + "\"") { UseShellExecute = false });
            try
            {
                string thumbFile = Path.Combine(mailDir, "sink.thumbprint");
                // The sink listens once it has made its 2048-bit key, which takes tens of seconds on a busy machine. Read once
                // written whole (a SHA-1 thumbprint is 40 hex digits): the file exists a moment before its text.
                for (int i = 0; i < 1200 && !sink.HasExited && !(File.Exists(thumbFile) && new FileInfo(thumbFile).Length >= 40); i++) Thread.Sleep(100);
                Assert.True(File.Exists(thumbFile), "the sink is not listening: " + (sink.HasExited ? "it ended" : "no key after 120 s"));
                string thumbprint = File.ReadAllText(thumbFile);
                // The sink's certificate is self-signed: trusted here by its thumbprint, as a user would install it.
                ServicePointManager.ServerCertificateValidationCallback = (s, cert, chain, errors) => cert != null && new System.Security.Cryptography.X509Certificates.X509Certificate2(cert).Thumbprint == thumbprint;

                var settings = DeviceTools.Settings;
                settings["SmtpServer"] = "127.0.0.1";
                settings["SmtpPort"] = 2525;
                settings["SmtpEmail"] = "controller@example.org";
                settings["SmtpPassword"] = "secret";
                settings["RecipientEmail"] = "operator@example.org";

                string marker = "Lamp alert " + Guid.NewGuid().ToString("N");
                LogManager.LogStatus(new ProjectorDiagnosticEventArgs { Msg = marker });
                LogManager.EmailStatusLog();

                string mail = Path.Combine(mailDir, "1.eml");
                for (int i = 0; i < 100 && !File.Exists(mail); i++) Thread.Sleep(100);
                LogManager.FlushLogs();
                Assert.True(File.Exists(mail), "no mail arrived; the status log ends: " + File.ReadAllLines(LogManager.StatusLogPath).Last());
                string text = File.ReadAllText(mail);
                Assert.Contains("RCPT TO:<operator@example.org>", text);
                Assert.Contains("Subject: Lumaris Status Update", text);
                Assert.Contains(marker, text);
            }
            finally
            {
                ServicePointManager.ServerCertificateValidationCallback = null;
                sink.Kill();
                sink.WaitForExit();
            }
        }
    }
}
