/*
 * Stand-in for the mail server that the program's email alerts and the settings' test mail are sent to
 * (SmtpServer, SmtpPort, EnableSsl always on). A small SMTP sink: it answers EHLO, STARTTLS (with a
 * self-signed certificate for its own address, made at start), AUTH PLAIN/LOGIN (any account), MAIL, RCPT
 * and DATA, and keeps each message it receives as a file <folder>/<n>.eml (the envelope, a blank line, then
 * the message as received). It delivers nothing further.
 * Usage: mono DRATEREX.SmtpSink.exe <address> <port> <folder>   (the certificate's SHA-1 thumbprint is
 * written to <folder>/sink.thumbprint once it listens).
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace DRATEREX.SmtpSink
{
    public static class Program
    {
        static int _count;

        public static int Main(string[] args)
        {
            IPAddress address = IPAddress.Parse(args[0]);
            int port = int.Parse(args[1]);
            string folder = args[2];
            Directory.CreateDirectory(folder);
            // Mono's PKCS#12 import drops the private key of a few keys in a hundred, and a certificate without it fails every
            // STARTTLS handshake (btls: NullReferenceException in SetPrivateKey), so such a key is made again.
            X509Certificate2 cert;
            do cert = MakeCertificate(address.ToString()); while (!cert.HasPrivateKey);
            var listener = new TcpListener(address, port);
            listener.Start();
            File.WriteAllText(Path.Combine(folder, "sink.thumbprint"), cert.Thumbprint);
            Console.WriteLine("SMTP sink on {0}:{1}, mail kept in {2}", address, port, folder);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => { try { Serve(client, cert, folder); } catch (Exception e) { Console.WriteLine(e); } finally { client.Close(); } }) { IsBackground = true }.Start();
            }
        }

        static X509Certificate2 MakeCertificate(string name)
        {
            var rsa = new RSACryptoServiceProvider(2048);
            var builder = new Mono.Security.X509.X509CertificateBuilder(3)
            {
                SerialNumber = BitConverter.GetBytes(Environment.TickCount),
                IssuerName = "CN=" + name,
                SubjectName = "CN=" + name,
                SubjectPublicKey = rsa,
                NotBefore = DateTime.UtcNow.AddDays(-1),
                NotAfter = DateTime.UtcNow.AddYears(1),
                Hash = "SHA256"
            };
            var p12 = new Mono.Security.X509.PKCS12 { Password = "sink" };
            p12.AddCertificate(new Mono.Security.X509.X509Certificate(builder.Sign(rsa)));
            p12.AddPkcs8ShroudedKeyBag(rsa);
            return new X509Certificate2(p12.GetBytes(), "sink");
        }

        static void Serve(TcpClient client, X509Certificate2 cert, string folder)
        {
            Stream stream = client.GetStream();
            var reader = new StreamReader(stream, Encoding.ASCII);
            var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
            writer.WriteLine("220 sink ESMTP");
            var envelope = new StringBuilder();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string verb = line.Split(' ')[0].ToUpperInvariant();
                if (verb == "EHLO")
                {
                    writer.WriteLine("250-sink");
                    if (!(stream is SslStream))
                        writer.WriteLine("250-STARTTLS");
                    writer.WriteLine("250 AUTH PLAIN LOGIN");
                }
                else if (verb == "HELO") writer.WriteLine("250 sink");
                else if (verb == "STARTTLS")
                {
                    writer.WriteLine("220 ready");
                    var ssl = new SslStream(client.GetStream());
                    ssl.AuthenticateAsServer(cert, false, System.Security.Authentication.SslProtocols.Tls | System.Security.Authentication.SslProtocols.Tls11 | System.Security.Authentication.SslProtocols.Tls12, false);
                    stream = ssl;
                    reader = new StreamReader(stream, Encoding.ASCII);
                    writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                }
                else if (verb == "AUTH")
                {
                    string[] parts = line.Split(' ');
                    if (parts[1].ToUpperInvariant() == "LOGIN")
                    {
                        writer.WriteLine("334 VXNlcm5hbWU6");
                        envelope.AppendLine("User: " + Encoding.UTF8.GetString(Convert.FromBase64String(reader.ReadLine())));
                        writer.WriteLine("334 UGFzc3dvcmQ6");
                        reader.ReadLine();
                    }
                    else if (parts.Length < 3)
                    {
                        writer.WriteLine("334 ");
                        reader.ReadLine();
                    }
                    writer.WriteLine("235 accepted");
                }
                else if (verb == "MAIL" || verb == "RCPT")
                {
                    envelope.AppendLine(line);
                    writer.WriteLine("250 ok");
                }
                else if (verb == "DATA")
                {
                    writer.WriteLine("354 end with .");
                    var message = new StringBuilder();
                    while ((line = reader.ReadLine()) != null && line != ".")
                        message.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                    string file = Path.Combine(folder, Interlocked.Increment(ref _count) + ".eml");
                    File.WriteAllText(file + ".part", envelope + "\r\n" + message);
                    File.Move(file + ".part", file);
                    envelope.Clear();
                    writer.WriteLine("250 kept");
                }
                else if (verb == "RSET") { envelope.Clear(); writer.WriteLine("250 ok"); }
                else if (verb == "QUIT") { writer.WriteLine("221 bye"); return; }
                else writer.WriteLine("250 ok");
            }
        }
    }
}
