namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using SolreTro.Annotations.Attributes;
    using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.Annotations;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Entities;
    using SolreTro.Forms;
    using SolreTro.Project;

    

    [SearchCategory(CategoryName="Search Warrant")]
    [In8UIClassDescription(ResourceName = "resource5002C1401F72EA18B95EED8324641CF04874B427AAA998971520D198AFDFFAAF", ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = "resource5002C1401F72EA18B95EED8324641CF04874B427AAA998971520D198AFDFFAAF", ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = "resource358343EDD96C12543C88F513FA98437E5CB0F472BE05E2EB7A500A1E59D6ED61", ResourceType = typeof(Strings))]
    [In8UIClassCanvasObject(ShowOnCanvas=true)]
    [In8UIUserCreate(CanUserCreate=true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class SearchWarrantAreaViewModel: ViewModelBase, IUserCreatable, IKeyedObjectBase
    {
        string code;

        string description;

        SearchWarrantViewModel searchWarrant;

        System.Collections.Generic.ICollection<SearchWarrantItemViewModel> searchWarrantItems;

        /// <summary>
        /// Unique code/number for the search warrant
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource340F463033E0FD5DDEABB922DF4D4F1B5747494D0F5ED9894F13B6E13CA831F5", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource340F463033E0FD5DDEABB922DF4D4F1B5747494D0F5ED9894F13B6E13CA831F5", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName="resource2B91B12DF9BA2BEF8C6876E759B67A9F919F30DB98FD4A80CE52703F6FEC990E", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceAD56C87ECE8F24C8F805181C2302537191058902303E8A1B605E15957FF0D4EA", ResourceType = typeof(Strings))]
        [Display(Name  = "resource340F463033E0FD5DDEABB922DF4D4F1B5747494D0F5ED9894F13B6E13CA831F5", ShortName = "resource340F463033E0FD5DDEABB922DF4D4F1B5747494D0F5ED9894F13B6E13CA831F5", Description = "resource2B91B12DF9BA2BEF8C6876E759B67A9F919F30DB98FD4A80CE52703F6FEC990E", Prompt = "resourceAD56C87ECE8F24C8F805181C2302537191058902303E8A1B605E15957FF0D4EA", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = UISequenceType.LogicalBeforePosition, Sequence = 1)]
        [In8UICasing(CasingType = StringCasingType.Text)]
        public virtual string Code
        {
            get
            {
                return this.code;
            }

            set
            {
                this.ChangeProperty(ref this.code, value, nameof(this.Code));
            }
        }

        [SpellCheck()]
        [In8UIPropertyLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName="resource938ED3087506A9AB6BC1D575264C6FAF90BE64F9101117239CDF483456A93AE9", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType = typeof(Strings))]
        [Display(Name  = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resource938ED3087506A9AB6BC1D575264C6FAF90BE64F9101117239CDF483456A93AE9", Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UIColumnPosition(2)]
        [In8UISequence(SequenceType = UISequenceType.LogicalBeforePosition, Sequence = 2)]
        [In8UICasing(CasingType = StringCasingType.Text)]
        public virtual string Description
        {
            get
            {
                return this.description;
            }

            set
            {
                this.ChangeProperty(ref this.description, value, nameof(this.Description));
            }
        }

        [In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Strings))]
        [Display(Name  = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [DependentProperty("Description")]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Text)]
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
        [In8UIPropertyDescription(ResourceName="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Strings))]
        [Display(Name  = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [DependentProperty("Code")]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Text)]
        [ReadOnly(true)]
        public override string DetailDescription
        {
            get
            {
                return this.Code;
            }
        }

        [SolreTro.Annotations.Attributes.Association("SearchWarrantArea", IsForeignKey=true)]
        [In8UIPropertyLabel(ResourceName = "resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", ResourceType = typeof(Strings))]
        [Display(Name  = "resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", ShortName = "resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", Description = "resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", Prompt = "resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [Relationship(RelationshipTypeObject1=RelationshipType.ForeignKey, RelationshipTypeObject2=RelationshipType.PrimaryKey, RelationshipTypesLocked=true)]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("SearchWarrantLink")]
        public virtual SearchWarrantViewModel SearchWarrant
        {
            get
            {
                return this.searchWarrant;
            }

            set
            {
                this.ChangeProperty(ref this.searchWarrant, value, nameof(this.SearchWarrant));
            }
        }

        [SourceProperty("SearchWarrant")]
        public virtual Link SearchWarrantLink { get; set; }

        [SolreTro.Annotations.Attributes.Association("SearchWarrantItem")]
        [In8UIPropertyLabel(ResourceName = "resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName="resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", ResourceType = typeof(Strings))]
        [Display(Name  = "resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", ShortName = "resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", Description = "resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", Prompt = "resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("SearchWarrantItemLinks")]
        public virtual System.Collections.Generic.ICollection<SearchWarrantItemViewModel> SearchWarrantItems
        {
            get
            {
                return this.searchWarrantItems;
            }

            set
            {
                this.ChangeProperty(ref this.searchWarrantItems, value, nameof(this.SearchWarrantItems));
            }
        }

        [SourceProperty("SearchWarrantItems")]
        public virtual Links SearchWarrantItemLinks { get; set; }

        public static new SearchWarrantAreaViewModel CreateWithDefaults()
        {
            var result = new SearchWarrantAreaViewModel();

            try
            {
                result.IsLoading = true;
                result.SetDefaults();
                return result;

            }
            finally
            {
                result.IsLoading = false;
            }
        }

        public override void SetDefaults ()
        {
	        base.SetDefaults ();

	SearchWarrantItems =  new System.Collections.ObjectModel.ObservableCollection<SearchWarrantItemViewModel>();
 
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            
        	switch (propertyName)
	        {
		        case ("Code"):
			        this.RaisePropertyChanged("DetailDescription");
			        break;
		        case ("Description"):
			        this.RaisePropertyChanged("DisplayDescription");
			        break;
	        }
		
        }
    }

}
