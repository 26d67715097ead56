using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using CommonHelper_UI;
using CommonViewModel;
using Microsoft.Win32;
using ProjectDesignView;
using ProjectDesignViewModel;

namespace ProjectDesign
{
    /// <summary>
    /// Main window: menu, toolbox, node canvas (View_Main in the infinite canvas) and the inspector of
    /// the selected node, all on the real ProjectDesignViewModel.ViewModel.
    /// </summary>
    public class MainWindow : Window
    {
        private readonly ViewModel _ViewModel;
        private readonly View_Main _ViewMain = new View_Main();
        private readonly InfiniteCanvasCtrl.OwnCtrl _Canvas = new InfiniteCanvasCtrl.OwnCtrl();

        public MainWindow()
        {
            Title = "Project Design";
            Width = 1280;
            Height = 800;
            _ViewModel = new ViewModel(Dispatcher);
            _ViewModel.Init();
            _ViewModel.PropertyChanged += OnViewModel_PropertyChanged;
            DataContext = _ViewModel;

            Menu oMenu = new Menu();
            MenuItem oFile = new MenuItem { Header = "_File" };
            oFile.Items.Add(Item("_Open...", OnOpen));
            oFile.Items.Add(Item("_Save as...", OnSave));
            oMenu.Items.Add(oFile);
            MenuItem oView = new MenuItem { Header = "_View" };
            oView.Items.Add(Item("_Maximize", (s, e) => _ViewModel.View_Maximize(_Canvas)));
            oView.Items.Add(Item("_Recenter", (s, e) => _ViewModel.View_Recenter(_Canvas, NodesBound(), 20.0, false)));
            oView.Items.Add(Item("_Fit", (s, e) => _ViewModel.View_Recenter(_Canvas, NodesBound(), 20.0, true)));
            oMenu.Items.Add(oView);

            StackPanel oToolbox = new StackPanel { Margin = new Thickness(4) };
            foreach (string strNode in new[] { "Computer", "Projector", "Display", "Camera", "Surface", "NetworkSwitch", "EyePoint", "ExportParam" })
            {
                Button oButton = new Button { Content = strNode, Margin = new Thickness(2) };
                oButton.Click += (s, e) => { Guid guid = Guid.Empty; _ViewModel.SetRequest_Node_Create_Common(ref guid, strNode, new Point(-_ViewModel.CntOffsX + 40, -_ViewModel.CntOffsY + 40)); };
                oToolbox.Children.Add(oButton);
            }

            View_NodeElements_Root oInspector = new View_NodeElements_Root { Width = 320 };
            oInspector.SetBinding(DataContextProperty, new Binding("SelectedItem") { Source = _ViewMain });

            _Canvas.Content = _ViewMain;
            _Canvas.SetBinding(InfiniteCanvasCtrl.OwnCtrl.CntScaleProperty, new Binding("CntScale") { Mode = BindingMode.TwoWay });
            _Canvas.SetBinding(InfiniteCanvasCtrl.OwnCtrl.CntOffsXProperty, new Binding("CntOffsX") { Mode = BindingMode.TwoWay });
            _Canvas.SetBinding(InfiniteCanvasCtrl.OwnCtrl.CntOffsYProperty, new Binding("CntOffsY") { Mode = BindingMode.TwoWay });

            DockPanel oDock = new DockPanel();
            DockPanel.SetDock(oMenu, Dock.Top);
            DockPanel.SetDock(oToolbox, Dock.Left);
            DockPanel.SetDock(oInspector, Dock.Right);
            oDock.Children.Add(oMenu);
            oDock.Children.Add(oToolbox);
            oDock.Children.Add(oInspector);
            oDock.Children.Add(_Canvas);
            Content = oDock;
        }

        private static MenuItem Item(string header, RoutedEventHandler onClick)
        {
            MenuItem oItem = new MenuItem { Header = header };
            oItem.Click += onClick;
            return oItem;
        }

        private void OnOpen(object sender, RoutedEventArgs e)
        {
            OpenFileDialog oDlg = new OpenFileDialog { Filter = "Project design (*.pdx)|*.pdx|All files|*.*" };
            if (oDlg.ShowDialog(this) == true)
                _ViewModel.LoadDesign(oDlg.FileName);
        }

        private void OnSave(object sender, RoutedEventArgs e)
        {
            string strFile = string.Empty;
            _ViewModel.GetCurrentDesignFileName(ref strFile);
            SaveFileDialog oDlg = new SaveFileDialog { Filter = "Project design (*.pdx)|*.pdx|All files|*.*", FileName = strFile };
            if (oDlg.ShowDialog(this) == true)
                _ViewModel.SaveDesign(oDlg.FileName);
        }

        /// <summary>
        /// Bounding rectangle of all node views on the canvas.
        /// </summary>
        private Rect NodesBound()
        {
            Rect rBound = Rect.Empty;
            foreach (object oItem in _ViewMain.Items)
            {
                if (_ViewMain.ItemContainerGenerator.ContainerFromItem(oItem) is ICommonViewSupport oView)
                    rBound.Union(oView.NodeRect);
            }
            return rBound;
        }

        private void OnViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "ForceUpdateUI")
                return;
            // after a design was loaded: fit it into the view, or re-measure the current view
            if ((_ViewModel.ForceUpdateUI & ForceUpdateUIFlag.Recenter_Fit) != 0)
                Dispatcher.BeginInvoke(new Action(() => _ViewModel.View_Recenter(_Canvas, NodesBound(), 20.0, true)), System.Windows.Threading.DispatcherPriority.Loaded);
            if ((_ViewModel.ForceUpdateUI & ForceUpdateUIFlag.Invalidate_Measure) != 0)
                _Canvas.InvalidateMeasure();
            // consumed: reset, so that the next load raises the instruction again
            _ViewModel.ForceUpdateUI = ForceUpdateUIFlag.None;
        }
    }
}
