/*
 * Shows a parameter group's description text and a hyperlink built from its resource parameters.
 * OnApplyTemplate fetches two named template parts, hooks the link's navigation and then runs the
 * data-context handler itself, so a data context set before the template existed still gets bound.
 * That handler looks up parameters by type on a ViewModel_NodeElement_ParamGroup and binds their
 * Value one-way into the text run, the link target, the link label and the link's visibility. When
 * a parameter or the whole group is missing, it clears those bindings and writes fixed fallbacks.
 * Clicking the link hands an absolute URI to Process.Start.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Navigation;

using ProjectDesignViewModel;

using CommonViewModel;

namespace NodeInspectorCtrl
{
    public class NodeInspector_Param_TextblockWithLink : NodeInspector_Param_Base
    {
        public NodeInspector_Param_TextblockWithLink()
        {

        }

        static NodeInspector_Param_TextblockWithLink()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NodeInspector_Param_TextblockWithLink), new FrameworkPropertyMetadata(typeof(NodeInspector_Param_TextblockWithLink)));
        }

        /// <summary>
        /// Template parts, null until OnApplyTemplate runs or when the template lacks an element of
        /// that name or type; every use checks for null.
        /// </summary>
        private TextBlock _OwnText = null;
        private Hyperlink _OwnLink = null;
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            _OwnText = GetTemplateChild("_OwnText") as TextBlock;
            _OwnLink = GetTemplateChild("_OwnLink") as Hyperlink;

            if (_OwnLink != null)
            {
                _OwnLink.RequestNavigate += new RequestNavigateEventHandler(LinkRequestNavigate);
            }

            // Default event args carry no old or new value, and the handler reads only
            // DataContext, so this call just rebinds the freshly fetched parts to the current
            // context.
            OnDataContextChanged(this, new DependencyPropertyChangedEventArgs());
        }

        /// <summary>
        /// Rebuilds every binding from scratch on each call, so switching from one group to another
        /// never leaves bindings pointing at the old group's parameters.
        /// </summary>
        protected override void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs args)
        {
            ViewModel_NodeElement_ParamGroup node = DataContext as ViewModel_NodeElement_ParamGroup;
            if (node != null)
            {
                // Only the first inline of the text block, and only when it is a Run, receives the
                // description; any other inlines are left untouched.
                Run descriptionRun = _OwnText?.Inlines?.FirstInline as Run;
                if (descriptionRun != null)
                {
                    Binding binding;
                    ViewModel_NodeElement_Param param = node.GetParam_ByTyp((int)PDProxy.ParamTyp._Description);
                    if (param != null)
                    {
                        binding = new Binding("Value");
                        binding.Mode = BindingMode.OneWay;
                        binding.Source = param;
                        BindingOperations.SetBinding(descriptionRun, Run.TextProperty, binding);
                    }
                    else
                    {
                        // The binding is cleared before the text is blanked, so a description from
                        // the previous group can no longer flow in.
                        BindingOperations.ClearBinding(descriptionRun, Run.TextProperty);
                        descriptionRun.Text = "";
                    }
                }

                if (_OwnLink != null)
                {
                    Binding binding;
                    ViewModel_NodeElement_Param param = node.GetParam_ByTyp((int)PDProxy.ParamTyp._UsedRessources_First);
                    if (param != null)
                    {
                        binding = new Binding("Value");
                        binding.Mode = BindingMode.OneWay;
                        binding.Source = param;
                        BindingOperations.SetBinding(_OwnLink, Hyperlink.NavigateUriProperty, binding);

                        // Visibility is set on the TextBlock that contains the hyperlink, not on
                        // the hyperlink itself, by passing the same Value string through
                        // Converter_StringLengthToVisibility with parameter "0".
                        TextBlock linkTextBlock = _OwnLink.Parent as TextBlock;
                        if(linkTextBlock != null)
                        {
                            binding = new Binding("Value");
                            binding.Mode = BindingMode.OneWay;
                            binding.Source = param;
                            binding.Converter = Converter_StringLengthToVisibility.Instance;
                            binding.ConverterParameter = "0";
                            BindingOperations.SetBinding(linkTextBlock, TextBlock.VisibilityProperty, binding);
                        }
                    }
                    else
                    {
                        // Without a resource parameter the link target is unbound and its
                        // containing TextBlock is forced to Collapsed.
                        BindingOperations.ClearBinding(_OwnLink, Hyperlink.NavigateUriProperty);
                        TextBlock linkTextBlock = _OwnLink.Parent as TextBlock;
                        if (linkTextBlock != null)
                        {
                            BindingOperations.ClearBinding(linkTextBlock, TextBlock.VisibilityProperty);
                            linkTextBlock.Visibility = Visibility.Collapsed;
                        }
                    }

                    Run linkNameRun = _OwnLink.Inlines?.FirstInline as Run;
                    // The label is looked up independently of the target, so a name can be bound
                    // even while the link's TextBlock is collapsed.
                    param = node.GetParam_ByTyp((int)PDProxy.ParamTyp._UsedRessources_First_Name);
                    if (linkNameRun != null)
                    {
                        if (param != null)
                        {
                            binding = new Binding("Value");
                            binding.Mode = BindingMode.OneWay;
                            binding.Source = param;
                            BindingOperations.SetBinding(linkNameRun, Run.TextProperty, binding);
                        }
                        else
                        {
                            BindingOperations.ClearBinding(linkNameRun, Run.TextProperty);
                            // "more..." is the fallback label when the group has no name
                            // parameter.
                            linkNameRun.Text = "more...";
                        }
                    }
                }
            }
            else
            {
                // Without a parameter group, every part is reset to the same fallbacks used for
                // missing parameters: empty description, unbound and collapsed link, "more..."
                // label.
                Run descriptionRun = _OwnText?.Inlines?.FirstInline as Run;
                if (descriptionRun != null)
                {
                    BindingOperations.ClearBinding(descriptionRun, Run.TextProperty);
                    descriptionRun.Text = "";
                }
                if (_OwnLink != null)
                {
                    BindingOperations.ClearBinding(_OwnLink, Hyperlink.NavigateUriProperty);
                    TextBlock linkTextBlock = _OwnLink.Parent as TextBlock;
                    if (linkTextBlock != null)
                    {
                        BindingOperations.ClearBinding(linkTextBlock, TextBlock.VisibilityProperty);
                        linkTextBlock.Visibility = Visibility.Collapsed;
                    }
                    Run linkNameRun = _OwnLink.Inlines?.FirstInline as Run;
                    if (linkNameRun != null)
                    {
                        BindingOperations.ClearBinding(linkNameRun, Run.TextProperty);
                        linkNameRun.Text = "more...";
                    }
                }
            }

        }

        /// <summary>
        /// Handles link clicks itself instead of letting the Hyperlink navigate.
        /// </summary>
        void LinkRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Uri uri = e.Uri;
            // Relative URIs start nothing, but the event is still marked handled, so no further
            // navigation happens for either kind.
            if (uri.IsAbsoluteUri)
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(uri.AbsoluteUri));
            }
            e.Handled = true;
        }
    }
}
