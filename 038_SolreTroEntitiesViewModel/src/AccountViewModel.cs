using System;

namespace SolreTro.Entities.ViewModel
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using SolreTro.Annotations.Attributes;
    using Annotations = SolreTro.Annotations.Attributes;
    using DataTypesAnnotations = SolreTro.DataTypes.Annotations;
    
    /// <summary>
    /// ViewModel representation of the AccountViewModel model from the {0} project. This type is intended to provide access to data exposed by this model to applications using the subject of this projection. In addition, it extends the workspace concern by providing property changed notifications.
    /// </summary>
    /// <exclude />
    /// <excludeGraph />
    [Annotations.In8UISingularName(ResourceName = "resource7E1B0D5641F2640CE9A953EC231EEA2C27A2A7633F7D3C273E5735E2B30C10B7", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
    [Annotations.In8UIPluralName(ResourceName = "resource8A7C8B67FE8BDE8BB31F62DB5896A1CD8C7BFA29FF7B86554A1AD2958C166E92", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
    [Annotations.In8UIClassDescription(ResourceName = "resource7E1B0D5641F2640CE9A953EC231EEA2C27A2A7633F7D3C273E5735E2B30C10B7", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
    [Annotations.In8UIClassCanvasObject(ShowOnCanvas = (true))]
    [Annotations.In8UIUserCreate(CanUserCreate = (true))]
    [Annotations.In8UIIconGlyph(ResourceKey = "AccountGlyph", ResourceUri = "pack://application:,,,/SolreTro.Entities.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml")]
    [Annotations.SearchCategory(CategoryName = "Entity")]
    [Annotations.In8UISupportsCustomIcon(true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class AccountViewModel: SolreTro.Entities.ViewModel.EntityViewModel, SolreTro.Entities.IAccount, SolreTro.DataTypes.IKeyedObjectBase, SolreTro.Entities.IEntity, SolreTro.Project.IUserCreatable, SolreTro.Entities.IDeconflictionEntity
    {
                private String number;
        
        private SolreTro.DataTypes.IFuzzyDateTimeOffset openFuzzyDate;
        
        private SolreTro.DataTypes.IFuzzyDateTimeOffset closeFuzzyDate;
        
        private SolreTro.DataTypes.ICurrency currency;
        
        private String nickname;
        
        private ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<SolreTro.DataTypes.IQualifier>>> entities;
        private ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<SolreTro.DataTypes.IQualifier>>> relatedEntities;
        private SolreTro.Entities.IAccountType accountType;
        
        private ICollection<SolreTro.Project.IActionItem> actionItems;
        private ICollection<SolreTro.Entities.IEntityIdentifier> entityIdentifiers;
        
        /// <summary>
        /// Gets or sets the value for {Number} .
        /// </summary>
        /// <exclude />
        /// <excludeGraph />
        [Annotations.In8UIRequired]
        [Required()]
        [StringLength(150)]
        [Annotations.In8UIStringLengthValidation(150)]
        [Display(Name = "resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", ShortName = "resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", Description = "resource623C720CFC653C21D7CD7A5977F25F8BA8B9350A7A6636B039541D63C009F647", Prompt = "resourceDD8E31F2C5D9E5B66472BE601CE7FD9042A3715856C13E5221ED023B2F91E998", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyLabel(ResourceName = "resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIColumnLabel(ResourceName = "resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyWatermark(ResourceName = "resourceDD8E31F2C5D9E5B66472BE601CE7FD9042A3715856C13E5221ED023B2F91E998", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyDescription(ResourceName = "resource623C720CFC653C21D7CD7A5977F25F8BA8B9350A7A6636B039541D63C009F647", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [System.ComponentModel.Browsable(false)]
        [Annotations.In8UIVisible()]
        [Annotations.In8UIColumnPosition(3)]
        [Annotations.In8UISequence(Sequence = 1, SequenceType = UISequenceType.Edit)]
        [System.ComponentModel.MergablePropertyAttribute(true)]
        [Annotations.In8UICasing(CasingType = StringCasingType.Uppercase)]
        public virtual String Number { get { return number; } set { this.ChangeProperty(ref number, value, "Number"); } }
        
        /// <summary>
        /// Gets or sets the value for {OpenFuzzyDate} .
        /// </summary>
        /// <exclude />
        /// <excludeGraph />
        [Annotations.In8UIEditorParameter("ShouldAllowTime", "false")]
        [Annotations.In8UIEditorParameter("ShowUnknownDateQualifiers", "true")]
        [Annotations.In8UIEditor("Obnonor.UIModule.FuzzyDateEditor")]
        [Annotations.EagerLoad()]
        [Display(Name = "resource8E754A72A47F664057D3057F8EA5C31524B976EFD708BC5039CF26550242D2AC", ShortName = "resource8E754A72A47F664057D3057F8EA5C31524B976EFD708BC5039CF26550242D2AC", Description = "resource260833268752A83239BF3FD42FCD61AD9E73FB6DFBC5729C007D7B84031FC247", Prompt = "resource67902781F1578572D88B530B2C9BD6B65B6EACA49DFAE7249CB0D1C68D755C39", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyLabel(ResourceName = "resource8E754A72A47F664057D3057F8EA5C31524B976EFD708BC5039CF26550242D2AC", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIColumnLabel(ResourceName = "resource8E754A72A47F664057D3057F8EA5C31524B976EFD708BC5039CF26550242D2AC", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyWatermark(ResourceName = "resource67902781F1578572D88B530B2C9BD6B65B6EACA49DFAE7249CB0D1C68D755C39", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyDescription(ResourceName = "resource260833268752A83239BF3FD42FCD61AD9E73FB6DFBC5729C007D7B84031FC247", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UINestedValidation()]
        [System.ComponentModel.Browsable(false)]
        [Annotations.In8UIVisible()]
        [Annotations.In8UISequence(Sequence = 5, SequenceType = UISequenceType.Edit)]
        [Annotations.In8UIColumnPosition(5)]
        public SolreTro.DataTypes.IFuzzyDateTimeOffset OpenFuzzyDate { get { return openFuzzyDate; } set { this.ChangeProperty(ref openFuzzyDate, value, "OpenFuzzyDate"); } }
        
        /// <summary>
        /// Gets the value for {TimelineFuzzyDateTimeOffset} .
        /// </summary>
        /// <exclude />
        /// <excludeGraph />
        [Annotations.DependentProperty("OpenFuzzyDate")]
        [NotMapped()]
        [Display(Name = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ShortName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", Description = "resource0158C1D1800E387032CED44282854ABC58A5C7AD43D7E6BAE622D4CD69EDAD33", Prompt = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyLabel(ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIColumnLabel(ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyWatermark(ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyDescription(ResourceName = "resource0158C1D1800E387032CED44282854ABC58A5C7AD43D7E6BAE622D4CD69EDAD33", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8DoNotPersist()]
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        [Annotations.In8UIVisible()]
        [System.ComponentModel.MergablePropertyAttribute(true)]
        public override SolreTro.DataTypes.IFuzzyDateTimeOffset TimelineFuzzyDateTimeOffset { get { return OpenFuzzyDate; } }
        
        /// <summary>
        /// Gets or sets the value for {CloseFuzzyDate} .
        /// </summary>
        /// <exclude />
        /// <excludeGraph />
        [Annotations.In8UIEditorParameter("ShouldAllowTime", "false")]
        [Annotations.In8UIEditorParameter("ShowUnknownDateQualifiers", "true")]
        [Annotations.In8UIEditor("Obnonor.UIModule.FuzzyDateEditor")]
        [Annotations.EagerLoad()]
        [Display(Name = "resource633D2970A80E541E88D9BC5ECAAA3F77CAA36DF4E18F3930D3FA7F768250EC66", ShortName = "resource633D2970A80E541E88D9BC5ECAAA3F77CAA36DF4E18F3930D3FA7F768250EC66", Description = "resource79E2925FCC708BE5EE5788EA3D912742962FDE106FB95F731D9AA46FF8566701", Prompt = "resourceEA2183E9729027D22FC2A832AAA1A640AAECC7AD9280C824536EAF558B722E2D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyLabel(ResourceName = "resource633D2970A80E541E88D9BC5ECAAA3F77CAA36DF4E18F3930D3FA7F768250EC66", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIColumnLabel(ResourceName = "resource633D2970A80E541E88D9BC5ECAAA3F77CAA36DF4E18F3930D3FA7F768250EC66", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyWatermark(ResourceName = "resourceEA2183E9729027D22FC2A832AAA1A640AAECC7AD9280C824536EAF558B722E2D", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyDescription(ResourceName = "resource79E2925FCC708BE5EE5788EA3D912742962FDE106FB95F731D9AA46FF8566701", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UINestedValidation()]
        [System.ComponentModel.Browsable(false)]
        [Annotations.In8UIVisible()]
        [Annotations.In8UISequence(Sequence = 6, SequenceType = UISequenceType.Info)]
        [Annotations.In8UIColumnPosition(6)]
        public SolreTro.DataTypes.IFuzzyDateTimeOffset CloseFuzzyDate { get { return closeFuzzyDate; } set { this.ChangeProperty(ref closeFuzzyDate, value, "CloseFuzzyDate"); } }
        
        /// <summary>
        /// Gets or sets the value for {Currency} .
        /// </summary>
        /// <exclude />
        /// <excludeGraph />
        [Annotations.EagerLoad()]
        [Display(Name = "resource3AC1A9EC4FA7A9FA612A30803F3D88FA479A45431F644190EBCC18D3EAAFDB3A", ShortName = "resource3AC1A9EC4FA7A9FA612A30803F3D88FA479A45431F644190EBCC18D3EAAFDB3A", Description = "resource7B5C6EF23D8430146D3CB7EA0A154EC6E62B35C0C01ED3469D7F3B1DAB6EE95E", Prompt = "resource2838092DE5A2833512D8A682AE2B895DC437E4D47392D77E64A1D27508DDA2AF", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyLabel(ResourceName = "resource3AC1A9EC4FA7A9FA612A30803F3D88FA479A45431F644190EBCC18D3EAAFDB3A", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIColumnLabel(ResourceName = "resource3AC1A9EC4FA7A9FA612A30803F3D88FA479A45431F644190EBCC18D3EAAFDB3A", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyWatermark(ResourceName = "resource2838092DE5A2833512D8A682AE2B895DC437E4D47392D77E64A1D27508DDA2AF", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyDescription(ResourceName = "resource7B5C6EF23D8430146D3CB7EA0A154EC6E62B35C0C01ED3469D7F3B1DAB6EE95E", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [System.ComponentModel.Browsable(false)]
        [Annotations.In8UIVisible()]
        [Annotations.In8UISequence(Sequence = 7, SequenceType = UISequenceType.Info)]
        public SolreTro.DataTypes.ICurrency Currency { get { return currency; } set { this.ChangeProperty(ref currency, value, "Currency"); } }
        
        /// <summary>
        /// Gets the value for {EntityTypeDescription} .
        /// </summary>
        /// <exclude />
        /// <excludeGraph />
        [NotMapped()]
        [Display(Name = "resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", ShortName = "resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", Description = "resource5B7D40E0594FF4D2A1FFE567C4EE99A979DD0570150C5833F51A7BBF9B2D7611", Prompt = "resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyLabel(ResourceName = "resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIColumnLabel(ResourceName = "resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyWatermark(ResourceName = "resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyDescription(ResourceName = "resource5B7D40E0594FF4D2A1FFE567C4EE99A979DD0570150C5833F51A7BBF9B2D7611", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8DoNotPersist()]
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        [Annotations.In8UIVisible()]
        [System.ComponentModel.MergablePropertyAttribute(true)]
        [Annotations.In8UICasing(CasingType = StringCasingType.Uppercase)]
        public override String EntityTypeDescription { get { return SolreTro.Entities.ViewModel.Properties.Strings.resource7E1B0D5641F2640CE9A953EC231EEA2C27A2A7633F7D3C273E5735E2B30C10B7; } }
        
        /// <summary>
        /// Gets the value for {DisplayDescription} .
        /// </summary>
        /// <exclude />
        /// <excludeGraph />
        [Annotations.DependentProperty("Number")]
        [Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC55922C1BFABC35E601D0945863ABFA5A6BA37B20298ABA637FDF8D71E211083", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIColumnLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyDescription(ResourceName = "resourceC55922C1BFABC35E601D0945863ABFA5A6BA37B20298ABA637FDF8D71E211083", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        [Annotations.In8UIVisible()]
        [System.ComponentModel.MergablePropertyAttribute(true)]
        [Annotations.In8UICasing(CasingType = StringCasingType.Uppercase)]
        public override String DisplayDescription { get { return Number; } }
        
        /// <summary>
        /// Gets the value for {DetailDescription} .
        /// </summary>
        /// <exclude />
        /// <excludeGraph />
        [Annotations.DependentProperty("Nickname")]
        [Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIColumnLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyDescription(ResourceName = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        [Annotations.In8UIVisible()]
        [System.ComponentModel.MergablePropertyAttribute(true)]
        [Annotations.In8UICasing(CasingType = StringCasingType.Uppercase)]
        public override String DetailDescription { get { return Nickname; } }
        
        /// <summary>
        /// Gets or sets the value for {Nickname} .
        /// </summary>
        /// <exclude />
        /// <excludeGraph />
        [Display(Name = "resourceD720F61C8C5E281E267217F2E8E090E83208772A51D86343C2BBF1BD040F79FE", ShortName = "resourceD720F61C8C5E281E267217F2E8E090E83208772A51D86343C2BBF1BD040F79FE", Description = "resourceC930D1567A0656DECFDB69DD976D2487D806D781ABC5ED1A27903F68564C6ED8", Prompt = "resource75842D06549B11D47A085B025432BF0F1BF41DF868A1228B580021941BB7D3BC", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyLabel(ResourceName = "resourceD720F61C8C5E281E267217F2E8E090E83208772A51D86343C2BBF1BD040F79FE", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIColumnLabel(ResourceName = "resourceD720F61C8C5E281E267217F2E8E090E83208772A51D86343C2BBF1BD040F79FE", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyWatermark(ResourceName = "resource75842D06549B11D47A085B025432BF0F1BF41DF868A1228B580021941BB7D3BC", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyDescription(ResourceName = "resourceC930D1567A0656DECFDB69DD976D2487D806D781ABC5ED1A27903F68564C6ED8", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [System.ComponentModel.Browsable(false)]
        [Annotations.In8UIVisible()]
        [Annotations.In8UIColumnPosition(1)]
        [Annotations.In8UISequence(Sequence = 4, SequenceType = UISequenceType.Edit)]
        [System.ComponentModel.MergablePropertyAttribute(true)]
        [Annotations.In8UICasing(CasingType = StringCasingType.Uppercase)]
        public virtual String Nickname { get { return nickname; } set { this.ChangeProperty(ref nickname, value, "Nickname"); } }
        
        /// <summary>
        /// Gets or sets the value for {Entities} .
        /// </summary>
        /// <exclude />
        /// <excludeGraph />
        [Annotations.Association("Entity", null, null)]
        [DataTypesAnnotations.Relationship(RelationshipTypesLocked = true, RelationshipTypeObject1=SolreTro.DataTypes.RelationshipType.Source, RelationshipTypeObject2=SolreTro.DataTypes.RelationshipType.Target )]
        [Display(Name = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ShortName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Description = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Prompt = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyLabel(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIColumnLabel(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyWatermark(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyDescription(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [System.ComponentModel.Browsable(false)]
        [Annotations.In8UIVisible()]
        [Annotations.LinkProperty("EntityLinks")]
        public override ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<SolreTro.DataTypes.IQualifier>>> Entities { get { return entities; } set { this.ChangeProperty(ref entities, value, "Entities"); } }
        
        /// <summary>
        /// Gets or sets the value for {EntityLinks} .
        /// </summary>
        /// <exclude />
        /// <excludeGraph />
        [Annotations.SourceProperty("Entities")]
        public override SolreTro.DataTypes.Links EntityLinks { get; set; }

        /// <summary>
        /// Gets or sets the value for {RelatedEntities} .
        /// </summary>
        /// <exclude />
        /// <excludeGraph />
        [Annotations.Association("RelatedEntity", null, null)]
        [DataTypesAnnotations.Relationship(RelationshipTypesLocked = true, RelationshipTypeObject1=SolreTro.DataTypes.RelationshipType.Source, RelationshipTypeObject2=SolreTro.DataTypes.RelationshipType.Target )]
        [Display(Name = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ShortName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Description = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Prompt = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIColumnLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyWatermark(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyDescription(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [System.ComponentModel.Browsable(false)]
        [Annotations.In8UIVisible()]
        [Annotations.LinkProperty("RelatedEntityLinks")]
        public override ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<SolreTro.DataTypes.IQualifier>>> RelatedEntities { get { return relatedEntities; } set { this.ChangeProperty(ref relatedEntities, value, "RelatedEntities"); } }
        
        /// <summary>
        /// Gets or sets the value for {RelatedEntityLinks} .
        /// </summary>
        /// <exclude />
        /// <excludeGraph />
        [Annotations.SourceProperty("RelatedEntities")]
        public override SolreTro.DataTypes.Links RelatedEntityLinks { get; set; }

        /// <summary>
        /// Gets or sets the value for {AccountType} .
        /// </summary>
        /// <exclude />
        /// <excludeGraph />
        [Annotations.Association("Account", null, null, IsForeignKey = true)]
        [Display(Name = "resource443AFA25AB6A4B4E4F60F858FB053363E8AC8638A8227E3772425D32FAB0645F", ShortName = "resource443AFA25AB6A4B4E4F60F858FB053363E8AC8638A8227E3772425D32FAB0645F", Description = "resource443AFA25AB6A4B4E4F60F858FB053363E8AC8638A8227E3772425D32FAB0645F", Prompt = "resource443AFA25AB6A4B4E4F60F858FB053363E8AC8638A8227E3772425D32FAB0645F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyLabel(ResourceName = "resource443AFA25AB6A4B4E4F60F858FB053363E8AC8638A8227E3772425D32FAB0645F", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIColumnLabel(ResourceName = "resource443AFA25AB6A4B4E4F60F858FB053363E8AC8638A8227E3772425D32FAB0645F", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyWatermark(ResourceName = "resource443AFA25AB6A4B4E4F60F858FB053363E8AC8638A8227E3772425D32FAB0645F", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyDescription(ResourceName = "resource443AFA25AB6A4B4E4F60F858FB053363E8AC8638A8227E3772425D32FAB0645F", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.LinkProperty("AccountTypeLink")]
        [System.ComponentModel.Browsable(false)]
        [Annotations.In8UIVisible()]
        public virtual SolreTro.Entities.IAccountType AccountType { get { return accountType; } set { this.ChangeProperty(ref accountType, value, "AccountType"); } }
        
        /// <summary>
        /// Gets or sets the value for {AccountTypeLink} .
        /// </summary>
        /// <exclude />
        /// <excludeGraph />
        [Annotations.SourceProperty("AccountType")]
        public virtual SolreTro.DataTypes.Link AccountTypeLink { get; set; }

        /// <summary>
        /// Gets or sets the value for {ActionItems} .
        /// </summary>
        /// <exclude />
        /// <excludeGraph />
        [Annotations.Association("ActionItem", null, null)]
        [Display(Name = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ShortName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Description = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Prompt = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIColumnLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyWatermark(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyDescription(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [System.ComponentModel.Browsable(false)]
        [Annotations.In8UIVisible()]
        [Annotations.LinkProperty("ActionItemLinks")]
        public override ICollection<SolreTro.Project.IActionItem> ActionItems { get { return actionItems; } set { this.ChangeProperty(ref actionItems, value, "ActionItems"); } }
        
        /// <summary>
        /// Gets or sets the value for {ActionItemLinks} .
        /// </summary>
        /// <exclude />
        /// <excludeGraph />
        [Annotations.SourceProperty("ActionItems")]
        public override SolreTro.DataTypes.Links ActionItemLinks { get; set; }
        
        /// <summary>
        /// Gets or sets the value for {EntityIdentifiers} .
        /// </summary>
        /// <exclude />
        /// <excludeGraph />
        [Annotations.Association("EntityIdentifier", null, null)]
        [DataTypesAnnotations.Relationship(RelationshipTypesLocked = true, RelationshipTypeObject1=SolreTro.DataTypes.RelationshipType.Source, RelationshipTypeObject2=SolreTro.DataTypes.RelationshipType.Target )]
        [Display(Name = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ShortName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Description = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Prompt = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIColumnLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyWatermark(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [Annotations.In8UIPropertyDescription(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
        [System.ComponentModel.Browsable(false)]
        [Annotations.In8UIVisible()]
        [Annotations.LinkProperty("EntityIdentifierLinks")]
        public override ICollection<SolreTro.Entities.IEntityIdentifier> EntityIdentifiers { get { return entityIdentifiers; } set { this.ChangeProperty(ref entityIdentifiers, value, "EntityIdentifiers"); } }

        /// <summary>
        /// Gets or sets the value for {EntityIdentifierLinks} .
        /// </summary>
        /// <exclude />
        /// <excludeGraph />
        [Annotations.SourceProperty("EntityIdentifiers")]
        public override SolreTro.DataTypes.Links EntityIdentifierLinks { get; set; }

        /// <summary>
        /// Returns an instance with default sets configured for operation.
        /// </summary>
        /// <exclude />
        /// <excludeGraph />
        public static AccountViewModel CreateWithDefaults()
        {
        AccountViewModel result = new AccountViewModel();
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
        /// Sets the view model with the default properties.
        /// </summary>
        /// <exclude />
        /// <excludeGraph />
        public override void SetDefaults()
        {
        base.SetDefaults();
        this.Entities = new System.Collections.ObjectModel.ObservableCollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<SolreTro.DataTypes.IQualifier>>>();
                RelatedEntities = new System.Collections.ObjectModel.ObservableCollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<SolreTro.DataTypes.IQualifier>>>();
                ActionItems = new System.Collections.ObjectModel.ObservableCollection<SolreTro.Project.IActionItem>();
                EntityIdentifiers = new System.Collections.ObjectModel.ObservableCollection<SolreTro.Entities.IEntityIdentifier>();
                CloseFuzzyDate = SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset.CreateWithDefaults();
                CloseFuzzyDate.DateQualifier = SolreTro.DataTypes.FuzzyDateTimeOffsetQualifier.Unknown;
                OpenFuzzyDate = SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset.CreateWithDefaults();
                OpenFuzzyDate.DateQualifier = SolreTro.DataTypes.FuzzyDateTimeOffsetQualifier.Unknown;
        }
        
        /// <summary>
        /// Overrides the standard property changed event to compute other properties.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        /// <exclude />
        /// <excludeGraph />
        protected override void OnPropertyChanged(String propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
            case "Number":
            {
            this.RaisePropertyChanged("DisplayDescription");
            break;
            }
            case "Nickname":
            {
            this.RaisePropertyChanged("DetailDescription");
            break;
            }
            case "OpenFuzzyDate":
            {
                    if (OpenFuzzyDate is System.ComponentModel.INotifyPropertyChanged notify)
                    {
                        SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(notify, OpenFuzzyDatePropertyChangedEventHandler, String.Empty);
                    }
                    this.RaisePropertyChanged("TimelineFuzzyDateTimeOffset");
                    break;
            }
            default:
            {
            break;
            }
            }
        }

        /// <summary>
        /// Overrides the standard property changing event to compute other properties.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        /// <exclude />
        /// <excludeGraph />
        protected override bool OnPropertyChanging(String propertyName)
        {
            if (!base.OnPropertyChanging(propertyName))
            {
            switch (propertyName)
            {
            case "OpenFuzzyDate":
            {
                    if (OpenFuzzyDate is System.ComponentModel.INotifyPropertyChanged notify)
                    {
                        SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(notify, OpenFuzzyDatePropertyChangedEventHandler, String.Empty);
                    }
                    break;
            }
            default:
            {
            break;
            }
            }
            return false;
            }
            else
            {
                return true;
            }
        }
            
                /// <summary>
                /// Custom event handler to make sure any dependent properties in the model are updated when the property changes.
                /// </summary>
                /// <param name="sender">The object that raised the event.</param>
                /// <param name="e">Provides additional event information.</param>
                    /// <exclude />
                    /// <excludeGraph />
                   private void OpenFuzzyDatePropertyChangedEventHandler(Object sender, System.ComponentModel.PropertyChangedEventArgs e)
                   {
                        this.RaisePropertyChanged("TimelineFuzzyDateTimeOffset");
                   }
    }
}
