namespace SolreTro.Documents.Model
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;

    using SolreTro.Annotations.Attributes;

    using Properties;

    /// <summary>
    /// ItemKey
    /// </summary>
    [In8UIClassDescription(ResourceName = nameof(Strings.resourceB96423853B766AFC7408A8BF2C5EAD94443D8232AB19E674D2F9B7DB387E480A),
                           ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.resourceB96423853B766AFC7408A8BF2C5EAD94443D8232AB19E674D2F9B7DB387E480A),
                       ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.resource65BA63CD989424B2C970496D6F764E98D94190FFF67F22296FDAE0E4EC3FA241),
                     ResourceType = typeof(Strings))]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ItemKey : SolreTro.DataTypes.Model.KeyedObjectBase, IItemKey
    {
        /// <summary>
        /// Gets or sets the ItemKeySettings.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource102B613ADDB27068D647C386C129F81E3647942C416C9E0E195265B65C12C8CB), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource102B613ADDB27068D647C386C129F81E3647942C416C9E0E195265B65C12C8CB), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource102B613ADDB27068D647C386C129F81E3647942C416C9E0E195265B65C12C8CB), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource102B613ADDB27068D647C386C129F81E3647942C416C9E0E195265B65C12C8CB), ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource102B613ADDB27068D647C386C129F81E3647942C416C9E0E195265B65C12C8CB),
                                                       ShortName = nameof(Strings.resource102B613ADDB27068D647C386C129F81E3647942C416C9E0E195265B65C12C8CB),
                                                       Description = nameof(Strings.resource102B613ADDB27068D647C386C129F81E3647942C416C9E0E195265B65C12C8CB),
                                                       Prompt = nameof(Strings.resource102B613ADDB27068D647C386C129F81E3647942C416C9E0E195265B65C12C8CB),
                                                       GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
                                                       ResourceType = typeof(Strings))]
        public virtual IItemKeySettings ItemKeySettings { get; set; }

        /// <summary>
        /// Gets or sets the SerialNumber.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceDD824D74E421226ABD2062D17CDBE8FCB9BEE7540F0EC2A6ACA0F36725221CAA), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceDD824D74E421226ABD2062D17CDBE8FCB9BEE7540F0EC2A6ACA0F36725221CAA), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceDD824D74E421226ABD2062D17CDBE8FCB9BEE7540F0EC2A6ACA0F36725221CAA), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceDD824D74E421226ABD2062D17CDBE8FCB9BEE7540F0EC2A6ACA0F36725221CAA), ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resourceDD824D74E421226ABD2062D17CDBE8FCB9BEE7540F0EC2A6ACA0F36725221CAA),
                                                       ShortName = nameof(Strings.resourceDD824D74E421226ABD2062D17CDBE8FCB9BEE7540F0EC2A6ACA0F36725221CAA),
                                                       Description = nameof(Strings.resourceDD824D74E421226ABD2062D17CDBE8FCB9BEE7540F0EC2A6ACA0F36725221CAA),
                                                       Prompt = nameof(Strings.resourceDD824D74E421226ABD2062D17CDBE8FCB9BEE7540F0EC2A6ACA0F36725221CAA),
                                                       GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
                                                       ResourceType = typeof(Strings))]
        public int SerialNumber { get; set; }

        /// <summary>
        /// Creates new instance of <see cref="ItemKey" /> with default values assigned to all of its members.
        /// </summary>
        /// <returns>New instance of <see cref="ItemKey" /> with default values assigned to all of its members.</returns>
        public static new ItemKey CreateWithDefaults()
        {
            var instance = new ItemKey();
            instance.SetDefaults();

            return instance;
        }

        /// <summary>
        /// Sets all members in <see cref="ItemKey" /> to their default values.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
        }
    }
}
