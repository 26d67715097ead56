/*
 * Runs a single-instance Windows Forms application. A named mutex blocks a second instance. The
 * user settings are read once before the main form starts, so a corrupt user.config is caught
 * early. When the settings fail, the user can have the bad file renamed aside and the program
 * relaunched, or be shown its folder for manual repair. Global handlers for UI-thread and domain
 * exceptions log the error and, unless the user chooses to continue, kill the process. The mutex
 * created at startup stays in a static field until ApplicationExit closes it.
 */
using DRATEREX.Application.Forms;
using DRATEREX.Tools;
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace DRATEREX.Application
{
	static class Program
	{
		static readonly DPLogger log = DPLogger.GetLogger(typeof(Program));

		[DllImport("kernel32.dll")]
		static extern bool AttachConsole(int dwProcessId);
		private const int ATTACH_PARENT_PROCESS = -1;
		/// <summary>
		/// Holds the mutex this process creates, with initial ownership, when no other instance
		/// exists; keeping it for the process lifetime is what lets later launches detect this one.
		/// </summary>
		private static Mutex _instanceMutex;

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Attaching to the parent console lets log output appear when started from a command
			// prompt; if there is no parent console the call fails and startup continues, as it
			// does where kernel32 has no AttachConsole (Mono on Linux).
			try { AttachConsole(ATTACH_PARENT_PROCESS); } catch (EntryPointNotFoundException) { } catch (DllNotFoundException) { }

			// The instance check runs before anything else, so a second launch only shows the
			// message box and returns.
			if (!IsAppRunning("DPProjectorController"))
			{
				// When the settings cannot be read, Main returns without running the form, which
				// ends this process; a replacement process may already have been started by then.
				if (CanLoadSettings())
				{
					/* add the event handler for handling UI thread exceptions to the event */
					System.Windows.Forms.Application.ThreadException += Application_ThreadException;
					System.Windows.Forms.Application.ApplicationExit += Application_ApplicationExit;

					System.Windows.Forms.Application.EnableVisualStyles();
					System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

					/* Set the unhandled exception mode to force all Windows Forms errors to go through our handler */
					System.Windows.Forms.Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
					AppDomain.CurrentDomain.UnhandledException += Application_UnhandledException;

					System.Windows.Forms.Application.Run(new Forms.MainForm()); 
				}
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("Unable to start application, another instance of the Projector Controller is already open.", "Projector Controller", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Reading two settings forces user.config to be loaded and parsed, so corruption surfaces
		/// here as an exception rather than inside the form; the values read are discarded.
		/// </summary>
		private static bool CanLoadSettings()
		{
			try
			{
				log.Info("Checking user.config");
				string path = DRATEREX.Application.Properties.Settings.Default.DefaultWorkspaceFolder;
				int sx = DRATEREX.Application.Properties.Settings.Default.CntrMnFmSize.Width;

				return true;
			}
			catch (Exception ex)
			{
				log.Fatal("Failed to initialise user.config: " + ex.Message);
				if (HandleConfigurationException(ex))
					ApplicationRestart();
			}
			return false;
		}

		/// <summary>
		/// Returns true only when the corrupt file was moved aside, which tells the caller to
		/// restart. The Yes/No question is asked first, but the answer only matters when the
		/// exception wraps an inner ConfigurationErrorsException that carries the file name;
		/// otherwise the result is false whatever was chosen.
		/// </summary>
		static bool HandleConfigurationException(Exception ex)
		{
			string msg =
				"Failed to load application user settings\n" +
				"Click Yes to reset your user settings and restart.\n" +
				"Click No if you wish to attempt manual repair";

			DialogResult res = System.Windows.Forms.MessageBox.Show(msg, "Corrupt user.config", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
			var confEx = ex as ConfigurationErrorsException;
			if (confEx == null || !(confEx.InnerException is ConfigurationErrorsException))
				return false;

			string filepath = ((ConfigurationErrorsException)confEx.InnerException).Filename;
			
			if (res == DialogResult.No)
			{
				OpenFolder(filepath);
				return false;
			}

			try
			{
				// The current time, formatted as a dot followed by year-to-seconds digits, is
				// appended to the path, so the next start finds no user.config and recreates
				// defaults; a failed move falls back to manual repair.
				string fullpath = filepath + DateTime.Now.ToString(".yyMMddHHmmss");
				
				log.Fatal("Attempt to move user.config file to : " + fullpath);
				File.Move(filepath, fullpath);
			}
			catch (Exception)
			{
				OpenFolder(filepath);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Failing to launch Explorer is only logged, so this never throws back into the exception
		/// handlers.
		/// </summary>
		static void OpenFolder(string fullpath)
		{
			string msg = "Please rename or delete the user.config";
			log.Fatal(msg + ":" + fullpath);
			MessageBox.Show(msg, "Corrupt user.config", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			try
			{
				string dir = Path.GetDirectoryName(fullpath);
				Process proc = Process.Start("Explorer.exe", dir);
			}
			catch (Exception ex)
			{
				log.Fatal(ex.Message);

			}
		}

		private static void Application_ApplicationExit(object sender, EventArgs e)
		{
			if (_instanceMutex != null)
				_instanceMutex.Close();
			_instanceMutex = null;
		}

		/// <summary>
		/// Set just before the process is killed, so exceptions raised during termination are
		/// ignored instead of prompting again.
		/// </summary>
		static bool ExitingCalled = false;
		/// <summary>
		/// Handle the UI exceptions by showing a dialog box, and asking the user whether
		/// or not they wish to abort execution.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
		{
			if (ExitingCalled)
				return;

			// Starting at No means every path that does not ask, including a configuration error
			// or a failure while logging, ends in the finally killing the process; only an
			// explicit Yes keeps running.
			DialogResult result = DialogResult.No;
			try
			{
				log.Fatal(string.Format("An exception occurred on {0} at {1} \r\n Type: {2}\r\n Source: {3}\r\n Message: {4}\r\n Stack: {5}",
										DateTime.Now.ToShortDateString(),
										DateTime.Now.ToLongTimeString(),
										e.Exception.GetType().FullName,
										e.Exception.Source,
										e.Exception.Message,
										e.Exception.StackTrace));


				if (e.Exception is ConfigurationErrorsException)
				{
					// Any restart is launched before the finally kills this process.
					if (HandleConfigurationException(e.Exception))
						ApplicationRestart();
				}
				else
				{
					result = System.Windows.Forms.MessageBox.Show("An unexpected error has occurred, Do you wish to continue?", "Application Error", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
				}

			}
			finally
			{
				if (result == DialogResult.No)
				{
					ExitingCalled = true;
					Process.GetCurrentProcess().Kill();
				}
			}

		}

		/// <summary>
		/// Domain-level exceptions are always fatal: the process is killed in the finally even if
		/// logging or the message box throws.
		/// </summary>
		public static void Application_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			try
			{
				log.Fatal(e.ExceptionObject.ToString()); // Log.

				System.Windows.Forms.MessageBox.Show("An unhandled application error has occurred from which the application cannot continue.\n\n (The error has been logged to " + LogManager.ExceptionsLogPath + ")", "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				Process.GetCurrentProcess().Kill();
			}
		}

		/// <summary>
		/// Prefers the installed executable under Program Files and falls back to the running
		/// executable, starting it with its own folder as working directory; this process is not
		/// ended here.
		/// </summary>
		static void ApplicationRestart()
		{
			log.Info("Auto Restarting");

			string pathLocalLow = "\\Brightwave\\Projector Controller\\";
			string programfile = "\\Brightwave\\Projector Controller\\DRATEREX.Projector.Controller.exe";

			string progfolder = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + programfile;
			if (!File.Exists(progfolder))
			{
				progfolder = System.Windows.Forms.Application.ExecutablePath;
				log.Info("Auto Restarting: " + progfolder);
			}

			if (File.Exists(progfolder))
			{
				ProcessStartInfo pinfo = new ProcessStartInfo(progfolder);
				pinfo.WorkingDirectory = Path.GetDirectoryName(progfolder);
				Process.Start(pinfo);
			}
		}

		/// <summary>
		/// If OpenExisting succeeds, another process owns the name, and the handle opened here is
		/// closed at once. Otherwise this process creates and owns the mutex; any other failure,
		/// such as access being denied, also counts as already running.
		/// </summary>
		private static bool IsAppRunning(string appName)
		{
			bool running = false;
			try
			{
				Program._instanceMutex = Mutex.OpenExisting(appName);
				Program._instanceMutex.Close();
				running = true;
			}
			catch (WaitHandleCannotBeOpenedException)
			{
				Program._instanceMutex = new Mutex(true, appName);
				running = false;
			}
			catch (Exception)
			{
				running = true;
			}
			return running;
		}
	}
}
