// Stand-in for Telerik UI for WPF's document model: the XAML format provider, writing and reading the document as XAML-like XML
// (RadDocument, sources, styles, sections, paragraphs, spans, tables, images, annotation markers and fields).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using System.Xml.Linq;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.BibliographicReferences;
using Telerik.Windows.Documents.Model.Styles;
using Telerik.Windows.Documents.UI.TextDecorations.DecorationProviders;

namespace Telerik.Windows.Documents.FormatProviders.Xaml
{
    public class XamlImportSettings
    {
        /// <summary>Assemblies (full or simple names) whose types a document may name besides this one's.</summary>
        public List<string> AllowedAssemblies { get; } = new List<string>();
    }

    public class XamlFormatProvider : DocumentFormatProviderBase
    {
        private const string AssemblyName = "Telerik.Windows.Controls.RichTextBox";
        private static readonly XNamespace PresentationNamespace = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";

        public XamlImportSettings ImportSettings { get; } = new XamlImportSettings();

        public override string Name => "XamlFormatProvider";

        public override string FilesDescription => "XAML Documents";

        public override IEnumerable<string> SupportedExtensions => new[] { ".xaml" };

        public override bool CanImport => true;

        public override bool CanExport => true;

        public override RadDocument Import(Stream input)
        {
            using (StreamReader reader = new StreamReader(input, Encoding.UTF8, true))
            {
                return this.Import(reader.ReadToEnd());
            }
        }

        public RadDocument Import(string input)
        {
            XElement root = XElement.Parse(input);
            RadDocument document = new RadDocument();
            document.Sections.Clear();
            foreach (XAttribute attribute in root.Attributes().Where(attribute => !attribute.IsNamespaceDeclaration))
            {
                if (attribute.Name.LocalName == "SelectedBibliographicStyleName")
                {
                    if (document.BibliographicStyles.TryGetValue(attribute.Value, out BibliographicReferenceStyleBase style))
                    {
                        document.SelectedBibliographicStyle = style;
                    }

                    continue;
                }

                SetProperty(document, attribute.Name.LocalName, attribute.Value);
            }

            foreach (XElement element in root.Elements())
            {
                string name = element.Name.LocalName;
                if (name == "RadDocument.BibliographicSources")
                {
                    foreach (XElement sourceElement in element.Elements())
                    {
                        BibliographicSource source = new BibliographicSource();
                        SetProperties(source, sourceElement);
                        document.BibliographicSources.Add(source);
                    }
                }
                else if (name == "RadDocument.Styles")
                {
                    foreach (XElement styleElement in element.Elements())
                    {
                        this.ReadStyle(document, styleElement);
                    }
                }
                else if (!name.Contains("."))
                {
                    if (this.ReadElement(element) is Section section)
                    {
                        document.Sections.Add(section);
                    }
                }
            }

            if (document.Sections.Count == 0)
            {
                document.Sections.Add(new Section());
            }

            foreach (AnnotationRangeMarkerBase marker in document.EnumerateChildrenOfType<AnnotationRangeMarkerBase>())
            {
                AnnotationIds.EnsureAbove(marker.AnnotationID);
            }

            DocumentEditing.PairCopiedMarkers(document);
            document.CaretPosition.MoveToDocumentStart();
            return document;
        }

        public override void Export(RadDocument document, Stream output)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(this.Export(document));
            output.Write(bytes, 0, bytes.Length);
        }

