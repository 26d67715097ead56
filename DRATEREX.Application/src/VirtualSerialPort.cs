/*
 * Wraps a native connection-service library to create, configure and remove one client connection
 * that links a named COM port to a network host and port. The constructor only stores the address,
 * port and COM port name. Connect asks the service for a new connection, sets its parameters,
 * registers it and keeps the returned id. That id doubles as the connection state: -1 means no
 * connection, and IsConnected, Disconnect and Dispose all read it. Each method that calls into the
 * library opens a service session with host "." first and closes it before returning once it has
 * opened.
 */
using System;
using System.Runtime.InteropServices;
namespace DRATEREX.Application
{
    using DRATEREX.Tools;
    public class VirtualSerialPort : IDisposable
    {
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(VirtualSerialPort));
        // sec.dll attributes
        internal enum CONNECTION_TYPE
        {
            CONNECTION_TYPE_SERVER = 0,
            CONNECTION_TYPE_CLIENT = 1,
            CONNECTION_TYPE_UDP = 2
        };
        private string _ipAddress;
        private string _comPort;
        private int _ipPort;
        /// <summary>
        /// Holds -1 while no connection exists. CreateConnection's result is stored here by
        /// Connect, and DeleteConnection resets it to -1 after a successful delete.
        /// </summary>
        private int _connectID;
        private bool _disposed;
        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        private static extern int sec_GetLastError();
        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        private static extern Boolean sec_ConnectService([MarshalAs(UnmanagedType.Struct)] ref object host);
        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        private static extern Boolean sec_DisconnectService();
        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        private static extern Boolean sec_GetConnectionsList([MarshalAs(UnmanagedType.Struct)] ref object ids);
        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        private static extern Boolean sec_CreateConnection(CONNECTION_TYPE connectionType, ref int id);
        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        private static extern Boolean sec_DeleteAllConnections();
        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        private static extern Boolean sec_DeleteConnection(int id);
        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        private static extern Boolean sec_AddConnectionService(int id);
        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        private static extern Boolean sec_UpdateConnectionStatus(int id);
        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        private static extern Boolean sec_GetParam(int id, [MarshalAs(UnmanagedType.Struct)] ref object tag, [MarshalAs(UnmanagedType.Struct)] ref object val);
        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        private static extern Boolean sec_SetParam(int id, [MarshalAs(UnmanagedType.Struct)] ref object tag, [MarshalAs(UnmanagedType.Struct)] ref object val);
        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        private static extern Boolean sec_ApplyConnection(int id);
        /// <summary>
        /// Dispose(false) skips the disconnect, so finalization leaves any native connection in
        /// place; only an explicit Dispose removes it.
        /// </summary>
        ~VirtualSerialPort()
        {
            Dispose(false);
        }
        public VirtualSerialPort(string ipAddress, int ipPort, string comPort)
        {
            log.Debug($"IpAddress: {ipAddress} ipPort: {ipPort.ToString()} comPort: {comPort}");
            _ipAddress = ipAddress;
            _ipPort = ipPort;
            _comPort = comPort;
            _connectID = -1;
        }
        public void Dispose()
        {
            Dispose(true);
        }
        /// <summary>
        /// The _disposed flag makes repeat calls a no-op. If Disconnect throws, the flag stays
        /// false and finalization is not suppressed, so Dispose can be called again.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if(_disposed == false)
                {
                    Disconnect();
                    _disposed = true;
                    GC.SuppressFinalize(this);
                }
            }
        }
        /// <summary>
        /// Does nothing when already connected. If CreateConnection throws, _connectID keeps its
        /// -1.
        /// </summary>
        public void Connect()
        {
            log.Debug("Connect IsConnected " + this.IsConnected.ToString());
            if (!(this.IsConnected))
            {
                _connectID = CreateConnection();
            }
        }
        public void Disconnect()
        {
            log.Debug("Disconnect IsConnected " + this.IsConnected.ToString());
            if (IsConnected)
            {
                DeleteConnection();
            }
        }
        internal int CreateConnection()
        {
            log.Debug("CreateConnection");
            // Filled by sec_CreateConnection through the ref parameter and returned as the new
            // connection id; it stays -1 only on paths that throw.
            int retVal = -1;
            object host = ".";
            bool ret = sec_ConnectService(ref host);
            if (ret == true)
            {
                try
                {
                    Boolean retBool = sec_CreateConnection(CONNECTION_TYPE.CONNECTION_TYPE_CLIENT, ref retVal);
                    if (retBool == true)
                    {
                        // Tag and value are boxed as object so they marshal as VARIANTs, which
                        // lets one SetParam signature carry strings, integers and arrays.
                        object name = 0;
                        object value = 0;
                        name = "name";
                        value = "Virtual_" + _comPort;
                        // The results of the SetParam calls are overwritten in turn; only
                        // sec_AddConnectionService decides whether the connection is kept.
                        retBool = sec_SetParam(retVal, ref name, ref value);
                        name = "port.name";
                        value = _comPort;
                        retBool = sec_SetParam(retVal, ref name, ref value);
                        name = "port.type";
                        value = "Virtual";
                        retBool = sec_SetParam(retVal, ref name, ref value);
                        name = "network.host";
                        // The host parameter is a nested array with one entry pairing address and
                        // port, for example a host string with port 4000 becomes {{host, 4000}}.
                        value = new object[] { new object[] { _ipAddress, _ipPort } };
                        retBool = sec_SetParam(retVal, ref name, ref value);
                        name = "protocol.type";
                        value = "RAW";
                        retBool = sec_SetParam(retVal, ref name, ref value);
                        name = "port.stricted.enable";
                        value = 1;
                        retBool = sec_SetParam(retVal, ref name, ref value);
                        retBool = sec_AddConnectionService(retVal);
                        // The error code is read before the half-built connection is deleted, so
                        // the cleanup call cannot replace it in the exception message.
                        if (retBool == false)
                        {
                            int addError = sec_GetLastError();
                            sec_DeleteConnection(retVal);
                            throw new Exception(string.Format("sec_AddConnectionService failed with error code ({0})", addError));
                        }
                    }
                    else
                    {
                        throw new Exception(string.Format("sec_CreateConnection failed with error code ({0})", sec_GetLastError()));
                    }
                }
                finally
                {
                    // Closes the session on success and on every exception thrown inside the try.
                    sec_DisconnectService();
                }
            }
            else
            {
                throw new Exception(string.Format("Sec_ConnectService failed with error code ({0})", sec_GetLastError()));
            }
            return retVal;
        }
        /// <summary>
        /// Static and not tied to this instance: removes every connection the service holds. If the
        /// service cannot be opened, it returns without an exception, unlike the other methods.
        /// </summary>
        internal static void DeleteAllConnections()
        {
            log.Debug("DeleteAllConnections");
            object host = ".";
            bool retVal = sec_ConnectService(ref host);
            if (retVal == true)
            {
                sec_DeleteAllConnections();
                sec_DisconnectService();
            }
        }
        internal void DeleteConnection()
        {
            log.Debug("DeleteConnection");
            object host = ".";
            bool ret = sec_ConnectService(ref host);
            if (ret == true)
            {
                try
                {
                    // Uses the stored id, so calling this while _connectID is -1 passes -1 to the
                    // library.
                    Boolean retBool = sec_DeleteConnection(this._connectID);
                    if (retBool == false)
                    {
                        throw new Exception(string.Format("sec_DeleteConnection failed with error code ({0})", sec_GetLastError()));
                    }
                }
                finally
                {
                    sec_DisconnectService();
                }
            }
            else
            {
                throw new Exception(string.Format("Sec_ConnectService failed with error code ({0})", sec_GetLastError()));
            }
            // Reached only after a successful delete; when it throws, the id is kept and
            // IsConnected stays true.
            this._connectID = -1;
        }
        /// <summary>
        /// IPAddress, ComPort and IPPort are read only by CreateConnection, so changing them after
        /// Connect does not alter an existing connection.
        /// </summary>
        public string IPAddress
        {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }
        public string ComPort
        {
            get { return _comPort; }
            set { _comPort = value; }
        }
        public int IPPort
        {
            get { return _ipPort; }
            set { _ipPort = value; }
        }
        public int ConnectionID
        {
            get { return _connectID; }
        }
        public Boolean IsConnected
        {
            get
            {
                // Any non-negative id counts as connected, including 0.
                return (_connectID >= 0);
            }
        }
    }
}
