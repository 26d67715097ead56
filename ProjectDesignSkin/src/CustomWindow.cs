/*
 * Defines a window whose chrome is drawn by its own template. It registers three dependency
 * properties: a title-bar element, the non-client frame thickness and the title-bar height. It
 * also makes the theme style keyed by this type apply. When the template is applied, it enlarges
 * the height and the top of the frame by 10 and passes the height to any attached WindowChrome as
 * the caption height. It then wires the named template buttons to the system minimize,
 * maximize/restore and close commands.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shell;

namespace PDSkin
{
    public class CustomWindow : Window
    {
        public static readonly DependencyProperty TitlebarDescProperty;
        public static readonly DependencyProperty NoneClientFrameThicknessProperty;
        public static readonly DependencyProperty TitlebarHeightProperty;

        /// <summary>
        /// Defaults come from system metrics, so an unstyled window starts with the OS caption
        /// height and frame thickness. The style key override makes WPF look up a style keyed by
        /// CustomWindow instead of the one for Window.
        /// </summary>
        static CustomWindow()
        {
            TitlebarDescProperty = DependencyProperty.Register("TitlebarDesc", typeof(FrameworkElement), typeof(CustomWindow),
                                                               new FrameworkPropertyMetadata(null));
            NoneClientFrameThicknessProperty = DependencyProperty.Register("NoneClientFrameThickness", typeof(Thickness), typeof(CustomWindow),
                                                               new FrameworkPropertyMetadata(SystemParameters.WindowNonClientFrameThickness));
            TitlebarHeightProperty = DependencyProperty.Register("TitlebarHeight", typeof(double), typeof(CustomWindow),
                                                               new FrameworkPropertyMetadata(SystemParameters.WindowCaptionHeight));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(CustomWindow), new FrameworkPropertyMetadata(typeof(CustomWindow)));
        }

        public FrameworkElement TitlebarDesc
        {
            get => (FrameworkElement)GetValue(TitlebarDescProperty);
            set => SetValue(TitlebarDescProperty, value);
        }

        public Thickness NoneClientFrameThickness
        {
            get => (Thickness)GetValue(NoneClientFrameThicknessProperty);
            set => SetValue(NoneClientFrameThicknessProperty, value);
        }

        public double TitlebarHeight
        {
            get => (double)GetValue(TitlebarHeightProperty);
            set => SetValue(TitlebarHeightProperty, value);
        }

        public override void OnApplyTemplate()
        {
            // Thickness is a struct, so a local copy is edited and then written back; changing a
            // field of the getter's result would not reach the property. Each call adds 10 more,
            // e.g. a caption height of 23 becomes 33.
            Thickness tNoneClientFrameThickness = NoneClientFrameThickness;
            TitlebarHeight += 10;
            tNoneClientFrameThickness.Top += 10; // Adapt for non-client frame thickness adjusted to height of titlebar description.
            NoneClientFrameThickness = tNoneClientFrameThickness;
            // When no WindowChrome is attached, the caption height is left as it is.
            WindowChrome windowChrome = WindowChrome.GetWindowChrome(this);  // Implement correct title bar height
            if (windowChrome != null)
                windowChrome.CaptionHeight = TitlebarHeight;

            // A template that lacks any of these named parts simply leaves that button unwired.
            Button buttonMinimize = GetTemplateChild("_MinimizeButton") as Button; // Event handling for the custom titlebar buttons
            if (buttonMinimize != null)
                buttonMinimize.Click += new RoutedEventHandler(OnClick_MinimizeWnd);

            Button buttonMaxRestore = GetTemplateChild("_MaxRestoreButton") as Button;
            if (buttonMaxRestore != null)
                buttonMaxRestore.Click += new RoutedEventHandler(OnClick_MaximizeRestoreWnd);

            Button buttonClose = GetTemplateChild("_CloseButton") as Button;
            if (buttonClose != null)
                buttonClose.Click += new RoutedEventHandler(OnClick_CloseWnd);
        }

        protected void OnClick_MinimizeWnd(Object sender, RoutedEventArgs e)
        {
            SystemCommands.MinimizeWindow(this);
        }

        protected void OnClick_MaximizeRestoreWnd(Object sender, RoutedEventArgs e)
        {
            // Toggles: a maximized window is restored, and any other state, normal or minimized,
            // is maximized.
            if (this.WindowState == WindowState.Maximized)
            {
                SystemCommands.RestoreWindow(this);
            }
            else
            {
                SystemCommands.MaximizeWindow(this);
            }
        }

        protected void OnClick_CloseWnd(Object sender, RoutedEventArgs e)
        {
            SystemCommands.CloseWindow(this);
        }
    }
}
