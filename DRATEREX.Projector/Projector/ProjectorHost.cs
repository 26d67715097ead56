/*
 * Simulates a projector on the network by running a UDP server and a TCP server side by side and
 * re-raising their events as projector-level events. Connect subscribes the host's internal
 * handlers to both servers and starts them with one ProjectorInformation, and Close unsubscribes
 * and stops them. Dispose stops both servers and drops all references. Events flow from a server
 * into a Connection_* handler, then into a virtual On* method, which wraps the data in host event
 * args and raises the public event. Subclasses supply Power, Shutter and model identity, and write
 * status back through UpdateProjectorStatus under the UDP server's lock.
 */
using System;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using System.Diagnostics;

namespace DRATEREX.Projector
{
  // --------------------------------------------------------------------------------------------------------
  // The ProjectorHostDataEventArgs class is used for all ProjectorHost events in which 
  // a command and response (datapacket) may be sent to the thread handling one.
  // --------------------------------------------------------------------------------------------------------

  public sealed class ProjectorHostDataEventArgs : EventArgs
  {
    private ProjectorHost _projector;
    private DataPacket _command, _response;

    /// <summary>
    /// Stores the host and both packets as given, with no null checks, so consumers should check
    /// Command and Response themselves.
    /// </summary>
    public ProjectorHostDataEventArgs(ProjectorHost projector, DataPacket command, DataPacket response)	
    {
      _projector = projector;
      _command = command;
      _response = response;
    }

    public ProjectorHost Projector
    { get { return _projector; } }
    public DataPacket Command
    { get { return _command; } }
    public DataPacket Response
    { get { return _response; } }

  }

  // --------------------------------------------------------------------------------------------------------
  // The ProjectorHostErrorEventArgs class is used for all ProjectorHost events in which 
  // an error is sent to the thread handling the UDP message
  // --------------------------------------------------------------------------------------------------------

  public sealed class ProjectorHostErrorEventArgs : EventArgs
  {
    private ProjectorHost _projector;
    private Exception _exception;
    private DataPacket  _packet;
    private string _description;

    /// <summary>
    /// Chains to the four-argument constructor with a null packet, so Packet is null for errors not
    /// tied to a datagram.
    /// </summary>
    public ProjectorHostErrorEventArgs(ProjectorHost projector, Exception exception, string description) : this(projector, exception, description, null)
    {
    }

    public ProjectorHostErrorEventArgs(ProjectorHost projector, Exception exception, string description, DataPacket packet)
    {
      _projector = projector;
      _exception = exception;
      _description = description;
      _packet = packet;
    }

    public ProjectorHost Projector
    { get { return _projector; } }
    public DataPacket Packet
    { get { return _packet; } }
    public string Description
    { get { return _description; } }

    /// <summary>
    /// Maps the exception to a short code: a SocketException yields its SocketErrorCode name, such
    /// as "ConnectionReset", and a TimeoutException yields "Timeout". Any other exception, or none
    /// at all, yields "Error".
    /// </summary>
    public string ErrorCode
    {
      get
      {
        if (_exception != null)
        {
          if (_exception is System.Net.Sockets.SocketException)
            return ((System.Net.Sockets.SocketException)_exception).SocketErrorCode.ToString();
          if (_exception is System.TimeoutException)
            return "Timeout";
        }
        return "Error";
      }
    }
    public Exception Exception
    { get { return _exception; } }
  }

  // --------------------------------------------------------------------------------------------------------
  // The ProjectorHost class is used to manage all projector types simulation
  // over UDP and TCP interfaces
  // --------------------------------------------------------------------------------------------------------
  
  public abstract class ProjectorHost : IDisposable
  {

    /// <summary>
    /// One logger is shared by every host instance.
    /// </summary>
    private static readonly DPLogger log = DPLogger.GetLogger(typeof(ProjectorHost));

    // several events are exposed

