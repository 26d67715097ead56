/*
 * Drives a projector over UDP from one worker thread. Callers put DataPacket arrays into a
 * CommandQueue through Send, BeginSend or BeginSendBulk; the thread started by Connect dequeues
 * each item, sends its packets one at a time through SendCommand, and then marks the item
 * completed. SendCommand broadcasts a packet to the discovery port, then reads the socket bound to
 * the NIC address until a matching or refusing reply arrives or time runs out. Results and socket
 * errors go to the thread pool, which raises CommandSent and ConnectionError only while
 * IsConnected holds. Close sets the cancel event that ends the worker loop.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DRATEREX.Tools;
using DRATEREX.Projector.Logging;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector
{
	/// <summary>
	/// State is shared between caller threads (Connect, Send, ClearQueue, Close) and the single
	/// worker thread. The plain bool flags _disposed, _queueCleared and _enableLongRunningCommand
	/// are read by the worker without locking.
	/// </summary>
	public sealed class UDPClientConnection : IClientConnection, IDisposable
	{
		/// <summary>
		/// Projector discovery listens on this port
		/// </summary>
		private const int UDP_DISCOVERY_PORT = 30718;
		
		/// <summary>
		/// Projector responds on this port
		/// </summary>
		private const int UDP_RESPONSE_PORT = 30717;
		
		/// <summary>
		/// Buffer sizes of 65536 bytes are enough for any single UDP datagram that Receive can
		/// return.
		/// </summary>
		private const int UDP_BUFFER_SIZE = 65536;
		
		#region Timeouts and Recovery Constants
		/// <summary>
		/// 300000 ms is five minutes. It is the default wait in Send and EndSend, and the receive
		/// timeout of the socket opened for a long running command.
		/// </summary>
		private const int UDP_COMMAND_TIMEOUT = 300000;
		
		/// <summary>
		/// Socket read operations
		/// </summary>
		private const int UDP_READ_TIMEOUT = 8000;
		
		/// <summary>
		/// Socket write operations
		/// </summary>
		private const int UDP_WRITE_TIMEOUT = 8000;
		
		/// <summary>
		/// Projector responds with a fixed value : UDP_RESPONSE_TIMEOUT = 14000
		/// </summary>
		private const int UDP_RESPONSE_TIMEOUT = 14000;
		
		/// <summary>
		/// The worker gets 250 ms to notice the cancel event before StopBackgroundThread interrupts
		/// it.
		/// </summary>
		private const int THREAD_ABORT_TIMEOUT = 250;
		
		/// <summary>
		/// Number of times to retry a command.
		/// </summary>
		private const int UDP_COMMAND_RETRYS = 3;
		
		/// <summary>
		/// Interval the background thread checks for queued commands
		/// </summary>
		private const int CMDQUEUE_SERVICE_INTERVAL = 100;
		#endregion
		
		// Do the Logging
		private static readonly DPLogger log = DPLogger.GetLogger(typeof(UDPClientConnection));
		
		#region Events
		public event ConnectionDataEventHandler CommandSent;

		public event ConnectionErrorEventHandler ConnectionError;
		#endregion
		#region Fields

		/// <summary>
		/// Queue of commands issued by controller thread
		/// </summary>
		CommandQueue _commandQueue;
		
		/// <summary>
		/// Reference to thread the writes commands and listens for responses
		/// </summary>
		Thread _workerThread;

		/// <summary>
		/// Indicates if operation has been cancelled
		/// </summary>
		ManualResetEvent _cancelEvent;
		
		/// <summary>
		/// Indicates is processing commands - shared between command and worker threads
		/// </summary>
		ManualResetEvent _busyEvent;
		
		/// <summary>
		/// Flag set once disposed.
		/// </summary>
		private bool _disposed;
		
		/// <summary>
		/// Indicates if the command queue has been cleared
		/// </summary>
		private bool _queueCleared;
		
		/// <summary>
		/// Indicates if long running command is in progress
		/// </summary>
		private bool _enableLongRunningCommand;

		/// <summary>
		/// Callback for OnCommandSentCallback
		/// </summary>
		private WaitCallback _commandSentCallback;
		
		/// <summary>
		/// Callback for OnConnectionErrorCallback
		/// </summary>
		private WaitCallback _connectionErrorCallback;
		
		/// <summary>
		/// Number of times a command is retried; -1 disables retries.
		/// </summary>
		private int CommandRetry = UDP_COMMAND_RETRYS;

		/// <summary>
		/// Flag if commands should be retried.
		/// </summary>
		public bool DoRetrySend
		{
			// The property can only be set. Reading the retry count means reading CommandRetry
			// directly.
			set
			{
				// With true the send loop runs up to 4 times (the first attempt plus 3 retries).
				// With -1 the test 0 < -1 fails after the first attempt, so each packet is sent
				// once.
				CommandRetry = value ? UDP_COMMAND_RETRYS : -1;
				log.Debug("doing retry count : " + CommandRetry);
				
			}
		}
		#endregion
		#region Constructors
		/// <summary>
		///  Constructor
		/// </summary>
		public UDPClientConnection()
		{
			// Create data structures
			_commandQueue = new CommandQueue();
			// The event starts unsignalled. StopBackgroundThread sets it, and the worker checks it
			// every 100 ms and before each retry.
			_cancelEvent = new ManualResetEvent(false);
			// The worker sets this event while it works through a dequeued item, so IsBusy stays
			// true after the queue has been emptied.
			_busyEvent = new ManualResetEvent(false);
			
			// Delegates
			_commandSentCallback = OnCommandSentCallback;
			// The delegates are created once so every ThreadPool.QueueUserWorkItem call reuses the
			// same instances.
			_connectionErrorCallback = OnConnectionErrorCallback;
			
			// flags
			_enableLongRunningCommand = false;
		}
		#endregion
		#region IDispose Pattern
		/// <summary>
		/// Release resources
		/// </summary>
		public void Dispose()
		{
			// A second Dispose call does nothing.
			if (!_disposed)
			{
				// Close runs before _disposed is set, so the worker is told to stop by the cancel
				// event first. It then also sees _disposed in its loop conditions.
				if (IsConnected)
				{
					Close();
				}
				_disposed = true;
				GC.SuppressFinalize(this);
			}
		}

		public bool IsDisposed
		{
			get { return _disposed; }
		}
		#endregion
		#region Internal Methods
		/// <summary>
		/// Tell foreground thread that a command has finished
		/// </summary>
		/// <param name="data"></param>
		internal void OnCommandSentCallback(Object data)
		{
			// Runs on a thread-pool thread. Results that arrive after Close has cleared
			// IsConnected are dropped without raising CommandSent.
			if (IsConnected)
			{
				ConnectionDataEventArgs eventUdpData = data as ConnectionDataEventArgs;
				// Gives the pool thread an en-GB culture before any handler runs on it.
				SetLocale("en-GB");
				if (CommandSent != null)
				{
					CommandSent(this, eventUdpData);
				}
			}
		}

		/// <summary>
		/// Runs on a thread-pool thread like OnCommandSentCallback, and likewise drops errors
		/// reported after IsConnected was cleared.
		/// </summary>
		internal void OnConnectionErrorCallback(Object data)
		{
			if (IsConnected)
			{
				ConnectionErrorEventArgs errorStuff = data as ConnectionErrorEventArgs;
				SetLocale("en-GB");
				if (ConnectionError != null)
				{	
					// notify everyone that currently a connection
					// error has occured
					ConnectionError(this, errorStuff);
				}
			}
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Creates a UDP connection. If the connection is already open nothing is done.
		/// </summary>
		/// <param name="projectorInfo">The projector to connect to</param>

		public void Connect(ProjectorInformation projectorInfo)
		{
			// A null projector is ignored without logging or raising an error.
			if (projectorInfo == null)
			{
				return;
			}
			
			// A second Connect while connected only logs a warning. The existing worker thread and
			// its socket stay in use.
			if (IsConnected)
			{
				log.Warn("Already Connected: " + projectorInfo.MAC);
				return;
			}
			
			log.Debug("Connecting: " + projectorInfo.MAC);

			// disable long running command flag
			_enableLongRunningCommand = false;

			// Start the background thread
			StartBackgroundThread(projectorInfo);

			// signal we're connected
			IsConnected = true;
		}
		/// <summary>
		/// Closes the UDP connection
		/// </summary>
		public void Close()
		{
			// IsConnected is cleared before the thread is stopped, so callbacks the worker queues
			// while shutting down are dropped.
			if (IsConnected)
			{
				// signal disconnecting
				IsConnected = false;
	
				// kill background thread
				StopBackgroundThread();
			}
		}
	
		/// <summary>
		/// Enqueue commands into command queue
		/// </summary>
		/// <param name="commands">Data to send</param>
		/// <param name="completedCallback">Function to call when data is sent</param>
		/// <returns>true if the commands were queued</returns>
		public bool BeginSend(DataPacket[] commands, 
		                     AsyncCallback completedCallback, object state)
		{
			// Only the Enqueue result is returned, not the queue item, so EndSend and CancelSend
			// cannot be used for work queued this way.
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "UDPClientConnection::BeginSend");
			
			CommandQueueItem udpQueueItem = new CommandQueueItem(commands, state, completedCallback);
			return _commandQueue.Enqueue(udpQueueItem);
		}
		
		/// <summary>
		/// Enqueue commands into command queue
		/// </summary>
		/// <param name="commands">Data to send</param>
		/// <param name="completedCallback">Function to call when data is sent</param>
		/// <returns>AsyncResult</returns>
		public IAsyncResult BeginSendBulk(DataPacket[] commands, 
		                     AsyncCallback completedCallback, object state)
		{
			CommandQueueItem udpQueueItem = new CommandQueueItem(commands, state, completedCallback);
			// When the queue refuses the item, null is returned instead of an IAsyncResult.
			if (_commandQueue.Enqueue(udpQueueItem) == false)
				return null;
			return udpQueueItem;
		}

		public void EndSend(IAsyncResult asyncResult)
		{
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "UDPClientConnection::EndSend");
			// asyncResult must be the item returned by BeginSendBulk. Any other value makes
			// udpQueueItem null, and the next line throws NullReferenceException.
			CommandQueueItem udpQueueItem = asyncResult as CommandQueueItem;
			
			// wait if required
			if (!udpQueueItem.IsCompleted &&
			    !udpQueueItem.CompletedSynchronously)
			{
				// Waits at most five minutes. The WaitOne result is discarded, so EndSend returns
				// the same way whether or not the item finished.
				udpQueueItem.AsyncWaitHandle.WaitOne(UDP_COMMAND_TIMEOUT, false);
			}
		}
		/// <summary>
		/// Synchronous Send command. If timeout, the command will remain queued.
		/// </summary>
		/// <param name="commands"></param>
		/// <returns></returns>
		public bool Send(DataPacket[] commands)
		{
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "UDPClientConnection::Send - DataPackets[]");
			// Uses the five-minute default, so a stalled projector can block the caller for up to
			// 300000 ms.
			return Send(commands, UDP_COMMAND_TIMEOUT);
		}
		/// <summary>
		/// Synchronous Send command. If timeout, the command will remain queued.
		/// </summary>
		/// <param name="commands"></param>
		/// <returns></returns>
		public bool Send(DataPacket[] commands, Int32 timeOut)
		{
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "UDPClientConnection::Send - DataPacket[], int timeOut");
			CommandQueueItem udpQueueItem = new CommandQueueItem(commands);
			// The Enqueue result is not checked. If the queue refuses the item, the wait below
			// runs until the timeout and returns false.
			_commandQueue.Enqueue(udpQueueItem);
			// Returns true once the worker has called Completed on the item. This also happens
			// when its packets failed, were cancelled or were cut short by ClearQueue.
			return udpQueueItem.AsyncWaitHandle.WaitOne(timeOut, false);
		}

		public void CancelSend(IAsyncResult asyncResult)
		{
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "UDPClientConnection::CancelSend");
			CommandQueueItem udpQueueItem = asyncResult as CommandQueueItem;
			// The worker checks Cancelled before each packet and between retries. Cancelling skips
			// the remaining packets, and the item is still completed.
			udpQueueItem.Cancel();
		}

		/// <summary>
		/// Connects to the IPAddress and port. The UDP connection is created with a
		/// release timeout value dependent on longRunningCommand.
		/// The long running command should be used for commands such as adding
		/// warp points - these command can take in excess of 5 seconds to complete, but
		/// are silent during this time i.e. no response is seen by the client.
		/// Normally UDP uses a response to confirm that a command has take affect. Unlike
		/// TCP which makes provision of an ACK by the protocol, UDP must be implemented by the
		/// client and server .
		/// </summary>
		/// <param name="projectorInfo"></param>
		/// <param name="longRunningCommand"></param>
		/// <returns></returns>
		internal UdpClient UDPConnection(ProjectorInformation projectorInfo, bool longRunningCommand = false)
		{
			// Without a NIC address there is nothing to bind to, so the worker treats the null
			// result as a failure to connect.
			if (projectorInfo == null ||
			    projectorInfo.NicIPAddress == null)
			{
				return null;
			}
			
			UdpClient udpConnection = null;
			try
			{
				Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "UDPClientConnection::UDPConnection");
				
				// try to force a deterministic response time
				Thread.Sleep(500);
				
				// A normal socket gives up on a reply after 8000 ms. A long running command gets
				// 300000 ms, because the projector stays silent while it works.
				if (!longRunningCommand)
				{
					udpConnection = CreateUDPConnection(projectorInfo.NicIPAddress, UDP_RESPONSE_PORT, UDP_READ_TIMEOUT);
				}
				else
				{
					udpConnection = CreateUDPConnection(projectorInfo.NicIPAddress, UDP_RESPONSE_PORT, UDP_COMMAND_TIMEOUT);
				}
			}
			catch (SocketException socketException)
			{
				log.Warn("UDPConnection socket exception : " + socketException.Message);
				// Marks the link down and returns null. The error queued below is raised when the
				// link was up before this failure.
				bool wasConnected = IsConnected;
				IsConnected = false;
				ConnectionErrorEventArgs createErrorArgs = new ConnectionErrorEventArgs(socketException,
				                                                          "Unable to create UDP client");
				ThreadPool.QueueUserWorkItem(delegate
				{
					if (wasConnected)
					{
						SetLocale("en-GB");
						ConnectionErrorEventHandler handler = ConnectionError;
						if (handler != null)
						{
							handler(this, createErrorArgs);
						}
					}
				});
			}
			catch (ThreadInterruptedException threadInterruptedException)
			{
				log.Warn("UDPConnection interrupt exception : " + threadInterruptedException.Message);
				// An interrupt during the 500 ms settling sleep ends the connection attempt with a
				// null client.
				IsConnected = false;
			}

			return udpConnection;
		}

		
		/// <summary>
		/// Reads queue and sends requests to projector over UDP
		/// </summary>
		internal void UDPClientWorkerThread(object threadData)
		{
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "UDPClientConnection::UDPClientWorkerThread");
			
			ProjectorInformation projectorInfo = (ProjectorInformation)threadData;
			UdpClient udpClient = null;
			
			// One socket serves the whole life of the thread. It is replaced only around long
			// running commands.
			udpClient = UDPConnection(projectorInfo);
			
			if (udpClient == null)
			{
				// With no socket, the thread ends at once. Queued items are never completed, so
				// Send waits out its full timeout.
				return;
			}
			
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "UDPClientConnection::UDPClientWorkerThread - udpClient != null");
			
			try
			{
				// Until cancelled, wait for queued commands
				while (!_disposed && !_cancelEvent.WaitOne(CMDQUEUE_SERVICE_INTERVAL, false))
				{
					// While there are queued commands
					while (_commandQueue.Count > 0 && !_disposed)
					{
						// The flag is cleared only when the next item is dequeued. A ClearQueue
						// call that arrives while an item is being sent stops just that item's
						// remaining packets.
						_queueCleared = false;
						CommandQueueItem commandQueueItem = _commandQueue.Dequeue();
						
						// Check if any queued commands

						if (commandQueueItem != null)
						{
							_busyEvent.Set();
							// The packets of one item are sent strictly in order, each finishing
							// its retries before the next starts.
							for(Int32 i = 0; i < commandQueueItem.Data.Length; ++i)
							{
								// check for exit signal - this will be done by dispose
								if (_disposed || _queueCleared)
									break;
								
								if (!commandQueueItem.Cancelled)
								{
									// update progress
									commandQueueItem.AsyncProgress = (CMDQUEUE_SERVICE_INTERVAL * i / commandQueueItem.Data.Length);

									// Check for long running command if we need a new UDP connection
									if (_enableLongRunningCommand)
									{
										// This packet follows a long running one, so the socket is
										// reopened with the normal 8000 ms read timeout before
										// sending.
										_enableLongRunningCommand = false;
										if(udpClient != null)
										{
		                             		udpClient.Close();
		                             		udpClient = UDPConnection(projectorInfo);
		                             		if (udpClient == null)
									        {
		                             			// Without a socket the rest of the item is
		                             			// abandoned. The item is still completed below.
		                             			break;
									        }
										}
									}
									
									// Check for long running command requiring a new UDP connection
									if (commandQueueItem.Data[i].IsLongRunningCommand)
									{
										// set long running command flag
										_enableLongRunningCommand = true;
										
										if(udpClient != null)
										{
											udpClient.Close();
											// The long-timeout socket is used for this packet. The
											// flag set above makes the next packet switch back.
											udpClient = UDPConnection(projectorInfo, true);
											if (udpClient == null)
											{
												break;
											}
										}
									}

									if (udpClient == null)
									{
										udpClient = UDPConnection(projectorInfo, _enableLongRunningCommand);
										if (udpClient == null)
										{
											break;
										}
									}

									#region Send Command Loop
									// count starts at 0, so with CommandRetry 3 the do-while sends
									// up to 4 times: count++ < 3 succeeds for 0, 1 and 2 and fails
									// at 3.
									Int32 count = 0;
									do
									{
										// execute the command
										DataPacket command = commandQueueItem.Data[i];
										DataPacket response;
										// SendCommand always assigns response, even on failure, so
										// the event below always carries a packet.
										bool sent = SendCommand(udpClient, commandQueueItem.Data[i], out response);
										// A little settling time. IIRC this was affecting test results
										Thread.Sleep(200);
										
										// flag to call command sent handler
										ConnectionDataEventArgs eventUdpData = new ConnectionDataEventArgs();
								        eventUdpData.Command = command;
								        eventUdpData.Response = response;
										// CommandSent is raised once per attempt, including failed
										// attempts that will be retried.
										ThreadPool.QueueUserWorkItem(_commandSentCallback, eventUdpData);
										
										// no retry if any of these attributes set
										// the retry works well for some projectors
										// but PJLINK projectors tend to respond by 
										// ignoring the retries have to call callback once
										bool doRetry = 
											_disposed ||			// closing down
											// projector responded successfully
											sent ||				
											// user requested cancel
											commandQueueItem.Cancelled ||
											// user requested command exit
											_cancelEvent.WaitOne(0, false) || 	
											// command is fire and forget and queue not cleared
											commandQueueItem.Data[i].IsFireAndForget ||
										    _queueCleared;						// no retrys if queue cleared
										// Despite its name, doRetry is true when sending should
										// stop: on success, cancellation, shutdown, a
										// fire-and-forget packet or a cleared queue. Only when all
										// are false does the loop send again.
										if (doRetry)
										{
											break;
										}
									} while (count++ < CommandRetry);
									#endregion
								}
							} //end command loop

							// Completed is called however the loop ended, so waiters are released
							// even after failures, breaks or cancellation.
							commandQueueItem.Completed();
							_busyEvent.Reset();
						}
					}
				}
			}
			catch (ThreadInterruptedException ex)
			{
				// Thread.Interrupt from StopBackgroundThread lands here if the thread is blocked
				// in a sleep or wait.
				Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "UDPClientConnection::UDPClientWorkerThread exception: " + ex.Message);
				DebugMessage(String.Format("Thread was interrupted"));
			}
			finally
			{
				try
				{
					if (udpClient != null)
					{
						// The socket is closed on every exit path from the loop, including
						// interruption.
						udpClient.Close();
					}
				}
				catch (Exception ex)
				{
					Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "UDPClientConnection::UDPClientWorkerThread - finally exception: " + ex.Message);
				}
			}
		}
		
		/// <summary>
		/// Discards at most one waiting datagram before a send, so an old reply is less likely to
		/// be taken as the answer. Any exception is swallowed.
		/// </summary>
		private void doFlush(UdpClient conn)
		{
			try
			{
				if(conn.Available > 0)
				{
					IPEndPoint dumpPoint = new IPEndPoint(0,0);
					conn.Receive(ref dumpPoint);
				}
			}
			catch(Exception)
			{
				
			}
		}

		/// <summary>
		/// Sends command to device and waits for reply.(Currently packets are not longer than 64 bytes)
		/// </summary>
		/// <param name="command">Command to send</param>
		/// <returns>true if successful and response is correct</returns>
		internal bool SendCommand(UdpClient udpClient, DataPacket command, out DataPacket response)
		{
			try
			{
				// Only one stale datagram is removed. Others still queued are skipped by the
				// receive loop below when they do not match.
				doFlush(udpClient);

				// Note:
				// all commands must be sent to the broadcast address of the NIC even if
				// the NIC address is known
				byte[] dataBytes = command.ToUdpCommand();
				// The destination is always the limited broadcast address on port 30718. Replies
				// are expected on the socket bound to the NIC address on port 30717.
				IPEndPoint destination = new IPEndPoint(IPAddress.Broadcast, UDP_DISCOVERY_PORT);
				udpClient.Send(dataBytes, dataBytes.Length, destination);
				DebugMessage(String.Format("Sent command [{0}] Remote IP=[{1}]", command.Message, destination.ToString()));
			}
			catch (SocketException socketException)
			{
				Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "UDPClientConnection::SendCommand exception: " + socketException.Message);
				if (socketException.SocketErrorCode == SocketError.TimedOut)
				{
					command.SetPacketError(DataPacket.PacketError.SocketError);
				}
				else
				{
					command.SetPacketError(DataPacket.PacketError.SocketError);
				}
				// A failed send yields an Invalid response and returns false, so the worker may
				// retry.
				response = new DataPacket(command.MAC, DataPacket.PacketError.Invalid);
				ThreadPool.QueueUserWorkItem(_connectionErrorCallback,
				                             new ConnectionErrorEventArgs(socketException,
				                                                          "Error sending command",
				                                                          command));
				return false;
			}
			
			// some commands don't send responses
			if (command.Command == ProjectorCommand.IpConfig ||
			    command.Command == ProjectorCommand.WarpReset ||
			    command.Command == ProjectorCommand.BlankingReset ||
			    command.Command == ProjectorCommand.EdgeBlendReset ||
			    command.Command == ProjectorCommand.LensRecall ||
			    command.Command == ProjectorCommand.LensRecallShort)
			{
				Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "UDPClientConnection::SendCommand - no response for command(does Command expect a response?): " + command.Command.ToString());
				// These commands get a synthetic response carrying the command and MAC, and count
				// as sent without reading the socket.
				response = new DataPacket(command.Command, command.MAC);
				return true;
			}
			
			// Work around to timeout problem (detecting timeout)
			Stopwatch swatch = new Stopwatch();
			// Each Receive can block for the socket timeout, 8000 ms normally. The stopwatch adds
			// an overall limit of 14000 ms that also ends the loop when unrelated datagrams keep
			// arriving.
			swatch.Start();
			
			// await response
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "UDPClientConnection::SendCommand - sending Command and awaiting response");
			do
			{
				try
				{
					IPEndPoint ipEndPoint = new IPEndPoint(0,0);
					// When nothing arrives within the socket's ReceiveTimeout, Receive throws a
					// SocketException with TimedOut, which the catch below reports as a Timeout
					// response.
					Byte[] rawresponse = udpClient.Receive(ref ipEndPoint);

					String responseFromServer = System.Text.Encoding.ASCII.GetString(rawresponse);
					
					// Discovery status datagrams are replaced by DataPacket.Empty instead of being
					// parsed as replies.
					if (DataPacket.IsDiscoveryStatus(responseFromServer))
					{
						response = DataPacket.Empty;
					}
					else
					{
						response = DataPacket.UdpResponseToCommand(responseFromServer);
						if (response.Command == ProjectorCommand.Unknown)
						{
							String returnedValue = response.Value;

							// Work around for projector not having a specific Unicode command set.
							// Turning on the Unicode command does not turn on the Unicode character
							// although subsequent ACKTCGD/MCGD sends valid data
							if (returnedValue.Contains ("tcgd") || returnedValue.Contains ("mcgd"))
							{
								// A reply that could not be parsed but contains tcgd or mcgd
								// together with ACK is given the sent command and an empty value,
								// so the IsMatch check can accept it.
								if (returnedValue.Contains ("ACK"))
								{
									// SetUnicode, this will set value to Unicode and 
									// make subsequent responses succeed
									response.Command = command.Command;
									response.SetValue(String.Empty);
								}
							}
						}
					}
				}
				catch (SocketException socketException)
				{
					log.Debug("SendCommand exception: " + socketException.Message);
					
					// A socket read timeout gives a Timeout response, and any other socket error a
					// SocketError response. Both return false without waiting out the 14000 ms
					// limit.
					if (socketException.SocketErrorCode == SocketError.TimedOut)
					{
						response = new DataPacket(command.MAC, DataPacket.PacketError.Timeout);
					}
					else
					{
						response = new DataPacket(command.MAC, DataPacket.PacketError.SocketError);
					}
					ThreadPool.QueueUserWorkItem(_connectionErrorCallback,
					                             new ConnectionErrorEventArgs(socketException,
					                                                          "Error waiting for response",
					                                                          command));
					swatch.Stop();
					return false;
				}
			}
			// Reading continues past datagrams that neither refuse nor match this command, until
			// the elapsed time reaches 14000 ms.
			while (!response.IsNack(command) && 
			       !response.IsMatch(command) &&
			       swatch.ElapsedMilliseconds < UDP_RESPONSE_TIMEOUT);

			// Checking whether we timed out or not
			// Work around to timeout problem.
			swatch.Stop();
			// A timeout found this way is reported with a synthetic TimedOut SocketException, so
			// listeners see the same shape as a socket read timeout.
			if (swatch.ElapsedMilliseconds >= UDP_RESPONSE_TIMEOUT)
			{
				Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "UDPClientConnection::SendCommand - timer elapsed >= UDP_RESPONSE_TIMEOUT");
				ThreadPool.QueueUserWorkItem(_connectionErrorCallback,
				                             new ConnectionErrorEventArgs(new SocketException((int)SocketError.TimedOut),
				                                                          "Error waiting for response",
				                                                          command));
				response = new DataPacket(command.MAC, DataPacket.PacketError.Timeout);
			}
			
			// An error response always counts as a failure. Otherwise the result is whether the
			// last response matches the command.
			if (!response.IsError)
				return response.IsMatch(command);
			return false; //The command failed
		}
		
		/// <summary>
		/// Creates a UdpClient bound to a specified port for sending and receiving
		/// </summary>
		/// <returns>UdpClient</returns>
		internal UdpClient CreateUDPConnection(IPAddress networkIP, Int32 port,
		                                       Int32 udpClientReadTimeout = UDP_READ_TIMEOUT)
		{
			// A null address returns null instead of throwing.
			if (networkIP == null)
			{
				return null;
			}
			
			log.Debug("CreateUDPConnection: ip=" + networkIP.ToString() + " port=" + port);

			// The object initializer sets the timeouts and buffer sizes on the underlying Socket
			// before it is bound.
			UdpClient udpConnection = new UdpClient
			{
				Client = 
				{
					ReceiveTimeout = udpClientReadTimeout,	// Timeout to receive response
					SendTimeout = UDP_WRITE_TIMEOUT,		// Timeout when sending data
					ReceiveBufferSize = UDP_BUFFER_SIZE,
					SendBufferSize = UDP_BUFFER_SIZE
				}
			};

			// re-use ports Allows you to revoke the bind method and rebind
			udpConnection.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
			// required to allow broadcasts
			udpConnection.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);
			// don't rout the data packets but send them to the socket that ask for it.
			udpConnection.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.DontRoute, 1);

			// this call will bind to the same IPEndpoint as the server thus creating
			// a listening udp socket - rather messy but it works
			udpConnection.Client.Bind((EndPoint) new IPEndPoint(networkIP, port));

			// The returned client is bound to the NIC address and port. The caller owns it and
			// must Close it before opening another on the same endpoint.
			return udpConnection;
		}

		/// <summary>
		/// Starts thread that communicates with projector over UDP
		/// </summary>
		internal void StartBackgroundThread(ProjectorInformation projectorInfo)
		{
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "UDPClientConnection::StartBackgroundThread");
			
			// A running thread is kept. One stopped by Close, or one that has ended, is waited
			// for and replaced.
			if (_workerThread != null && (_cancelEvent.WaitOne(0, false) || !_workerThread.IsAlive))
			{
				_workerThread.Join();
				_workerThread = null;
				_cancelEvent.Reset();
			}
			if (_workerThread == null)
			{
				Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "UDPClientConnection::StartBackGroundThread - workerThread == null");
				
				// Construct thread in UDP connection context
				ParameterizedThreadStart start = new ParameterizedThreadStart(UDPClientWorkerThread);
				_workerThread = new Thread(start);
				// The projector serial number in the thread name tells worker threads apart when
				// several projectors are connected.
				_workerThread.Name = String.Format("UDPClientConnection: Name=[{0}]", projectorInfo.SerialNo);
				_workerThread.IsBackground = true;
				_workerThread.Start(projectorInfo);
			}
		}

		/// <summary>
		/// Terminates projector control thread
		/// </summary>
		private void StopBackgroundThread()
		{
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "UDPClientConnection::StopBackgroundThread");
			// Without a started thread there is nothing to signal.
			if (_workerThread != null)
			{
				try
				{
					Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "UDPClientConnection::StopBackgroundThread - attempting to stop");
					// Signal to thread that we should terminate
					_cancelEvent.Set();
					
					// wait a while 
					Thread.Sleep(THREAD_ABORT_TIMEOUT);
					// use minimal force to close down thread
					if (_workerThread.IsAlive)
					{
						// Interrupt only takes effect when the thread blocks in Sleep or a wait,
						// where it raises ThreadInterruptedException in the worker.
						_workerThread.Interrupt();
					}
				}
				catch
				{
					//We're already closing so ignore errors
				}
			}
		}

		internal void DebugMessage(String message)
		{
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, message);
		}
		#endregion Private Methods
		#region Properties
		public int AsyncProgress
		{
		    // Reports 0 when the queue has no current item.
		    get { return _commandQueue.CurrentQueueItem == null ? 0 : _commandQueue.CurrentQueueItem.AsyncProgress; }
		}

		public Boolean IsBusy
		{
		    // True while items are queued or while the worker holds the busy event for an item it
		    // has dequeued.
		    get { return _commandQueue.Count > 0 || _busyEvent.WaitOne(0, false); }
		}

        /// <summary>
        /// Gets whether the connection is open
        /// </summary>
		public bool IsConnected { get; private set; }
		
		#endregion


		#region speed method to act on the CultureInfo arribute of the current thread
		public void SetLocale(string locale)
		{
			// Both the formatting culture and the UI culture are set on whichever thread calls
			// this.
			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(locale);
			System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(locale);
		}
		#endregion
		#region NEW METHODS FOR IClientConnections

        public void ClearQueue()
        {
        	// The flag is set before the queue is emptied, so the worker stops the packets and
        	// retries of the item it is already sending.
        	_queueCleared = true;
            _commandQueue.Clear();
        }

        public Int32 QueueCount()
        {
            // Counts only waiting items. The item being sent has already been dequeued.
            return _commandQueue.Count;
        }
        
        public void MaxQueueCount(Int32 maxq)
        {
        	// The limit is passed straight to the CommandQueue, which decides when Enqueue refuses
        	// an item.
        	_commandQueue.MaxCount = maxq;
        }
    #endregion
	}
}
