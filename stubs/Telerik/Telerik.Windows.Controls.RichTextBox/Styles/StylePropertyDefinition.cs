// Stand-in for Telerik UI for WPF's document model: style property definitions and the property sets of styles.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.UI.TextDecorations.DecorationProviders;

namespace Telerik.Windows.Documents.Model.Styles
{
    public interface IStylePropertyDefinition
    {
        string PropertyName { get; }
    }

    public class StylePropertyDefinition<T> : IStylePropertyDefinition
    {
        public StylePropertyDefinition(string propertyName, T defaultValue, bool isParagraphProperty)
        {
            this.PropertyName = propertyName;
            this.DefaultValue = defaultValue;
            this.IsParagraphProperty = isParagraphProperty;
        }

        public string PropertyName { get; }

        public T DefaultValue { get; }

        internal bool IsParagraphProperty { get; }

        public override string ToString()
        {
            return this.PropertyName;
        }
    }

    /// <summary>Values set on a style for one kind of element.</summary>
    public abstract class PropertiesBag
    {
        private readonly Dictionary<IStylePropertyDefinition, object> values = new Dictionary<IStylePropertyDefinition, object>();

        internal bool TryGetLocal(IStylePropertyDefinition propertyDefinition, out object value)
        {
            return this.values.TryGetValue(propertyDefinition, out value);
        }

        protected T Get<T>(StylePropertyDefinition<T> propertyDefinition)
        {
            return this.values.TryGetValue(propertyDefinition, out object value) ? (T)value : propertyDefinition.DefaultValue;
        }

        protected void Set<T>(StylePropertyDefinition<T> propertyDefinition, T value)
        {
            this.values[propertyDefinition] = value;
        }

        public void ClearValue(IStylePropertyDefinition propertyDefinition)
        {
            this.values.Remove(propertyDefinition);
        }

        internal IEnumerable<KeyValuePair<IStylePropertyDefinition, object>> LocalValues
        {
            get { return this.values; }
        }

        internal void CopyFrom(PropertiesBag other)
        {
            this.values.Clear();
            foreach (KeyValuePair<IStylePropertyDefinition, object> pair in other.values)
            {
                this.values[pair.Key] = pair.Value;
            }
        }
    }

    public class SpanProperties : PropertiesBag
    {
        public static readonly StylePropertyDefinition<FontFamily> FontFamilyProperty = new StylePropertyDefinition<FontFamily>("FontFamily", new FontFamily("Verdana"), false);
        public static readonly StylePropertyDefinition<double> FontSizeProperty = new StylePropertyDefinition<double>("FontSize", 16d, false);
        public static readonly StylePropertyDefinition<FontWeight> FontWeightProperty = new StylePropertyDefinition<FontWeight>("FontWeight", FontWeights.Normal, false);
        public static readonly StylePropertyDefinition<FontStyle> FontStyleProperty = new StylePropertyDefinition<FontStyle>("FontStyle", FontStyles.Normal, false);
        public static readonly StylePropertyDefinition<Color> ForeColorProperty = new StylePropertyDefinition<Color>("ForeColor", Colors.Black, false);
        public static readonly StylePropertyDefinition<IUnderlineUIDecorationProvider> UnderlineDecorationProperty = new StylePropertyDefinition<IUnderlineUIDecorationProvider>("UnderlineDecoration", UnderlineTypes.None, false);
        public static readonly StylePropertyDefinition<Color> UnderlineColorProperty = new StylePropertyDefinition<Color>("UnderlineColor", Colors.Transparent, false);
        public static readonly StylePropertyDefinition<bool> StrikethroughProperty = new StylePropertyDefinition<bool>("Strikethrough", false, false);
        public static readonly StylePropertyDefinition<FlowDirection> FlowDirectionProperty = new StylePropertyDefinition<FlowDirection>("FlowDirection", FlowDirection.LeftToRight, false);
        public static readonly StylePropertyDefinition<BaselineAlignment> BaselineAlignmentProperty = new StylePropertyDefinition<BaselineAlignment>("BaselineAlignment", BaselineAlignment.Baseline, false);

        public FontFamily FontFamily
        {
            get { return this.Get(FontFamilyProperty); }
            set { this.Set(FontFamilyProperty, value); }
        }

        public double FontSize
        {
            get { return this.Get(FontSizeProperty); }
            set { this.Set(FontSizeProperty, value); }
        }

        public FontWeight FontWeight
        {
            get { return this.Get(FontWeightProperty); }
            set { this.Set(FontWeightProperty, value); }
        }

        public FontStyle FontStyle
        {
            get { return this.Get(FontStyleProperty); }
            set { this.Set(FontStyleProperty, value); }
        }

        public Color ForeColor
        {
            get { return this.Get(ForeColorProperty); }
            set { this.Set(ForeColorProperty, value); }
        }

