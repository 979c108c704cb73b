using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;
using SolreTro.Annotations.Attributes;
using SolreTro.Reflection;

namespace SolreTro.DataTypes
{
    /// <summary>
    /// UI metadata of a model-type property
    /// </summary>
    public class ModelPropertyMetadata
    {
        /// <summary>
        /// Cache of static, attribute-driven metadata for a given model property. Entries live for the
        /// lifetime of the process.
        /// </summary>
        private static readonly ConcurrentDictionary<PropertyInfo, ModelPropertyMetadata> ModelPropertyMetadataCache;

        /// <summary>
        /// Initializes the static members of the ModelPropertyMetadata class.
        /// </summary>
        static ModelPropertyMetadata()
        {
            ModelPropertyMetadataCache = new ConcurrentDictionary<PropertyInfo, ModelPropertyMetadata>();
        }

        /// <summary>
        /// Convenience method: Uses a cache to create an instance per modelpropertyinfo
        /// </summary>
        /// <param name="propertyInfo"></param>
        /// <returns></returns>
        public static ModelPropertyMetadata FromType(PropertyInfo propertyInfo)
        {
            // Checked here as well as in the constructor so a null key never reaches the
            // dictionary, which would throw its own exception.
            if (propertyInfo == null)
            {
                throw new ArgumentNullException(nameof(propertyInfo));
            }

            // The cached value is read back by key so every caller gets the single instance the
            // dictionary holds, even if two threads built one concurrently.
            _ = ModelPropertyMetadataCache.GetOrAdd(propertyInfo, _ => new ModelPropertyMetadata(propertyInfo));
            return ModelPropertyMetadataCache[propertyInfo];
        }

        /// <summary>
        /// Initializes a new instance of the ModelPropertyMetadata class.
        /// </summary>
        /// <param name="propertyInfo">The property info.</param>
        /// <exception cref="System.ArgumentNullException">propertyInfo</exception>
        private ModelPropertyMetadata(PropertyInfo propertyInfo)
        {
            ModelPropertyInfo = propertyInfo ?? throw new ArgumentNullException(nameof(propertyInfo));

            // Only an explicit column label attribute counts as non-default; without it the label
            // falls back to the property name.
            var columnLabelAttribute = ModelPropertyInfo.GetMostDerivedCustomAttribute<In8UIColumnLabelAttribute>();
            HasNondefaultColumnLabel = columnLabelAttribute is not null;
            ColumnLabel = columnLabelAttribute?.GetResourceString() ?? propertyInfo.Name;
            ColumnOrder = ModelPropertyInfo.GetMostDerivedCustomAttribute<In8UIColumnPositionAttribute>()?.Position;

            // The same position attribute supplies both order and visibility; with no attribute
            // the order is null and the column is shown.
            ColumnHiddenByDefault =
                ModelPropertyInfo.GetMostDerivedCustomAttribute<In8UIColumnPositionAttribute>()?.HiddenByDefault
                ?? false;

            // PropertyGrid HiddenByDefault
            PropertyGridHiddenByDefault =
                ModelPropertyInfo.GetMostDerivedCustomAttribute<In8UIPropertyGridAttribute>()?.HiddenByDefault
                ?? false;

            // A property label attribute whose resource string is null falls through to the
            // Display name, and then to the property name, so the label is never null.
            if (ModelPropertyInfo.GetMostDerivedCustomAttribute<In8UIPropertyLabelAttribute>()?.GetResourceString()
                != null)
            {
                PropertyLabel = ModelPropertyInfo.GetMostDerivedCustomAttribute<In8UIPropertyLabelAttribute>()
                    ?.GetResourceString();
            }
            else
            {
                PropertyLabel = ModelPropertyInfo.GetMostDerivedCustomAttribute<DisplayAttribute>()?.GetName()
                    ?? propertyInfo.Name;
            }

            PropertyGroupName = ModelPropertyInfo.GetMostDerivedCustomAttribute<DisplayAttribute>()?.GetGroupName();
            PropertyDescription = ModelPropertyInfo.GetMostDerivedCustomAttribute<DisplayAttribute>()?.GetDescription();
            // A property without a setter is read-only even without the attribute.
            IsReadOnly = propertyInfo.IsDefined(typeof(In8ReadOnlyAttribute)) || !propertyInfo.CanWrite;
            // Presence alone matters; these flags do not read the attributes' values.
            IsRequired = propertyInfo.IsDefined(typeof(In8UIRequiredAttribute));
            IsAttachment = propertyInfo.IsDefined(typeof(In8UIAttachmentAttribute));
            SequenceType = ModelPropertyInfo.GetMostDerivedCustomAttribute<In8UISequenceAttribute>()?.SequenceType
                ?? UISequenceType.None;
            InputMask = ModelPropertyInfo.GetMostDerivedCustomAttribute<In8UIMaskAttribute>()?.GetResourceString();
            FormatString = ModelPropertyInfo.GetMostDerivedCustomAttribute<In8UIDisplayFormat>()?.GetResourceString();
            WatermarkText = ModelPropertyInfo
                .GetMostDerivedCustomAttribute<In8UIPropertyWatermarkAttribute>()?.GetResourceString();

            // Mapped unless marked NotMapped, so plain properties map by default.
            IsMapped = ModelPropertyInfo.GetMostDerivedCustomAttribute<NotMappedAttribute>() == null;
            // Presence of the attribute alone marks the property mergable, whatever value it
            // carries.
            IsMergable = ModelPropertyInfo.GetMostDerivedCustomAttribute<MergablePropertyAttribute>() != null;

            InitializeUIEditor(propertyInfo);
        }