        public string Export(RadDocument document)
        {
            XNamespace model = ClrNamespace(typeof(RadDocument));
            XNamespace styles = ClrNamespace(typeof(StyleDefinition));
            XNamespace sources = ClrNamespace(typeof(BibliographicSource));
            XElement root = new XElement(model + "RadDocument",
                new XAttribute("xmlns", PresentationNamespace.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "t", model.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "s", styles.NamespaceName),
                new XAttribute("version", "1.4"),
                new XAttribute("LayoutMode", document.LayoutMode),
                new XAttribute("LineSpacing", Format(document.LineSpacing)),
                new XAttribute("LineSpacingType", document.LineSpacingType),
                new XAttribute("ParagraphDefaultSpacingAfter", Format(document.ParagraphDefaultSpacingAfter)),
                new XAttribute("ParagraphDefaultSpacingBefore", Format(document.ParagraphDefaultSpacingBefore)),
                new XAttribute("SelectedBibliographicStyleName", document.SelectedBibliographicStyle?.Key ?? string.Empty),
                new XAttribute("StyleName", document.StyleName ?? string.Empty));

            XElement sourcesElement = new XElement(model + "RadDocument.BibliographicSources");
            foreach (BibliographicSource source in document.BibliographicSources)
            {
                XElement sourceElement = new XElement(sources + "BibliographicSource");
                foreach (PropertyInfo property in typeof(BibliographicSource).GetProperties().OrderBy(property => property.Name))
                {
                    object value = property.GetValue(source);
                    if (value != null && (!(value is string text) || text.Length > 0))
                    {
                        sourceElement.Add(new XAttribute(property.Name, ToText(value)));
                    }
                }

                sourcesElement.Add(sourceElement);
            }

            root.Add(sourcesElement);

            XElement stylesElement = new XElement(model + "RadDocument.Styles");
            foreach (StyleDefinition style in document.StyleRepository)
            {
                stylesElement.Add(WriteStyle(styles, style));
            }

            root.Add(stylesElement);

            foreach (Section section in document.Sections)
            {
                root.Add(this.WriteElement(section));
            }

            return root.ToString(SaveOptions.None);
        }

        private static XElement WriteStyle(XNamespace styles, StyleDefinition style)
        {
            XElement element = new XElement(styles + "StyleDefinition",
                new XAttribute("DisplayName", style.DisplayName ?? string.Empty),
                new XAttribute("IsCustom", style.IsCustom),
                new XAttribute("IsDefault", style.IsDefault),
                new XAttribute("IsPrimary", style.IsPrimary),
                new XAttribute("Name", style.Name ?? string.Empty),
                new XAttribute("Type", style.Type),
                new XAttribute("UIPriority", style.UIPriority));
            if (!string.IsNullOrEmpty(style.BasedOnName))
            {
                element.Add(new XAttribute("BasedOnName", style.BasedOnName));
            }

            AddBag(element, styles, "StyleDefinition.ParagraphStyle", "ParagraphProperties", style.ParagraphProperties);
            AddBag(element, styles, "StyleDefinition.SpanStyle", "SpanProperties", style.SpanProperties);
            return element;
        }

        private static void AddBag(XElement styleElement, XNamespace styles, string propertyElementName, string bagElementName, PropertiesBag bag)
        {
            List<KeyValuePair<IStylePropertyDefinition, object>> values = bag.LocalValues.ToList();
            if (values.Count == 0)
            {
                return;
            }

            XElement bagElement = new XElement(styles + bagElementName);
            foreach (KeyValuePair<IStylePropertyDefinition, object> pair in values.OrderBy(pair => pair.Key.PropertyName))
            {
                bagElement.Add(new XAttribute(pair.Key.PropertyName, ToText(pair.Value)));
            }

            styleElement.Add(new XElement(styles + propertyElementName, bagElement));
        }

        private void ReadStyle(RadDocument document, XElement styleElement)
        {
            StyleDefinition style = new StyleDefinition();
            SetProperties(style, styleElement);
            foreach (XElement propertyElement in styleElement.Elements())
            {
                PropertiesBag bag = propertyElement.Name.LocalName.EndsWith(".ParagraphStyle", StringComparison.Ordinal) ? (PropertiesBag)style.ParagraphProperties : style.SpanProperties;
                foreach (XElement bagElement in propertyElement.Elements())
                {
                    SetProperties(bag, bagElement);
                }
            }

            StyleDefinition existing = document.StyleRepository.GetValueOrNull(style.Name);
            if (existing != null)
            {
                existing.CopyPropertiesFrom(style);
            }
            else
            {
                document.StyleRepository.Add(style);
            }
        }

