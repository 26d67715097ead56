/*
 * Accepts TCP connections on a worker thread and holds each one open until it closes or the server
 * is stopped. TCPServerWorkerThread loops on accept and hands each accepted client to
 * BeginClientSession, which runs to completion before the next accept. Both loops check the shared
 * _cancelEvent every 50 ms, and StopBackgroundThread sets it and stops the listener to end them.
 */
using System;
using System.Net.Sockets;
using System.Threading;

using DRATEREX.Projector;

namespace DRATEREX.Tools.Comms
{
	public class TCPServer : ServerBase , IDisposable
	{
		private static readonly DPLogger log = DPLogger.GetLogger( typeof( TCPServer ) );

		public			TCPServer()
		{
			_cancelEvent	= new ManualResetEvent( false );
		}

		#region Public Interface

		/// <summary>
		/// A second call returns at once because of _disposed. Afterwards _cancelEvent is null, so
		/// the instance must not be used again.
		/// </summary>
		public void Dispose()
		{
			if (_disposed)
			{
				return;
			}

			if (IsListening)
				Stop();

			try
			{
				_cancelEvent.Close();
			}
			catch
			{
			}
			if ( _workerThread != null && _workerThread.IsAlive )
			{
				try
				{
					_workerThread.Abort();
				}
				catch
				{
				}
			}
			_cancelEvent    = null;
			_workerThread   = null;
			_disposed       = true;


			GC.SuppressFinalize(this);

		}

		public override void Start()
		{
			log.Debug( "TCPServer Starting" );
		}


		public override void Stop()
		{
			log.Debug( "TCPServer Stopping" );
			StopBackgroundThread( );
		}


		#endregion


		/// <summary>
		/// A SocketException ends the loop. The listener is stopped in every case, and IsListening
		/// is cleared only after the loop exits.
		/// </summary>
		private void TCPServerWorkerThread( object threadData )
		{
			log.Debug( "WorkerThread starting" );
			try
			{
				IsListening = true;
				while ( !_cancelEvent.WaitOne( 50, false ) )
				{
					using ( TcpClient tcpClient = CreateTCPClient( _tcpListener ) )                        
					{
						BeginClientSession( tcpClient );
					}
				}
			}
			catch ( SocketException ex )
			{
				log.Warn( "TCPServerWorkerThread exception: " + ex.Message );
			}
			finally
			{
				_tcpListener?.Stop( );
			}
			IsListening = false;
			log.Debug( "TCPServer stopped listening" );
		}

		/// <summary>
		/// Blocks in AcceptTcpClient. Any exception there, including the one raised when
		/// StopBackgroundThread stops the listener, is logged and null is returned, which
		/// BeginClientSession ignores.
		/// </summary>
		private TcpClient CreateTCPClient( TcpListener listener )
		{
			TcpClient client = null;
			try
			{
				log.Debug( "Accepting incoming client" );
				client = listener.AcceptTcpClient( );
			}
			catch ( Exception ex )
			{
				log.Warn( ex.Message );
			}
			if ( client != null )
			{
				log.Debug( "Create new TCPClient handler" );
				client.Client.SetSocketOption( SocketOptionLevel.Socket , SocketOptionName.KeepAlive , true );
				client.ReceiveTimeout = 8000;
				client.SendTimeout = 8000;
				client.ReceiveBufferSize = 32768;
				client.SendBufferSize = 32768;
			}
			log.Debug( "Done Accepting client" );
			return client;
		}

		internal void BeginClientSession( TcpClient tcpclient )
		{
			if ( tcpclient == null )
				return;

			log.Debug( "Begin Client Session" );
			// Ends when cancel is signalled or IsClientConnected sees the peer has closed. Socket
			// errors are logged and the loop keeps polling.
			while ( !_cancelEvent.WaitOne( 50, false ) && IsClientConnected( tcpclient ) )
			{
				try
				{
					if ( tcpclient.Available > 0 )
					{
						byte [ ] dataBuffer = new byte [ 32768]; 
						int count = tcpclient.Client.Receive( dataBuffer );
					}
				}
				catch ( SocketException ex )
				{
					log.Warn( String.Format( "Unexpected socket error: {0}]" , ex.Message ) );
				}
			}
			log.Debug( "Exit Client Session" );

		}

		/// <summary>
		/// Does nothing while a thread object exists. StopBackgroundThread clears _workerThread, so
		/// a new one can then be created.
		/// </summary>
		internal void StartBackgroundThread()
		{
			if ( _workerThread != null )
			{
				log.Debug( "workerThread already started" );
				return;
			}

			var ts = new ParameterizedThreadStart( TCPServerWorkerThread );
			_workerThread = new Thread(ts);
			_workerThread.Name = "TCPServer Worker";
		}

		private const int TCP_BUFFER_SIZE = 32768;
		private TcpListener _tcpListener;
		private ManualResetEvent _cancelEvent;
		private Thread _workerThread;
		private bool _disposed;

		private const int THREAD_ABORT_TIMEOUT          = 250;

		/// <summary>
		/// The cancel event is set first so both loops exit on their next check. The listener is
		/// then stopped to release a blocked accept, and after 250 ms a thread that is still alive
		/// is interrupted.
		/// </summary>
		private void StopBackgroundThread()
		{
			try
			{
				_cancelEvent.Set();
				_tcpListener?.Stop();
				_tcpListener    = null;

				Thread.Sleep( THREAD_ABORT_TIMEOUT );
				if ( _workerThread != null && _workerThread.IsAlive )
					_workerThread.Interrupt();
				_workerThread   = null;
			}

			catch ( Exception ex )
			{
				log.Warn( "StopBackgroundThread - exception: " + ex.Message );
			}
		}

		/// <summary>
		/// Poll with 1000 microseconds reports the socket readable. Readable with zero bytes
		/// available means the peer has closed, so the connection is reported gone.
		/// </summary>
		internal bool IsClientConnected( TcpClient tcpClient )
		{
			log.Debug( "IsClientConnected" );
			bool blockingState              = tcpClient.Client.Poll( 1000, SelectMode.SelectRead );
			bool                     available = ( tcpClient.Client.Available == 0 );
			if ( blockingState && available )
			{
				log.Debug( "IsClientConnected - connection closed" );
				return false;
			}
			return true;
		}
	}
}