    public event ProjectorStatusEventHandler StatusSent;
    public event ProjectorHostDataEventHandler CommandReceived;
    public event ProjectorHostDataEventHandler ResponseSent;
    public event ProjectorHostErrorEventHandler ConnectionError;
    /// <summary>
    /// Raised once by Dispose(true), before the servers are stopped and the information is cleared,
    /// so handlers can still read Information.
    /// </summary>
    public event EventHandler Disposed;

    // Private variables 
    private UDPServerConnection _udpServer;
    private TCPServerConnection _tcpServer;
    private ProjectorInformation _projectorInfo;
    /// <summary>
    /// True between a successful Connect and the next Close; it keeps Connect from subscribing the
    /// handlers twice.
    /// </summary>
    private bool _isConnected;
    /// <summary>
    /// Set only by Dispose(true); after that both server fields are null and Close does nothing.
    /// </summary>
    private bool _disposed;

 
    /// <summary>
    /// Both servers are created here but not started; nothing listens until Connect.
    /// </summary>
    public ProjectorHost()
    {
      _udpServer = new UDPServerConnection();
      _tcpServer = new TCPServerConnection();
    }

    ~ProjectorHost()
    {
      // Dispose(false) takes no action because the cleanup branch requires disposing, so the
      // finalizer never stops the servers.
      Dispose(false);
      // Uses ?. because _projectorInfo is null when Connect was never called or after Dispose.
      Debug.WriteLine(string.Format("Projector ({0}) has been finalized.", _projectorInfo?.ModelID.ToString()));
    }


    #region the heavy lifting for the protocol engine(s)

    // Several endpoint threads are created that do the actual work of initial discovery
    // and subsequent communications (such as power on/off and shutter on/off)

    internal void Connection_ResponseSent(object sender, ConnectionDataEventArgs e)
    {
      // These four handlers are what Connect subscribes and Close unsubscribes; they only forward,
      // so subclasses change behaviour by overriding the On* methods.
      OnResponseSent(sender, e);
    }

    internal void Connection_ConnectionError(object sender, ConnectionErrorEventArgs e)
    {
      OnConnectionError(sender, e);
    }

    internal void Connection_ProjectorInfo(object sender, ConnectionProjectorInfoEventArgs e)
    {
      OnProjectorInfo(sender, e);
    }
  
    internal void Connection_CommandReceived(object sender, ConnectionDataEventArgs e)
    {
      OnCommandReceived(sender, e);
    }

    #endregion


    public void Dispose()
    {
      Dispose(true);
    }

    protected virtual void Dispose(bool disposing)
    {
      // Runs once, and only for an explicit dispose: a second call, or a call from the finalizer,
      // changes nothing. Servers are stopped without their handlers being unsubscribed first.
      if (disposing && !_disposed)
      {
        Disposed?.Invoke(this, EventArgs.Empty);

        if (_udpServer != null)
          _udpServer.Stop();
        _udpServer = null;

        if (_tcpServer != null)
          _tcpServer.Stop();
        _tcpServer = null;

        _projectorInfo = null;
        
        _disposed = true;

        // Sits inside the guarded branch, so finalization is suppressed only on the first real
        // dispose.
        GC.SuppressFinalize(this);
      }
    }

    #region events triggered from the event handlers
    

    protected virtual void OnResponseSent(object sender, ConnectionDataEventArgs e)
    {
      // The sender passed on is the raising server, not this host; listeners reach the host
      // through e.Projector.
      ResponseSent?.Invoke(sender, new ProjectorHostDataEventArgs(this, e.Command, e.Response));
    }

    protected virtual void OnConnectionError(object sender, ConnectionErrorEventArgs e)
    {
      // Keeps the server's packet, so Packet is set when the failure concerned a specific
      // datagram.
      ConnectionError?.Invoke(sender, new ProjectorHostErrorEventArgs(this, e.Exception, e.Description, e.Packet));
    }

    protected virtual void OnProjectorInfo(object sender, ConnectionProjectorInfoEventArgs e)
    {
      // Reports the information carried by the server event, not this host's _projectorInfo field.
      StatusSent?.Invoke(sender, new ProjectorStatusEventArgs(e.PInfo));
    }

