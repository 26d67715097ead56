using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace DesktopConfigCtrl
{
    /// <summary>
    /// Dialog for the native-warp parameters of one desktop display (DataContext: its parameter group).
    /// </summary>
    public class NativeWarpParameterWindow : Window
    {
        public NativeWarpParameterWindow()
        {
            Title = "Native Warp";
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Grid hGrid = new Grid { Margin = new Thickness(8) };
            hGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            hGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(160) });
            string[,] aRows = { { "Native Warp", "Param_DesktopDisplayNativeWarp" }, { "Dimension", "Param_DesktopDisplayCustomDimType" },
                                { "Width", "Param_DesktopDisplayCustomWidth" }, { "Height", "Param_DesktopDisplayCustomHeight" },
                                { "Tesselation", "Param_DesktopDisplayTesselationQ" } };
            for (int i = 0; i < aRows.GetLength(0); i++)
            {
                hGrid.RowDefinitions.Add(new RowDefinition());
                TextBlock hLabel = new TextBlock { Text = aRows[i, 0], Margin = new Thickness(0, 2, 8, 2) };
                TextBox hBox = new TextBox { Margin = new Thickness(0, 2, 0, 2) };
                hBox.SetBinding(TextBox.TextProperty, new Binding(aRows[i, 1] + ".Value") { Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.LostFocus });
                Grid.SetRow(hLabel, i); Grid.SetRow(hBox, i); Grid.SetColumn(hBox, 1);
                hGrid.Children.Add(hLabel); hGrid.Children.Add(hBox);
            }
            Content = hGrid;
        }
    }
}
