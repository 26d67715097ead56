using System;
using DRATEREX.Tools;

namespace DRATEREX.Projector
{
	/// <summary>
	/// EventArgs object
	/// </summary>
	public sealed class MLSProjectorStatusEventArgs : EventArgs
	{
		/// <summary>
		/// The Event MLS Projector object
		/// </summary>
		public Projector Projector{ get; }

		/// <summary>
		/// The Event Projector Command
		/// </summary>
		public ProjectorCommand Command{ get; }

		/// <summary>
		/// For PrjID_MLS_Disconnect_Clients only
		/// </summary>
		public string[] RemoveMac { get; }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p">MLS Projector</param>
		/// <param name="c">Command</param>
		/// <param name="mac">Mac Addressed to remove, for now only defined for PrjID_MLS_Disconnect_Clients</param>
		public MLSProjectorStatusEventArgs( Projector p, ProjectorCommand c ,string [] mac)
		{
			Projector = p;
			Command = c;
			// mac is stored as passed and may be null for commands other than the disconnect case.
			RemoveMac = mac;
		}
	}
	/// <summary>
	/// EventArgs object
	/// </summary>
	public sealed class MLSProjectorDataUpdateEventArgs : EventArgs
	{
		/// <summary>
		/// The Event MLS Projector object
		/// </summary>
		public Projector Projector { get; }

		/// <summary>
		/// The Event Projector Command
		/// </summary>
		public ProjectorCommand Command { get; }
				
		/// <summary>
		/// For PrjID_MLS_Disconnect_Clients only
		/// </summary>
		public ProjectorInformation PInfo { get; }

		/// <summary>
		/// other Projector that the action involves
		/// </summary>
		public Projector ChildProjector {get;set;}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p">MLS Projector</param>
		/// <param name="c">Command</param>
		/// <param name="pi">Projector information, for now only defined for PrjID_MLS_Disconnect_Clients</param>
		public MLSProjectorDataUpdateEventArgs( Projector p, ProjectorCommand c, ProjectorInformation pi = null, Projector childprojector = null)
		{
			Projector = p;
			Command = c;
			PInfo = pi;
			// The optional arguments default to null, so handlers must check PInfo and
			// ChildProjector before use.
			ChildProjector = childprojector;
		}
	}

	/// <summary>
	/// TCP and UDP generic data transfer EventArgs object
	/// </summary>
	public sealed class ProjectorDataEventArgs : EventArgs
	{
		/// <summary>
		/// Data Transfered Event Projector object
		/// </summary>
		public Projector Projector { get; }
		/// <summary>
		/// Outbound packet
		/// </summary>
		public DataPacket Command { get; }
		/// <summary>
		/// Inbound packet - null on error
		/// </summary>
		public DataPacket Response { get; }
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p">Projector</param>
		/// <param name="cmd">Outbonud data packet</param>
		/// <param name="resp">Inbound data packet</param>
		public ProjectorDataEventArgs( Projector p, DataPacket cmd, DataPacket resp )
		{
			Projector = p;
			Command = cmd;
			// resp is null when no valid reply was received, so handlers must check Response
			// before reading it.
			Response = resp;
		}
	}

	/// <summary>
	/// Exception class
	/// Caught exceptions are passed as projector exception objects to the
	/// calling event handler methods for uniform message handling irespectively
	/// of the source of the exception (i.e. communications error or invalid return string data)
	/// </summary>
	public sealed class ProjectorErrorEventArgs : EventArgs
	{
		/// <summary>
		/// PInfo may be null. In that case MAC stays empty rather than null.
		/// </summary>
		public ProjectorInformation PInfo { get; } = null;
		/// <summary>
		/// Mac address of sender
		/// </summary>
		public string MAC { get; private set; } = string.Empty;
		/// <summary>
		/// DataPacket objects when packet passed
		/// </summary>
		public DataPacket Packet { get; } = null;
		/// <summary>
		/// Description applied by the code detecting fault, i.e. ( "Projector response string invalid" )
		/// </summary>
		public string Description { get; } = string.Empty;
		/// <summary>
		/// Actual message
		/// </summary>
		public string Message { get; private set; } = string.Empty;
		/// <summary>
		/// Any added code showing actual or implied error code
		/// </summary>
		public string ErrorCode { get; } = string.Empty;

		/// <summary>
		/// Projector exception constructor
		/// </summary>
		/// <param name="pinfo"> Projector Information</param>
		/// <param name="exc">Caught exception, may be null</param>
		/// <param name="desc">Description applied by the code detecting fault, i.e. ( "Projector response string invalid" )</param>
		/// <param name="dp">Data packet involved, may be null</param>
		public ProjectorErrorEventArgs( ProjectorInformation pinfo, Exception exc, string desc, DataPacket dp )
		{
			// MAC is only taken from pinfo when pinfo is given. It goes through SetMAC so it is
			// trimmed and never null.
			if ( pinfo != null )
			{
				SetMAC(pinfo.MAC);
			}
			PInfo = pinfo;
			if (exc!=null)
			{
				// ErrorCode is filled only for socket errors, where it holds the SocketError name,
				// and for timeouts. Every other exception type leaves it empty.
				if (exc is System.Net.Sockets.SocketException)
					ErrorCode = ((System.Net.Sockets.SocketException)exc).SocketErrorCode.ToString();
				else if (exc is TimeoutException)
					ErrorCode = "Timeout";
				// Message is the raw exception text here. Unlike SetMessage it is not trimmed, and
				// it stays empty when exc is null.
				Message = exc.Message;
			}
			// desc is stored unchanged and may be null, which replaces the empty default.
			Description = desc;
			Packet = dp;
		}
		/// <summary>
		/// The MAC can be replaced after construction. Null becomes empty and surrounding
		/// whitespace is removed.
		/// </summary>
		public void SetMAC(string s)
		{
			MAC = s == null ? string.Empty : s.Trim();
		}
		/// <summary>
		/// This overwrites any message taken from the exception. Null becomes empty and the text is
		/// trimmed.
		/// </summary>
		public void SetMessage(string s)
		{
			Message = s == null ? string.Empty : s.Trim();
		}
	}

	/// <summary>
	/// Event argument for the launchma sk event, contains a reference to the Projector object raising the event
	/// </summary>
	public sealed class LaunchMaskEventArgs : EventArgs
	{
		/// <summary>
		/// Project raising the LaunchMask event
		/// </summary>
		public Projector Projector { get; }
				
		/// <summary>
		/// Constructor
		/// </summary>
		public LaunchMaskEventArgs( Projector p )
		{
			// p is stored without a null check.
			Projector = p;
		}
	}

    /// <summary>
    /// Event arguments to pass on the progress of a long running task/operation.
    /// Contains the project, the mask command and a message, such as the progress.
    /// </summary>
    public sealed class LongRunningTaskEventArgs : EventArgs
    {
        /// <summary>
        /// The project raising the event
        /// </summary>
        public Projector Projector { get; private set; }
        /// <summary>
        /// Message, such as the progress
        /// </summary>
        public string Message { get; private set; }
        /// <summary>
        /// Command associated with this event, i.e. LongRunningTaskCommandStart, CommandProgress, CommandCompleted
        /// </summary>
        public string Command { get; private set; }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="p">Projector</param>
        /// <param name="cmd">Command string</param>
        /// <param name="msg">Optional message</param>
        public LongRunningTaskEventArgs(Projector p, string cmd, string msg = "")
        {
            Projector = p;
            // Command is free text, so handlers must compare it against the same strings the
            // sender uses. msg defaults to empty rather than null.
            Command = cmd;
            Message = msg;
        }
    }
}
