// Stand-in for Telerik UI for WPF's document model: named styles and the document's style repository.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Telerik.Windows.Documents.Model.Styles
{
    public enum StyleType
    {
        Character,
        Paragraph,
        Table,
        Linked,
        Numbering
    }

    public class StyleDefinition
    {
        public StyleDefinition()
        {
            this.SpanProperties = new SpanProperties();
            this.ParagraphProperties = new ParagraphProperties();
            this.TableProperties = new TableProperties();
            this.Type = StyleType.Character;
        }

        public StyleDefinition(StyleType type) : this()
        {
            this.Type = type;
        }

        internal StyleDefinition(string name, StyleType type) : this(type)
        {
            this.Name = name;
            this.DisplayName = name;
        }

        public string Name { get; set; }

        public string DisplayName { get; set; }

        public StyleType Type { get; set; }

        public bool IsCustom { get; set; }

        public bool IsDefault { get; set; }

        public bool IsPrimary { get; set; }

        public int UIPriority { get; set; }

        public string BasedOnName { get; set; }

        public StyleDefinition BasedOn
        {
            get { return string.IsNullOrEmpty(this.BasedOnName) ? null : this.Repository?.GetValueOrNull(this.BasedOnName); }
            set { this.BasedOnName = value?.Name; }
        }

        public SpanProperties SpanProperties { get; set; }

        public ParagraphProperties ParagraphProperties { get; set; }

        public TableProperties TableProperties { get; set; }

        /// <summary>The span values, as the XAML form names them.</summary>
        public SpanProperties SpanStyle
        {
            get { return this.SpanProperties; }
            set { this.SpanProperties.CopyFrom(value); }
        }

        internal StyleCollection Repository { get; set; }

        public void CopyPropertiesFrom(StyleDefinition other)
        {
            this.DisplayName = other.DisplayName;
            this.Type = other.Type;
            this.IsCustom = other.IsCustom;
            this.IsDefault = other.IsDefault;
            this.IsPrimary = other.IsPrimary;
            this.UIPriority = other.UIPriority;
            this.BasedOnName = other.BasedOnName;
            this.SpanProperties.CopyFrom(other.SpanProperties);
            this.ParagraphProperties.CopyFrom(other.ParagraphProperties);
            this.TableProperties.CopyFrom(other.TableProperties);
        }

        public override string ToString()
        {
            return this.Name;
        }
    }

    /// <summary>Styles kept by name; a name is held once.</summary>
    public class StyleCollection : IEnumerable<StyleDefinition>
    {
        private readonly List<StyleDefinition> styles = new List<StyleDefinition>();

        public int Count
        {
            get { return this.styles.Count; }
        }

        public StyleDefinition this[string name]
        {
            get { return this.GetValueOrNull(name) ?? throw new KeyNotFoundException(name); }
        }

        public void Add(StyleDefinition style)
        {
            if (style == null)
            {
                throw new ArgumentNullException(nameof(style));
            }

            if (this.Contains(style.Name))
            {
                throw new InvalidOperationException("A style named " + style.Name + " is already in the repository.");
            }

            style.Repository = this;
            this.styles.Add(style);
        }

        public void Clear()
        {
            this.styles.Clear();
        }

        public bool Remove(StyleDefinition style)
        {
            return this.styles.Remove(style);
        }

        public bool Contains(string name)
        {
            return this.GetValueOrNull(name) != null;
        }

        public bool Contains(StyleDefinition style)
        {
            return this.styles.Contains(style);
        }

        public StyleDefinition GetValueOrNull(string name)
        {
            return this.styles.FirstOrDefault(style => string.Equals(style.Name, name, StringComparison.Ordinal));
        }

        internal void CopyFrom(StyleCollection other)
        {
            foreach (StyleDefinition style in other.styles)
            {
                StyleDefinition existing = this.GetValueOrNull(style.Name);
                if (existing == null)
                {
                    existing = new StyleDefinition(style.Name, style.Type);
                    this.Add(existing);
                }

                existing.CopyPropertiesFrom(style);
            }
        }

        public IEnumerator<StyleDefinition> GetEnumerator()
        {
            return this.styles.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    /// <summary>The styles of one document, starting with the default styles.</summary>
    public class StyleRepository : StyleCollection
    {
        internal StyleRepository(RadDocument document)
        {
            this.Document = document;
            RadDocumentDefaultStyles.AddDefaultStyles(this);
        }

        public RadDocument Document { get; }
    }

    /// <summary>The styles every new document starts with.</summary>
    internal static class RadDocumentDefaultStyles
    {
        internal const string DefaultDocumentStyleName = "defaultDocumentStyle";

        internal static void AddDefaultStyles(StyleRepository repository)
        {
            repository.Add(new StyleDefinition(DefaultDocumentStyleName, StyleType.Paragraph) { IsDefault = false });
            repository.Add(new StyleDefinition("Normal", StyleType.Paragraph) { IsDefault = true, IsPrimary = true, BasedOnName = DefaultDocumentStyleName });
            for (int level = 1; level <= 9; level++)
            {
                repository.Add(new StyleDefinition("Heading" + level, StyleType.Paragraph) { DisplayName = "Heading " + level, IsPrimary = level <= 3, BasedOnName = "Normal" });
            }

            repository.Add(new StyleDefinition("TableNormal", StyleType.Table) { DisplayName = "Normal Table", IsDefault = true });
            repository.Add(new StyleDefinition("TableGrid", StyleType.Table) { DisplayName = "Table Grid", BasedOnName = "TableNormal" });
            repository.Add(new StyleDefinition("Hyperlink", StyleType.Character));
        }
    }
}
