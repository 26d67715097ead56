using System;
using System.Windows;

namespace ProjectDesign
{
    /// <summary>
    /// Starts the project-design tool with its main window.
    /// </summary>
    public class App : Application
    {
        [STAThread]
        public static void Main()
        {
            App app = new App();
            app.Resources.MergedDictionaries.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/ProjectDesignSkin;component/Skins/Default/SkinColors.xaml") });
            app.Run(new MainWindow());
        }
    }
}
