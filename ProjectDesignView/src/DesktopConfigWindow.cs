using System.Windows;
using System.Windows.Data;

namespace ProjectDesignView
    {
    /// <summary>
    /// Dialog with the desktop layout of a computer node (DataContext: the node view model): its
    /// desktop displays as tiles that can be created, deleted, split, resized, moved and identified.
    /// </summary>
    public class DesktopConfigWindow : Window
        {
        public DesktopConfigWindow()
            {
            Title = "Desktop Configuration";
            Width = 900;
            Height = 600;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            DesktopConfigCtrl.OwnCtrl oCtrl = new DesktopConfigCtrl.OwnCtrl();
            oCtrl.SetBinding(System.Windows.Controls.ItemsControl.ItemsSourceProperty, new Binding("DesktopDisplaysInfo"));
            Content = oCtrl;
            }
        }

    /// <summary>
    /// Dialog with the export settings of an export node (DataContext: the node view model).
    /// </summary>
    public class ExportParameterWindow : Window
        {
        public ExportParameterWindow()
            {
            Title = "Export Parameters";
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Content = new NodeInspectorCtrl.InspectorCtrl_ExportParam();
            }
        }
    }
