using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Drawing;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Platform;
using SolreTro.Platform.ViewModel;
using System.CodeDom.Compiler;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Project.ViewModel
{
    [In8UIClassDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource1503916A2AB2B0FD6768D3455FD8F2D9AA3B31333A8507DADCAD983704A975D7")]
    [In8UISingularName(ResourceType = typeof(Properties.Strings), ResourceName = "resource1503916A2AB2B0FD6768D3455FD8F2D9AA3B31333A8507DADCAD983704A975D7")]
    [In8UIPluralName(ResourceType = typeof(Properties.Strings), ResourceName = "resource1331275BC537B4C2BF1E46F7275677967515342E30B572E6852FA6F51B831FE8")]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class TagViewModel : ViewModelBase, ITag
    {
        private Color color;
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource6B73191A0A4B67420E61D51C9F207C35277EAF18FBBF5BEB52A320A23FE09653")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource6B73191A0A4B67420E61D51C9F207C35277EAF18FBBF5BEB52A320A23FE09653")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource6B73191A0A4B67420E61D51C9F207C35277EAF18FBBF5BEB52A320A23FE09653")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource6B73191A0A4B67420E61D51C9F207C35277EAF18FBBF5BEB52A320A23FE09653")]
        [Display(Name = "resource6B73191A0A4B67420E61D51C9F207C35277EAF18FBBF5BEB52A320A23FE09653", ShortName = "resource6B73191A0A4B67420E61D51C9F207C35277EAF18FBBF5BEB52A320A23FE09653", Description = "resource6B73191A0A4B67420E61D51C9F207C35277EAF18FBBF5BEB52A320A23FE09653", Prompt = "resource6B73191A0A4B67420E61D51C9F207C35277EAF18FBBF5BEB52A320A23FE09653", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        public virtual Color Color
        {
            get
            {
                return color;
            }
            set
            {
                ChangeProperty<Color>(ref color, value, "Color");
            }
        }

        private string description;
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Prompt = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.None)]
        public virtual string Description
        {
            get
            {
                return description;
            }
            set
            {
                ChangeProperty<string>(ref description, value, "Description");
            }
        }

        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30")]
        [Display(Name = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ShortName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", Description = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", Prompt = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.None)]
        [ReadOnly(true)]
        public override string DetailDescription
        {
            get
            {
                return string.Empty;
            }
        }

        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926")]
        [Display(Name = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ShortName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Description = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Prompt = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [DependentProperty("Description")]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.None)]
        [ReadOnly(true)]
        public override string DisplayDescription
        {
            get
            {
                return Description;
            }
        }

        private string quickKeyLink;
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource839F28FA850F636DE0A2C3088BAC9D2F6CB72F917B48A1991499CD3E97306585")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource839F28FA850F636DE0A2C3088BAC9D2F6CB72F917B48A1991499CD3E97306585")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource839F28FA850F636DE0A2C3088BAC9D2F6CB72F917B48A1991499CD3E97306585")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource839F28FA850F636DE0A2C3088BAC9D2F6CB72F917B48A1991499CD3E97306585")]
        [Display(Name = "resource839F28FA850F636DE0A2C3088BAC9D2F6CB72F917B48A1991499CD3E97306585", ShortName = "resource839F28FA850F636DE0A2C3088BAC9D2F6CB72F917B48A1991499CD3E97306585", Description = "resource839F28FA850F636DE0A2C3088BAC9D2F6CB72F917B48A1991499CD3E97306585", Prompt = "resource839F28FA850F636DE0A2C3088BAC9D2F6CB72F917B48A1991499CD3E97306585", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.None)]
        public virtual string QuickKeyLink
        {
            get
            {
                return quickKeyLink;
            }
            set
            {
                ChangeProperty<string>(ref quickKeyLink, value, "QuickKeyLink");
            }
        }

        private ICollection<ITaggable> taggables;
        [Association("Taggable", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6")]
        [Display(Name = "resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6", ShortName = "resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6", Description = "resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6", Prompt = "resource023C0A8820240D42AABA1CE30C0C4648B4B35653B04800DCD668F02CE4A1E4D6", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("TaggableLinks")]
        public virtual ICollection<ITaggable> Taggables
        {
            get
            {
                return taggables;
            }
            set
            {
                ChangeProperty<ICollection<ITaggable>>(ref taggables, value, "Taggables");
            }
        }

        [SourceProperty("Taggables")]
        public virtual Links TaggableLinks
        {
            get;
            set;
        }
        
        public static TagViewModel CreateWithDefaults()
        {
            var result = new TagViewModel();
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

        public override void SetDefaults()
        {
            base.SetDefaults();
            Taggables = new System.Collections.ObjectModel.ObservableCollection<ITaggable>();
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