        /// <summary>
        /// Indicates whether this property is an attachment
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is attachment; otherwise, <c>false</c>.
        /// </value>
        public bool IsAttachment { get; private set; }

        /// <summary>
        /// Gets whether this property is read-only
        /// </summary>
        public bool IsReadOnly { get; private set; }

        /// <summary>
        /// Gets whether this property is required
        /// </summary>
        public bool IsRequired { get; private set; }

        /// <summary>
        /// Gets whether this property is extended
        /// </summary>
        public bool IsExtended => SequenceType == UISequenceType.Extended;

        /// <summary>
        /// Gets whether this property is mergable
        /// </summary>
        public bool IsMergable { get; private set; }

        /// <summary>
        /// The property info of the modeltypes property
        /// </summary>
        public PropertyInfo ModelPropertyInfo { get; private set; }

        /// <summary>
        /// The label of the property
        /// </summary>
        public string PropertyLabel { get; private set; }

        /// <summary>
        /// The group of the property (e.g. in a grid)
        /// </summary>
        public string PropertyGroupName { get; private set; }

        /// <summary>
        /// The description of the property
        /// </summary>
        public string PropertyDescription { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the propertygrid cell corresponding to the property should be
        /// hidden by default.
        /// </summary>
        public bool PropertyGridHiddenByDefault { get; private set; }

        /// <summary>
        /// Whether the measuring method has specified a ColumnLabel. Otherwise the value is equal to the PropertyName
        /// </summary>
        public bool HasNondefaultColumnLabel { get; private set; }

        /// <summary>
        /// The label of the column for this property
        /// </summary>
        public string ColumnLabel { get; private set; }

        /// <summary>
        /// The order or the column of the dataset that measuring methods should have
        /// </summary>
        public int? ColumnOrder { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the column should be hidden by default.
        /// </summary>
        public bool ColumnHiddenByDefault { get; private set; }

        /// <summary>
        /// The Ui-editor for this property
        /// </summary>
        public IUIEditor? UIEditor { get; private set; }

        /// <summary>
        /// The ui sequence type for this property
        /// </summary>
        public UISequenceType SequenceType { get; private set; }

        /// <summary>
        /// If this a mask, the mask is returned; otherwise it returns null.
        /// </summary>
        public string? InputMask { get; private set; }

        /// <summary>
        /// The format string specified by the declarer of this property.
        /// </summary>
        public string? FormatString { get; private set; }

        /// <summary>
        /// The specified watermarktext
        /// </summary>
        public string? WatermarkText { get; private set; }

        /// <summary>
        /// Gets the type of the value.
        /// </summary>
        /// <value>
        /// The type of the value.
        /// </value>
        public Type ValueType => ModelPropertyInfo.PropertyType;

        /// <summary>
        /// Initializes the ui editor.
        /// </summary>
        private void InitializeUIEditor(PropertyInfo propertyInfo)
        {
            var editorAttribute = ModelPropertyInfo.GetMostDerivedCustomAttribute<In8UIEditorAttribute>();

            // An editor is always created, even without an editor attribute; its template name is
            // then null.
            UIEditor = new UIEditor
            {
                DataTemplateName = editorAttribute?.TypeName
            };

            // Parameters are read with the plain attribute lookup, not the most-derived one. When
            // a name repeats, the first one returned is kept and later ones are ignored.
            foreach (var editorParameter in
                propertyInfo.GetCustomAttributes<In8UIEditorParameterAttribute>())
            {
                if (!UIEditor.Parameters.ContainsKey(editorParameter.Name))
                {
                    UIEditor.Parameters.Add(editorParameter.Name, editorParameter.Value);
                }
            }

            // Runs after all parameters are added so it only fills what the attributes left unset.
            UIEditor.SetMissingAttributes();
        }

        /// <summary>
        /// Whether the property can be mapped to ORM Database
        /// </summary>
        public bool IsMapped { get; private set; }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString() => !string.IsNullOrEmpty(PropertyLabel) ? PropertyLabel : base.ToString();
    }
}
