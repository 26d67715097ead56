using System.Windows;
using System.Windows.Controls;

namespace ProjectDesignView
    {
    /// <summary>
    /// List of a node's elements (areas, parameter groups) inside View_NodeElements_Root/_Sub.
    /// </summary>
    public class View_NodeElements : ListBox
        {
        static View_NodeElements()
            {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(View_NodeElements), new FrameworkPropertyMetadata(typeof(View_NodeElements)));
            }
        }
    }
