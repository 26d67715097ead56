/*
 * Wraps a Tftp.Net client for one remote address and turns its asynchronous transfers into
 * blocking Upload and Download calls. Each call attaches handlers to a new transfer, starts it,
 * and waits on TransferFinishedEvent. The finished and error handlers set that event before
 * raising this class's own events. Downloads collect into a MemoryStream whose ownership passes to
 * the DownloadTransferComplete handler.
 */
using System;
using System.IO;
using System.Resources;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using Tftp.Net;

namespace DRATEREX.Tools.Comms
{
	public class TftpController
	{
		#region Interface
		public event TransferCompleteEventHandler TransferComplete;
		public delegate void TransferCompleteEventHandler(string filename, object context );

		public event DownloadTransferCompleteEventHandler DownloadTransferComplete;
		public delegate void DownloadTransferCompleteEventHandler(Stream stream, string filename, object context);

		public event TransferErrorEventHandler TransferError;
		public delegate void TransferErrorEventHandler( string filename , string err );

		public event DownloadTransferErrorEventHandler DownloadTransferError;
		public delegate void DownloadTransferErrorEventHandler( string filename, string err);

		private static readonly DPLogger log = DPLogger.GetLogger(typeof(TftpController));

		public TftpController()
		{
		}

		private TftpClient _client = null;
		private Stream _stream = null;

		/// <summary>
		/// Only creates the client object; nothing is sent until Upload or Download is called.
		/// </summary>
		public void Connect( string address )
		{
			_client =  new TftpClient( address );
		}

		public void Disconnect()
		{
			_client = null;
		}


		/// <summary>
		/// An AutoResetEvent, so each Set releases one waiting Upload or Download and the event
		/// then resets.
		/// </summary>
		private AutoResetEvent TransferFinishedEvent = new AutoResetEvent(false);


		/// <summary>
		/// With ignorePath, only the text after the last backslash is sent as the remote name:
		/// "C:\fw\image.bin" becomes "image.bin", and a name with no backslash is kept whole. The
		/// local file stays open until a finished or error handler signals, and is then closed.
		/// </summary>
		public void Upload(string filename , bool ignorePath = false,  object usercontext = null )
		{

			log.Debug("Upload: " + filename +" ignorePath=" + ignorePath);

			if (_client == null)
			{
				log.Error( "No client for :"+filename);
				return;
			}

			try
			{
				ITftpTransfer transfer = _client.Upload(ignorePath ? filename.Substring( filename.LastIndexOf( "\\" ) + 1 ) : filename);

				transfer.UserContext = usercontext;
				transfer.OnProgress += Transfer_OnProgress;

				transfer.OnFinished += Transfer_OnFinished;
				transfer.OnError += Transfer_OnError;


				using ( Stream stream = File.OpenRead( filename ) )
				{
					transfer.Start(stream);

					TransferFinishedEvent.WaitOne();
				}
			}
			catch ( Exception ex )
			{
				log.Error( "Failed Upload:" + ex.Message );
			}
		}
		/// <summary>
		/// Unlike Upload, a missing client returns without logging. On success, the MemoryStream in
		/// _stream is handed to DownloadTransferComplete.
		/// </summary>
		public void Download( string filename, object usercontext= null )
		{
			log.Debug("Download: " + filename );


			if (_client == null)
				return;

			ITftpTransfer transfer = _client.Download(filename);
			transfer.UserContext = usercontext;
			transfer.OnProgress += Transfer_OnProgress;

			_stream = new MemoryStream();

			transfer.OnFinished += Transfer_OnDownloadFinished;
			transfer.OnError += Transfer_OnDownloadError;

			transfer.Start(_stream);

			TransferFinishedEvent.WaitOne();
		}

		private void Transfer_OnProgress( ITftpTransfer transfer, TftpTransferProgress progress )
		{
		}


		/// <summary>
		/// The wait is released before TransferError is raised, so Upload may return while its
		/// handlers are still running.
		/// </summary>
		private void Transfer_OnError(ITftpTransfer transfer, TftpTransferError error)
		{
			TransferFinishedEvent.Set();
			TransferError?.Invoke( transfer.Filename, error.ToString() );
		}
		private void Transfer_OnDownloadError( ITftpTransfer transfer, TftpTransferError error )
		{
			TransferFinishedEvent.Set();

			DownloadTransferError?.Invoke( transfer.Filename, error.ToString() );
		}


		private void Transfer_OnFinished(ITftpTransfer transfer)
		{
			TransferFinishedEvent.Set();
			TransferComplete?.Invoke( transfer.Filename, transfer.UserContext);

		}

		/// <summary>
		/// _stream is cleared before the stream is passed on, so the handler owns it from then on.
		/// </summary>
		private void Transfer_OnDownloadFinished(ITftpTransfer transfer)
		{
			var stream = _stream;
			_stream = null;
			TransferFinishedEvent.Set();

			DownloadTransferComplete?.Invoke( stream, transfer.Filename, transfer.UserContext );
		}
		
		#endregion
	}
}
