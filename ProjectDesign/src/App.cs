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
            PDSkin.SkinResourceDictonary.AddResourceDictionary(PDSkin.SkinTyp.Default, app.Resources);
            app.Run(new MainWindow());
        }
    }
}
