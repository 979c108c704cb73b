namespace SolreTro.ConfigurationPackage.Investigation.ViewModel;

using global::SolreTro.Annotations.Attributes;
using global::SolreTro.ConfigurationPackage.Investigation;
using global::SolreTro.DataTypes;
using global::SolreTro.DataTypes.ViewModel;
using global::SolreTro.Entities;
using global::SolreTro.Forms.ViewModel;
using global::SolreTro.Project;
using global::SolreTro.Project.ViewModel;
using SolreTro.UserActivity;
using global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Collections.Generic;
using SourcePropertyAttribute = global::SolreTro.Annotations.Attributes.SourcePropertyAttribute;


/// <summary>
/// Class Name  : ChargedEntityDecisionViewModel
/// </summary>


[SearchCategory(CategoryName = "Court Activity")]
[In8UIClassDescription(ResourceName = "resource018DF868E9A7FABE2E4F358B12BC4055A26A33514152B827575F0E4B32A31A13", ResourceType = typeof(Strings))]
[In8UISingularName(ResourceName = "resource018DF868E9A7FABE2E4F358B12BC4055A26A33514152B827575F0E4B32A31A13", ResourceType = typeof(Strings))]
[In8UIPluralName(ResourceName = "resource65B5C45E9365A84852629E1AB72BF319B3DF47359E96B9BE0EFA9DC2C84807A9", ResourceType = typeof(Strings))]
[In8UIClassCanvasObject(ShowOnCanvas = true)]
[In8UIUserCreate(CanUserCreate = true)]
[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class ChargedEntityDecisionViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
{
        private string description;

        private ICollection<ChargedEntityViewModel> chargedEntities;

        private CourtActivityTypeViewModel courtActivityType;

        [In8UIRequired]
        [Required]
        [In8UIStringLengthValidation(250)]               
        [StringLength(250)]
        [SpellCheck]
        [In8UIPropertyLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceEDB0E150CAA73F33F40657B3E3A14E82FEE9FFEE0EE1DDF4E2B351B7D6A69684", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resourceEDB0E150CAA73F33F40657B3E3A14E82FEE9FFEE0EE1DDF4E2B351B7D6A69684", Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]        
        [Browsable(false)]
        [System.ComponentModel.MergableProperty(true)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = global::SolreTro.Annotations.Attributes.UISequenceType.General, Sequence = 1)]
        [In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Upper)]
        public virtual string Description
        {
            get
            {
                return this.description;
            }

            set
            {
                this.ChangeProperty(ref this.description, value, "Description");
            }
        }

        [In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [DependentProperty("Description")]
        [In8UIVisible]        
        [Browsable(false)]
        [System.ComponentModel.MergableProperty(true)]
        [In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Upper)]
        [ReadOnly(true)]
        public override string DisplayDescription
        {
            get
            {
                return this.Description;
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

        [global::SolreTro.Annotations.Attributes.Association("ChargedEntity", null, null)]
        [In8UIPropertyLabel(ResourceName = "resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE", ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE", ShortName = "resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE", Description = "resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE", Prompt = "resource90C7CEE08A99CD365AAA93457B2A73754F84FA711962C53E32EC82C8982891DE", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]        
        [Browsable(false)]
        [LinkProperty("ChargedEntityLinks")]
        public virtual ICollection<ChargedEntityViewModel> ChargedEntities
        {
            get
            {
                return this.chargedEntities;
            }

            set
            {
                this.ChangeProperty(ref this.chargedEntities, value, "ChargedEntities");
            }
        }

        [SourceProperty("ChargedEntities")]
        public virtual Links ChargedEntityLinks { get; set; }

        [global::SolreTro.Annotations.Attributes.Association("ChargedEntityDecision", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = "resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE", ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE", ShortName = "resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE", Description = "resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE", Prompt = "resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]        
        [Browsable(false)]
        [LinkProperty("CourtActivityTypeLink")]
        public virtual CourtActivityTypeViewModel CourtActivityType
        {
            get
            {
                return this.courtActivityType;
            }

            set
            {
                this.ChangeProperty(ref this.courtActivityType, value, "CourtActivityType");
            }
        }

        [SourceProperty("CourtActivityType")]
        public virtual Link CourtActivityTypeLink { get; set; }

        /// <summary>
        /// Static method to create a View Model with the property defaults set
        /// </summary>
        public static ChargedEntityDecisionViewModel CreateWithDefaults()
        {
            var viewModel = new ChargedEntityDecisionViewModel();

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
            this.ChargedEntities = new ObservableCollection<ChargedEntityViewModel>();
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
            if (propertyName == "Description")
            {
                this.RaisePropertyChanged("DisplayDescription");
            }
        }
        #endregion
}
