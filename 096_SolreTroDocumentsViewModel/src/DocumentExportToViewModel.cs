#region

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents.ViewModel.Properties;

using DisplayAttribute = System.ComponentModel.DataAnnotations.DisplayAttribute;

#endregion

namespace SolreTro.Documents.ViewModel;

/// <summary/>
[SearchCategory(CategoryName = "Export")]
[In8UIClassDescription(ResourceType = typeof(Strings),
                       ResourceName = "resource6A17C542DE3C7F7B77F61C2F678C401D03074FAED960F8E6FE45389D439FACD1")]
[In8UISingularName(ResourceType = typeof(Strings),
                   ResourceName = "resource6A17C542DE3C7F7B77F61C2F678C401D03074FAED960F8E6FE45389D439FACD1")]
[In8UIPluralName(ResourceType = typeof(Strings),
                 ResourceName = "resource9310BE0027DD0077E290C01567544AFE981298C8D5461A11F9DAF0E9A122EC96")]
[GeneratedCode(tool: "ProjectConfigurationGenerator", version: "3.0.0")]
public class DocumentExportToViewModel : ViewModelBase, IDocumentExportTo, IKeyedObjectBase
{
    private string                       description;
    private IDocumentExport              documentExport;
    private IDocumentExportHeader        documentExportHeader;
    private ICollection<IDocumentExportHeader> documentExportHeaders;

