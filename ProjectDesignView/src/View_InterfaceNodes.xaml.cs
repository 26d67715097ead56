/*
 * A ListBox that wraps each item in a View_InterfaceNode container and lets the host set the
 * orientation and alignment of a StackPanel inside its template. Three dependency properties hold
 * these settings, with defaults Vertical, Left and Top. They are copied onto the panel only when
 * the template is applied, so later changes reach the panel only when the template is applied
 * again.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Timers;
using System.Windows.Threading;
using CommonViewModel;
using System.ComponentModel.Design;

namespace ProjectDesignView
{
    public class View_InterfaceNodes : ListBox
    {
        public View_InterfaceNodes()
        {
            // The list itself is kept out of keyboard focus.
            this.Focusable = false;
        }

        public static readonly DependencyProperty ListOrientationTypProperty = DependencyProperty.Register(
                                                    "ListOrientationTyp", typeof(Orientation), typeof(View_InterfaceNodes),
                                                    new FrameworkPropertyMetadata(Orientation.Vertical)
                                                    );

        public Orientation ListOrientationTyp
        {
            get { return (Orientation)GetValue(ListOrientationTypProperty); }
            set { SetValue(ListOrientationTypProperty, value); }
        }

        public static readonly DependencyProperty ListHorizontalAlignmentTypProperty = DependencyProperty.Register(
                                                   "ListHorizontalAlignmentTyp", typeof(HorizontalAlignment), typeof(View_InterfaceNodes),
                                                   new FrameworkPropertyMetadata(HorizontalAlignment.Left)
                                                   );

        public HorizontalAlignment ListHorizontalAlignmentTyp
        {
            get { return (HorizontalAlignment)GetValue(ListHorizontalAlignmentTypProperty); }
            set { SetValue(ListHorizontalAlignmentTypProperty, value); }
        }

        public static readonly DependencyProperty ListVerticalAlignmentTypProperty = DependencyProperty.Register(
                                                  "ListVerticalAlignmentTyp", typeof(VerticalAlignment), typeof(View_InterfaceNodes),
                                                  new FrameworkPropertyMetadata(VerticalAlignment.Top)
                                                  );

        public VerticalAlignment ListVerticalAlignmentTyp
        {
            get { return (VerticalAlignment)GetValue(ListVerticalAlignmentTypProperty); }
            set { SetValue(ListVerticalAlignmentTypProperty, value); }
        }

        static View_InterfaceNodes()
        {
            // Makes the control look up its default style by this type rather than by ListBox, so
            // the template that holds PART_LB_StackPanel comes from that style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(View_InterfaceNodes), new FrameworkPropertyMetadata(typeof(View_InterfaceNodes)));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The as cast yields null when the template has no element by that name or it is not a
            // StackPanel; the settings are then skipped.
            StackPanel panel = this.Template.FindName("PART_LB_StackPanel", this) as StackPanel;
            if (panel != null)
            {
                panel.Orientation = this.ListOrientationTyp;
                panel.HorizontalAlignment = this.ListHorizontalAlignmentTyp;
                panel.VerticalAlignment = this.ListVerticalAlignmentTyp;
            }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            // Called for each item that is not already a View_InterfaceNode, so every other item
            // is wrapped in a fresh node.
            return new View_InterfaceNode();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            // A View_InterfaceNode placed directly in Items is shown as is, without a wrapper.
            return item is View_InterfaceNode;
        }

    }
}