        private XElement WriteElement(DocumentElement element)
        {
            Type type = element.GetType();
            XElement xml = new XElement(ClrNamespace(type) + type.Name);
            if (!string.IsNullOrEmpty(element.StyleName))
            {
                xml.Add(new XAttribute("StyleName", element.StyleName));
            }

            switch (element)
            {
                case Span span:
                    xml.Add(new XAttribute("Text", span.Text));
                    break;
                case Paragraph paragraph:
                    if (paragraph.ListId >= 0)
                    {
                        xml.Add(new XAttribute("ListId", paragraph.ListId), new XAttribute("ListLevel", paragraph.ListLevel));
                    }

                    break;
                case TableRow row:
                    if (row.RepeatOnEveryPage)
                    {
                        xml.Add(new XAttribute("RepeatOnEveryPage", true));
                    }

                    break;
                case TableCell cell:
                    xml.Add(new XAttribute("VerticalAlignment", cell.VerticalAlignment));
                    break;
                case ImageInline image:
                    xml.Add(new XAttribute("Width", Format(image.Width)), new XAttribute("Height", Format(image.Height)));
                    if (image.ImageSource is BitmapSource bitmap)
                    {
                        PngBitmapEncoder encoder = new PngBitmapEncoder();
                        encoder.Frames.Add(BitmapFrame.Create(bitmap));
                        using (MemoryStream stream = new MemoryStream())
                        {
                            encoder.Save(stream);
                            xml.Add(new XAttribute("RawData", Convert.ToBase64String(stream.ToArray())));
                        }
                    }

                    break;
                case AnnotationRangeMarkerBase marker:
                    xml.Add(new XAttribute("AnnotationID", marker.AnnotationID));
                    WriteMarker(xml, marker);
                    break;
            }

            foreach (KeyValuePair<IStylePropertyDefinition, object> pair in element.LocalValues.OrderBy(pair => pair.Key.PropertyName))
            {
                xml.Add(new XAttribute(pair.Key.PropertyName, ToText(pair.Value)));
            }

            foreach (DocumentElement child in element.Children)
            {
                xml.Add(this.WriteElement(child));
            }

            return xml;
        }

        private static void WriteMarker(XElement xml, AnnotationRangeMarkerBase marker)
        {
            foreach (PropertyInfo property in marker.GetType().GetProperties().Where(property => property.GetCustomAttribute<XamlSerializableAttribute>() != null && property.Name != "AnnotationID"))
            {
                object value = property.GetValue(marker);
                if (value != null)
                {
                    xml.Add(new XAttribute(property.Name, ToText(value)));
                }
            }

            switch (marker)
            {
                case HyperlinkRangeStart hyperlink when hyperlink.HyperlinkInfo != null:
                    xml.Add(new XAttribute("NavigateUri", hyperlink.HyperlinkInfo.NavigateUri ?? string.Empty), new XAttribute("Target", hyperlink.HyperlinkInfo.Target));
                    break;
                case CommentRangeEnd comment when comment.Comment != null:
                    xml.Add(new XAttribute("Author", comment.Comment.Author ?? string.Empty), new XAttribute("CommentName", comment.Comment.Name ?? string.Empty));
                    break;
                case FieldRangeStart fieldStart when fieldStart.Field != null:
                    Field field = fieldStart.Field;
                    Type fieldType = field.GetType();
                    XElement fieldElement = new XElement(ClrNamespace(fieldType) + fieldType.Name,
                        new XAttribute("DateTimeFormatting", field.DateTimeFormatting ?? string.Empty),
                        new XAttribute("DisplayMode", field.DisplayMode),
                        new XAttribute("GeneralFormatting", field.GeneralFormatting ?? string.Empty),
                        new XAttribute("NumericFormatting", field.NumericFormatting ?? string.Empty));
                    foreach (PropertyInfo property in fieldType.GetProperties().Where(property => property.GetCustomAttribute<XamlSerializableAttribute>() != null))
                    {
                        object value = property.GetValue(field);
                        if (value != null)
                        {
                            fieldElement.Add(new XAttribute(property.Name, ToText(value)));
                        }
                    }

                    if (field is HyperlinkField hyperlinkField && hyperlinkField.HyperlinkInfo != null)
                    {
                        fieldElement.Add(new XAttribute("NavigateUri", hyperlinkField.HyperlinkInfo.NavigateUri ?? string.Empty));
                    }

                    xml.Add(fieldElement);
                    break;
            }
        }

