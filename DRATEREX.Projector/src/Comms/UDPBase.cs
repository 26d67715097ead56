/*
 * Common base for UDP projector controllers. It overrides the older queued send API with members
 * that do nothing and report failure. Static factories create and bind UdpClient sockets for
 * commands, broadcast and multicast discovery, and diagnostics. A network adaptor list is
 * refreshed lazily after an address change notification, and discovery status replies are
 * recognised by their key prefixes and trailing ';'.
 */
using DRATEREX.Tools;
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using DRATEREX.Projector;

namespace DRATEREX.Tools.Comms
{
	/// <summary>
	/// Base class for UDP based controllers.
	/// </summary>
	public abstract class UDPBase : ClientBase
	{

		#region Declarations

		/// <summary>
		/// Fixed destinations for discovery sends: a multicast group endpoint and the limited
		/// broadcast address 255.255.255.255.
		/// </summary>
		protected IPEndPoint IPEndPointMulticast    = new IPEndPoint(IPAddress.Parse( "224.68.80.76" ) , 30818);
		protected IPEndPoint IPEndPointBroadcast    = new IPEndPoint(IPAddress.Broadcast, 30718);

		/// <summary>
		/// The local port that commands are sent from, the projector's port they go to, and the
		/// receive time-out that a normal command uses.
		/// </summary>
		protected const int UDP_PORT_NO = 30717;
		protected const int UDP_PORT_RESPONSE_NO = 30718;
		protected const int TIME_OUT_MS = 5000;

		/// <summary>
		/// Set by NicChangeCallback and cleared by GetNetworkAdaptorInfo after it rebuilds
		/// AdaptorsInfoList.
		/// </summary>
		protected bool NicsChanged { get; set; } = false;

		protected NetworkTools.NetworkAdaptorInfo[ ] AdaptorsInfoList { get; set; } = null;
		private static readonly DPLogger log = DPLogger.GetLogger( typeof( UDPBase ) );
		/// <summary>
		/// Discovery reply keys. IsDiscoveryStatus compares them case-insensitively and requires
		/// every accepted reply to end with ENDING_IDENTIFIER.
		/// </summary>
		public static readonly char     ENDING_IDENTIFIER       = ';';
		public static readonly string   STATUS_TYPE_IDENTIFIER  = "type=";
		public static readonly string   STATUS_DV_IDENTIFIER    = "dv=";
		public static readonly string   STATUS_PR_IDENTIFIER    = "pr=";
		public static readonly string   STATUS_MAC_IDENTIFIER   = "mac-address=";
		public static readonly string   STATUS_VER_IDENTIFIER   = "version=";


		#endregion

		public UDPBase()
		{
		}

		#region Old Asynchronous Command Sending

		#region public asynchronous

		/// <summary>
		/// BeginSend and both Send overloads return false, BeginSendBulk returns null, and EndSend
		/// and CancelSend do nothing. Sending through this API therefore needs an override in a
		/// derived class.
		/// </summary>
		public override bool BeginSend( DataPacket[ ] commands , AsyncCallback completedCallback , object state )
		{
			return false;
		}

		public override IAsyncResult BeginSendBulk( DataPacket[ ] commands , AsyncCallback completedCallback , object state )
		{
			return null;
		}

		public override void EndSend( IAsyncResult asyncResult )
		{
		}

		public override bool Send( DataPacket[ ] commands )
		{
			return false;
		}

		public override bool Send( DataPacket[ ] commands , int timeOut , bool pollcmd = false )
		{
			return false;
		}

		public override void CancelSend( IAsyncResult asyncResult )
		{
		}
		#endregion

		#endregion
		#region Create Connections

		/// <summary>
		/// Binds to networkIP on the given port so replies arrive on that interface. ReuseAddress
		/// lets other sockets bind the same address and port, Broadcast permits sends to broadcast
		/// addresses, and DontRoute keeps packets off routers. A null address or any failure gives
		/// null, and a partly built client is closed.
		/// </summary>
		public static UdpClient CreateUDPConnection( IPAddress networkIP, int port )
		{
			if ( networkIP == null )
				return null;

			UdpClient client = null;
			try
			{
				client = new UdpClient();
				client.Client.ReceiveTimeout = 5000;
				client.Client.SendTimeout = 5000;
				client.Client.SetSocketOption( SocketOptionLevel.Socket , SocketOptionName.ReuseAddress , true );
				client.Client.SetSocketOption( SocketOptionLevel.Socket , SocketOptionName.Broadcast , true );
				client.Client.SetSocketOption( SocketOptionLevel.Socket , SocketOptionName.DontRoute , 1 );
				client.Client.Bind( new IPEndPoint(networkIP, port ) );

				return client;
			}
			catch ( Exception ex )
			{
				log.Error( "Failed Create UDP Connection: " + ex.Message );
				client?.Close();
			}
			return null;
		}

