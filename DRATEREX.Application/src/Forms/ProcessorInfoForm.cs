/*
 * Shows connection and processor details for a projector handed in through SelectedProjector.
 * Pressing Connect sends the connect command, pauses briefly, and, if the projector supports warp,
 * fills the read-only fields through DisplayWarpInfo. ByGetBoardName reads a board name through a
 * remote procedure call and returns its status code. SelectedProjector must be set before Connect
 * does anything.
 */
#region Namespace

using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using DRATEREX.Tools;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector;
using DRATEREX.Projector.SiliconOptix;
using DRATEREX.Projector.Warp;

#endregion

namespace DRATEREX.Application.Forms
{
	/// <summary>
	/// ProcessorInfoFrom - displays the processor information
	/// </summary>
	public partial class ProcessorInfoForm : Form
	{
        #region Private Member


		/// <summary>
		/// Set only through SelectedProjector; while it is null the Connect button does nothing.
		/// </summary>
		private Projector.Projector _projector = null;

        /// <summary>
        /// Shown when the projector reports port 0. The port box accepts only 1 to 65535, so
        /// assigning 0 to its Value would throw.
        /// </summary>
        private const int DEFAULT_CONNECTION_PORT = 30000;
        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ProcessorInfoForm()
		{
			InitializeComponent();
		}
		#endregion

        #region Overriden Methods

        /// <summary>
        /// OnLoad
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        #endregion

        #region Control Event Handlers

        /// <summary>
        /// btnConnect_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            if (_projector != null)
            {
                this.Cursor = Cursors.WaitCursor;
                // The sleep and DoEvents below block the UI thread for one second, then process
                // pending messages before the fields are read.
                _projector.SendCommand(ProjectorCommand.connect);

                System.Threading.Thread.Sleep(1000);
                System.Windows.Forms.Application.DoEvents();

                this.Cursor = Cursors.Default;

                // Projectors without warp support are connected but leave the fields unchanged.
                var warp = _projector as IWarpProjector;
                if (warp != null)
                {
                    DisplayWarpInfo(warp);
                }

            }
        }

        /// <summary>
        /// btnExit_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Internal Methods/Delegates

        /// <summary>
        /// DisplayWarpInfo
        /// </summary>
        /// <param name="projector"></param>
        internal void DisplayWarpInfo(IWarpProjector projector)
        {
            this.txtConnIP.Text = projector.ConnectionIP;
            this.txtConnType.Text = projector.ConnectionType.ToString();
            // A projector port of 0 is shown as 30000; any other port is shown as reported.
            if (projector.ConnectionPort == 0)
            {
                this.nudPortNo.Value = DEFAULT_CONNECTION_PORT;
            }
            else
            {
                this.nudPortNo.Value = projector.ConnectionPort;
            }

            this.txtScalerCPU.Text = projector.Processor.ToString();

            // get the Board Name
            string boardName = "SOI-BOARD";
            this.txtBoardName.Text = boardName;

            // Invalidate(true) marks child controls too, and Refresh repaints at once instead of
            // waiting for the message loop.
            this.Invalidate(true);
            this.Refresh();
        }

        /// <summary>
        /// ByGetBoardName
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="boardName"></param>
        /// <returns></returns>
        internal uint ByGetBoardName(IntPtr handle, out string boardName)
        {
            RpcClientApi.T_RPC_FUNC func = RpcClientApi.GetRpcFunction(ApiIndex.get_ctrl_param);
            // Clears the output pointer so the remote call fills it with the address of the
            // string.
            func.Params[1].v.vp = IntPtr.Zero;

            uint retCode = RpcClientApi.RpcCallRemote(handle, func);
            if (retCode == 0)
            {
                // The name is read only when the call returns 0. Otherwise the status code is
                // embedded in the text, so code 5 gives "Error:5".
                boardName = Marshal.PtrToStringAnsi(func.Params[1].v.vp);
            }
            else
            {
                boardName = "Error:" + retCode.ToString();
            }
            return retCode;
        }

        #endregion

        #region Properties

        /// <summary>
        /// gets and sets the Selected Projector
        /// </summary>
        public Projector.Projector SelectedProjector
        {
            get { return _projector; }
            set { _projector = value; }
        }

        #endregion

    }
}
