using System;
using System.IO;
using System.IO.Pipes;
using System.Threading;
using System.Threading.Tasks;


namespace DRATEREX.Tools.Comms
{

    /// <summary>
    /// Wraps a pipe stream as UTF-8 text lines: each message is one line, so a message that
    /// contains a newline arrives as several messages.
    /// </summary>
    public class StreamString
    {
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(StreamString));
        private readonly StreamReader ioReader;
        private readonly StreamWriter ioWriter;
        private readonly byte[] dataBuffer = new byte[100];

        public StreamString(Stream ioStream)
        {
            ioReader = new StreamReader(ioStream, new System.Text.UTF8Encoding());
            ioWriter = new StreamWriter(ioStream, new System.Text.UTF8Encoding());
        }
        /// <summary>
        /// A read failure is logged and returned as the empty string; end of stream returns null.
        /// Callers treat both as "no message".
        /// </summary>
        public string ReadString()
        {
            try
            {
                var str = ioReader?.ReadLine();
                log.Debug("ReadString: " + str);
                return str;
            }
            catch (Exception e)
            {
                log.Warn("ReadString excp: " + e.Message);
            }
            return string.Empty;
        }

        // Write string to the stream.
        public void WriteString(string msg)
        {
            // Flush after each line so the peer sees the message immediately instead of when the
            // writer's buffer fills.
            try
            {
                ioWriter?.WriteLine(msg);
                ioWriter?.Flush();
            }
            catch(Exception e)
            {
                log.Warn("WriteString excp: " + e.Message);
            }
        }
    }

    /// <summary>
    /// One end of a local named pipe. The reading loop is only started once a connection status
    /// event reports connected, from the status handler.
    /// </summary>
    public class NamedPipe
    {
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(NamedPipe));

        public string PipeName { get; private set; } = DefPipeName;
        public bool IsServer { get; private set; } = true;
        private const int ServerInstance = 1;
        private const int TimeOut = 5000;
        private const string DefPipeName = "DPWarpPipe";
        private CancellationTokenSource ConnectionCancelTaskToken;
        private NamedPipeServerStream Server = null;
        private NamedPipeClientStream Client = null;
        private StreamString StreamString = null;
        private TaskLoop ReadTaskLoop = null;
        public ConnectionEvents ConnEvent = new ConnectionEvents();
        private byte[] dumpBuffer = new byte[1000];
        private byte[] dataBuffer = new byte[32768];

        public NamedPipe(string pipeID, bool server = true)
        {
            // The ID is appended to the fixed prefix, so server and client must pass the same ID
            // to meet; a null ID keeps the bare prefix.
            if (pipeID != null)
                PipeName += pipeID.Trim();
            IsServer = server;
            // connection status event
            ConnEvent.StatusEvent += new ConnStatusEventHandler(ConnEvent_StatusEvenet);       
        }

        public void Start()
        {
            log.Debug("####### Start() #######");
            try
            {
                // start a thread to read response incoming from server/client
                this.ReadTaskLoop = new TaskLoop();
                this.ReadTaskLoop.DebugName = "PipeTask";
                ReadTaskLoop.DoTaskEvent += new DoTaskLoopEventHandler(this.ReadTaskLoop_DoTaskEvent);
                // StartServer and StartClient are not awaited: Start returns while the connect is
                // still pending, and exceptions thrown inside them are not caught here.
                if (IsServer)
                {
                    ConnEvent.SendStatusEvent_Listening(true);
                    StartServer();
                }
                else
                {
                    ConnEvent.SendStatusEvent_Running(true);
                    StartClient();
                }
            }
            catch (Exception e)
            {
                log.Warn("Start : " + e?.ToString());
            }
            log.Debug("####### Start() done ########");
        }

        private async Task StartServer()
        {
            log.Debug("StartServer on pipe: " + this.PipeName);
            // Only one server instance is allowed on this name, so a second server on the same
            // name fails while the first one exists.
            Server = new NamedPipeServerStream(PipeName
                , PipeDirection.InOut, ServerInstance, PipeTransmissionMode.Message, PipeOptions.Asynchronous);
            ConnectionCancelTaskToken = new CancellationTokenSource();
            await Server.WaitForConnectionAsync(ConnectionCancelTaskToken.Token);
            log.Debug("Server wait connection done: " + this.Server.IsConnected.ToString());
            ConnEvent.SendStatusEvent_Connection(Server.IsConnected);
        }
        private async Task StartClient()
        {
            log.Debug("StartClient done");
            Client = new NamedPipeClientStream(".", PipeName, PipeDirection.InOut, PipeOptions.Asynchronous);
            // The client waits up to TimeOut milliseconds (5000) for a server before ConnectAsync
            // fails.
            await Client.ConnectAsync(TimeOut);
            log.Debug("Client connection done: " + this.Client.IsConnected.ToString());
            ConnEvent.SendStatusEvent_Connection(Client.IsConnected);
        }
        private void StartStream()
        {
            try
            {
                log.Debug("Starting IO stream");
                this.StreamString = (IsServer) ? new StreamString(this.Server)
                                                : new StreamString(this.Client);
                this.ReadTaskLoop?.Start();
            }
            catch (Exception e)
            {
                log.Warn("StartStream : " + e?.ToString());
            }
        }

        public void SendMsg(string msg)
        {
            if (string.IsNullOrEmpty(msg))
                return;
            log.Debug("Sending: " + msg);
            this.StreamString?.WriteString(msg);
        }
        public void ReadMsg()
        {
            var str = this.StreamString?.ReadString();
            if (string.IsNullOrEmpty(str))
                return;
            log.Debug("Incoming: " + str);
            this.ConnEvent.SendDataEvent(str);
        }
        /// <summary>
        /// Replies with the response (skipped if empty) and then releases the read loop to fetch
        /// the next line, so each incoming message is answered before the next is read.
        /// </summary>
        public void NextMsg(string response = "")
        {
            log.Debug("########## done:" + response + ": Ready for next msg ###########");
            SendMsg(response);
            this.ReadTaskLoop?.WaitRelease();
        }
        public void DoExit()
        {
            this.ReadTaskLoop?.Stop();
            try
            {
                StopServer();
                StopClient();
            }
            catch { }
            Server = null;
            Client = null;
        }
        /// <summary>
        /// A connected server is disconnected first; a server still waiting for a connection has
        /// its wait cancelled. Either way it is closed and cleared.
        /// </summary>
        public void StopServer()
        {
            try
            {
                this.ReadTaskLoop?.Stop();
                this.ReadTaskLoop = null;
                if (Server != null)
                    if (Server.IsConnected == true)
                    {
                        Server.Flush();
                        Server.Disconnect();
                        Server.Close();
                        Server = null;
                    }
                ConnectionCancelTaskToken?.Cancel();
                Server?.Close();
                Server = null;
            }
            catch { }
        }
        public void StopClient()
        {
            try
            {
                this.ReadTaskLoop?.Stop();
                Client?.Flush();
                Client?.Close();
            }
            catch { }
            Client = null;
            ReadTaskLoop = null;
        }

        private void DoTask()
        {

        }

        private void ConnEvent_StatusEvenet(object sender, ConnStatusEventArgs e)
        {
            var str = "Connection status: " + e.GetEvtStr();
            log.Debug(str);
            // Only a successful connect opens the text stream and starts reading; disconnected or
            // listening notices are just logged.
            if (e.Type == ConnStatusEventArgs.EvtType.Connection
                && e.IsConnected == true)
                StartStream();
        }

        private void ReadTaskLoop_DoTaskEvent(object sender, EventArgs e)
        {
            log.Debug("Start ReadTaskLoop_DoTaskEvent");
            ReadMsg();
        }
    }
}