        public IUnderlineUIDecorationProvider UnderlineDecoration
        {
            get { return this.Get(UnderlineDecorationProperty); }
            set { this.Set(UnderlineDecorationProperty, value); }
        }

        public Color UnderlineColor
        {
            get { return this.Get(UnderlineColorProperty); }
            set { this.Set(UnderlineColorProperty, value); }
        }

        public bool Strikethrough
        {
            get { return this.Get(StrikethroughProperty); }
            set { this.Set(StrikethroughProperty, value); }
        }

        public BaselineAlignment BaselineAlignment
        {
            get { return this.Get(BaselineAlignmentProperty); }
            set { this.Set(BaselineAlignmentProperty, value); }
        }
    }

    public class ParagraphProperties : PropertiesBag
    {
        public static readonly StylePropertyDefinition<RadTextAlignment> TextAlignmentProperty = new StylePropertyDefinition<RadTextAlignment>("TextAlignment", RadTextAlignment.Left, true);
        public static readonly StylePropertyDefinition<double> LeftIndentProperty = new StylePropertyDefinition<double>("LeftIndent", 0d, true);
        public static readonly StylePropertyDefinition<double> RightIndentProperty = new StylePropertyDefinition<double>("RightIndent", 0d, true);
        public static readonly StylePropertyDefinition<double> FirstLineIndentProperty = new StylePropertyDefinition<double>("FirstLineIndent", 0d, true);
        public static readonly StylePropertyDefinition<double> SpacingAfterProperty = new StylePropertyDefinition<double>("SpacingAfter", 12d, true);
        public static readonly StylePropertyDefinition<double> SpacingBeforeProperty = new StylePropertyDefinition<double>("SpacingBefore", 0d, true);
        public static readonly StylePropertyDefinition<double> LineSpacingProperty = new StylePropertyDefinition<double>("LineSpacing", 1.15d, true);
        public static readonly StylePropertyDefinition<Color> BackgroundProperty = new StylePropertyDefinition<Color>("Background", Colors.Transparent, true);
        public static readonly StylePropertyDefinition<FlowDirection> FlowDirectionProperty = new StylePropertyDefinition<FlowDirection>("FlowDirection", FlowDirection.LeftToRight, true);
        public static readonly StylePropertyDefinition<bool> IsLineBreakingRuleEnabledProperty = new StylePropertyDefinition<bool>("IsLineBreakingRuleEnabled", false, true);

        public RadTextAlignment TextAlignment
        {
            get { return this.Get(TextAlignmentProperty); }
            set { this.Set(TextAlignmentProperty, value); }
        }

        public double LeftIndent
        {
            get { return this.Get(LeftIndentProperty); }
            set { this.Set(LeftIndentProperty, value); }
        }

        public double RightIndent
        {
            get { return this.Get(RightIndentProperty); }
            set { this.Set(RightIndentProperty, value); }
        }

        public double FirstLineIndent
        {
            get { return this.Get(FirstLineIndentProperty); }
            set { this.Set(FirstLineIndentProperty, value); }
        }

        public double SpacingAfter
        {
            get { return this.Get(SpacingAfterProperty); }
            set { this.Set(SpacingAfterProperty, value); }
        }

        public double SpacingBefore
        {
            get { return this.Get(SpacingBeforeProperty); }
            set { this.Set(SpacingBeforeProperty, value); }
        }

        public double LineSpacing
        {
            get { return this.Get(LineSpacingProperty); }
            set { this.Set(LineSpacingProperty, value); }
        }

        public Color Background
        {
            get { return this.Get(BackgroundProperty); }
            set { this.Set(BackgroundProperty, value); }
        }

        public FlowDirection FlowDirection
        {
            get { return this.Get(FlowDirectionProperty); }
            set { this.Set(FlowDirectionProperty, value); }
        }

        public bool IsLineBreakingRuleEnabled
        {
            get { return this.Get(IsLineBreakingRuleEnabledProperty); }
            set { this.Set(IsLineBreakingRuleEnabledProperty, value); }
        }
    }

    /// <summary>
    /// TableProperties has no properties or definitions in this stub. Telerik's TableProperties
    /// carries table settings such as borders, cell spacing and background.
    /// </summary>
    public class TableProperties : PropertiesBag
    {
    }
}

namespace Telerik.Windows.Documents.Model.Styles
{
    public delegate void StylePropertyChangeEventHandler(object sender, StylePropertyChangeEventArgs e);

    public class StylePropertyChangeEventArgs : System.EventArgs
    {
        public StylePropertyChangeEventArgs(IStylePropertyDefinition propertyDefinition)
        {
            this.PropertyDefinition = propertyDefinition;
        }

        public IStylePropertyDefinition PropertyDefinition { get; }
    }
}
