using System.Windows;
using System.Windows.Controls;
using ProjectDesignViewModel;

namespace ProjectDesignView
    {
    /// <summary>
    /// Picks the data template of a node element by its prefered view, from the resource keyed
    /// ComponentResourceKey(typeof(DataTemplateSelector_NodeElement), "&lt;PreferedElementViewTyp&gt;").
    /// </summary>
    public class DataTemplateSelector_NodeElement : DataTemplateSelector
        {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
            {
            return Select(GetType(), item, container) ?? base.SelectTemplate(item, container);
            }

        internal static DataTemplate Select(System.Type keyType, object item, DependencyObject container)
            {
            IPreferedElementViewTyp oElement = item as IPreferedElementViewTyp;
            FrameworkElement oContainer = container as FrameworkElement;
            if (oElement == null || oContainer == null)
                return null;
            return oContainer.TryFindResource(new ComponentResourceKey(keyType, oElement.PreferedElementView.ToString())) as DataTemplate;
            }
        }

    /// <summary>
    /// Same for the interface nodes of a node area (keys on typeof(DataTemplateSelector_NodeInterface)).
    /// </summary>
    public class DataTemplateSelector_NodeInterface : DataTemplateSelector
        {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
            {
            return DataTemplateSelector_NodeElement.Select(GetType(), item, container) ?? base.SelectTemplate(item, container);
            }
        }
    }
