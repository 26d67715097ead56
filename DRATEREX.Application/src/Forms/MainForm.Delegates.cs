/*
 * Declares part of the ribbon main window: a logger shared by every MainForm instance, and private
 * delegate types that each take a sender plus the event-args object of one kind of projector
 * event. These cover commands sent, connection and UDP errors, diagnostics, long-running tasks,
 * and status changes and receipts.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Runtime;
using System.Timers;
using System.Windows.Forms;

using DRATEREX.Projector;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using log4net;
using log4net.Core;
using System.Windows.Forms.DataVisualization.Charting;
using Newtonsoft.Json;
using Divelements.SandRibbon;

namespace DRATEREX.Application.Forms
{
	public partial class MainForm : RibbonForm
	{
		private static readonly DPLogger log = DPLogger.GetLogger(typeof(MainForm));
		#region Delegate Definitions
		/// <summary>
		/// Apart from their names, these delegates differ only in the second parameter's type; the
		/// status-changed and status-received types share ProjectorStatusEventArgs, and the UDP
		/// error type takes plain EventArgs.
		/// </summary>
		private delegate void OnProjectorCommandSentCallback(object sender, ProjectorDataEventArgs e);
		private delegate void OnProjectorConnectionErrorCallback(object sender, ProjectorErrorEventArgs e);
		private delegate void OnProjectorDiagnosticsReceivedCallback(object sender, ProjectorDiagnosticEventArgs e);
		private delegate void OnProjectorLongRunningTaskCallback(object sender, LongRunningTaskEventArgs e);
		private delegate void OnProjectorStatusChangedCallback(object sender, ProjectorStatusEventArgs args);
		private delegate void OnProjectorStatusReceivedCallback(object sender, ProjectorStatusEventArgs args);
		private delegate void OnProjectorUdpConnectionErrorCallback(object sender, EventArgs e);
		#endregion
	}
}
