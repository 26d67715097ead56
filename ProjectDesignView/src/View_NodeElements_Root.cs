/*
 * Hosts the root list of node elements and offers a command that opens the desktop configuration
 * dialog. OnApplyTemplate requires a View_NodeElements part named "OwnView_NodeElements" and
 * throws if it is absent. OnCmd_ShowDesktopConfigDlg exposes the command, and the command's
 * parameter becomes the dialog's DataContext.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;
using CommonViewModel;

namespace ProjectDesignView
    {
    public class View_NodeElements_Root : Control
        {
        private View_NodeElements _View_NodeElementsListbox;

        private readonly DelegateCommand_OneParam<object> _Cmd_ShowDesktopConfigDlg;

        #region Dependency-Propertys
        /// <summary>
        /// Registered without a CLR wrapper. The default selector is created once in the metadata
        /// and shared by every instance that does not set its own.
        /// </summary>
        public static readonly DependencyProperty NodeElementItemTemplateSelectorProperty = DependencyProperty.Register("NodeElementItemTemplateSelector", typeof(DataTemplateSelector), typeof(View_NodeElements_Root), new PropertyMetadata(new DataTemplateSelector_NodeElement()));
        #endregion

        static View_NodeElements_Root()
            {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(View_NodeElements_Root), new FrameworkPropertyMetadata(typeof(View_NodeElements_Root)));
            }

        public View_NodeElements_Root()
            {
            // Created once per control, so the command property always returns the same instance.
            _Cmd_ShowDesktopConfigDlg = new DelegateCommand_OneParam<object>(ShowDesktopConfigDlg);
            }

        public override void OnApplyTemplate()
            {
            base.OnApplyTemplate();
            _View_NodeElementsListbox = (View_NodeElements)Template.FindName("OwnView_NodeElements", this);
            if (_View_NodeElementsListbox == null)
                throw new ApplicationException("Failed to find 'OwnView_NodeElements' in the visual tree for 'View_NodeElements_Root'.");
            }

        public ICommand OnCmd_ShowDesktopConfigDlg { get { return _Cmd_ShowDesktopConfigDlg; } }

        /// <summary>
        /// Owner is null when there is no current Application. ShowDialog blocks until the window
        /// closes, and its result is not used.
        /// </summary>
        private void ShowDesktopConfigDlg(object dataContext)
            {
            DesktopConfigWindow dlg = new DesktopConfigWindow();
            dlg.DataContext = dataContext;
            dlg.Owner = Application.Current?.MainWindow;
            dlg.ShowDialog();
            }
        }
    }
