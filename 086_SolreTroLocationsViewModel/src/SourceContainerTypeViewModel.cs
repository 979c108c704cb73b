using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Platform.ViewModel;
using SolreTro.Project;
using System.Diagnostics.CodeAnalysis;

namespace SolreTro.Locations.ViewModel
{
    [In8UIClassDescriptionAttribute(ResourceName = "resourceE7680C8E398672457050ACA86CA4E00EEC2B1D3C8779D4BF74630C2A496ADD64", ResourceType = typeof(Properties.Strings))]
    [In8UIClassCanvasObjectAttribute(ShowOnCanvas = true)]
    [In8UIUserCreateAttribute(CanUserCreate = true)]
    [In8UIPluralNameAttribute(ResourceName = "resource14AB3394F2EAF8E947D9080D1D56636AED944AE79BDEC9FEA3DBF436485FC3DD", ResourceType = typeof(Properties.Strings))]
    [In8UISingularNameAttribute(ResourceName = "resourceE7680C8E398672457050ACA86CA4E00EEC2B1D3C8779D4BF74630C2A496ADD64", ResourceType = typeof(Properties.Strings))]
    [MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
        [SearchCategory(CategoryName = "Source Container")]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class SourceContainerTypeViewModel : MetadataItemViewModel, ISourceContainerType, IKeyedObjectBase, IUserCreatable
    {
        private String description;
        [In8UIStringLengthValidationAttribute(250)]
        [StringLength(250)]
        [In8UIRequired()]
        [Required]
        [In8UIPropertyLabel(ResourceName = "resourceE7680C8E398672457050ACA86CA4E00EEC2B1D3C8779D4BF74630C2A496ADD64", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceE7680C8E398672457050ACA86CA4E00EEC2B1D3C8779D4BF74630C2A496ADD64", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource89A282D18044F28275FDA138035752506CBA40580078ED21BA65EB0C93963479", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceE7680C8E398672457050ACA86CA4E00EEC2B1D3C8779D4BF74630C2A496ADD64", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resourceE7680C8E398672457050ACA86CA4E00EEC2B1D3C8779D4BF74630C2A496ADD64", Prompt = "resource89A282D18044F28275FDA138035752506CBA40580078ED21BA65EB0C93963479", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible()]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = UISequenceType.Page, Sequence = 1)]
        [In8UICasing()]
        [Browsable(false)]
        [MergableProperty(true)]
        public virtual String Description
        {
            get { return description; }
            set
            {
                ChangeProperty(ref description, value);
            }
        }
    
        [In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [DependentProperty("Description")]
        [In8UIVisible()]
        [In8UICasing()]
        [Browsable(false)]
        [ReadOnly(true)]
        [MergableProperty(true)]
        public override String DisplayDescription
        {
            get { return Description; }
        }
        
        [In8UIPropertyLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible()]
        [In8UICasing()]
        [ReadOnly(true)]
        [Browsable(false)]
        [MergableProperty(true)]
        public override String DetailDescription
        {
            get { return String.Empty; }
        }

        public static SourceContainerTypeViewModel CreateWithDefaults()
        {       
            SourceContainerTypeViewModel newObj = new SourceContainerTypeViewModel();

            try
            {
                newObj.IsLoading = true;                
                newObj.SetDefaults();
                return newObj;
            }
            finally
            {
                newObj.IsLoading = false;
            }
        }


        public override void SetDefaults()
        {
            base.SetDefaults();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "Description")
            {
                RaisePropertyChanged("DisplayDescription");
            }
        }
    }
}
