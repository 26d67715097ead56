/*
 * Connects to one projector over TCP and runs commands against it in two styles. The queued style
 * goes through Connect(), which starts the base class loop task. DoTask then drains queued
 * CommandQueueItems and sends each DataPacket through SendCommand with raw Socket Send and
 * Receive, reporting results through the base class callbacks. The older text style uses
 * Connect(ip, port, nic), which also opens the NetworkStream that Write and Read use. Both styles
 * share Client, IsConnected and the 5000 ms timeouts, and DoConnect closes any existing connection
 * before opening a new one.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DRATEREX.Projector;

namespace DRATEREX.Tools.Comms
{
	public class TCPClient : ClientBase
	{
		private static readonly DPLogger log = DPLogger.GetLogger( typeof( TCPClient ) );

		#region Interface implementation

		/// <summary>
		/// Set by DoConnect and cleared by Disconnect; null means no socket is held.
		/// </summary>
		private TcpClient Client { get; set; }

		/// <summary>
		/// Assigned only in Connect(ip, port, nic), so after the parameterless Connect alone, Write
		/// and Read have no stream to use.
		/// </summary>
		private NetworkStream _stream = null;

		public bool IsConnectionReady()
		{
			return ( ( Client != null ) && ( _stream != null ) );
		}

		#endregion

		#region Public Interface

		public TCPClient()
			: base()
		{
			DebugName = "TCP Client :";
		}

		/// <summary>
		/// Copies address, port and serial number from the projector information. A null pinfo
		/// leaves everything, DebugName included, as the base constructor set it.
		/// </summary>
		public TCPClient( ProjectorInformation pinfo )
			: base()
		{
			if ( pinfo != null )
			{
				DebugName = pinfo.SerialNo + " :";

				LocalIPAddr = pinfo.NicIPAddress;
				SetRemoteIP( pinfo.IpAddress );
				PortNo = pinfo.PortNo;
				SerialNum = pinfo.SerialNo;
			}
		}

		/// <summary>
		/// With no remote address it logs and returns, leaving any current Client in place.
		/// Otherwise any open client is closed first, so at most one socket is held. Client then
		/// becomes the new connection, or null if CreateTCPConnection failed.
		/// </summary>
		private void DoConnect()
		{
			if ( RemoteIPAddr == null )
			{
				log.Warn( "Failed TCP connect null IP" );
				return;
			}

			if ( Client != null )
				Disconnect();

			IsConnected = false;
			Client = CreateTCPConnection( LocalIPAddr );

		}

		/// <summary>
		/// Returns IsConnected as set by CreateTCPConnection. On success the stream gets a 5000 ms
		/// read timeout, which bounds the first blocking read in Read.
		/// </summary>
		public bool Connect( string ip , int port , IPAddress nic = null )
		{
			SetRemoteIP( ip );
			PortNo = port;
			LocalIPAddr = nic;
			try
			{
				DoConnect();
				if ( Client != null )
				{
					_stream = Client.GetStream();
					_stream.ReadTimeout = 5000;
					OnConnectionStatusCallback( ConnectionStatusEventArgs.Connected( IsConnected ) );
				}
			}
			catch ( Exception ex )
			{
				log.Warn( "Connect non-task: " + ex?.ToString() );
			}
			return IsConnected;
		}

		/// <summary>
		/// Does not open _stream. It sets TaskWait to 2000 and starts the base class loop task,
		/// whose DoTask sends queued commands. Exceptions are only logged, so the caller learns of
		/// a failure only through IsConnected and the error callback.
		/// </summary>
		public override void Connect()
		{
			try
			{
				DoConnect();
				if ( Client != null )
				{
					OnConnectionStatusCallback( ConnectionStatusEventArgs.Connected( IsConnected ) );
					TaskWait = 2000;
					StartLoopTask();
				}
			}
			catch ( Exception ex )
			{
				log.Warn( DebugName + "Connect Task: " + ex?.ToString() );
			}
		}

		/// <summary>
		/// A null nic lets the system pick the local interface; otherwise the socket is bound to
		/// nic with port 0, so the system picks a free local port. KeepAlive is enabled before the
		/// blocking connect. On any failure the half-built client is closed, the error callback is
		/// raised, IsConnected is cleared and null is returned.
		/// </summary>
		private TcpClient CreateTCPConnection( IPAddress nic )
		{
			TcpClient client = null;
			try
			{
				client = ( nic == null ) ? new TcpClient() : new TcpClient( new IPEndPoint( nic , 0 ) );

				client.ReceiveTimeout       = 5000;
				client.SendTimeout          = 5000;
				client.ReceiveBufferSize    = 32768;
				client.SendBufferSize       = 32768;

				client.Client.SetSocketOption( SocketOptionLevel.Socket , SocketOptionName.KeepAlive , true );
				client.Connect( new IPEndPoint( RemoteIPAddr , PortNo ) );
				IsConnected = true;

				return client;
			}
			catch ( Exception ex )
			{
				log.Warn( DebugName + "Failed TCP Connection to: " + SerialNum + " : " + ex.Message );
				client?.Close();
				ConnectionErrorEventArgs e = new ConnectionErrorEventArgs( ex , "Unable to create TCP client" );
				OnConnectionErrorCallback( e );
				IsConnected = false;
			}
			finally
			{

			}
			return null;
		}

		/// <summary>
		/// Close errors are only logged. Client and IsConnected are reset in every case, so a later
		/// connect starts fresh.
		/// </summary>
		public override void Disconnect()
		{
			try
			{
				if ( Client != null )
				{
					log.Debug( DebugName + "Disconnecting" );
					Client.Close();
				}
			}
			catch ( Exception ex )
			{
				log.Warn( DebugName + "TCP Disconnect: " + ex.Message );
			}
			Client = null;
			IsConnected = false;
		}


		#endregion

		#region Old Interface

		/// <summary>
		/// Sleeps 250 ms after every attempt, whether or not it succeeded, which spaces consecutive
		/// writes. A null packet from DataPacket.GetBytes sends nothing, and a null _stream makes
		/// both the flush and the write do nothing.
		/// </summary>
		public void Write( string message )
		{
			log.Debug( "send: " + message.Trim( )  );
			try
			{
				_stream?.Flush( );
				byte [ ] bytes = DataPacket.GetBytes( message );
				if ( bytes == null)
					return;

				_stream?.Write( bytes , 0 , bytes.Length );
			}
			catch ( Exception ex )
			{
				log.Error( "Write Failed: " + ex.Message );
			}
			Thread.Sleep( 250 );

		}

		public bool Read( string message )
		{
			return Read( message , out _ );
		}

		/// <summary>
		/// The first read blocks until data arrives or the 5000 ms read timeout throws, which is
		/// logged and gives false. Further chunks are read only while DataAvailable is true, so
		/// bytes that arrive after a pause are left for the next call. Example: a buffered
		/// "lamp=on\r\n" with message "lamp" returns true with reply "on".
		/// </summary>
		public bool Read( string message , out string reply )
		{
			reply = string.Empty;
			if ( _stream == null )
				return false;

			try
			{
				var ms      = new MemoryStream();
				byte [ ] buf= new byte [ 2048 ];

				int bytesread = _stream.Read( buf , 0 , buf.Length );
				while ( bytesread > 0 )
				{
					ms.Write( buf , 0 , bytesread );
					bytesread = 0;
					if ( _stream.DataAvailable )
						bytesread = _stream.Read( buf , 0 , buf.Length );
				}

				string data = Encoding.GetEncoding( 1252 ).GetString( ms.ToArray( ) );
				log.Debug( "received: " + data.Trim( ) );

				// A reply starting with "nack" counts as failure even if it contains message. A
				// reply that does not contain message also gives false, with reply left empty.
				if ( data.StartsWith( "nack" ) )
					return false;

				if ( data.Contains( message ) )
				{
					reply = ExtractReply( data );
					return true;
				}
			}

			catch ( Exception ex )
			{
				log.Error( "Read Failed: " + ex.Message );
			}
			return false;
		}



		/// <summary>
		/// Both sides are trimmed and lower-cased before comparing, so " On " matches "on". Null
		/// input, or input that is empty after trimming, never matches.
		/// </summary>
		public bool Match( string str1 , string str2 )
		{
			if ( str1 == null || str2 == null )
				return false;

			str1 = str1.Trim().ToLower();
			str2 = str2.Trim().ToLower();

			if ( string.IsNullOrEmpty( str1 ) || string.IsNullOrEmpty( str2 ) )
				return false;

			return ( str1.CompareTo( str2 ) == 0 );
		}
		#endregion

		#region internal

		/// <summary>
		/// Returns the trimmed text after the first '='. Example: "input=HDMI 1\r\n" has '=' at
		/// index 5 and yields "HDMI 1". With no '=', or with '=' as the last character, the result
		/// is empty.
		/// </summary>
		internal string ExtractReply( string msg )
		{
			if ( string.IsNullOrEmpty( msg ) )
				return string.Empty;
			int start = msg.IndexOf( '=' );

			if ( start == -1 || start == msg.Length - 1 )
				return string.Empty;

			return msg.Substring( start + 1 ).Trim( );

		}


		#endregion

		#region BackgroundTask

		/// <summary>
		/// Runs on the loop task. If disconnected, it tries to reconnect and calls ClearQueue if
		/// that fails. Each dequeued item's packets are sent in order, and progress is the share
		/// completed before the current packet, so four packets read 0, 25, 50 and 75. A failed
		/// send stops the item's remaining packets and a cancelled item skips them; either way
		/// Sent() is still called. Items with null Data are skipped without Sent().
		/// </summary>
		protected override bool DoTask()
		{
			if ( !IsDisposed )
			{
				if ( !IsConnected )
				{
					Connect();
					if ( !IsConnected )
						ClearQueue();
				}

				CommandQueueItem item =null;
				while ( ( item = Dequeue() ) != null )
				{
					if ( item.Data == null )
						continue;


					if ( !IsConnected )
						Connect();


					for ( var i = 0 ; i < item.Data.Length ; ++i )
					{
						if ( item.Cancelled )
							continue;
						item.AsyncProgress = ( 100 * i ) / item.Data.Length;
						bool retval = DoSendCommand( item, item.Data[ i ] );

						if ( !retval )
						{
							break;
						}
					}
					item.Sent();

				}
			}
			return base.DoTask();
		}
		/// <summary>
		/// A long-running packet raises the socket receive timeout to 300000 ms (five minutes), and
		/// the next ordinary packet restores 5000 ms; EnableLongRunningCommand records which
		/// timeout is set. Only a non-null, non-error response that IsMatch accepts goes to
		/// QueueCommandSent. Null and error responses are only logged, and the method still returns
		/// what SendCommand returned.
		/// </summary>
		private bool DoSendCommand( CommandQueueItem item, DataPacket command )
		{

			if ( command.IsLongRunningCommand )
			{
				EnableLongRunningCommand = true;
				if ( Client!=null)
					Client.Client.ReceiveTimeout = 300000;
				log.Debug( "IsLongRunningCommand " );
			}
			else if ( EnableLongRunningCommand )
			{
				EnableLongRunningCommand = false;
				if ( Client != null )
					Client.Client.ReceiveTimeout = 5000;
				log.Debug( "EnableLongRunningCommand " );
			}

			bool success                ;

			success = SendCommand( command, out DataPacket response );

			if ( success )
			{
				if ( response == null )
				{
					string msg = "Null response on command: " + command.Command.ToString( );
					log.Warn( msg );
				}
				else if ( response.IsError )
				{
					string msg = "Response error:" + response.Error.ToString( ) + " on command: " + command.Command.ToString( );
					log.Warn( msg );
				}
				else if ( response.IsMatch( command ) )
				{
					ConnectionDataEventArgs e   = new ConnectionDataEventArgs { Command = command, Response = response };
					QueueCommandSent( item , e );
				}
			}
			return success;
		}


		/// <summary>
		/// Scratch buffer for doFlush, so waiting bytes are read at most 1000 at a time.
		/// </summary>
		private byte[] dumpBuffer = new byte[1000];
		/// <summary>
		/// Reads and logs whatever bytes are already waiting, so data left from an earlier exchange
		/// is not taken as the reply to the next command. Example: 2500 waiting bytes are read as
		/// 1000, 1000 and 500.
		/// </summary>
		private void doFlush()
		{
			if ( Client == null)
				return;
			try
			{
				int count = 0;
				while ( ( count = Client.Client.Available ) > 0 )
				{
					if ( count > dumpBuffer.Length )
						count = dumpBuffer.Length;
					Client.Client.Receive( dumpBuffer , count , SocketFlags.None );
					string asciiString = DataPacket.GetString(dumpBuffer, count );

					log.Warn( "!!! doFlush junk: " + asciiString );
				}
			}
			catch ( Exception ex )
			{
				log.Warn( "!!! doFlush: " + ex.Message );
			}

		}

		private byte[] dataBuffer = new byte[32768];
		/// <summary>
		/// Returns true once the command is sent and either needs no reply or has a reply received
		/// and parsed. A send or receive failure returns false with an Invalid-command response
		/// carrying the error. The error callback is queued to the thread pool, so the handler does
		/// not run on this loop.
		/// </summary>
		private bool SendCommand( DataPacket command, out DataPacket response )
		{
			response = null;
			if ( Client == null )
			{
				log.Error( DebugName + "No Client" );
				return false;
			}

			try
			{

				// Stale input must be drained before sending, because the reply is taken from a
				// single Receive afterwards.
				doFlush();
				byte []	send        = command.ToTcpIPCommand();

				int             count = Client.Client.Send( send  );


			}
			catch ( SocketException ex )
			{
				log.Warn( DebugName + "Send socket exception: " + ex.Message );
				if ( ex.SocketErrorCode == SocketError.TimedOut )
					command.SetPacketError( DataPacket.PacketError.Timeout );
				else
					command.SetPacketError( DataPacket.PacketError.SocketError );
				response        = new DataPacket( ProjectorCommand.Invalid, command.MAC)
				{
					Error       = DataPacket.PacketError.Invalid
				};
				ConnectionErrorEventArgs e   = new ConnectionErrorEventArgs( ex, "Error sending command", command );
				ThreadPool.QueueUserWorkItem( _connectionErrorCallback , e );
				return false;
			}
			catch ( Exception ex )
			{
				log.Warn( DebugName + "Send exception " + ex.Message );
				command.SetPacketError( DataPacket.PacketError.SocketError);
				response        = new DataPacket( ProjectorCommand.Invalid, command.MAC )
				{
					Error       = DataPacket.PacketError.Invalid
				};
				ConnectionErrorEventArgs e   = new ConnectionErrorEventArgs( ex , "Error sending command" , command );
				ThreadPool.QueueUserWorkItem( _connectionErrorCallback , e );
				return false;
			}

			// No reply is read for these commands. A response packet is built from the command
			// itself, so the caller sees success.
			if (
				command.Command == ProjectorCommand.IpConfig    ||
				command.Command == ProjectorCommand.WarpReset   ||
				command.Command == ProjectorCommand.BlankingReset ||
				command.Command == ProjectorCommand.EdgeBlendReset ||
				command.Command == ProjectorCommand.LensRecall  ||
				command.Command == ProjectorCommand.LensRecallShort )
			{
				log.Debug( "SendCommand - no response for command(does Command expect a response?): " + command.Command.ToString() );
				response = new DataPacket( command.Command, command.MAC );
				return true;
			}

			try
			{
				// A single Receive into the 32768-byte buffer, waiting up to the socket receive
				// timeout: 5000 ms normally, or 300000 ms during a long-running command.
				int count = Client.Client.Receive( dataBuffer );

				response        = DataPacket.TcpResponseToCommand( dataBuffer , count , command );
				response.MAC    = command.MAC;

				return true;
			}
			catch ( SocketException ex )
			{
				log.Warn( DebugName + "Receive socket exception: " + ex.Message );
				response        = new DataPacket( ProjectorCommand.Invalid, command.MAC);
				// A timeout is reported as Timeout; any other socket error is reported as
				// SocketError.
				if ( ex.SocketErrorCode == SocketError.TimedOut )
				{
					response.Error = DataPacket.PacketError.Timeout;
				}
				else
					response.Error = DataPacket.PacketError.SocketError;
				ConnectionErrorEventArgs evt   = new ConnectionErrorEventArgs( ex, "Error waiting for response", command );
				ThreadPool.QueueUserWorkItem( _connectionErrorCallback , evt );
			}
			catch ( Exception ex )
			{
				log.Warn( DebugName + "Receive exception: " + ex.Message );
				response        = new DataPacket( ProjectorCommand.Invalid, command.MAC )
				{
					Error       = DataPacket.PacketError.SocketError
				};
				ConnectionErrorEventArgs evt   = new ConnectionErrorEventArgs( ex , "Receive Error" , command );
				ThreadPool.QueueUserWorkItem( _connectionErrorCallback , evt );
			}
			return false;
		}

		#endregion

		#region public asynchronous

		/// <summary>
		/// Queues the packets as one item, with completedCallback and state carried on the item,
		/// and returns whether the queue accepted it.
		/// </summary>
		public override bool BeginSend( DataPacket[] commands, AsyncCallback completedCallback, object state )
		{
			CommandQueueItem command    = new CommandQueueItem( commands, state, completedCallback);
			return Enqueue( command );
		}

		/// <summary>
		/// Returns the queued item as the IAsyncResult that CancelSend later expects, or null when
		/// the queue refused the item.
		/// </summary>
		public override IAsyncResult BeginSendBulk( DataPacket[] commands, AsyncCallback completedCallback, object state )
		{
			CommandQueueItem command    = new CommandQueueItem( commands, state, completedCallback);
			return Enqueue( command ) ? command : null;
		}

		public override void EndSend( IAsyncResult asyncResult )
		{
		}
		public override bool Send( DataPacket[] commands  )
		{
			return Send( commands, 10000 , false );
		}


		/// <summary>
		/// With pollcmd, the item replaces PollingCmd under _syncPollingCmd and the call returns
		/// true at once without sending. Otherwise the item is queued and the caller blocks up to
		/// timeOut ms (10000 from the one-argument overload) on its wait handle, returning false on
		/// timeout.
		/// </summary>
		public override bool Send( DataPacket [ ] commands, int timeOut, bool pollcmd = false )
		{
			CommandQueueItem command    = new CommandQueueItem( commands );
			if ( pollcmd )
			{
				lock ( _syncPollingCmd )
				{
					PollingCmd = command;
				}
				return true;
			}

			Enqueue( command );

			return command.AsyncWaitHandle.WaitOne( timeOut, false );

		}
		/// <summary>
		/// Expects the IAsyncResult returned by BeginSendBulk. DoTask then skips that item's unsent
		/// packets.
		/// </summary>
		public override void CancelSend( IAsyncResult asyncResult )
		{
			CommandQueueItem command    = asyncResult as CommandQueueItem;

			command.Cancel();
		}


		#endregion

	}
}