        private object ReadElement(XElement xml)
        {
            Type type = this.ResolveType(xml.Name);
            if (type == null)
            {
                return null;
            }

            object instance = Activator.CreateInstance(type, true);
            if (instance is Field field)
            {
                foreach (XAttribute attribute in xml.Attributes().Where(attribute => !attribute.IsNamespaceDeclaration))
                {
                    if (attribute.Name.LocalName == "NavigateUri" && field is HyperlinkField hyperlinkField)
                    {
                        hyperlinkField.HyperlinkInfo = new HyperlinkInfo { NavigateUri = attribute.Value };
                    }
                    else
                    {
                        SetProperty(field, attribute.Name.LocalName, attribute.Value);
                    }
                }

                return field;
            }

            if (!(instance is DocumentElement element))
            {
                return null;
            }

            foreach (XAttribute attribute in xml.Attributes().Where(attribute => !attribute.IsNamespaceDeclaration))
            {
                string name = attribute.Name.LocalName;
                switch (element)
                {
                    case ImageInline image when name == "RawData":
                        BitmapImage bitmap = new BitmapImage();
                        bitmap.BeginInit();
                        bitmap.CacheOption = BitmapCacheOption.OnLoad;
                        bitmap.StreamSource = new MemoryStream(Convert.FromBase64String(attribute.Value));
                        bitmap.EndInit();
                        bitmap.Freeze();
                        image.ImageSource = bitmap;
                        continue;
                    case HyperlinkRangeStart hyperlink when name == "NavigateUri" || name == "Target":
                        hyperlink.HyperlinkInfo = hyperlink.HyperlinkInfo ?? new HyperlinkInfo();
                        if (name == "NavigateUri")
                        {
                            hyperlink.HyperlinkInfo.NavigateUri = attribute.Value;
                        }
                        else
                        {
                            hyperlink.HyperlinkInfo.Target = (HyperlinkTargets)Enum.Parse(typeof(HyperlinkTargets), attribute.Value);
                        }

                        continue;
                    case CommentRangeEnd comment when name == "Author" || name == "CommentName":
                        comment.Comment = comment.Comment ?? new Comment();
                        if (name == "Author")
                        {
                            comment.Comment.Author = attribute.Value;
                        }
                        else
                        {
                            comment.Comment.Name = attribute.Value;
                        }

                        continue;
                }

                SetProperty(element, name, attribute.Value);
            }

            foreach (XElement childXml in xml.Elements())
            {
                object child = this.ReadElement(childXml);
                if (child is Field childField && element is FieldRangeStart fieldStart)
                {
                    fieldStart.Field = childField;
                }
                else if (child is DocumentElement childElement)
                {
                    element.Children.Add(childElement);
                }
            }

            return element;
        }

