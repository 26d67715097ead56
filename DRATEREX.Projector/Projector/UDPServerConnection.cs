/*
 * Runs a UDP listener on a background thread, bound to the projector's own address on port 30718,
 * and sends every reply as a broadcast to port 30717. A discovery request is answered with the
 * projector's current information message. Any other datagram is parsed as a command, and when its
 * MAC matches the projector's it goes to the command callback, whose response, if any, is
 * broadcast back. Start launches the worker, Stop signals the shared cancel event and interrupts
 * the thread, and Dispose stops and tears everything down; IsListening is set by the worker once
 * bound.
 */
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using System;
using System.Threading;
using System.Net;
using System.Net.Sockets;


namespace DRATEREX.Projector
{
	public class UDPServerConnection : ServerBase, IDisposable
	{
		static readonly DPLogger log = DPLogger.GetLogger(typeof(UDPServerConnection));

		/// <summary>
		/// Signaled by StopBackgroundThread to end the worker. A manual-reset event stays set, so
		/// StartBackgroundThread swaps in a new one before restarting.
		/// </summary>
		ManualResetEvent _cancelEvent;
		Thread _workerThread;

		const int THREAD_ABORT_TIMEOUT = 250;
		bool _disposed = false;
		/// <summary>
		/// Milliseconds the worker waits on the cancel event before each receive; this is also the
		/// polling interval while discovery is paused.
		/// </summary>
		public int ServerWorkerThreadWaitTime { get; set; } = 50;

		object _synchObject = new object();


		public UDPServerConnection()
		{
			_cancelEvent = new ManualResetEvent(false);
		}

		public void Dispose()
		{
			// Disposing more than once does nothing. The event is closed before any still-running
			// worker is aborted, so the worker ends on its next wait.
			if (!_disposed)
			{
				if (IsListening)
					Stop();

				try
				{
					_cancelEvent.Close();
				}
				catch { }

				if (_workerThread != null && _workerThread.IsAlive)
				{
					try
					{
						_workerThread.Abort();
					}
					catch { }
				}

				_cancelEvent = null;
				_workerThread = null;

				_disposed = true;

				GC.SuppressFinalize(this);
			}
		}

		#region ServerBase

		/// <summary>
		/// A null projectorInfo, or a server that is already listening, is only logged, so a second
		/// call does not start a second worker.
		/// </summary>
		public override void Start(ProjectorInformation projectorInfo)
		{
			log.Debug("Server listener Starting");

			if (projectorInfo == null)
			{
				log.Warn("Missing Server projectorInfo");
			}
			else if (IsListening)
			{
				log.Warn("Server already listening: " + projectorInfo.MAC);
			}
			else
				StartBackgroundThread( projectorInfo);
		}

		public override void Stop()
		{
			log.Debug("Server listener Stopping");
			StopBackgroundThread();
		}

		public override void DisconnectClient()
		{ }

		#endregion ServerBase

		#region Properties

		/// <summary>
		/// Lock held by the worker while it encodes projectorInfo, so code that changes the same
		/// ProjectorInformation can lock it and avoid a half-updated discovery reply.
		/// </summary>
		public object SyncObject
		{
			get { return _synchObject; }
		}

		#endregion Properties

		UdpClient CreateListener(string ipAddress, int port)
		{
			log.Debug(string.Format("UDP Listener- ipAddress[{0}] port[{1}]", ipAddress, port));

			UdpClient udpClient = new UdpClient();
			// A 3000 ms receive timeout lets the loop return to its cancel check when no datagrams
			// arrive. ReuseAddress allows another socket on the same port, and Broadcast is needed
			// to send to IPAddress.Broadcast.
			udpClient.Client.ReceiveTimeout = 3000;
			udpClient.Client.SendTimeout = 3000;
			udpClient.Client.ReceiveBufferSize = SERVER_BUFFER_SIZE;
			udpClient.Client.SendBufferSize = SERVER_BUFFER_SIZE;
			udpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
			udpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);

