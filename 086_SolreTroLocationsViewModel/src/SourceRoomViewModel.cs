#nullable enable
namespace SolreTro.Locations.ViewModel
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Locations;
    
    
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [SolreTro.Annotations.Attributes.SearchCategoryAttribute(CategoryName="Source Container")]
    [SolreTro.Annotations.Attributes.In8UIClassDescriptionAttribute(ResourceName="resource49A93111C534660613DFE5DF0B6A1506CB9BBC4404F7AF278479E2556BAFAF92", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UISingularNameAttribute(ResourceName="resource49A93111C534660613DFE5DF0B6A1506CB9BBC4404F7AF278479E2556BAFAF92", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPluralNameAttribute(ResourceName="resourceDFACFD6223204C95B8AF0D52ABC9EF6FB6E1E7DC37CE3DC4736DEEC9CD4555F2", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIClassCanvasObjectAttribute(ShowOnCanvas=true)]
    [SolreTro.Annotations.Attributes.In8UIUserCreateAttribute(CanUserCreate=true)]
    public class SourceRoomViewModel : ViewModelBase, ISourceRoom
    {
        
        private string description;
        
        private string roomNumber;
        
        private ICollection<global::SolreTro.Project.INote> notes;
        
        private ISourceBuilding sourceBuilding;
        
        private ICollection<ISourceBox> sourceBoxes;
        
        private ICollection<ISourceContainer> sourceContainers;
        
        private ICollection<ISourceShelf> sourceShelfs;
        
        private ICollection<global::SolreTro.Project.ITag> tags;
        
        /// <summary>
        /// Gets or sets description
        /// </summary>
        [Required]
        [StringLength(250)]
        [SolreTro.Annotations.Attributes.In8UIRequiredAttribute()]
        [SolreTro.Annotations.Attributes.In8UIStringLengthValidationAttribute(250)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resource2DE1C4EDBEDF999D05AC51E7E9464D7C46354957A809C6B07D3D2CD44149BBF5", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resource2DE1C4EDBEDF999D05AC51E7E9464D7C46354957A809C6B07D3D2CD44149BBF5", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resourceA6599BB1F92592A1D4F5A7BBD5C1D62A57E8F416A29806C82054CCD41D7E7BF4", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [Display(Name="resource2DE1C4EDBEDF999D05AC51E7E9464D7C46354957A809C6B07D3D2CD44149BBF5", ShortName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description="resource2DE1C4EDBEDF999D05AC51E7E9464D7C46354957A809C6B07D3D2CD44149BBF5", Prompt="resourceA6599BB1F92592A1D4F5A7BBD5C1D62A57E8F416A29806C82054CCD41D7E7BF4", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [Browsable(false)]
        [MergableProperty(true)]
        [SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(2)]
        [SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType=SolreTro.Annotations.Attributes.UISequenceType.UserDefined, Sequence=2)]
        [SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType=SolreTro.Annotations.Attributes.StringCasingType.None)]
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
        
        /// <summary>
        /// Gets or sets roomNumber
        /// </summary>
        [StringLength(250)]
        [SolreTro.Annotations.Attributes.In8UIStringLengthValidationAttribute(250)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resourceF91BA3E6D86DDAC0E330F51E32765A7445ECA5850C4DA6CBA067D20E0C451C96", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resourceF91BA3E6D86DDAC0E330F51E32765A7445ECA5850C4DA6CBA067D20E0C451C96", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resourceD05AEE4652C09B07AA60DBB9D5FA65C1F25A1552DEFFDA7A17DC881B8D6DB3A9", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [Display(Name="resourceF91BA3E6D86DDAC0E330F51E32765A7445ECA5850C4DA6CBA067D20E0C451C96", ShortName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description="resourceF91BA3E6D86DDAC0E330F51E32765A7445ECA5850C4DA6CBA067D20E0C451C96", Prompt="resourceD05AEE4652C09B07AA60DBB9D5FA65C1F25A1552DEFFDA7A17DC881B8D6DB3A9", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [Browsable(false)]
        [MergableProperty(true)]
        [SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(1)]
        [SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType=SolreTro.Annotations.Attributes.UISequenceType.UserDefined, Sequence=1)]
        [SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType=SolreTro.Annotations.Attributes.StringCasingType.None)]
        public virtual string RoomNumber
        {
            get
            {
                return this.roomNumber;
            }
            set
            {
                this.ChangeProperty(ref this.roomNumber, value, "RoomNumber");
            }
        }
        
        /// <summary>
        /// Gets or sets notes
        /// </summary>
        [SolreTro.Annotations.Attributes.AssociationAttribute("Note", null, null)]
        [SolreTro.Annotations.Attributes.LinkPropertyAttribute("NoteLinks")]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [Display(Name="resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ShortName="resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", Description="resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", Prompt="resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [Browsable(false)]
        public virtual ICollection<global::SolreTro.Project.INote> Notes
        {
            get
            {
                return this.notes;
            }
            set
            {
                this.ChangeProperty(ref this.notes, value, "Notes");
            }
        }
        
        /// <summary>
        /// Gets or sets noteLinks
        /// </summary>
        [SolreTro.Annotations.Attributes.SourcePropertyAttribute("Notes")]
        public virtual SolreTro.DataTypes.Links NoteLinks { get; set; }
        
        /// <summary>
        /// Gets or sets sourceBuilding
        /// </summary>
        [SolreTro.Annotations.Attributes.AssociationAttribute("SourceRoom", null, null, IsForeignKey=true)]
        [SolreTro.Annotations.Attributes.LinkPropertyAttribute("SourceBuildingLink")]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [Display(Name="resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", ShortName="resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", Description="resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", Prompt="resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [Browsable(false)]
        public virtual ISourceBuilding SourceBuilding
        {
            get
            {
                return this.sourceBuilding;
            }
            set
            {
                this.ChangeProperty(ref this.sourceBuilding, value, "SourceBuilding");
            }
        }
        
        /// <summary>
        /// Gets or sets sourceBuildingLink
        /// </summary>
        [SolreTro.Annotations.Attributes.SourcePropertyAttribute("SourceBuilding")]
        public virtual SolreTro.DataTypes.Link SourceBuildingLink { get; set; }
        
        /// <summary>
        /// Gets or sets sourceBoxes
        /// </summary>
        [SolreTro.Annotations.Attributes.AssociationAttribute("SourceBox", null, null)]
        [SolreTro.Annotations.Attributes.LinkPropertyAttribute("SourceBoxLinks")]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [Display(Name="resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678", ShortName="resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678", Description="resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678", Prompt="resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [Browsable(false)]
        public virtual ICollection<ISourceBox> SourceBoxes
        {
            get
            {
                return this.sourceBoxes;
            }
            set
            {
                this.ChangeProperty(ref this.sourceBoxes, value, "SourceBoxes");
            }
        }
        
        /// <summary>
        /// Gets or sets sourceBoxLinks
        /// </summary>
        [SolreTro.Annotations.Attributes.SourcePropertyAttribute("SourceBoxes")]
        public virtual SolreTro.DataTypes.Links SourceBoxLinks { get; set; }
        
        /// <summary>
        /// Gets or sets sourceContainers
        /// </summary>
        [SolreTro.Annotations.Attributes.AssociationAttribute("SourceContainer", null, null)]
        [SolreTro.Annotations.Attributes.LinkPropertyAttribute("SourceContainerLinks")]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [Display(Name="resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", ShortName="resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", Description="resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", Prompt="resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [Browsable(false)]
        public virtual ICollection<ISourceContainer> SourceContainers
        {
            get
            {
                return this.sourceContainers;
            }
            set
            {
                this.ChangeProperty(ref this.sourceContainers, value, "SourceContainers");
            }
        }
        
        /// <summary>
        /// Gets or sets sourceContainerLinks
        /// </summary>
        [SolreTro.Annotations.Attributes.SourcePropertyAttribute("SourceContainers")]
        public virtual SolreTro.DataTypes.Links SourceContainerLinks { get; set; }
        
        /// <summary>
        /// Gets or sets sourceShelfs
        /// </summary>
        [SolreTro.Annotations.Attributes.AssociationAttribute("SourceShelf", null, null)]
        [SolreTro.Annotations.Attributes.LinkPropertyAttribute("SourceShelfLinks")]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [Display(Name="resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385", ShortName="resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385", Description="resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385", Prompt="resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [Browsable(false)]
        public virtual ICollection<ISourceShelf> SourceShelfs
        {
            get
            {
                return this.sourceShelfs;
            }
            set
            {
                this.ChangeProperty(ref this.sourceShelfs, value, "SourceShelfs");
            }
        }
        
        /// <summary>
        /// Gets or sets sourceShelfLinks
        /// </summary>
        [SolreTro.Annotations.Attributes.SourcePropertyAttribute("SourceShelfs")]
        public virtual SolreTro.DataTypes.Links SourceShelfLinks { get; set; }
        
        /// <summary>
        /// Gets or sets tags
        /// </summary>
        [SolreTro.Annotations.Attributes.AssociationAttribute("Tag", null, null)]
        [SolreTro.Annotations.Attributes.LinkPropertyAttribute("TagLinks")]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [Display(Name="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ShortName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", Description="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", Prompt="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [Browsable(false)]
        public virtual ICollection<global::SolreTro.Project.ITag> Tags
        {
            get
            {
                return this.tags;
            }
            set
            {
                this.ChangeProperty(ref this.tags, value, "Tags");
            }
        }
        
        /// <summary>
        /// Gets or sets tagLinks
        /// </summary>
        [SolreTro.Annotations.Attributes.SourcePropertyAttribute("Tags")]
        public virtual SolreTro.DataTypes.Links TagLinks { get; set; }

        /// <summary>
        /// Gets the display description for the source room.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        [SolreTro.Annotations.Attributes.DependentPropertyAttribute("Description")]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [Display(Name="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [MergableProperty(true)]
        [SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType=SolreTro.Annotations.Attributes.StringCasingType.None)]
        public override string DisplayDescription
        {
            get
            {
                return this.Description;
            }
        }
        
        /// <summary>
        /// Gets the detail description for the source room.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        [SolreTro.Annotations.Attributes.DependentPropertyAttribute("RoomNumber")]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [Display(Name="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.Locations.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [MergableProperty(true)]
        [SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType=SolreTro.Annotations.Attributes.StringCasingType.None)]
        public override string DetailDescription
        {
            get
            {
                return this.RoomNumber;
            }
        }
        
        /// <summary>
        /// Create with defaults set.
        /// </summary>
        /// <returns>SourceRoomViewModel instance</returns>
        public static SourceRoomViewModel CreateWithDefaults()
        {
            SourceRoomViewModel result = new SourceRoomViewModel();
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
        
        /// <summary>
        /// Set default values
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.Notes = new ObservableCollection<global::SolreTro.Project.INote>();
            this.SourceBoxes = new ObservableCollection<ISourceBox>();
            this.SourceContainers = new ObservableCollection<ISourceContainer>();
            this.SourceShelfs = new ObservableCollection<ISourceShelf>();
            this.Tags = new ObservableCollection<global::SolreTro.Project.ITag>();
        }
        
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if ((propertyName == "Description"))
            {
                this.RaisePropertyChanged("DisplayDescription");
            }
            else
            {
                if ((propertyName == "RoomNumber"))
                {
                    this.RaisePropertyChanged("DetailDescription");
                }
            }
        }
    }
}
