using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace DesktopConfigCtrl
{
    /// <summary>
    /// Desktop layout view: lists the desktop-display parameter groups of a computer as View_Display
    /// tiles on a canvas, each placed at its desktop position.
    /// </summary>
    public class OwnCtrl : ListBox
    {
        static OwnCtrl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(OwnCtrl), new FrameworkPropertyMetadata(typeof(OwnCtrl)));
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new View_Display { MainView = this };
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is View_Display;
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            View_Display hView = (View_Display)element;
            hView.SetBinding(Canvas.LeftProperty, new Binding("CntOffsX") { Source = hView });
            hView.SetBinding(Canvas.TopProperty, new Binding("CntOffsY") { Source = hView });
        }
    }
}