    protected virtual void OnCommandReceived(object sender, ConnectionDataEventArgs e)
    {
      log.Debug("OnCommandReceived: " + e.Command.Command.ToString());
      CommandReceived?.Invoke(sender, new ProjectorHostDataEventArgs(this, e.Command, e.Response));
    }

    #endregion

    #region Connect/close commands

    // Connect command is issued to the ProjHost after it's constructed.
    // Like Close(), Connect() can only be called once until suspended by calling close.
    public virtual bool Connect(ProjectorInformation projectorInfo)
    {
      log.Debug("Connect - isConnected: " + _isConnected.ToString());
      // When already connected, this returns true without replacing the stored information; a null
      // argument while disconnected returns false and changes nothing.
      if (!_isConnected && projectorInfo != null)
      {
        _projectorInfo = projectorInfo;
        // Handlers are attached before Start, so they are in place by the time the server begins
        // raising events.
        _udpServer.ProjectorInfoEvent += new ConnectionProjectorInfoEventHandler(Connection_ProjectorInfo);
        _udpServer.ResponseSent += new ConnectionDataEventHandler(Connection_ResponseSent);
        _udpServer.CommandReceived += new ConnectionDataEventHandler(Connection_CommandReceived);
        _udpServer.ConnectionError += new ConnectionErrorEventHandler(Connection_ConnectionError);
        // Both servers receive the same ProjectorInformation reference that UpdateProjectorStatus
        // later writes its Status on.
        _udpServer.Start(projectorInfo);

        _tcpServer.ProjectorInfoEvent += new ConnectionProjectorInfoEventHandler(Connection_ProjectorInfo);
        _tcpServer.ResponseSent += new ConnectionDataEventHandler(Connection_ResponseSent);
        _tcpServer.CommandReceived += new ConnectionDataEventHandler(Connection_CommandReceived);
        _tcpServer.ConnectionError += new ConnectionErrorEventHandler(Connection_ConnectionError);
        _tcpServer.Start(projectorInfo);

        // Set only after both Start calls return; an exception from either leaves it false.
        _isConnected = true;
      }

      return _isConnected;
    }

    #endregion

    #region Options


    public int UDPServerStatuWaitTime
    {
      // Returns -1 once Dispose has released the UDP server, and the setter is then ignored.
      get => _udpServer == null ? -1 : _udpServer.ServerWorkerThreadWaitTime;
      set
      {
        if (_udpServer != null)
          _udpServer.ServerWorkerThreadWaitTime = value;
      }
    }
    /// <summary>
    /// This and the next three methods apply the same setting to both servers; after Dispose both
    /// fields are null and the calls do nothing.
    /// </summary>
    public void DoPauseResponse(bool pauseResponse)
    {
      if (_udpServer != null)
        _udpServer.DoPauseResponse = pauseResponse;
      if (_tcpServer != null)
        _tcpServer.DoPauseResponse = pauseResponse;
    }

    public void DoPauseDiscovery(bool pauseDiscovery)
    {
      if (_udpServer != null)
        _udpServer.DoPauseDiscovery = pauseDiscovery;
      if (_tcpServer != null)
        _tcpServer.DoPauseDiscovery = pauseDiscovery;
    }

    public void DoPauseReceive(bool pauseReceive)
    {
      if (_udpServer != null)
        _udpServer.DoPauseReceive = pauseReceive;
      if (_tcpServer != null)
        _tcpServer.DoPauseReceive = pauseReceive;
    }

    public void DoDisconnectClient()
    {
      if (_udpServer != null)
        _udpServer.DisconnectClient();
      if (_tcpServer != null)
        _tcpServer.DisconnectClient();
    }

    #endregion


