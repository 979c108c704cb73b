using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using SolreTro.Annotations.Attributes;
using SolreTro.Reflection;

namespace SolreTro.DataTypes
{
    /// <summary>
    /// Model-type specific UI metadata for a model type
    /// </summary>
    public class ModelTypeMetadata
    {
        /// <summary>
        /// Cache the Type based metadata
        /// </summary>
        private static readonly ConcurrentDictionary<Type, ModelTypeMetadata> ModelTypeMetadataCache;

        /// <summary>
        /// The actual ORM model property metadatas.
        /// </summary>
        private ICollection<ModelPropertyMetadata>? modelPropertyMetadatas;

        /// <summary>
        /// Initializes the static members
        /// </summary>
        static ModelTypeMetadata()
        {
            ModelTypeMetadataCache = new ConcurrentDictionary<Type, ModelTypeMetadata>();
        }

        /// <summary>
        /// Convenience method: Uses a cache to create an instance per model type.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static ModelTypeMetadata FromType(Type type)
        {
            // Read back by key so every caller shares the one cached instance. A null type makes
            // the dictionary throw before the constructor's own null check runs.
            _ = ModelTypeMetadataCache.GetOrAdd(type, item => new ModelTypeMetadata(item));

            return ModelTypeMetadataCache[type];
        }

        /// <summary>
        /// Convenience method: Uses a cache to create an instance per model type.
        /// </summary>
        /// <param name="keyedObject"></param>
        /// <returns></returns>
        public static ModelTypeMetadata FromKeyedObject(IKeyedObjectBase keyedObject)
        {
            if (keyedObject == null)
            {
                throw new ArgumentNullException(nameof(keyedObject));
            }

            return FromType(keyedObject.GetType());
        }

        /// <summary>
        /// Initializes a new instance of the ModelTypeMetadata class.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <exception cref="System.ArgumentNullException">type</exception>
        private ModelTypeMetadata(Type type)
        {
            ModelType = type ?? throw new ArgumentNullException(nameof(type));

            // Both display names fall back to the bare type name, so the plural is never null but
            // may equal the singular.
            DisplayName = type.GetMostDerivedCustomAttribute<In8UIClassDescriptionAttribute>()?.GetResourceString()
                ?? type.Name;

            DisplayPluralName = type.GetMostDerivedCustomAttribute<In8UIPluralNameAttribute>()?.GetResourceString()
                ?? type.Name;

            SupportsCustomIcon = type.GetMostDerivedCustomAttribute<In8UISupportsCustomIconAttribute>()?.SupportsCustomIcon ?? false;
            IsUserCreatable = type.GetMostDerivedCustomAttribute<In8UIUserCreateAttribute>()?.CanUserCreate ?? false;
            // Templates use the plain attribute lookup and are copied into a read-only list at
            // construction.
            UITemplates = new List<In8UITemplateAttribute>(type.GetCustomAttributes<In8UITemplateAttribute>()).AsReadOnly();

            var controlTemplateAttribute = type.GetMostDerivedCustomAttribute<In8UIIconGlyphAttribute>();
            // The icon location stays null without the attribute, which is what the flag checking
            // for an icon template tests.
            if (controlTemplateAttribute is not null)
            {
                IconControlTemplateLocation = new ControlTemplateLocation
                {
                    ResourceUri = controlTemplateAttribute.ResourceUri,
                    ResourceKey = controlTemplateAttribute.ResourceKey
                };
            }

            // Only the delegate is built here; nothing is invoked, so constructing metadata never
            // creates a model instance.
            CreatorFunc = GetDefaultCreatorFunc(type);
        }

        /// <summary>
        /// Gets the name of the model type
        /// </summary>
        public string Name => ModelType.Name;

        /// <summary>
        /// The model type linked to this metadata
        /// </summary>
        public Type ModelType { get; private set; }

        /// <summary>
        /// The description of the model type (e.g. to be displayed in the ui)
        /// </summary>
        public string DisplayName { get; private set; }

        /// <summary>
        /// The plural name of the model type (e.g. to be displayed in the ui)
        /// </summary>
        public string DisplayPluralName { get; private set; }

        /// <summary>
        /// Whether the model type supports a custom icon
        /// </summary>
        public bool SupportsCustomIcon { get; private set; }

        /// <summary>
        /// True when creating by the user is supported
        /// </summary>
        public bool IsUserCreatable { get; private set; }

        /// <summary>
        /// Whether or not the model type specifies a control template for its Type-icon
        /// </summary>
        public bool HasIconControlTemplate => IconControlTemplateLocation is not null;

        /// <summary>
        /// The resourcekey and resourceurl specifying the location of the control template for the Type-icon
        /// </summary>
        public ControlTemplateLocation? IconControlTemplateLocation { get; set; }

        /// <summary>
        /// The ui templates of the modeltype
        /// </summary>
        public IReadOnlyCollection<In8UITemplateAttribute> UITemplates { get; set; }

        /// <summary>
        /// The actual ORM model property metadatas (lazy loaded)
        /// </summary>
        public ICollection<ModelPropertyMetadata> ModelPropertyMetadatas
        {
            get
            {
                // Property metadata is filled on first access, not in the constructor. Two threads
                // reading at once may each build a list; both hold the cached per-property
                // instances.
                if (modelPropertyMetadatas == null)
                {
                    LoadModelPropertyMetadata();
                }

                return modelPropertyMetadatas!;
            }
        }

        /// <summary>
        /// When filled in this Func will be invoked by the result of CreateWithDefaults.
        /// </summary>
        public Func<object>? CreatorFunc { get; private set; }

        /// <summary>
        /// Loads the model property metadata.
        /// </summary>
        private void LoadModelPropertyMetadata()
        {
            var metadatas = new List<ModelPropertyMetadata>();

            // Each property resolves through the per-property cache, so several types sharing a
            // property reuse one metadata object.
            foreach (System.Reflection.PropertyInfo modelType in TypeSystem.GetProperties(ModelType))
            {
                metadatas.Add(ModelPropertyMetadata.FromType(modelType));
            }

            modelPropertyMetadatas = metadatas;
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString() => !string.IsNullOrEmpty(Name) ? Name : base.ToString();

        /// <summary>
        /// Gets the default creation delegate of the type
        /// </summary>
        /// <param name="type">The type for which to return the creator func</param>
        /// <returns>
        /// Creates a CreatorFunc based on the parameter that has a static CreateWithDefaults method, or a
        /// default constructor. Returns null if no default constructor exists.
        /// </returns>
        private static Func<object>? GetDefaultCreatorFunc(Type type)
        {
            // We cannot cache the constructor inside the class and search method in the call to
            // GetDefaultCreatorFunc, because the gathering of this would most likely create a Stackoverflow error:
            // The method implementation will try to gather all ORM Metadata while still creating the metadata object.
            var createMethodInfo = type.GetMethod("CreateWithDefaults", BindingFlags.Public | BindingFlags.Static);

            // A public static CreateWithDefaults takes precedence over the parameterless
            // constructor. It is invoked with no arguments, so a version that takes parameters
            // fails on every call.
            if (createMethodInfo is not null)
            {
                return () => createMethodInfo.Invoke(null, null);
            }

            // Only a public parameterless constructor is found; with none of these the result is
            // null and callers cannot create the type.
            var constructorInfo = type.GetConstructor(Type.EmptyTypes);

            if (constructorInfo is not null)
            {
                // The type is resolved again on each call rather than the found constructor being
                // reused.
                return () => Activator.CreateInstance(type);
            }

            return null;
        }
    }
}
