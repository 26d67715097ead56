/*
 * Keeps one TCP connection and its stream in two fields that all methods share. Connect opens
 * them, closing any earlier pair first; Write sends ASCII text; Read gathers a reply and checks
 * it; Disconnect releases both. Connect must succeed before Write or Read do anything: with no
 * stream, Write sends nothing and Read returns false. Errors are swallowed and show up only as a
 * false result.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DRATEREX.Tools.Comms
{
    // ----------------------------------------------------------------------
    public class TcpController
    {
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(TcpController));

        private TcpClient _client = null;
        private NetworkStream _stream = null;

        // ------------------------------------------------------------------
        public TcpController()
        {
        }

        // ------------------------------------------------------------------
        public bool Connect(string ip, int port)
        {
            // Connecting again closes the previous client and stream first, so only one connection
            // is ever held.
            if (_client != null)
            {
                Disconnect();
            }

            try
            {
                _client = new TcpClient(ip, port);
                _stream = _client.GetStream();
                // Blocking reads give up after 10000 ms, and the exception this raises makes Read
                // return false.
                _stream.ReadTimeout = 10000;
            }
            catch
            {
                // Any connect error, such as an unreachable host or an invalid address, is
                // reported only as false.
                return false;
            }

            return true;
        }

        // ------------------------------------------------------------------
        public bool Disconnect()
        {
            bool result = true;
            try
            {
                if (_stream != null)
                {
                    _stream.Close();
                    _stream = null;
                }
            }
            catch
            {
            }

            try
            {
                if (_client != null)
                {
                    _client.Close();
                    _client = null;
                }
            }
            catch
            {
                // Only an error while closing the client gives false; errors while closing the
                // stream are ignored.
                return false;
            }

            return result;
        }

        // ------------------------------------------------------------------
        public void Write(string message)
        {
            try
            {
                _stream?.Flush();
                Byte[] sendBytes = Encoding.ASCII.GetBytes(message);
                _stream?.Write(sendBytes, 0, sendBytes.Length);
            }
            catch
            { }

            // Every write is followed by a 250 ms pause, even when the send failed or there was no
            // stream.
            Thread.Sleep(250);
        }

        // ------------------------------------------------------------------
        public bool Read(string message)
        {
            if(_stream == null)
            {
                return false;
            }

            try
            {
                MemoryStream memstream = new MemoryStream();
                byte[] myReadBuffer = new byte[2048];
                // The first Read blocks until data arrives or the timeout passes. Later reads run
                // only while DataAvailable reports buffered bytes, so the loop ends at the first
                // gap in the reply.
                int numberOfBytesRead = _stream.Read(myReadBuffer, 0, myReadBuffer.Length);

                while (numberOfBytesRead > 0)
                {
                    memstream.Write(myReadBuffer, 0, numberOfBytesRead);
                    numberOfBytesRead = 0;

                    if (_stream.DataAvailable)
                    {
                        numberOfBytesRead = _stream.Read(myReadBuffer, 0, myReadBuffer.Length);
                    }
                }

                // A reply that begins with "nack" is a refusal and returns false before any match
                // is checked.
                string recMsg = System.Text.Encoding.GetEncoding(1252).GetString(memstream.ToArray());
                if (recMsg.StartsWith("nack"))
                {
                    return false;
                }

                // This is a case-sensitive substring test: expecting "ok" succeeds on "status
                // ok\r\n" but fails on "OK".
                if(recMsg.Contains(message))
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }

            return false;
        }
    }
}
