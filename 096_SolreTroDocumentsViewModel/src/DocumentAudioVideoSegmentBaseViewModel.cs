namespace SolreTro.Documents.ViewModel
{
    using System.Collections.Generic;
	using SolreTro.Annotations.Attributes;
	using SolreTro.DataTypes.ViewModel;
	using System.ComponentModel.DataAnnotations;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations.Schema;

	[In8UIClassDescription( ResourceName = "resource44AF4A31E410D5FE37E9D122D43B8A661A4D4A1BA0083C1B20B22D65EA32D4FC", ResourceType = typeof(Properties.Strings))]
    [In8UISingularName( ResourceName = "resource44AF4A31E410D5FE37E9D122D43B8A661A4D4A1BA0083C1B20B22D65EA32D4FC", ResourceType = typeof(Properties.Strings))]
    [In8UIPluralName( ResourceName = "resource232E6D818D93FA05E02B55BEB9A630F1DE9528B6D9BFF91B97DB32765C7509D2", ResourceType = typeof(Properties.Strings))]

	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentAudioVideoSegmentBaseViewModel : ViewModelBase, IDocumentAudioVideoSegmentBase, SolreTro.DataTypes.IKeyedObjectBase
    {
        private IDocumentPageFragmentBase documentPageFragment;

        [In8UIPropertyLabel(ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(Properties.Strings))]
        [Display( Name = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ShortName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", Description = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", Prompt = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty(nameof(DocumentPageFragmentLink))]
        public virtual IDocumentPageFragmentBase DocumentPageFragment
        {
            get
            {
                return this.documentPageFragment;
            }
            set
            {
                this.ChangeProperty<IDocumentPageFragmentBase>(ref this.documentPageFragment, value, nameof(this.DocumentPageFragment));
            }
        }

        [In8UIPropertyLabel(ResourceName = "resource76F2E38CA07D5D8CB66BB5BA6E54289474E09DCC08EE689643099DFABF4D238C", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource76F2E38CA07D5D8CB66BB5BA6E54289474E09DCC08EE689643099DFABF4D238C", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource76F2E38CA07D5D8CB66BB5BA6E54289474E09DCC08EE689643099DFABF4D238C", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource76F2E38CA07D5D8CB66BB5BA6E54289474E09DCC08EE689643099DFABF4D238C", ResourceType = typeof(Properties.Strings))]
        [Display( Name = "resource76F2E38CA07D5D8CB66BB5BA6E54289474E09DCC08EE689643099DFABF4D238C", ShortName = "resource76F2E38CA07D5D8CB66BB5BA6E54289474E09DCC08EE689643099DFABF4D238C", Description = "resource76F2E38CA07D5D8CB66BB5BA6E54289474E09DCC08EE689643099DFABF4D238C", Prompt = "resource76F2E38CA07D5D8CB66BB5BA6E54289474E09DCC08EE689643099DFABF4D238C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        public virtual long EndTime
        {
            get
            {
                return this.endTime;
            }
            set
            {
                this.ChangeProperty<long>(ref this.endTime, value, nameof(this.EndTime));
            }
        }

        private long endTime;

        [In8UIPropertyLabel(ResourceName = "resourceBB3B41D90E441B1D210A36A79A0FA19F08F268686CA5505B5FBC892E86C236A1", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceBB3B41D90E441B1D210A36A79A0FA19F08F268686CA5505B5FBC892E86C236A1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceBB3B41D90E441B1D210A36A79A0FA19F08F268686CA5505B5FBC892E86C236A1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceBB3B41D90E441B1D210A36A79A0FA19F08F268686CA5505B5FBC892E86C236A1", ResourceType = typeof(Properties.Strings))]
        [Display( Name = "resourceBB3B41D90E441B1D210A36A79A0FA19F08F268686CA5505B5FBC892E86C236A1", ShortName = "resourceBB3B41D90E441B1D210A36A79A0FA19F08F268686CA5505B5FBC892E86C236A1", Description = "resourceBB3B41D90E441B1D210A36A79A0FA19F08F268686CA5505B5FBC892E86C236A1", Prompt = "resourceBB3B41D90E441B1D210A36A79A0FA19F08F268686CA5505B5FBC892E86C236A1", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        public virtual long StartTime
        {
            get
            {
                return this.startTime;
            }
            set
            {
                this.ChangeProperty<long>(ref this.startTime, value, nameof(this.StartTime));
            }
        }

        private long startTime;

        public virtual SolreTro.DataTypes.Link DocumentPageFragmentLink { get; set ; }
        private System.Collections.Generic.ICollection<IDocumentPage> documentPages;

        [SolreTro.Annotations.Attributes.Association( nameof(Properties.Strings.DocumentPage), null, null)]
        [In8UIPropertyLabel(ResourceName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", ResourceType = typeof(Properties.Strings))]
        [Display( Name = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", ShortName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", Description = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", Prompt = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty(nameof(DocumentPageLinks))]
        public virtual System.Collections.Generic.ICollection<IDocumentPage> DocumentPages
        {
            get
            {
                return this.documentPages;
            }
            set
            {
                this.ChangeProperty<System.Collections.Generic.ICollection<IDocumentPage>>(ref this.documentPages, value, nameof(this.DocumentPages));
            }
        }

        [SourceProperty(nameof(DocumentPages))]
        public virtual SolreTro.DataTypes.Links DocumentPageLinks { get; set ; }

        public static DocumentAudioVideoSegmentBaseViewModel CreateWithDefaults()
        {
            var instance = new DocumentAudioVideoSegmentBaseViewModel();

            try
            {

                instance.IsLoading = true;

                instance.SetDefaults();

                return instance;
            }
            finally
            {
                instance.IsLoading = false;
            }
        }

        public override void SetDefaults()
        {
            base.SetDefaults();
			
            DocumentPages = new System.Collections.ObjectModel.ObservableCollection<IDocumentPage>();
        }

    }
}
