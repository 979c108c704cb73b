#pragma warning disable CS0108
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using SolreTro.DataTypes;
using SolreTro.Annotations.Attributes;
using In8ViewModel = SolreTro.DataTypes.ViewModel;

namespace SolreTro.Documents.ViewModel
{
    /// <summary>
    /// Represents a <see cref = "IDocumentPageFragmentAnnotationBase" /> that can be used in MVVM presentation<br />
    /// Description <see cref = "SolreTro.Documents.ViewModel.Properties.Strings.resourceFF0F857435B85173A1EEE80B9466B99334255CEE5F0F1150DA55D589F4DF5955" resourcekey="resourceFF0F857435B85173A1EEE80B9466B99334255CEE5F0F1150DA55D589F4DF5955" />
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [In8UIClassDescription(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceFF0F857435B85173A1EEE80B9466B99334255CEE5F0F1150DA55D589F4DF5955")]
    [In8UISingularName(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceFF0F857435B85173A1EEE80B9466B99334255CEE5F0F1150DA55D589F4DF5955")]
    [In8UIPluralName(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resource9D435BFA819B3C020C32CAB7BFDCA7BB88E4A40FD30A171B5D98BDBADA3B18A9")]
    public class DocumentPageFragmentAnnotationBaseViewModel : DocumentPageAnnotationBaseViewModel, IDocumentPageFragmentAnnotationBase
    {
        private global::SolreTro.Documents.IDocumentPageFragmentBase documentPageFragment;
        private global::SolreTro.Documents.IDocumentPage documentPage;

        /// <summary>
        /// Gets or sets property DocumentPageFragment <br />
        /// Description <see cref = "SolreTro.Documents.ViewModel.Properties.Strings.resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8" resourcekey="resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8" />
        /// </summary>
        [SolreTro.Annotations.Attributes.Association("DocumentPageAnnotation", null, null, IsForeignKey = true)]
        [Display(Name = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), Description = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", Prompt = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ShortName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIPropertyLabel(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8")]
        [In8UIPropertyDescription(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8")]
        [In8UIPropertyWatermark(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8")]
        [In8UIColumnLabel(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8")]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("DocumentPageFragmentLink")]
        public override global::SolreTro.Documents.IDocumentPageFragmentBase DocumentPageFragment { 
            get {  return this.documentPageFragment;}
            set
            { 
                this.ChangeProperty(ref this.documentPageFragment, value, "DocumentPageFragment");
            }
        }

        /// <summary>
        /// Gets or sets a link to the property DocumentPageFragment
        /// </summary>
        [SourceProperty("DocumentPageFragment")]
        public override Link DocumentPageFragmentLink { get; set; }

        /// <summary>
        /// Gets or sets property DocumentPage <br />
        /// Description <see cref = "SolreTro.Documents.ViewModel.Properties.Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B" resourcekey="resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B" />
        /// </summary>
        [SolreTro.Annotations.Attributes.Association("DocumentPageAnnotation", null, null, IsForeignKey = true)]
        [Display(Name = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), Description = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", Prompt = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", ShortName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIPropertyLabel(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B")]
        [In8UIPropertyDescription(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B")]
        [In8UIPropertyWatermark(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B")]
        [In8UIColumnLabel(ResourceType = typeof(SolreTro.Documents.ViewModel.Properties.Strings), ResourceName = "resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B")]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("DocumentPageLink")]
        public override global::SolreTro.Documents.IDocumentPage DocumentPage { 
            get {  return this.documentPage;}
            set
            { 
                this.ChangeProperty(ref this.documentPage, value, "DocumentPage");
            }
        }

        /// <summary>
        /// Gets or sets a link to the property DocumentPage
        /// </summary>
        [SourceProperty("DocumentPage")]
        public override Link DocumentPageLink { get; set; }

        /// <summary>
        /// Creates an instance of the view-model <see cref = "global::SolreTro.Documents.ViewModel.DocumentPageFragmentAnnotationBaseViewModel" /> and sets all properties to their default value
        /// </summary>
        public static DocumentPageFragmentAnnotationBaseViewModel CreateWithDefaults()
        {
            var viewModel = new DocumentPageFragmentAnnotationBaseViewModel();
            try
            {
                viewModel.IsLoading = true;
                viewModel.SetDefaults();
                return viewModel;
            }
            finally
            {
                viewModel.IsLoading = false;
            }
        }

        /// <summary>
        /// Initializes all properties with their default values
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
        }
    }
}
