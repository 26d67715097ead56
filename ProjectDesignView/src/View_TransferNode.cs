/*
 * A content control that carries an internal MainView reference to a View_Main as a dependency
 * property. The reference is null until set, and the control does not take keyboard focus itself.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProjectDesignView
    {
    public class View_TransferNode : ContentControl
        {

        #region Dependency-Propertys
        internal static readonly DependencyProperty MainViewProperty = DependencyProperty.Register("MainView", typeof(View_Main), typeof(View_TransferNode));
        #endregion

        static View_TransferNode()
            {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(View_TransferNode), new FrameworkPropertyMetadata(typeof(View_TransferNode)));
            }

        public View_TransferNode()
            {
            // Only this control is excluded from focus; focusable elements inside its content can
            // still receive it.
            Focusable = false;
            }

        internal View_Main MainView
            {
            get{return (View_Main)GetValue( MainViewProperty);}
            set{SetValue( MainViewProperty, value);}
            }

        }
    }
