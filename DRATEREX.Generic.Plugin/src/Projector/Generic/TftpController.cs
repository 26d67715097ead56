/*
 * Wraps a Tftp.Net client to fetch one file into memory and blocks the caller until the transfer
 * ends. Connect must come before Download. Download wires the transfer handlers, starts the
 * transfer into a new MemoryStream and waits on an AutoResetEvent. Either the finished handler or
 * the error handler sets that event, then raises DownloadTransferComplete with the stream or
 * DownloadTransferError.
 */
using Tftp.Net;
using System.IO;
using System.Threading; 

namespace DRATEREX.Projector.Generic
{
    public class TftpController 
    {
        public delegate void DownloadTransferCompleteEventHandler( Stream stream );
        public event DownloadTransferCompleteEventHandler DownloadTransferComplete;

        public delegate void DownloadTransferErrorEventHandler();
        public event DownloadTransferErrorEventHandler DownloadTransferError;

        TftpClient _client;
        Stream _stream;

        AutoResetEvent TransferFinishedEvent = new AutoResetEvent(false);
        public TftpController()
        {}
        public void Connect( string address )
        {
            _client = new TftpClient( address );
        }
        public void Disconnect()
        {
            _client = null;
        }
        public void Download( string filename )
        {
            // Without a prior Connect, or after Disconnect, nothing is downloaded and neither
            // event is raised.
            if (_client == null)
                return;

            var transfer = _client.Download(filename);

            transfer.TransferMode = TftpTransferMode.binary;
            transfer.OnProgress += new TftpProgressHandler(Transfer_OnProgress);
            transfer.OnFinished += new TftpEventHandler(Transfer_OnDownloadFinished);
            transfer.OnError += new TftpErrorHandler(Transfer_OnDownloadError);
            _stream = new MemoryStream();
            transfer.Start( _stream );
            // WaitOne has no timeout, so this returns only after a handler calls Set; the
            // auto-reset event then rearms for the next Download.
            TransferFinishedEvent.WaitOne();
        }
        void Transfer_OnProgress( ITftpTransfer transfer, TftpTransferProgress progress )
        {
        }
        void Transfer_OnDownloadError(ITftpTransfer transfer, TftpTransferError error)
        {
            // Set comes before the event, so Download can return before DownloadTransferError
            // subscribers run.
            TransferFinishedEvent.Set();
            DownloadTransferError?.Invoke();
        }
        void Transfer_OnDownloadFinished(ITftpTransfer transfer)
        {
            var stream = _stream;
            // Once the transfer finishes, this controller keeps no reference to the stream.
            _stream = null;
            // Set comes before the event here too, so the blocked Download call can return while
            // DownloadTransferComplete handlers are still running.
            TransferFinishedEvent.Set();
            DownloadTransferComplete?.Invoke( stream );
        }
    }
}