        /// <summary>
        /// Types of this assembly are found by their clr-namespace; other types only in an assembly the
        /// settings allow, looked up among the loaded assemblies by namespace and name.
        /// </summary>
        private Type ResolveType(XName name)
        {
            string clrNamespace = name.NamespaceName;
            string typeNamespace = clrNamespace;
            if (clrNamespace.StartsWith("clr-namespace:", StringComparison.Ordinal))
            {
                typeNamespace = clrNamespace.Substring("clr-namespace:".Length);
                int separator = typeNamespace.IndexOf(';');
                if (separator >= 0)
                {
                    typeNamespace = typeNamespace.Substring(0, separator);
                }
            }

            Assembly own = typeof(RadDocument).Assembly;
            Type type = own.GetType(typeNamespace + "." + name.LocalName, false);
            if (type != null)
            {
                return type;
            }

            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                AssemblyName assemblyName = assembly.GetName();
                if (!this.ImportSettings.AllowedAssemblies.Contains(assembly.FullName) && !this.ImportSettings.AllowedAssemblies.Contains(assemblyName.Name))
                {
                    continue;
                }

                type = assembly.GetType(typeNamespace + "." + name.LocalName, false);
                if (type != null && (typeof(DocumentElement).IsAssignableFrom(type) || typeof(Field).IsAssignableFrom(type)))
                {
                    return type;
                }
            }

            return null;
        }

        private static XNamespace ClrNamespace(Type type)
        {
            return "clr-namespace:" + type.Namespace + ";assembly=" + type.Assembly.GetName().Name;
        }

        private static void SetProperties(object target, XElement xml)
        {
            foreach (XAttribute attribute in xml.Attributes().Where(attribute => !attribute.IsNamespaceDeclaration))
            {
                SetProperty(target, attribute.Name.LocalName, attribute.Value);
            }
        }

        /// <summary>Sets a public writable property from its text; names the object does not have are skipped.</summary>
        private static void SetProperty(object target, string name, string text)
        {
            PropertyInfo property = target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(candidate => candidate.Name == name && candidate.CanWrite && candidate.SetMethod != null && candidate.SetMethod.IsPublic)
                .OrderBy(candidate => candidate.DeclaringType == target.GetType() ? 0 : 1)
                .FirstOrDefault();
            if (property == null)
            {
                return;
            }

            if (property.PropertyType.IsEnum && !Enum.TryParse(property.PropertyType, text, true, out _))
            {
                // An enum value may be written by the leading part of its name (Misc for
                // Miscellaneous); a value that names no member leaves the property as it is.
                string[] matches = Enum.GetNames(property.PropertyType).Where(member => member.StartsWith(text, StringComparison.OrdinalIgnoreCase)).ToArray();
                if (matches.Length != 1)
                {
                    return;
                }

                text = matches[0];
            }

            property.SetValue(target, FromText(property.PropertyType, text));
        }

        private static object FromText(Type type, string text)
        {
            if (type == typeof(string))
            {
                return text;
            }

            if (type == typeof(IUnderlineUIDecorationProvider))
            {
                FieldInfo field = typeof(UnderlineTypes).GetField(text, BindingFlags.Public | BindingFlags.Static);
                return field?.GetValue(null) ?? UnderlineTypes.None;
            }

            if (type.IsEnum)
            {
                return Enum.Parse(type, text, true);
            }

            if (type == typeof(double))
            {
                return double.Parse(text, CultureInfo.InvariantCulture);
            }

            if (type == typeof(int))
            {
                return int.Parse(text, CultureInfo.InvariantCulture);
            }

            if (type == typeof(bool))
            {
                return bool.Parse(text);
            }

            TypeConverter converter = TypeDescriptor.GetConverter(type);
            return converter.ConvertFromInvariantString(text);
        }

        private static string ToText(object value)
        {
            switch (value)
            {
                case null:
                    return string.Empty;
                case string text:
                    return text;
                case double number:
                    return Format(number);
                case bool flag:
                    return flag ? "True" : "False";
                case FontFamily family:
                    return family.Source;
                case IUnderlineUIDecorationProvider decoration:
                    FieldInfo field = typeof(UnderlineTypes).GetFields(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(candidate => candidate.GetValue(null)?.GetType() == decoration.GetType());
                    return field?.Name ?? "None";
                case IFormattable formattable:
                    return formattable.ToString(null, CultureInfo.InvariantCulture);
                default:
                    return value.ToString();
            }
        }

        private static string Format(double value)
        {
            return value.ToString("R", CultureInfo.InvariantCulture);
        }
    }
}