			// IPAddress.Parse throws on a malformed address, and the worker reports that through
			// the connection error callback.
			udpClient.Client.Bind(new IPEndPoint(IPAddress.Parse(ipAddress), port));

			return udpClient;
		}

		//
		// Worker threads - one for each listener
		//
		internal void UDPServerWorkerThread(object threadData) // thread worker 
		{
			log.Debug("Listener Thread starting");

			var projectorInfo = threadData as ProjectorInformation;
			if (projectorInfo == null)
			{
				log.Warn("Failed to start listener missing ProjectorInformation");
				return;
			}

			UdpClient udpClient = null;
			try
			{
				udpClient = CreateListener(projectorInfo.IpAddress, 30718);
			}
			catch (SocketException socketException)
			{
				var errorMsg = "Socket error: " + socketException.Message;
				log.Error(errorMsg);
				ThreadPool.QueueUserWorkItem(_connectionErrorCallback, new ConnectionErrorEventArgs(socketException, errorMsg));
				return;
			}
			catch (Exception e)
			{
				var errorMsg = "UDPServerWorkerThread - exception: " + e.Message;
				log.Warn(errorMsg);
				ThreadPool.QueueUserWorkItem(_connectionErrorCallback, new ConnectionErrorEventArgs(e, errorMsg));
				return;
			}

			log.Debug("Server listening");
			IsListening = true;
			// Held in a local so that Dispose setting the field to null cannot break the loop.
			// Closing the event instead makes WaitOne throw ObjectDisposedException, which is
			// caught below.
			var cancelEvent = _cancelEvent;
			try
			{
				while (!cancelEvent.WaitOne(ServerWorkerThreadWaitTime, false))
				{
					// While paused nothing is read, so incoming datagrams wait in the socket
					// buffer until discovery resumes.
					if (DoPauseDiscovery)
					{
						continue;
					}
					try
					{
						byte[] buffer;
						ConnectionDataEventArgs commandArgs = new ConnectionDataEventArgs();

						IPEndPoint endPoint = new IPEndPoint(IPAddress.Broadcast, 30718);
						byte[] rec;
						try
						{
							rec = udpClient.Receive(ref endPoint);
						}
						catch (SocketException e)
						{
							// A timeout only means 3000 ms passed without a datagram, so it is not
							// logged.
							if (e.SocketErrorCode != SocketError.TimedOut)
								log.Warn("error: " + e.Message);
							continue;
						}


						if (UDPDiscovery.IsDiscoveryRequest(rec))
						{
							lock (_synchObject)
							{
								// Projector power state may have been updated so convert to lastest status
								buffer = projectorInfo.ToMessage();
								if (buffer == null || buffer.Length == 0)
								{
									log.Warn("Failed to encode Discovery response message");
								}
							}

							// echo discovery response back to sender
							IPEndPoint endPointOut = new IPEndPoint(IPAddress.Broadcast, 30717);
							udpClient.Send(buffer, buffer.Length, endPointOut);

							ThreadPool.QueueUserWorkItem(_projectorInfoCallback, new ConnectionProjectorInfoEventArgs(projectorInfo));
							continue;
						}


						DataPacket inMessage = DataPacket.FromUdpCommand(rec);
						// A change-IP message ("text;mac;ip;mask", DataPacket.FormatIPMessage) for this device
						// hands on its subnet, and its address goes on as a LanIP command.
						string[] ipMessage = DataPacket.GetString(rec).Split(';');
						if (ipMessage.Length == 4 && string.Compare(ipMessage[1], projectorInfo.MAC, StringComparison.OrdinalIgnoreCase) == 0)
						{
							// The subnet goes out first as its own command, and no reply is sent
							// for it. The LanIP packet then takes the normal path below, because
							// its MAC already matches.
							OnCommandReceivedCallBack(new ConnectionDataEventArgs { Command = new DataPacket(ProjectorCommand.LanSubnet, ipMessage[3], ipMessage[1]) });
							inMessage = new DataPacket(ProjectorCommand.LanIP, ipMessage[2], ipMessage[1]) { Message = DataPacket.GetString(rec) };
						}
						
						if (string.Compare(inMessage.MAC, projectorInfo.MAC, StringComparison.OrdinalIgnoreCase) == 0)
						{// Packet meant for us?
							commandArgs.Command = inMessage;
							// The handler runs on this thread and must set commandArgs.Response
							// before it returns, since the response is read right after.
							OnCommandReceivedCallBack(commandArgs);

							log.Debug(string.Format("Received command [{0}] from [{1}]", inMessage.Message, endPoint.ToString()));
							if (DoPauseResponse)
							{
								continue;
							}

							var response = commandArgs.Response;
							// Send Response?
							if (response != null)
							{
								// We add a 100ms delay becasue previous command may still be being processsed.
								// This issue only occurs when testing commands from a PC and not the Touch Panel.  
								// The touch panel is much slower.
								Thread.Sleep(100);

								buffer = response.ToUdpResponse();
								if (buffer == null || buffer.Length == 0)
								{
									log.Warn("Blank or failed to decode Response!");
								}
								else
								{
									// Always send on 30717 (Common Port)
									IPEndPoint endPointOut = new IPEndPoint(IPAddress.Broadcast, 30717);
									udpClient.Send(buffer, buffer.Length, endPointOut);
									log.Debug(string.Format("Sent Response [{0}] to [{1}]", response.Message, endPointOut.ToString()));
								}

								// Raised whenever a response object exists, even if it encoded to
								// nothing and was not sent.
								ThreadPool.QueueUserWorkItem(_responseSentCallback, commandArgs);
							}
						}
					}
					catch (Exception e)
					{
						var error = "Error: " + e.Message;
						log.Warn(error);
						// A failure on one datagram is reported, and the loop goes on to the next.
						ThreadPool.QueueUserWorkItem(_connectionErrorCallback, new ConnectionErrorEventArgs(e, error));
					}
				}
			}
			catch (ThreadInterruptedException iex)
			{
				log.Warn(string.Format("Worker thread was interrupted: " + iex.Message));
			}
			catch (ObjectDisposedException)
			{
				log.Debug("Worker thread cancel event closed");
			}
			finally
			{
				try
				{
					if(udpClient != null)
						udpClient.Close();
				}
				catch (Exception ex)
				{
					log.Warn("UDPServerWorkerThread - finally exception: " + ex.Message);
				}
			}
			IsListening = false;
			log.Debug("UDP Server stopped listening");
		}//UDPServerWorkerThread
		
		internal void StartBackgroundThread(ProjectorInformation projectorInfo)
		{
			if (_workerThread != null)
			{
				log.Warn("workerThread already started");
				return;
			}

			// After a Stop the old event is still set, so without a new one the new worker would
			// exit on its first wait. The old worker keeps its own copy and still sees the signal.
			if (_cancelEvent.WaitOne(0, false))
				_cancelEvent = new ManualResetEvent(false);

			ParameterizedThreadStart workerThreadStart = new ParameterizedThreadStart(UDPServerWorkerThread);
			_workerThread = new Thread(workerThreadStart);
			_workerThread.Name = "UDPServer Worker";
			_workerThread.Start(projectorInfo);
		}

		void StopBackgroundThread()
		{
			try
			{
				_cancelEvent.Set();// Set the Event to stop thread

				if (_workerThread != null)
				{
					if (_workerThread.IsAlive)
						_workerThread.Interrupt();
				}
				_workerThread = null;
			}
			catch (Exception e)
			{
				log.Error("StopBackgroundThread exception: " + e.Message);
			}
		}
	}
}
