/*
 * Works out how a link collection is edited and labelled: an editor descriptor with a template
 * name and string parameters, a field label and a watermark. Each public getter has two overloads.
 * One resolves CanvasLinkMetadata from the binding's Owner and Peer through
 * CanvasLinkMetadataService.Current; the other takes the metadata directly. Sources are tried in a
 * fixed order: non-blank metadata values, then attributes on the binding's CollectionProperty,
 * then the constants declared here. Two name helpers classify a qualifier type and derive the
 * MetadataList parameter from that type's name.
 */
using SolreTro.Annotations.Attributes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace SolreTro.DataTypes.ViewModel
{
    public static class CanvasLinkUiMetadata
    {
        /// <summary>
        /// Template name used when neither the resolved metadata nor the property's
        /// In8UIEditorAttribute supplies a non-blank one.
        /// </summary>
        public const string DefaultEditorTemplate = "SolreTro.Windows.Controls.MetadataMultiselectEditor";
        /// <summary>
        /// Serves two roles: it is the fallback label in GetFieldLabel and the name suffix that
        /// IsDefineLinkSpecificItem tests, so changing it changes both.
        /// </summary>
        public const string DefaultFieldLabel = "Type";
        public const string DefaultWatermark = "Undefined";
        public const string UndefinedLabel = "UNDEFINED";
        /// <summary>
        /// Editor parameter key that CreateEditor fills from the qualifier type name only when no
        /// metadata or attribute has already set it.
        /// </summary>
        public const string MetadataListParameter = "MetadataList";

        /// <summary>
        /// True only for a non-null type that implements IKeyedObjectBase and whose simple Name
        /// passes IsDefineLinkSpecificItem.
        /// </summary>
        public static bool IsDefineLinkQualifier(System.Type qualifierElementType)
        {
            return qualifierElementType is not null
                && typeof(IKeyedObjectBase).IsAssignableFrom(qualifierElementType)
                && IsDefineLinkSpecificItem(qualifierElementType.Name);
        }

        /// <summary>
        /// Accepts a simple or dotted name; the part after the last dot must end with
        /// DefaultFieldLabel, compared case-insensitively. For example "A.B.LinkType" reduces to
        /// "LinkType" and matches, while "A.Type." keeps its trailing dot and fails.
        /// </summary>
        public static bool IsDefineLinkSpecificItem(string specificLinkItemTypeName)
        {
            if (string.IsNullOrWhiteSpace(specificLinkItemTypeName))
                return false;

            var name = specificLinkItemTypeName.Trim();
            var lastDot = name.LastIndexOf('.');
            // A dot in the last position is left in place, because stripping after it would leave
            // an empty name.
            if (lastDot >= 0 && lastDot < name.Length - 1)
                name = name.Substring(lastDot + 1);

            return name.EndsWith(DefaultFieldLabel, System.StringComparison.OrdinalIgnoreCase);
        }

        public static string GetMetadataListName(System.Type qualifierElementType)
        {
            if (qualifierElementType is null)
                return null;

            var name = qualifierElementType.Name;
            if (name.Length > 1 && name[0] == 'I' && char.IsUpper(name[1]))
                name = name.Substring(1);

            const string suffix = "ViewModel";
            if (name.EndsWith(suffix, System.StringComparison.Ordinal))
                name = name.Substring(0, name.Length - suffix.Length);

            return name;
        }

        /// <summary>
        /// When the resolved metadata is null, the other overload falls back to the property's
        /// attributes.
        /// </summary>
        public static IUIEditor CreateEditor(CanvasLinkBinding binding)
        {
            return CreateEditor(binding, ResolveMetadata(binding));
        }

        /// <summary>
        /// Builds the editor in layers. First comes the metadata's UIEditor1 or else the property's
        /// attributes, never both. Then MetadataList and AllowMultipleSelection get defaults, and
        /// IsEditable is forced to true. If binding and metadata are both null, the result has the
        /// default template and only the AllowMultipleSelection and IsEditable parameters.
        /// </summary>
        public static IUIEditor CreateEditor(CanvasLinkBinding binding, CanvasLinkMetadata linkMetadata)
        {
            var editor = new CanvasLinkUiEditor
            {
                DataTemplateName = DefaultEditorTemplate
            };

            if (linkMetadata?.UIEditor1 is not null)
            {
                if (!string.IsNullOrWhiteSpace(linkMetadata.UIEditor1.DataTemplateName))
                    editor.DataTemplateName = linkMetadata.UIEditor1.DataTemplateName;

                if (linkMetadata.UIEditor1.Parameters is not null)
                {
                    // Blank keys are skipped; values, null included, are copied as given.
                    foreach (KeyValuePair<string, string> parameter in linkMetadata.UIEditor1.Parameters)
                    {
                        if (!string.IsNullOrWhiteSpace(parameter.Key))
                            editor.Parameters[parameter.Key] = parameter.Value;
                    }
                }
            }
            else
            {
                // Reached only when the metadata or its UIEditor1 is null. A UIEditor1 that is
                // present but has blank values still suppresses these attributes.
                var property = binding?.CollectionProperty;
                if (property is not null)
                {
                    var attribute = property.GetCustomAttribute<In8UIEditorAttribute>();
                    if (!string.IsNullOrWhiteSpace(attribute?.TypeName))
                        editor.DataTemplateName = attribute.TypeName;

                    // Each parameter attribute with a non-blank Name is applied in the order
                    // returned; a repeated Name keeps the last value read.
                    foreach (var parameterAttribute in property.GetCustomAttributes<In8UIEditorParameterAttribute>())
                    {
                        if (!string.IsNullOrWhiteSpace(parameterAttribute?.Name))
                            editor.Parameters[parameterAttribute.Name] = parameterAttribute.Value;
                    }
                }
            }

            // ContainsKey is used rather than a null check, so a key that metadata or an attribute
            // set to null stays null.
            if (!editor.Parameters.ContainsKey(MetadataListParameter))
            {
                if (binding?.QualifierElementType is not null)
                    editor.Parameters[MetadataListParameter] = GetMetadataListName(binding.QualifierElementType);
            }

            // If a source already set AllowMultipleSelection, its value is kept, even when it is
            // not true.
            if (!editor.Parameters.ContainsKey("AllowMultipleSelection"))
                editor.Parameters["AllowMultipleSelection"] = "true";

            // Unconditional, so any IsEditable value from metadata or attributes is overwritten.
            editor.Parameters["IsEditable"] = "true";
            return editor;
        }

        public static string GetFieldLabel(CanvasLinkBinding binding)
        {
            return GetFieldLabel(binding, ResolveMetadata(binding));
        }

        /// <summary>
        /// Precedence is a non-blank metadata PropertyLabel1, then the In8UIPropertyLabelAttribute
        /// resource string, then DefaultFieldLabel.
        /// </summary>
        public static string GetFieldLabel(CanvasLinkBinding binding, CanvasLinkMetadata linkMetadata)
        {
            if (!string.IsNullOrWhiteSpace(linkMetadata?.PropertyLabel1))
                return linkMetadata.PropertyLabel1;

            var resourceString = GetResourceString<In8UIPropertyLabelAttribute>(binding?.CollectionProperty);
            if (!string.IsNullOrWhiteSpace(resourceString))
                return resourceString;

            return DefaultFieldLabel;
        }

        public static string GetWatermark(CanvasLinkBinding binding)
        {
            return GetWatermark(binding, ResolveMetadata(binding));
        }

        /// <summary>
        /// Same precedence as GetFieldLabel, using PropertyWatermark1,
        /// In8UIPropertyWatermarkAttribute and DefaultWatermark.
        /// </summary>
        public static string GetWatermark(CanvasLinkBinding binding, CanvasLinkMetadata linkMetadata)
        {
            if (!string.IsNullOrWhiteSpace(linkMetadata?.PropertyWatermark1))
                return linkMetadata.PropertyWatermark1;

            var resourceString = GetResourceString<In8UIPropertyWatermarkAttribute>(binding?.CollectionProperty);
            if (!string.IsNullOrWhiteSpace(resourceString))
                return resourceString;

            return DefaultWatermark;
        }

        /// <summary>
        /// Returns null when the binding, its Owner or its Peer is null, or when no service is
        /// current, which sends callers to their attribute and constant fallbacks.
        /// </summary>
        private static CanvasLinkMetadata ResolveMetadata(CanvasLinkBinding binding)
        {
            if (binding?.Owner is null || binding.Peer is null)
                return null;

            return CanvasLinkMetadataService.Current?.Resolve(binding.Owner, binding.Peer);
        }

        /// <summary>
        /// Returns the attribute's resolved resource text, or its ResourceName when that text is
        /// blank, and null when the property or attribute is absent. The caller rejects a blank
        /// ResourceName and moves on to its default.
        /// </summary>
        private static string GetResourceString<TAttribute>(System.Reflection.PropertyInfo property)
            where TAttribute : In8UIResourceStringAttributeBase
        {
            if (property is null)
                return null;

            var attr = property.GetCustomAttribute<TAttribute>();
            if (attr is null)
                return null;

            var resourceString = attr.GetResourceString();
            if (!string.IsNullOrWhiteSpace(resourceString))
                return resourceString;

            return attr.ResourceName;
        }

        /// <summary>
        /// Descriptor returned by CreateEditor; Parameters is created once per instance and filled
        /// in place.
        /// </summary>
        public sealed class CanvasLinkUiEditor : IUIEditor
        {
            public string DataTemplateName { get; set; }
            public IDictionary<string, string> Parameters { get; } = new BindingFriendlyParameterDictionary();
        }

        /// <summary>
        /// Wraps an ordinal, case-sensitive Dictionary. Its indexer getter returns null for a
        /// missing key instead of throwing KeyNotFoundException, and the other members mostly pass
        /// through to the inner dictionary.
        /// </summary>
        private sealed class BindingFriendlyParameterDictionary : IDictionary<string, string>
        {
            private readonly Dictionary<string, string> inner = new(StringComparer.Ordinal);

            public string this[string key]
            {
                get => inner.TryGetValue(key, out var value) ? value : null;
                set => inner[key] = value;
            }

            public ICollection<string> Keys => inner.Keys;
            public ICollection<string> Values => inner.Values;
            public int Count => inner.Count;
            public bool IsReadOnly => false;

            /// <summary>
            /// Add still throws ArgumentException on a duplicate key, whereas the indexer setter
            /// overwrites.
            /// </summary>
            public void Add(string key, string value) => inner.Add(key, value);
            public void Add(KeyValuePair<string, string> item) => inner.Add(item.Key, item.Value);
            public void Clear() => inner.Clear();
            public bool Contains(KeyValuePair<string, string> item)
                => inner.TryGetValue(item.Key, out var value) && Equals(value, item.Value);
            public bool ContainsKey(string key) => inner.ContainsKey(key);
            public void CopyTo(KeyValuePair<string, string>[] array, int arrayIndex)
                => ((ICollection<KeyValuePair<string, string>>)inner).CopyTo(array, arrayIndex);
            public IEnumerator<KeyValuePair<string, string>> GetEnumerator() => inner.GetEnumerator();
            public bool Remove(string key) => inner.Remove(key);
            /// <summary>
            /// Removes the entry only when both the key and the value match; values are compared
            /// with Equals, so two nulls match.
            /// </summary>
            public bool Remove(KeyValuePair<string, string> item)
                => Contains(item) && inner.Remove(item.Key);
            public bool TryGetValue(string key, out string value) => inner.TryGetValue(key, out value);
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        }
    }
}
