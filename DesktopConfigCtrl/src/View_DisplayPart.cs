using System.Windows;
using CommonViewModel;
using ProjectDesignViewModel;

namespace DesktopConfigCtrl
{
    /// <summary>
    /// One cell of a desktop display's row/column split that an image interface is assigned to.
    /// PartRect is relative to the display tile; IdentTimer runs while the identify request shows.
    /// </summary>
    public class View_DisplayPart
    {
        public View_DisplayPart(Rect partRect, View_Display display, ViewModel_InterfaceNode interfaceNode)
        {
            PartRect = partRect;
            Display = display;
            InterfaceNode = interfaceNode;
        }

        public Rect PartRect { get; }
        public View_Display Display { get; }
        public ViewModel_InterfaceNode InterfaceNode { get; }
        public CommonCountdownTimer IdentTimer { get; } = new CommonCountdownTimer(5000, 1000);
    }
}