    /// <summary>
    ///     Gets or sets the Description.
    /// </summary>
    /// <value>Default: <see langword="null" /></value>
    [SpellCheck]
    [In8UIPropertyLabel(ResourceType = typeof(Strings),
                        ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
    [In8UIColumnLabel(ResourceType     = typeof(Strings),
                      ResourceName     = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
    [In8UIPropertyDescription(ResourceType = typeof(Strings),
                              ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
    [In8UIPropertyWatermark(ResourceType = typeof(Strings),
                            ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120")]
    [Display(Name        = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA",
             ShortName   = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA",
             Description = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA",
             Prompt      = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120",
             GroupName   = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
             ResourceType = typeof(Strings))]
    [In8UIVisible]
    [BrowsableAttribute(false)]
    [In8UIColumnPosition(5)]
    [In8UISequence(Sequence = 5, SequenceType = UISequenceType.Columns)]
    [In8UICasing(CasingType = StringCasingType.FirstCharacterCapUpper)]
    public virtual string Description { get => description;
        set => ChangeProperty(ref description, value, nameof(Description)); }

    /// <summary>
    ///     Gets the DisplayDescription.
    /// </summary>
    [In8UIPropertyLabel(ResourceType = typeof(Strings),
                        ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
    [In8UIColumnLabel(ResourceType     = typeof(Strings),
                      ResourceName     = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
    [In8UIPropertyDescription(ResourceType = typeof(Strings),
                              ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E")]
    [In8UIPropertyWatermark(ResourceType = typeof(Strings),
                            ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0")]
    [Display(Name        = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468",
             ShortName   = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468",
             Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E",
             Prompt      = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0",
             GroupName   = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
             ResourceType = typeof(Strings))]
    [In8UIVisible]
    [BrowsableAttribute(false)]
    [DependentProperty(nameof(Description))]
    [ReadOnlyAttribute(true)]
    [MergablePropertyAttribute(true)]
    [In8UICasing(CasingType = StringCasingType.FirstCharacterCapUpper)]
    public override string DisplayDescription => Description;

    /// <summary>
    ///     Gets the DetailDescription.
    /// </summary>
    [In8UIPropertyLabel(ResourceType = typeof(Strings),
                        ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
    [In8UIColumnLabel(ResourceType     = typeof(Strings),
                      ResourceName     = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
    [In8UIPropertyDescription(ResourceType = typeof(Strings),
                              ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132")]
    [In8UIPropertyWatermark(ResourceType = typeof(Strings),
                            ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27")]
    [Display(Name        = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF",
             ShortName   = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF",
             Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132",
             Prompt      = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27",
             GroupName   = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
             ResourceType = typeof(Strings))]
    [In8UIVisible]
    [BrowsableAttribute(false)]
    [ReadOnlyAttribute(true)]
    [MergablePropertyAttribute(true)]
    [In8UICasing(CasingType = StringCasingType.FirstCharacterCapUpper)]
    public override string DetailDescription => string.Empty;

    /// <summary>
    ///     Gets or sets the DocumentExport.
    /// </summary>
    /// <value>Default: <see langword="null" /></value>
    [Relationship(RelationshipTypeObject1 = RelationshipType.One,
                  RelationshipTypeObject2 = RelationshipType.Many,
                  RelationshipTypesLocked = false)]
    [In8UIPropertyLabel(ResourceType = typeof(Strings),
                        ResourceName = "resource53A7353CBE201B5C3A45A95BC2FEAAE9275FA6683D5D0FE53CC2E1954A8DF184")]
    [In8UIColumnLabel(ResourceType     = typeof(Strings),
                      ResourceName     = "resource53A7353CBE201B5C3A45A95BC2FEAAE9275FA6683D5D0FE53CC2E1954A8DF184")]
    [In8UIPropertyDescription(ResourceType = typeof(Strings),
                              ResourceName = "resource53A7353CBE201B5C3A45A95BC2FEAAE9275FA6683D5D0FE53CC2E1954A8DF184")]
    [In8UIPropertyWatermark(ResourceType = typeof(Strings),
                            ResourceName = "resource53A7353CBE201B5C3A45A95BC2FEAAE9275FA6683D5D0FE53CC2E1954A8DF184")]
    [Display(Name        = "resource53A7353CBE201B5C3A45A95BC2FEAAE9275FA6683D5D0FE53CC2E1954A8DF184",
             ShortName   = "resource53A7353CBE201B5C3A45A95BC2FEAAE9275FA6683D5D0FE53CC2E1954A8DF184",
             Description = "resource53A7353CBE201B5C3A45A95BC2FEAAE9275FA6683D5D0FE53CC2E1954A8DF184",
             Prompt      = "resource53A7353CBE201B5C3A45A95BC2FEAAE9275FA6683D5D0FE53CC2E1954A8DF184",
             GroupName   = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
             ResourceType = typeof(Strings))]
    [Association("DocumentExportTo", null, null, IsForeignKey = true)]
    [LinkProperty("DocumentExportLink")]
    [In8UIVisible]
    [BrowsableAttribute(false)]
    public virtual IDocumentExport DocumentExport { get => documentExport; set => ChangeProperty(ref documentExport, value, nameof(DocumentExport)); }

    /// <summary>
    ///     Gets or sets the new DocumentExportLink.
    /// </summary>
    /// <value>Default: <see langword="null" />.</value>
    [SourceProperty("DocumentExport")] public virtual Link DocumentExportLink { get; set; }

    /// <summary>
    ///     Gets or sets the DocumentExportHeader.
    /// </summary>
    /// <value>Default: <see langword="null" /></value>
    [Relationship(RelationshipTypeObject1 = RelationshipType.One,
                  RelationshipTypeObject2 = RelationshipType.Many,
                  RelationshipTypesLocked = false)]
    [In8UIPropertyLabel(ResourceType = typeof(Strings),
                        ResourceName = "resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7")]
    [In8UIColumnLabel(ResourceType     = typeof(Strings),
                      ResourceName     = "resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7")]
    [In8UIPropertyDescription(ResourceType = typeof(Strings),
                              ResourceName = "resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7")]
    [In8UIPropertyWatermark(ResourceType = typeof(Strings),
                            ResourceName = "resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7")]
    [Display(Name        = "resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7",
             ShortName   = "resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7",
             Description = "resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7",
             Prompt      = "resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7",
             GroupName   = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
             ResourceType = typeof(Strings))]
    [Association("DocumentExportTo", null, null, IsForeignKey = true)]
    [LinkProperty("DocumentExportHeaderLink")]
    [In8UIVisible]
    [BrowsableAttribute(false)]
    public virtual IDocumentExportHeader DocumentExportHeader { get => documentExportHeader; set => ChangeProperty(ref documentExportHeader, value, nameof(DocumentExportHeader)); }

    /// <summary>
    ///     Gets or sets the new DocumentExportHeaderLink.
    /// </summary>
    /// <value>Default: <see langword="null" />.</value>
    [SourceProperty("DocumentExportHeader")] public virtual Link DocumentExportHeaderLink { get; set; }

    /// <summary>
    ///     Gets or sets the DocumentExportHeaders.
    /// </summary>
    /// <value>Default: <see langword="new ObservableCollection()" /></value>
    [Relationship(RelationshipTypeObject1 = RelationshipType.One,
                  RelationshipTypeObject2 = RelationshipType.Many,
                  RelationshipTypesLocked = false)]
    [In8UIPropertyLabel(ResourceType = typeof(Strings),
                        ResourceName = "resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7")]
    [In8UIColumnLabel(ResourceType     = typeof(Strings),
                      ResourceName     = "resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7")]
    [In8UIPropertyDescription(ResourceType = typeof(Strings),
                              ResourceName = "resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7")]
    [In8UIPropertyWatermark(ResourceType = typeof(Strings),
                            ResourceName = "resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7")]
    [Display(Name        = "resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7",
             ShortName   = "resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7",
             Description = "resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7",
             Prompt      = "resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7",
             GroupName   = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
             ResourceType = typeof(Strings))]
    [Association("DocumentExportHeader", null, null)]
    [LinkProperty("DocumentExportHeaderLinks")]
    [In8UIVisible]
    [BrowsableAttribute(false)]
    public virtual ICollection<IDocumentExportHeader> DocumentExportHeaders { get => documentExportHeaders; set => ChangeProperty(ref documentExportHeaders, value, nameof(DocumentExportHeaders)); }

    /// <summary>
    ///     Gets or sets the new DocumentExportHeaderLinks.
    /// </summary>
    /// <value>Default: <see langword="null" />.</value>
    [SourceProperty("DocumentExportHeaders")]
    public virtual Links DocumentExportHeaderLinks { get; set; }

    /// <summary>
    ///     Creates a new <see cref="DocumentExportToViewModel" />, with
    ///     any defaults applied.
    /// </summary>
    /// <returns>A <see cref="DocumentExportToViewModel" />.</returns>
    public static DocumentExportToViewModel CreateWithDefaults()
    {
        var returnValue = new DocumentExportToViewModel();
        try
        {
            returnValue.IsLoading = true;
            returnValue.SetDefaults();
            return returnValue;
        }
        finally
        {
            returnValue.IsLoading = false;
        }
    }

    /// <summary>
    ///     Sets the Type's defaults.
    /// </summary>
    public override void SetDefaults()
    {
        base.SetDefaults();
        DocumentExportHeaders  = new System.Collections.ObjectModel.ObservableCollection<IDocumentExportHeader>();
    }

    /// <inheritdoc />
    protected override void OnPropertyChanged(string propertyName)
    {
        base.OnPropertyChanged(propertyName);
        if (propertyName == nameof(Description)) RaisePropertyChanged(nameof(DisplayDescription));
    }
}
