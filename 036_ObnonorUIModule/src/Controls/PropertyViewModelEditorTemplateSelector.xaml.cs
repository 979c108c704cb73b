/*
 * Chooses the editor template for a reflected property by looking up named resources from the
 * container upward, with StyleModifier appended to every key. An explicit editor name on the view
 * model wins. Otherwise the choice depends on read-only state, then on the unwrapped property
 * type, then on an input mask, and a default editor covers whatever is left.
 */
using Obnonor.UIModule.Properties;
using Obnonor.UIModule.ViewModels;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace Obnonor.UIModule.Controls
{
    public class PropertyViewModelEditorTemplateSelector : DataTemplateSelector
    {
        public const string ReadOnlyValueName = "Obnonor.UIModule.ReadOnlyValue";
        public const string DefaultEditorName = "Obnonor.UIModule.DefaultUIEditor";
        public const string MaskedTextEditorName = "Obnonor.UIModule.MaskedTextUIEditor";
        public const string BooleanEditorName = "Obnonor.UIModule.CheckBoxEditor";
        public const string In8MoneyEditorName = "Obnonor.UIModule.In8MoneyEditor";
        public const string DecimalEditorName = "Obnonor.UIModule.DecimalEditor";
        public const string IntegerEditorName = "Obnonor.UIModule.IntegerEditor";

        /// <summary>
        /// A value for StyleModifier. With it, the integer editor key becomes
        /// "Obnonor.UIModule.IntegerEditor-Narrow". A null StyleModifier concatenates as an empty
        /// string.
        /// </summary>
        public const string NarrowStyleModifier = "-Narrow";
        
        public string StyleModifier { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            DataTemplate result = null;
            // When the container is not a FrameworkElement, every lookup yields null and the
            // method returns null.
            FrameworkElement element = container as FrameworkElement;

            var propertyAndPropertyViewModel = item as ReflectedPropertyViewModel;
            if (propertyAndPropertyViewModel?.PropertyInfo == null)
            {
                return result;
            }

            var type = propertyAndPropertyViewModel.PropertyInfo.PropertyType;
            var dataTemplate = propertyAndPropertyViewModel.EditorDataTemplateName;

            // Nullable types are unwrapped, so an int? property gets the integer editor just like
            // an int property.
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                type = type.GetGenericArguments()[0];
            }

            if (!string.IsNullOrWhiteSpace(dataTemplate))
            {
                result = element?.TryFindResource(dataTemplate + StyleModifier) as DataTemplate;
            }

            // Only the first matching branch is tried. A read-only Boolean gets the read-only
            // template. If a branch's resource is missing, the later type branches are skipped and
            // the default editor is used.
            if (result == null && propertyAndPropertyViewModel.IsReadOnly)
            {
                result = element?.TryFindResource(ReadOnlyValueName + StyleModifier) as DataTemplate;
            }
            else if (result == null && type == typeof(Boolean))
            {
                result = element?.TryFindResource(BooleanEditorName + StyleModifier) as DataTemplate;
            }
            else if (result == null && (type == typeof(Money) || type == typeof(IMoney)))
            {
                result = element?.TryFindResource(In8MoneyEditorName + StyleModifier) as DataTemplate;
            }
            else if (result == null && (type == typeof(Decimal) || type == typeof(Single) || type == typeof(Double)))
            {
                result = element?.TryFindResource(DecimalEditorName + StyleModifier) as DataTemplate;
            }
            else if (result == null && (type == typeof(Int32) || type == typeof(Int64) || type == typeof(Int16) || type == typeof(UInt32) || type == typeof(UInt64) || type == typeof(UInt16) || type == typeof(Byte) || type == typeof(SByte)))
            {
                result = element?.TryFindResource(IntegerEditorName + StyleModifier) as DataTemplate;
            }
            else if (result == null && !string.IsNullOrWhiteSpace(propertyAndPropertyViewModel.InputMask))
            {
                result = element?.TryFindResource(MaskedTextEditorName + StyleModifier) as DataTemplate;
            }

            if (result == null)
            {
                result = element?.TryFindResource(DefaultEditorName + StyleModifier) as DataTemplate;
            }

            return result;
        }
    }
}
