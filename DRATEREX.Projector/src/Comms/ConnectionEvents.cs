using System;
using System.IO;
using System.Threading;
using DRATEREX.Projector;

namespace DRATEREX.Tools.Comms
{
    public sealed class DataEventArgs : EventArgs
    {
        public static DataEventArgs DataMsg(string msg)
        {
            return new DataEventArgs(msg);
        }
        public DataPacket Command { get; set; } = null;
        public DataPacket Response { get; set; } = null;
        public string Msg { get; private set; } = string.Empty;

        /// <summary>
        /// A null message leaves Msg as the empty string, so handlers never see a null Msg from
        /// this constructor.
        /// </summary>
        public DataEventArgs(string msg)
        {
            if (msg != null)
                Msg = msg;
        }

        public DataEventArgs(DataPacket cmd)
        {
            Command = cmd;
        }

        public DataEventArgs(DataPacket cmd,DataPacket rsp)
        {
            Command = cmd;
            Response = rsp;
        }
    }

    public sealed class ErrorEventArgs : EventArgs
    {
        public DataPacket Packet { get; private set; } = null;
        public string Msg { get; private set; } = string.Empty;
        public Exception Exception { get; private set; } = null;
        public ErrorEventArgs(Exception e, string msg)
        {
            Exception = e;
            if (msg != null)
                Msg = msg;
        }
        /// <summary>
        /// Unlike the two-argument constructor, a null msg here is kept as null.
        /// </summary>
        public ErrorEventArgs(Exception e, string msg, DataPacket p)
        {
            Exception = e;
            Msg = msg;
            Packet = p;
        }
    }
    /// <summary>
    /// Only the flag that matches Type is meaningful; the factories set exactly one flag and leave
    /// the other two false.
    /// </summary>
    public sealed class ConnStatusEventArgs : EventArgs
    {
        public enum EvtType
        {
            NotSet = 0,
            Connection,
            Running,
            Listening
        }
        public string GetEvtStr()
        {
            switch(Type)
            {
                case EvtType.Connection: return "Connected: " + IsConnected.ToString();
                case EvtType.Running: return "IsRunning: " + IsRunning.ToString();
                case EvtType.Listening: return "Listening: " + IsListening.ToString();
                default: return "Not Set";
            }
        }
        public EvtType Type { get; set; } = EvtType.NotSet;
        public bool IsConnected { get; private set; } = false;
        public bool IsRunning { get; private set; } = false;
        public bool IsListening { get; private set; } = false;

        public ConnStatusEventArgs() : base() { }

        public static ConnStatusEventArgs Connected(bool connected)
        {
            var args = new ConnStatusEventArgs();
            args.IsConnected = connected;
            args.Type = EvtType.Connection;
            return args;
        }
        public static ConnStatusEventArgs Running(bool running)
        {
            var args = new ConnStatusEventArgs();
            args.IsRunning = running;
            args.Type = EvtType.Running;
            return args;
        }
        public static ConnStatusEventArgs Listening(bool listening)
        {
            var args = new ConnStatusEventArgs();
            args.IsListening = listening;
            args.Type = EvtType.Listening;
            return args;
        }
    }

    /// <summary>
    /// Dispatches data, error and status notices to listeners, either queued on the thread pool or
    /// invoked inline on the caller's thread, as chosen at construction.
    /// </summary>
    public class ConnectionEvents
    {
        protected WaitCallback WaitCallbackDataEvent;
        protected WaitCallback WaitCallbackErrorEvent;
        protected WaitCallback WaitCallbackStatusEvent;

        public event DataEventHandler DataEvent;
        public event ErrorEventHandler ErrorEvent;
        public event ConnStatusEventHandler StatusEvent;

        private bool UseWaitCallback { get; set; } = true;

        /// <summary>
        /// The callbacks are only built when the pool is used; with usethreadpool false they stay
        /// null and the inline path never touches them.
        /// </summary>
        public ConnectionEvents(bool usethreadpool = true)
        {
            UseWaitCallback = usethreadpool;
            if (UseWaitCallback)
            {
                WaitCallbackDataEvent = new WaitCallback(this.OnDataEventCallback);
                WaitCallbackErrorEvent = new WaitCallback(this.OnErrorEventCallback);
                WaitCallbackStatusEvent = new WaitCallback(this.OnStatusEventCallback);
            }
        }
        public void SendDataEvent(string msg)
        {
            DoDataEventWaitCallback(DataEventArgs.DataMsg(msg));
        }
        /// <summary>
        /// With the thread pool, handlers run later on another thread and in no guaranteed order,
        /// so two notices sent back to back may arrive swapped.
        /// </summary>
        public void DoDataEventWaitCallback(DataEventArgs args)
        {
            if (args == null)
                return;
            if (UseWaitCallback)
                ThreadPool.QueueUserWorkItem(WaitCallbackDataEvent, args);
            else
                OnDataEventCallback(args);
        }
        /// <summary>
        /// The queued state arrives as object; anything that is not DataEventArgs is dropped
        /// silently rather than raised.
        /// </summary>
        private void OnDataEventCallback(object data)
        {
            if (data == null)
                return;
            var args = data as DataEventArgs;
            if (args == null)
                return;
            DataEvent?.Invoke(this, args);
        }

        public void DoErrorEventWaitCallback(ErrorEventArgs args)
        {
            if (args == null)
                return;
            if (UseWaitCallback)
                ThreadPool.QueueUserWorkItem(WaitCallbackErrorEvent, args);
            else
                OnErrorEventCallback(args);
        }
        private void OnErrorEventCallback(object data)
        {
            if (data == null)
                return;
            var args = data as ErrorEventArgs;
            if (args == null)
                return;
            ErrorEvent?.Invoke(this, args);
        }

        public void SendStatusEvent_Connection(bool connected)
        {
            DoStatusEventWaitCallback(ConnStatusEventArgs.Connected(connected));
        }
        public void SendStatusEvent_Listening(bool listening)
        {
            DoStatusEventWaitCallback(ConnStatusEventArgs.Listening(listening));
        }
        public void SendStatusEvent_Running(bool running)
        {
            DoStatusEventWaitCallback(ConnStatusEventArgs.Running(running));
        }
        /// <summary>
        /// Status notices follow the same rule: queued ones reach StatusEvent asynchronously, so
        /// the sender continues before any handler has run.
        /// </summary>
        public void DoStatusEventWaitCallback(ConnStatusEventArgs args)
        {
            if (args == null)
                return;
            if (UseWaitCallback)
                ThreadPool.QueueUserWorkItem(WaitCallbackStatusEvent, args);
            else
                OnStatusEventCallback(args);
        }
        private void OnStatusEventCallback(object data)
        {
            if (data == null)
                return;
            var args = data as ConnStatusEventArgs;
            if (args == null)
                return;
            StatusEvent?.Invoke(this, args);
        }

        private void SetLocale(string locale) { }

    }

}
