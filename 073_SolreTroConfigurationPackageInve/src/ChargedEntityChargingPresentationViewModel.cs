namespace SolreTro.ConfigurationPackage.Investigation.ViewModel;

using global::SolreTro.Annotations.Attributes;
using global::SolreTro.ConfigurationPackage.Investigation;
using global::SolreTro.DataTypes;
using global::SolreTro.Entities;
using global::SolreTro.Forms.ViewModel;
using global::SolreTro.Project;
using global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using SourcePropertyAttribute = global::SolreTro.Annotations.Attributes.SourcePropertyAttribute;
using SolreTro.UserActivity;


/// <summary>
/// Class Name  : ChargedEntityChargingPresentationViewModel
/// </summary>


[SearchCategory(CategoryName = "Court Activity")]
[In8UIClassDescription(ResourceName = "resourceBE3BDC0D35BFE1E213C44AF148D98AEDDD0EDDB2A85D4B5E4A87D83BCEBE19BD", ResourceType = typeof(Strings))]
[In8UISingularName(ResourceName = "resourceBE3BDC0D35BFE1E213C44AF148D98AEDDD0EDDB2A85D4B5E4A87D83BCEBE19BD", ResourceType = typeof(Strings))]
[In8UIPluralName(ResourceName = "resource111440312F0BF4F6070E030E3D38F6CA924C268FD8A18AE3CB17539B9BAC9BC6", ResourceType = typeof(Strings))]
[In8UIClassCanvasObject(ShowOnCanvas = true)]
[In8UIUserCreate(CanUserCreate = true)]
[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class ChargedEntityChargingPresentationViewModel : ChargedEntityViewModel, IUserCreatable, IKeyedObjectBase
{
        private bool arrestedPriorTo;

        private bool arrestedWarrantIssued;

        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceName = "resource0525BFC360BD2A7D5369B247B2B71B556AB016F75D1F7D2F4E9614EB04D7D981", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource0525BFC360BD2A7D5369B247B2B71B556AB016F75D1F7D2F4E9614EB04D7D981", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource46D025EC598D0D4919EE48107655DC2B8E5279270B77F68BEC06199246BFD7A4", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceBBD4AE545AFAD7F9E5D1131077D60E9F57F5359E57761456749DBA66FE641934", ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource0525BFC360BD2A7D5369B247B2B71B556AB016F75D1F7D2F4E9614EB04D7D981", ShortName = "resource0525BFC360BD2A7D5369B247B2B71B556AB016F75D1F7D2F4E9614EB04D7D981", Description = "resource46D025EC598D0D4919EE48107655DC2B8E5279270B77F68BEC06199246BFD7A4", Prompt = "resourceBBD4AE545AFAD7F9E5D1131077D60E9F57F5359E57761456749DBA66FE641934", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]        
        [Browsable(false)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = global::SolreTro.Annotations.Attributes.UISequenceType.General, Sequence = 1)]
        public virtual bool ArrestedPriorTo
        {
            get
            {
                return this.arrestedPriorTo;
            }

            set
            {
                this.ChangeProperty(ref this.arrestedPriorTo, value, "ArrestedPriorTo");
            }
        }

        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceName = "resource763A4630213B075A8348D7C488385CC7D06686BE20742C95AECB648B412582FD", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource763A4630213B075A8348D7C488385CC7D06686BE20742C95AECB648B412582FD", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource2B7DF80764B5F2E29FE3DAEAD7F7AE608C667EF16A5C581953948F177DFECBD3", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceA27D4D6C51685F87FC3C587737531425373F77B5452C49343231E8CC55065239", ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource763A4630213B075A8348D7C488385CC7D06686BE20742C95AECB648B412582FD", ShortName = "resource763A4630213B075A8348D7C488385CC7D06686BE20742C95AECB648B412582FD", Description = "resource2B7DF80764B5F2E29FE3DAEAD7F7AE608C667EF16A5C581953948F177DFECBD3", Prompt = "resourceA27D4D6C51685F87FC3C587737531425373F77B5452C49343231E8CC55065239", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]        
        [Browsable(false)]
        [In8UIColumnPosition(2)]
        [In8UISequence(SequenceType = global::SolreTro.Annotations.Attributes.UISequenceType.General, Sequence = 2)]
        public virtual bool ArrestedWarrantIssued
        {
            get
            {
                return this.arrestedWarrantIssued;
            }

            set
            {
                this.ChangeProperty(ref this.arrestedWarrantIssued, value, "ArrestedWarrantIssued");
            }
        }

        [In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [DependentProperty("ArrestedPriorTo")]
        [In8UIVisible]        
        [Browsable(false)]
        [System.ComponentModel.MergableProperty(true)]
        [In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Upper)]
        [ReadOnly(true)]
        public override string DisplayDescription
        {
            get
            {
                return this.ArrestedPriorTo.ToString();
            }
        }

        [In8UIPropertyLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]        
        [Browsable(false)]
        [System.ComponentModel.MergableProperty(true)]
        [In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Upper)]
        [ReadOnly(true)]
        public override string DetailDescription
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Static method to create a View Model with the property defaults set
        /// </summary>
        public static ChargedEntityChargingPresentationViewModel CreateWithDefaults()
        {
            var viewModel = new ChargedEntityChargingPresentationViewModel();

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
        /// Sets the property defaults
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.ArrestedPriorTo = false;
            this.ArrestedWarrantIssued = false;
        }

        #region INotifyPropertyChanged
        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected override void OnPropertyChanged(string propertyName)
        {            
            base.OnPropertyChanged(propertyName);

            // Dependent property, handles updating the dependents when their source property changes
            if (propertyName == "ArrestedPriorTo")
            {
                this.RaisePropertyChanged("DisplayDescription");
            }
        }
        #endregion
}
