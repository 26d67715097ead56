/*
 * Declares the event delegates shared by the connection types and a connection contract: callers
 * Connect with projector information, receive status, response, command and error events, query
 * IsConnected and SyncObject, and Close when done.
 */
using System;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector
{
#if false // built once in src/Comms
    public delegate void ConnectionStatusEventHandler(object sender, ConnectionStatusEventArgs e);
    public delegate void ConnectionDataEventHandler(object sender, ConnectionDataEventArgs e);
    public delegate void ConnectionErrorEventHandler(object sender, ConnectionErrorEventArgs e);
#endif

    public interface IHostConnection
    {
        event ConnectionStatusEventHandler StatusSent;
        event ConnectionDataEventHandler ResponseSent;
        event ConnectionDataEventHandler CommandReceived;
        event ConnectionErrorEventHandler ConnectionError;

        void Connect(ProjectorInformation status);
        void Close();
        bool IsConnected { get; }
        Object SyncObject { get; }
    }
}
