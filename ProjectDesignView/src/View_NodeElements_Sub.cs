/*
 * Hosts a nested list of node elements. When its template is applied it requires a
 * View_NodeElements part named "OwnView_NodeElements" and throws otherwise. Its template selector
 * property defaults to one DataTemplateSelector_NodeElement shared by all instances, as in the
 * root view.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ProjectDesignView
    {
    public class View_NodeElements_Sub : Control
        {
        private ProjectDesignView.View_NodeElements _View_NodeElementsListbox;

        #region Dependency-Propertys
        public static readonly DependencyProperty NodeElementItemTemplateSelectorProperty = DependencyProperty.Register("NodeElementItemTemplateSelector", typeof(DataTemplateSelector), typeof(View_NodeElements_Sub), new PropertyMetadata(new DataTemplateSelector_NodeElement()));
        #endregion

        /// <summary>
        /// Makes WPF apply the theme style keyed by this type, which must provide the named part.
        /// </summary>
        static View_NodeElements_Sub()
            {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(View_NodeElements_Sub), new FrameworkPropertyMetadata(typeof(View_NodeElements_Sub)));
            }

        public override void OnApplyTemplate()
            {
            base.OnApplyTemplate();
            _View_NodeElementsListbox = (View_NodeElements)Template.FindName("OwnView_NodeElements", this);
            if (_View_NodeElementsListbox == null)
                throw new ApplicationException("Failed to find 'OwnView_NodeElements' in the visual tree for 'View_NodeElements_Sub'.");
            }
        }
    }
