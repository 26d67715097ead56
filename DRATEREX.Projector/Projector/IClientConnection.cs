/*
 * Contract for a disposable connection that sends DataPacket arrays either synchronously, with an
 * optional time-out, or through the Begin/End pattern. BeginSendBulk returns an IAsyncResult that
 * EndSend or CancelSend takes back, and the send queue is cleared, counted and capped through its
 * own methods.
 */
using System;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector
{
    public interface IClientConnection : IDisposable
    {
        event ConnectionDataEventHandler CommandSent;
        event ConnectionErrorEventHandler ConnectionError;

        void Connect(ProjectorInformation projectorInfo);
        void Close();
        /// <summary>
        /// Unlike BeginSendBulk, this reports acceptance as a bool and returns no IAsyncResult for
        /// EndSend.
        /// </summary>
        bool BeginSend(DataPacket[] commands, AsyncCallback completedCallback, object state);
        IAsyncResult BeginSendBulk(DataPacket[] commands, AsyncCallback completedCallback, object state);
        void EndSend(IAsyncResult asyncResult);
        bool Send(DataPacket[] commands);
        bool Send(DataPacket[] commands, int timeOut);
        void CancelSend(IAsyncResult asyncResult);
        void ClearQueue();
        int QueueCount();
        void MaxQueueCount(int i);
        
        bool DoRetrySend { set; }
        int AsyncProgress { get; }
        bool IsBusy { get; }
        bool IsConnected { get; }
    }
}