    public virtual void Close()
    {
      log.Debug($"Close - disposed:{_disposed} isConnected:{_isConnected}");
      // Does nothing unless connected and not disposed, so repeated calls are harmless. The
      // servers are not recreated, so a later Connect resubscribes and restarts the same objects.
      if (!_disposed && _isConnected)
      {
        // Remove event handlers
        _udpServer.ProjectorInfoEvent -= new ConnectionProjectorInfoEventHandler(Connection_ProjectorInfo);
        // Removing with a new delegate instance works because delegate equality compares target
        // and method.
        _udpServer.ResponseSent -= new ConnectionDataEventHandler(Connection_ResponseSent);
        _udpServer.CommandReceived -= new ConnectionDataEventHandler(Connection_CommandReceived);
        _udpServer.ConnectionError -= new ConnectionErrorEventHandler(Connection_ConnectionError);
        _udpServer.Stop(); // kill the udp server server

        // Remove event handlers
        _tcpServer.ProjectorInfoEvent -= new ConnectionProjectorInfoEventHandler(Connection_ProjectorInfo);
        _tcpServer.ResponseSent -= new ConnectionDataEventHandler(Connection_ResponseSent);
        _tcpServer.CommandReceived -= new ConnectionDataEventHandler(Connection_CommandReceived);
        _tcpServer.ConnectionError -= new ConnectionErrorEventHandler(Connection_ConnectionError);
        _tcpServer.Stop(); // kill the tcp server

        _isConnected = false;
      }
    }

    #region protected Status 

    /// <summary>
    /// Builds a new status that carries over the lamp count from the information, then swaps it in
    /// under the UDP server's SyncObject so code locking that object never sees a partial update.
    /// This needs a prior Connect and no Dispose, since it reads _projectorInfo and _udpServer.
    /// </summary>
    protected void UpdateProjectorStatus(bool power, bool shutter)
    {
      log.Debug($"UpdateProjectorStatus - power={power}, shutter={shutter}");
      ProjectorStatus projectorStatus = new ProjectorStatus(power, shutter, _projectorInfo.LampCount);
      lock (_udpServer.SyncObject)
        _projectorInfo.Status = projectorStatus;

    }

    /// <summary>
    /// Same as the two-flag overload, but also records the lamp mode in the new status.
    /// </summary>
    protected void UpdateProjectorStatus(bool power, bool shutter, int lampMode)
    {
      log.Debug("UpdateProjectorStatus - power, shutter, lampMode");
      ProjectorStatus projectorStatus = new ProjectorStatus(power, shutter, _projectorInfo.LampCount, lampMode);
      lock (_udpServer.SyncObject)
        _projectorInfo.Status = projectorStatus;
    }
    
    #endregion


    public bool IsConnected
    { get { return _isConnected; } }
    public ProjectorInformation Information
    { get { return _projectorInfo; } }
    /// <summary>
    /// This and the other properties that read _projectorInfo need a prior Connect and no Dispose,
    /// since that field is null otherwise.
    /// </summary>
    public string MAC
    { get { return _projectorInfo.MAC; } }
    
    /// <summary>
    /// Subclasses may override this; the base reports true, and IsVirtualProjector is always true.
    /// </summary>
    public virtual bool Is3DProjector
    { get { return true; } }
    
    public bool IsVirtualProjector
    { get { return true; } }
    
    public bool IsGenericProjector
    { get { return _projectorInfo.IsAlleFenProjector; } }
    
    public bool IsDeltaProjector
    { get { return _projectorInfo.IsDeltaProjector; } }

    /// <summary>
    /// Read from the current Status, whose lamp count UpdateProjectorStatus copies from the
    /// information's LampCount.
    /// </summary>
    public int LampCount
    { get { return _projectorInfo.Status.LampCount; } }

    public ProjectorStatus Status
    { get { return _projectorInfo.Status; } }

    public bool IsDisposed
    { get { return _disposed; } }


 #region virtual functions that manage the projector commands sent/recieved

    /// <summary>
    /// Subclasses hold the power and shutter state; UpdateProjectorStatus is the protected way to
    /// write it into the information that both servers received at Connect.
    /// </summary>
    public abstract bool Power
    {
      get;
      set;
    }

    public abstract bool Shutter
    {
      get;
      set;
    }

    /// <summary>
    /// Model identity is supplied only by subclasses.
    /// </summary>
    public abstract string ModelName
    {
      get;
    }

    public abstract ModelType ModelID
    {
      get;
    }

    public abstract string SerialNo
    {
      get;
    }


    #endregion

    
  }
}
