/*
 * TextBlock whose font, colour and decorations come from the span properties of a StyleDefinition
 * chosen by name from a dictionary. A change to either StyleName or StyleDictionary reruns
 * ApplyStyleFormatting. That method clears the local formatting values and then sets only those
 * the definition supplies. Adding or removing entries in the same dictionary instance raises no
 * change, so the text is reformatted only when the name or the dictionary reference changes.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Model.Styles;

namespace SolreTro.Windows.Controls
{
    /// <summary>
    /// A TextBlock that formats itself according to StyleDefinition span properties.
    /// </summary>
    public class StyleTextBlock : TextBlock
    {
        public static readonly DependencyProperty StyleNameProperty =
            DependencyProperty.Register(
                nameof(StyleName),
                typeof(string),
                typeof(StyleTextBlock),
                new PropertyMetadata(null, OnStylePropertyChanged));

        public static readonly DependencyProperty StyleDictionaryProperty =
            DependencyProperty.Register(
                nameof(StyleDictionary),
                typeof(IDictionary<string, StyleDefinition>),
                typeof(StyleTextBlock),
                new PropertyMetadata(null, OnStylePropertyChanged));



        public string StyleName
        {
            get => (string)GetValue(StyleNameProperty);
            set => SetValue(StyleNameProperty, value);
        }

        public IDictionary<string, StyleDefinition> StyleDictionary
        {
            get => (IDictionary<string, StyleDefinition>)GetValue(StyleDictionaryProperty);
            set => SetValue(StyleDictionaryProperty, value);
        }

        private static void OnStylePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is StyleTextBlock textBlock)
            {
                textBlock.ApplyStyleFormatting();
            }
        }
        private void ApplyStyleFormatting()
        {
            // Clear all styling first (except Text)
            ClearValue(TextBlock.ForegroundProperty);
            // Clearing local values lets a property set by a previous style fall back to inherited
            // or style values when the new style omits it.
            ClearValue(TextBlock.FontWeightProperty);
            ClearValue(TextBlock.FontStyleProperty);
            ClearValue(TextBlock.FontFamilyProperty);
            ClearValue(TextBlock.FontSizeProperty);
            ClearValue(TextBlock.TextDecorationsProperty);
            ClearValue(TextBlock.BackgroundProperty);

            // An empty name, a null dictionary or an unknown name leaves the text with its
            // formatting cleared.
            if (!string.IsNullOrEmpty(StyleName) && StyleDictionary != null && StyleDictionary.ContainsKey(StyleName))
            {
                var styleDefinition = StyleDictionary[StyleName];

                if (styleDefinition?.SpanProperties != null)
                {
                    var span = styleDefinition.SpanProperties;

                    // Each property is applied only when the span supplies a value for it.
                    if (span.ForeColor is Color foreColor)
                        Foreground = new SolidColorBrush(foreColor);

                    if (span.FontWeight is FontWeight fontWeight)
                        this.FontWeight = fontWeight;

                    if (span.FontStyle is FontStyle fontStyle)
                        this.FontStyle = fontStyle;

                    if (span.FontFamily != null)
                        FontFamily = span.FontFamily;

                    // A size of zero or below is ignored, keeping the inherited size.
                    if (span.FontSize is double fontSize && fontSize > 0)
                        FontSize = fontSize;

                    var decorations = new TextDecorationCollection();
                    // Any non-null underline setting adds a plain underline, whatever kind it
                    // names; strikethrough is added only when it is explicitly true.
                    if (span.UnderlineDecoration != null)
                        decorations.Add(System.Windows.TextDecorations.Underline);
                    if (span.Strikethrough == true)
                        decorations.Add(System.Windows.TextDecorations.Strikethrough);
                    // With no decorations, TextDecorations stays cleared rather than being set to
                    // an empty collection.
                    if (decorations.Count > 0)
                        TextDecorations = decorations;
                }
            }
        }
    }
}
