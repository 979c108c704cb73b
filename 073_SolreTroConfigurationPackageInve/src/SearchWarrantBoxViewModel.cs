  #pragma warning disable 1591
  using System.Collections.Generic;
  using System.CodeDom.Compiler;
  
  
  using SolreTro.Project;
  using SolreTro.Documents;
  using SolreTro.Locations;
  using SolreTro.Annotations.Attributes;
  using SolreTro.UserActivity;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations;
  using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
  using SolreTro.DataTypes.ViewModel;
  using SolreTro.Entities.ViewModel;
  using SolreTro.DataTypes;
  using SolreTro.DataTypes.Annotations;
  using SolreTro.Locations.ViewModel;
  using SolreTro.Documents.ViewModel;
  using SolreTro.Platform.ViewModel;
  using SolreTro.Project.ViewModel;
  using SolreTro.Forms.ViewModel;
  using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
  
  namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
  {
      
      [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
      [In8UIClassDescription(ResourceName="resource7C1F1543823BAAC8A3F55289993687E3603934B916AC2F31723D1E04523EB406", ResourceType=typeof(Strings))]
      [In8UISingularName(ResourceName="resource7C1F1543823BAAC8A3F55289993687E3603934B916AC2F31723D1E04523EB406", ResourceType=typeof(Strings))]
      [In8UIPluralName(ResourceName="resource0F2796FAD6C2DA6A28CADBB785C274D3DEE7295398908A19C8C6A2BCEC84612F", ResourceType=typeof(Strings))]
      [SearchCategory(CategoryName = "Search Warrant")]
      [In8UIClassCanvasObject(ShowOnCanvas=true)]
      [In8UIUserCreate(CanUserCreate=true)]
      public class SearchWarrantBoxViewModel: SourceBoxViewModel, ISourceBox, IKeyedObjectBase, ISourceLocation, ITaggable, INoteable, IUserCreatable
      {
          private ICollection<SolreTro.Project.INote> notes;
          private ICollection<SolreTro.Documents.IDocumentBase> documentBases;
          private ICollection<SolreTro.Locations.ISourceContainer> sourceContainers;
          private SolreTro.Locations.ISourceBuilding sourceBuilding;
          private ISourceRoom sourceRoom;
          private ISourceShelf sourceShelf;
          private ICollection<SolreTro.Project.ITag> tags;
          private SolreTro.ConfigurationPackage.Investigation.ViewModel.SearchWarrantViewModel searchWarrant;
          private ICollection<SearchWarrantItemViewModel> searchWarrantItems;
          
          [Association("SearchWarrantBox", null, null, IsForeignKey = true)]
          [In8UIPropertyLabel(ResourceName="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", ResourceType=typeof(Strings))]
          [In8UIColumnLabel(ResourceName="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", ResourceType=typeof(Strings))]
          [In8UIPropertyDescription(ResourceName="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", ResourceType=typeof(Strings))]
          [In8UIPropertyWatermark(ResourceName="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", ResourceType=typeof(Strings))]
          [Display(Name="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", ShortName="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", Description="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", Prompt="resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",ResourceType=typeof(Strings))]
          [Relationship(RelationshipTypeObject1 = RelationshipType.Indifferent, RelationshipTypeObject2 = RelationshipType.Owning, RelationshipTypesLocked = true)]
          [In8UIVisible]
          [Browsable(false)]
          [LinkProperty("SearchWarrantLink")]
          public virtual SolreTro.ConfigurationPackage.Investigation.ViewModel.SearchWarrantViewModel SearchWarrant
          {
              get { return searchWarrant; }
              set { this.ChangeProperty(ref searchWarrant, value, "SearchWarrant"); }
          }
          
          [SourceProperty("SearchWarrant")]
          public virtual SolreTro.DataTypes.Link SearchWarrantLink { get; set; }
          
          [Association("DocumentBase", null, null)]
          [In8UIPropertyLabel(ResourceName="resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5", ResourceType=typeof(Strings))]
          [In8UIColumnLabel(ResourceName="resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5", ResourceType=typeof(Strings))]
          [In8UIPropertyDescription(ResourceName="resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5", ResourceType=typeof(Strings))]
          [In8UIPropertyWatermark(ResourceName="resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5", ResourceType=typeof(Strings))]
          [Display(Name="resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5", ShortName="resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5", Description="resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5", Prompt="resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",ResourceType=typeof(Strings))]
          [In8UIVisible]
          [Browsable(false)]
          [LinkProperty("DocumentBaseLinks")]
          public override ICollection<SolreTro.Documents.IDocumentBase> DocumentBases
          {
              get { return documentBases; }
              set { this.ChangeProperty(ref documentBases, value, "DocumentBases"); }
          }
          
          [SourceProperty("DocumentBases")]
          public override SolreTro.DataTypes.Links DocumentBaseLinks { get; set; }
          
          [Association("Note", null, null)]
          [In8UIPropertyLabel(ResourceName="resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType=typeof(Strings))]
          [In8UIColumnLabel(ResourceName="resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType=typeof(Strings))]
          [In8UIPropertyDescription(ResourceName="resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType=typeof(Strings))]
          [In8UIPropertyWatermark(ResourceName="resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType=typeof(Strings))]
          [Display(Name="resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ShortName="resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", Description="resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", Prompt="resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",ResourceType=typeof(Strings))]
          [In8UIVisible]
          [Browsable(false)]
          [LinkProperty("NoteLinks")]
          public override ICollection<SolreTro.Project.INote> Notes
          {
              get { return notes; }
              set { this.ChangeProperty(ref notes, value, "Notes"); }
          }
          
          [SourceProperty("Notes")]
          public override SolreTro.DataTypes.Links NoteLinks { get; set; }
          
          [Association("SourceBox", null, null, IsForeignKey = true)]
          [In8UIPropertyLabel(ResourceName="resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", ResourceType=typeof(Strings))]
          [In8UIColumnLabel(ResourceName="resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", ResourceType=typeof(Strings))]
          [In8UIPropertyDescription(ResourceName="resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", ResourceType=typeof(Strings))]
          [In8UIPropertyWatermark(ResourceName="resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", ResourceType=typeof(Strings))]
          [Display(Name="resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", ShortName="resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", Description="resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", Prompt="resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",ResourceType=typeof(Strings))]
          [In8UIVisible]
          [Browsable(false)]
          [LinkProperty("SourceBuildingLink")]
          public override SolreTro.Locations.ISourceBuilding SourceBuilding
          {
              get { return sourceBuilding; }
              set { this.ChangeProperty(ref sourceBuilding, value, "SourceBuilding"); }
          }
          
          [SourceProperty("SourceBuilding")]
          public override SolreTro.DataTypes.Link SourceBuildingLink { get; set; }
          
          [Association("SourceContainer", null, null)]
          [In8UIPropertyLabel(ResourceName="resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", ResourceType=typeof(Strings))]
          [In8UIColumnLabel(ResourceName="resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", ResourceType=typeof(Strings))]
          [In8UIPropertyDescription(ResourceName="resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", ResourceType=typeof(Strings))]
          [In8UIPropertyWatermark(ResourceName="resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", ResourceType=typeof(Strings))]
          [Display(Name="resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", ShortName="resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", Description="resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", Prompt="resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",ResourceType=typeof(Strings))]
          [In8UIVisible]
          [Browsable(false)]
          [LinkProperty("SourceContainerLinks")]
          public override ICollection<SolreTro.Locations.ISourceContainer> SourceContainers
          {
              get { return sourceContainers; }
              set { this.ChangeProperty(ref sourceContainers, value, "SourceContainers"); }
          }
          
          [SourceProperty("SourceContainers")]
          public override SolreTro.DataTypes.Links SourceContainerLinks { get; set; }
          
          [Association("SourceBox", null, null, IsForeignKey = true)]
          [In8UIPropertyLabel(ResourceName="resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166", ResourceType=typeof(Strings))]
          [In8UIColumnLabel(ResourceName="resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166", ResourceType=typeof(Strings))]
          [In8UIPropertyDescription(ResourceName="resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166", ResourceType=typeof(Strings))]
          [In8UIPropertyWatermark(ResourceName="resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166", ResourceType=typeof(Strings))]
          [Display(Name="resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166", ShortName="resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166", Description="resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166", Prompt="resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",ResourceType=typeof(Strings))]
          [In8UIVisible]
          [Browsable(false)]
          [LinkProperty("SourceRoomLink")]
          public override ISourceRoom SourceRoom
          {
              get { return sourceRoom; }
              set { this.ChangeProperty(ref sourceRoom, value, "SourceRoom"); }
          }
          
          [SourceProperty("SourceRoom")]
          public override SolreTro.DataTypes.Link SourceRoomLink { get; set; }
          
          [Association("SourceBox", null, null, IsForeignKey = true)]
          [In8UIPropertyLabel(ResourceName="resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385", ResourceType=typeof(Strings))]
          [In8UIColumnLabel(ResourceName="resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385", ResourceType=typeof(Strings))]
          [In8UIPropertyDescription(ResourceName="resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385", ResourceType=typeof(Strings))]
          [In8UIPropertyWatermark(ResourceName="resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385", ResourceType=typeof(Strings))]
          [Display(Name="resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385", ShortName="resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385", Description="resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385", Prompt="resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",ResourceType=typeof(Strings))]
          [In8UIVisible]
          [Browsable(false)]
          [LinkProperty("SourceShelfLink")]
          public override ISourceShelf SourceShelf
          {
              get { return sourceShelf; }
              set { this.ChangeProperty(ref sourceShelf, value, "SourceShelf"); }
          }
          
          [SourceProperty("SourceShelf")]
          public override SolreTro.DataTypes.Link SourceShelfLink { get; set; }
          
          [Association("Tag", null, null)]
          [In8UIPropertyLabel(ResourceName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(Strings))]
          [In8UIColumnLabel(ResourceName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(Strings))]
          [In8UIPropertyDescription(ResourceName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(Strings))]
          [In8UIPropertyWatermark(ResourceName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(Strings))]
          [Display(Name="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ShortName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", Description="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", Prompt="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",ResourceType=typeof(Strings))]
          [In8UIVisible]
          [Browsable(false)]
          [LinkProperty("TagLinks")]
          public override ICollection<SolreTro.Project.ITag> Tags
          {
              get { return tags; }
              set { this.ChangeProperty(ref tags, value, "Tags"); }
          }
          
          [SourceProperty("Tags")]
          public override SolreTro.DataTypes.Links TagLinks { get; set; }
          
          [Association("SearchWarrantItem", null, null)]
          [In8UIPropertyLabel(ResourceName="resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", ResourceType=typeof(Strings))]
          [In8UIColumnLabel(ResourceName="resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", ResourceType=typeof(Strings))]
          [In8UIPropertyDescription(ResourceName="resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", ResourceType=typeof(Strings))]
          [In8UIPropertyWatermark(ResourceName="resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", ResourceType=typeof(Strings))]
          [Display(Name="resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", ShortName="resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", Description="resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", Prompt="resourceA21CD0F2C2AE3ED201EA13B76EF4EC8F166F5957DD0371A4C0451F4FBAFB3D06", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",ResourceType=typeof(Strings))]
          [In8UIVisible]
          [Browsable(false)]
          [LinkProperty("SearchWarrantItemLinks")]
          public virtual ICollection<SearchWarrantItemViewModel> SearchWarrantItems
          {
              get { return searchWarrantItems; }
              set { this.ChangeProperty(ref searchWarrantItems, value, "SearchWarrantItems"); }
          }
          
          [SourceProperty("SearchWarrantItems")]
          public virtual SolreTro.DataTypes.Links SearchWarrantItemLinks { get; set; }
          
          [In8UIPropertyLabel(ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType=typeof(Strings))]
          [In8UIColumnLabel(ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType=typeof(Strings))]
          [In8UIPropertyDescription(ResourceName="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType=typeof(Strings))]
          [In8UIPropertyWatermark(ResourceName="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType=typeof(Strings))]
          [Display(Name="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",ResourceType=typeof(Strings))]
          [DependentProperty("Description")]
          [In8UIVisible]
          [Browsable(false)]
          [MergableProperty(true)]
          [In8UICasing(CasingType=StringCasingType.None)]
          [ReadOnly(true)]
          public override string DisplayDescription { get => Description;}
          
          [In8UIPropertyLabel(ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType=typeof(Strings))]
          [In8UIColumnLabel(ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType=typeof(Strings))]
          [In8UIPropertyDescription(ResourceName="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType=typeof(Strings))]
          [In8UIPropertyWatermark(ResourceName="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType=typeof(Strings))]
          [Display(Name="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",ResourceType=typeof(Strings))]
          [In8UIVisible]
          [Browsable(false)]
          [MergableProperty(true)]
          [In8UICasing(CasingType=StringCasingType.None)]
          [ReadOnly(true)]
          public override string DetailDescription { get => string.Empty;}
          
          public static SearchWarrantBoxViewModel CreateWithDefaults()
          {
              SearchWarrantBoxViewModel viewModel = (new SearchWarrantBoxViewModel());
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
          
          public override void SetDefaults()
          {
              base.SetDefaults();
              Notes = new System.Collections.ObjectModel.ObservableCollection<SolreTro.Project.INote>();
              DocumentBases = new System.Collections.ObjectModel.ObservableCollection<SolreTro.Documents.IDocumentBase>();
              SourceContainers = new System.Collections.ObjectModel.ObservableCollection<SolreTro.Locations.ISourceContainer>();
              Tags = new System.Collections.ObjectModel.ObservableCollection<SolreTro.Project.ITag>();
              SearchWarrantItems = new System.Collections.ObjectModel.ObservableCollection<SearchWarrantItemViewModel>();
          }
          
          /// <summary>
          ///     This method is called for every property change.
          /// </summary>
          protected override void OnPropertyChanged(string propertyName)
          {
              base.OnPropertyChanged(propertyName);
              
              if (propertyName == "Description")
              {
                  RaisePropertyChanged("DisplayDescription");
              }
          }
      }
      #pragma warning restore 169, 1591
  }// Namespace End
