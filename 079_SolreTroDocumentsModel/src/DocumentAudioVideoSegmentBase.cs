using System.Collections.Generic;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Model;
using System.Collections.ObjectModel;
using SolreTro.Annotations.Attributes;
using SolreTro.Documents.Model.Properties;

namespace SolreTro.Documents.Model
{
    [In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = "resource44AF4A31E410D5FE37E9D122D43B8A661A4D4A1BA0083C1B20B22D65EA32D4FC")]
    [In8UISingularName(ResourceType = typeof(Strings), ResourceName = "resource44AF4A31E410D5FE37E9D122D43B8A661A4D4A1BA0083C1B20B22D65EA32D4FC")]
    [In8UIPluralName(ResourceType = typeof(Strings), ResourceName = "resource232E6D818D93FA05E02B55BEB9A630F1DE9528B6D9BFF91B97DB32765C7509D2")]
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentAudioVideoSegmentBase : KeyedObjectBase, IDocumentAudioVideoSegmentBase, IKeyedObjectBase
    {

        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8")]
        [System.ComponentModel.DataAnnotations.Display(Name = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ShortName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", Description = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", Prompt = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        public virtual IDocumentPageFragmentBase DocumentPageFragment { get; set; }

        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource76F2E38CA07D5D8CB66BB5BA6E54289474E09DCC08EE689643099DFABF4D238C")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource76F2E38CA07D5D8CB66BB5BA6E54289474E09DCC08EE689643099DFABF4D238C")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource76F2E38CA07D5D8CB66BB5BA6E54289474E09DCC08EE689643099DFABF4D238C")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource76F2E38CA07D5D8CB66BB5BA6E54289474E09DCC08EE689643099DFABF4D238C")]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource76F2E38CA07D5D8CB66BB5BA6E54289474E09DCC08EE689643099DFABF4D238C", ShortName = "resource76F2E38CA07D5D8CB66BB5BA6E54289474E09DCC08EE689643099DFABF4D238C", Description = "resource76F2E38CA07D5D8CB66BB5BA6E54289474E09DCC08EE689643099DFABF4D238C", Prompt = "resource76F2E38CA07D5D8CB66BB5BA6E54289474E09DCC08EE689643099DFABF4D238C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        public long EndTime { get; set; }

        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceBB3B41D90E441B1D210A36A79A0FA19F08F268686CA5505B5FBC892E86C236A1")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceBB3B41D90E441B1D210A36A79A0FA19F08F268686CA5505B5FBC892E86C236A1")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceBB3B41D90E441B1D210A36A79A0FA19F08F268686CA5505B5FBC892E86C236A1")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceBB3B41D90E441B1D210A36A79A0FA19F08F268686CA5505B5FBC892E86C236A1")]
        [System.ComponentModel.DataAnnotations.Display(Name = "resourceBB3B41D90E441B1D210A36A79A0FA19F08F268686CA5505B5FBC892E86C236A1", ShortName = "resourceBB3B41D90E441B1D210A36A79A0FA19F08F268686CA5505B5FBC892E86C236A1", Description = "resourceBB3B41D90E441B1D210A36A79A0FA19F08F268686CA5505B5FBC892E86C236A1", Prompt = "resourceBB3B41D90E441B1D210A36A79A0FA19F08F268686CA5505B5FBC892E86C236A1", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        public long StartTime { get; set; }

        [Association("DocumentPage", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B")]
        [System.ComponentModel.DataAnnotations.Display(Name = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", ShortName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", Description = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", Prompt = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        public virtual ICollection<IDocumentPage> DocumentPages { get; set; }

        /// <summary>
        /// Create a new instance of DocumentAudioVideoSegmentBase with default configuration based on associated configuration.
        /// </summary>
        public static DocumentAudioVideoSegmentBase CreateWithDefaults()
        {
            DocumentAudioVideoSegmentBase newInstance = new DocumentAudioVideoSegmentBase();
            newInstance.SetDefaults();
            return newInstance;
        }

        /// <summary>
        /// Set default values for this instance.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.DocumentPages = new Collection<IDocumentPage>();
        }
    }
}
