using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace ProjectDesignView
    {
    /// <summary>
    /// The node canvas: lists the design's nodes (DataContext: ProjectDesignViewModel.ViewModel) as
    /// View_Node items on a canvas, keeps the node selection and hosts the transfer node that follows
    /// the mouse while two interfaces are being connected.
    /// </summary>
    public class View_Main : ListBox
        {
        static View_Main()
            {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(View_Main), new FrameworkPropertyMetadata(typeof(View_Main)));
            }

        public View_Main()
            {
            SelectionMode = SelectionMode.Extended;
            SetBinding(ItemsSourceProperty, new Binding("Nodes"));
            View_DragTransferNode = new View_TransferNode { MainView = this, Visibility = Visibility.Hidden };
            View_DragTransferNode.SetBinding(DataContextProperty, new Binding("DataContext.DragTransferNode") { Source = this });
            View_DragTransferNode.SetBinding(ContentControl.ContentProperty, new Binding());
            }

        public View_TransferNode View_DragTransferNode { get; }

        public IList SelectedNodes { get { return SelectedItems; } }

        public int SelectedNodesCount { get { return SelectedItems.Count; } }

        protected override DependencyObject GetContainerForItemOverride()
            {
            return new View_Node { MainView = this };
            }

        protected override bool IsItemItsOwnContainerOverride(object item)
            {
            return item is View_Node;
            }
        }
    }
