/*
 * Picks a row layout for each reflected property: label plus editor when HasEditorLabel is set,
 * otherwise the editor alone.
 */
using Obnonor.UIModule.ViewModels;
using SolreTro.DataTypes.ViewModel;
using System.Windows;
using System.Windows.Controls;

namespace Obnonor.UIModule.Controls
{
    public class PropertyViewModelRowTemplateSelector : DataTemplateSelector
    {
        public const string LabelAndEditorRowTemplate = "LabelAndEditorRowTemplate";
        public const string OnlyEditorRowTemplate = "OnlyEditorRowTemplate";

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (container is FrameworkElement element)
            {
                var propertyAndPropertyViewModel = item as ReflectedPropertyViewModel;
                if (propertyAndPropertyViewModel != null)
                {
                    var templateName = (propertyAndPropertyViewModel.HasEditorLabel)
                                ? LabelAndEditorRowTemplate
                                : OnlyEditorRowTemplate;

                    // A missing resource returns null here rather than falling through to the base
                    // selector. The base selector is used only for other items and for containers
                    // that are not FrameworkElements.
                    return element.TryFindResource(templateName) as DataTemplate;
                }
            }

            return base.SelectTemplate(item, container);
        }
    }
}
