/*
 * Adds a folder-picking button to a parameter control. Once the template is applied, clicking the
 * button opens a Windows Forms folder browser. The chosen folder is passed to the parameter view
 * model and shown in the template's path text box. The view model comes from that text box's
 * DataContext. When the parameter is empty, the dialog starts in the folder of the current design
 * file.
 */
namespace NodeInspectorCtrl
{
    using System;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Forms;

    using ViewModel_NodeElement_Param = ProjectDesignViewModel.ViewModel_NodeElement_Param;

    public class NodeInspector_Param_PathBrowser : NodeInspector_Param_Base
    {
        static NodeInspector_Param_PathBrowser()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NodeInspector_Param_PathBrowser), new FrameworkPropertyMetadata(typeof(NodeInspector_Param_PathBrowser)));
        }

        // ===================================================================================================
        #region --- call back ---
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            System.Windows.Controls.Button _BtnBrowsePath = (System.Windows.Controls.Button)this.GetTemplateChild("_BtnBrowsePath");
            if (_BtnBrowsePath != null)
            {
                _BtnBrowsePath.Click += new RoutedEventHandler(OnClick_BrowsePath);
            }
        }
        #endregion

        // ===================================================================================================
        #region --- event routines ---
        private void OnClick_BrowsePath(System.Object sender, RoutedEventArgs e)
        {
            System.Windows.Controls.TextBox _TxtFilePath = (System.Windows.Controls.TextBox)this.GetTemplateChild("_FilePath");
            ViewModel_NodeElement_Param _vm_param
                = (_TxtFilePath?.DataContext as ViewModel_NodeElement_Param);
            if (_vm_param == null) { return; }

            // fullpath first serves as the ref buffer that GetCurrentDesignFileName fills, and
            // later holds the chosen folder.
            string fullpath = string.Empty;

            //-----------------------------------------------------------------------------
            FolderBrowserDialog folderdlg = new FolderBrowserDialog();
            folderdlg.ShowNewFolderButton = true;
            folderdlg.Description = "Select Destination Path";
            folderdlg.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // A non-empty stored value becomes the starting folder.
            if (_vm_param.Value.Length > 0)
            {
                folderdlg.SelectedPath = _vm_param.Value;
            }
            else
            {
                // Otherwise the dialog starts in the directory of the current design file, so a
                // design at C:\Work\scene.xml starts in C:\Work. When no file name is returned,
                // the start path is empty.
                folderdlg.SelectedPath = _vm_param.ViewModel.GetCurrentDesignFileName(ref fullpath)
                    ? System.IO.Path.GetDirectoryName(fullpath) : "";
            }

            // Only an OK result changes anything; cancelling leaves the parameter and the text box
            // untouched.
            if (folderdlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                fullpath = folderdlg.SelectedPath;
                _vm_param.OnCmd_ChangedValue(fullpath);
                // The view model is updated before the text box. The box is rewritten, with its
                // caret moved to the end, only if it takes focus.
                if (_TxtFilePath.Focus())
                {
                    _TxtFilePath.Text = fullpath;
                    _TxtFilePath.Select(fullpath.Length, 0);
                }
            }
        }
        #endregion
    }
}