		/// <summary>
		/// Like CreateUDPConnection, but with a 1000 ms receive timeout, so a receive with no reply
		/// throws after one second. The socket is always bound to port 30717.
		/// </summary>
		public static UdpClient CreateBroadcastDiscoveryConnection( IPAddress networkIP )
		{
			if ( networkIP == null )
				return null;

			UdpClient client = null;
			try
			{
				client = new UdpClient();
				client.Client.ReceiveTimeout = 1000;
				client.Client.SendTimeout = 5000;
				client.Client.SetSocketOption( SocketOptionLevel.Socket , SocketOptionName.ReuseAddress, true );
				client.Client.SetSocketOption( SocketOptionLevel.Socket , SocketOptionName.Broadcast , true );
				client.Client.Bind( new IPEndPoint( networkIP , 30717 ) );

				return client;
			}
			catch ( Exception ex )
			{
				log.Error( "Failed Create Broadcast Connection: " + ex.Message );
				client?.Close();
			}
			return null;
		}

		/// <summary>
		/// Bound to port 30817 with a multicast time-to-live of 5, so sent datagrams cross at most
		/// five routers. The Broadcast option is not set here.
		/// </summary>
		public static UdpClient CreateMulticastDiscoveryConnection( IPAddress networkIP )
		{
			if ( networkIP == null )
				return null;

			UdpClient client    = null;
			try
			{
				client    = new UdpClient();
				client.Client.ReceiveTimeout    = 1000;
				client.Client.SendTimeout       = 5000;

				client.Client.SetSocketOption( SocketOptionLevel.Socket , SocketOptionName.ReuseAddress , true );
				client.Client.SetSocketOption( SocketOptionLevel.IP , SocketOptionName.MulticastTimeToLive , 5 );
				client.Client.Bind( new IPEndPoint( networkIP , 30817 ) );

				return client;
			}
			catch ( Exception ex )
			{
				log.Error( "Failed Create Multicast Connection: " + ex.Message );
				client?.Close();
			}
			return null;
		}

		/// <summary>
		/// Listens on port 30719 on every local address. No receive timeout is set, so a Receive
		/// waits until a datagram arrives.
		/// </summary>
		public static UdpClient CreateUDPDiagnosticsListener()
		{
			UdpClient client = null;
			try
			{
				client = new UdpClient();
				client.Client.SendTimeout = 5000;
				client.Client.SetSocketOption( SocketOptionLevel.Socket , SocketOptionName.ReuseAddress , true );
				client.Client.SetSocketOption( SocketOptionLevel.Socket , SocketOptionName.Broadcast , true );
				client.Client.Bind( new IPEndPoint( IPAddress.Any , 30719 ) );

				return client;
			}
			catch ( System.Exception ex )
			{
				log.Warn( "CreateUDPDiagnostics " + ex.Message );
				client?.Close();
			}
			return null;
		}


		/// <summary>
		/// Returns the cached list and rebuilds it only after a change notification. It therefore
		/// stays null until NicChangeCallback has run or a derived class sets AdaptorsInfoList.
		/// </summary>
		protected NetworkTools.NetworkAdaptorInfo[ ] GetNetworkAdaptorInfo()
		{
			if ( NicsChanged )
			{
				AdaptorsInfoList = NetworkTools.GetNicList(false);
				NicsChanged = false;
			}
			return AdaptorsInfoList;
		}

		/// <summary>
		/// Each call adds another subscription to the static NetworkAddressChanged event.
		/// </summary>
		public void ListenToIPAddressChange()
		{
			System.Net.NetworkInformation.NetworkChange.NetworkAddressChanged += NicChangeCallback;
		}

		private void NicChangeCallback( object sender , EventArgs e )
		{
			log.Debug( "Nic change detected" );
			NicsChanged = true;
		}
		#endregion

		#region Validate Discovery Responses

		/// <summary>
		/// Accepts only replies that end in ';', start with one key and contain its partner: type=
		/// with mac-address=, dv= with type=, or pr= with version=. Example: "pr=X;version=2;" is
		/// accepted, "version=2;pr=X;" is not, and an empty string is rejected.
		/// </summary>
		public static bool IsDiscoveryStatus( string response)
		{
			if ( ( response.Length > 0 ) && ( response[ response.Length - 1 ] == ENDING_IDENTIFIER ) )
			{
				if ( response.StartsWith( STATUS_TYPE_IDENTIFIER , StringComparison.OrdinalIgnoreCase ) && ( response.IndexOf( STATUS_MAC_IDENTIFIER , StringComparison.OrdinalIgnoreCase ) >= 0 ) )
					return true;
				if ( response.StartsWith( STATUS_DV_IDENTIFIER , StringComparison.OrdinalIgnoreCase ) && ( response.IndexOf( STATUS_TYPE_IDENTIFIER , StringComparison.OrdinalIgnoreCase ) >= 0 ) )
					return true;
				if ( response.StartsWith( STATUS_PR_IDENTIFIER , StringComparison.OrdinalIgnoreCase ) && ( response.IndexOf( STATUS_VER_IDENTIFIER , StringComparison.OrdinalIgnoreCase ) >= 0 ) )
					return true;
			}
			return false;
		}


		#endregion




	}
}
