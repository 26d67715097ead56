/*
 * Adds a file-picking button to a parameter control. Once the template is applied, the browse
 * button's click opens an open-file dialog. A chosen path is passed to the parameter view model
 * and shown in the template's path text box. The view model is reached through that text box's
 * DataContext, so the template has to supply both named parts.
 */
namespace NodeInspectorCtrl
{
    using System;
    using System.Windows;
    using System.Windows.Controls;

    using ViewModel_NodeElement_Param = ProjectDesignViewModel.ViewModel_NodeElement_Param;

    internal class NodeInspector_Param_FileBrowser : NodeInspector_Param_Base
    {
        static NodeInspector_Param_FileBrowser()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NodeInspector_Param_FileBrowser), new FrameworkPropertyMetadata(typeof(NodeInspector_Param_FileBrowser)));
        }

        // ===================================================================================================
        #region --- call back ---
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // GetTemplateChild returns null when the template has no part of that name, so the
            // click handler is wired only when the button exists.
            Button _BtnBrowseFile = (Button)this.GetTemplateChild("_BtnBrowseFile");
            if (_BtnBrowseFile != null)
            {
                _BtnBrowseFile.Click += new RoutedEventHandler(OnClick_BrowseFile);
            }
        }
        #endregion

        // ===================================================================================================
        #region --- event routines ---
        private void OnClick_BrowseFile(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            TextBox _TxtFilePath = (TextBox)this.GetTemplateChild("_FilePath");
            ViewModel_NodeElement_Param _vm_param
                = (_TxtFilePath?.DataContext as ViewModel_NodeElement_Param);
            // Without the text box or a bound parameter view model there is nothing to update, so
            // the click does nothing.
            if (_vm_param == null) { return; }

            string fullpath;

            //-----------------------------------------------------------------------------
            Microsoft.Win32.OpenFileDialog MyFileDlg = new Microsoft.Win32.OpenFileDialog();

            MyFileDlg.Title = "Load a 3D model file";
            MyFileDlg.CheckFileExists = true;
            MyFileDlg.CheckPathExists = true;
            // The dialog opens on the parameter's current value.
            MyFileDlg.FileName = _vm_param.Value;

            Nullable<bool> _dlgresult = MyFileDlg.ShowDialog();
            if (_dlgresult == true)
            {
                fullpath = MyFileDlg.FileName;
                // The view model gets the new path first. The text box is rewritten only if it
                // accepts focus, and then its caret is placed after the last character.
                _vm_param.OnCmd_ChangedValue(fullpath);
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
