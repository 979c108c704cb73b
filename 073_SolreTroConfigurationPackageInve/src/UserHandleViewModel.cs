#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.DataTypes.Extensions;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities;
using SolreTro.Entities.ViewModel;
using SolreTro.Financials.ViewModel;
using SolreTro.Forms.ViewModel;
using SolreTro.Locations.ViewModel;
using SolreTro.Platform;
using SolreTro.Platform.ViewModel;
using SolreTro.Project;
using SolreTro.Project.ViewModel;
using SolreTro.UserActivity;
using SolreTro.UserActivity.ViewModel;

#endregion

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    [In8UIClassDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource1F65C49FF4ABC9F445CB4F1B49C40866DAF8B962F6E93289BAFDA5E59C2107F2")]
    [In8UISingularName(ResourceType = typeof(Properties.Strings), ResourceName = "resource1F65C49FF4ABC9F445CB4F1B49C40866DAF8B962F6E93289BAFDA5E59C2107F2")]
    [In8UIPluralName(ResourceType = typeof(Properties.Strings), ResourceName = "resourceD8BF32C57CC9E8BD9A0B881DED60CFD66D595A0FFCA0DFDBDAB6B69B7455EABE")]
    [In8UIIconGlyph(ResourceKey = "UserHandleGlyph", ResourceUri = "pack://application:,,,/SolreTro.ConfigurationPackage.Investigation.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml")]
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class UserHandleViewModel : SolreTro.Entities.ViewModel.UserHandleViewModel, SolreTro.DataTypes.IKeyedObjectBase, SolreTro.Entities.IDeconflictionEntity, IEntity, SolreTro.Entities.IEntity
    {
        #region Navigation Properties

        #region EntityDocumentPageAnnotation
        /// <summary>
        /// The set of associated EntityDocumentPageAnnotation as a ViewModel
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ShortName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", Description = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", Prompt = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [SolreTro.Annotations.Attributes.Association("EntityDocumentPageAnnotation", null, null)]
        [LinkProperty("EntityDocumentPageAnnotationLinks")]
        public virtual ICollection<IDocumentPageAnnotation> EntityDocumentPageAnnotations
        {
            get { return entityDocumentPageAnnotations; }
            set
            {
                ChangeProperty(ref entityDocumentPageAnnotations, value, "EntityDocumentPageAnnotations");
            }
        }
        /// <summary>
        /// The EntityDocumentPageAnnotationLinks navigation property. This allows the EntityDocumentPageAnnotation to be
        /// serialized without having the serializer follow the navigation property and serialize the
        /// linked collection.
        /// </summary>
        [SourceProperty("EntityDocumentPageAnnotations")]
        public virtual Links EntityDocumentPageAnnotationLinks { get; set; }
        #endregion
        #region SearchWarrantEntitiesPossiblePresent
        /// <summary>
        /// The set of associated SearchWarrantEntitiesPossiblePresent as a ViewModel
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ShortName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", Description = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", Prompt = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [SolreTro.Annotations.Attributes.Association("SearchWarrantEntitiesPossiblePresent", null, null)]
        [LinkProperty("SearchWarrantEntitiesPossiblePresentLinks")]
        public virtual ICollection<SearchWarrantPlanViewModel> SearchWarrantEntitiesPossiblePresents
        {
            get { return searchWarrantEntitiesPossiblePresents; }
            set
            {
                ChangeProperty(ref searchWarrantEntitiesPossiblePresents, value, "SearchWarrantEntitiesPossiblePresents");
            }
        }
        /// <summary>
        /// The SearchWarrantEntitiesPossiblePresentLinks navigation property. This allows the SearchWarrantEntitiesPossiblePresent to be
        /// serialized without having the serializer follow the navigation property and serialize the
        /// linked collection.
        /// </summary>
        [SourceProperty("SearchWarrantEntitiesPossiblePresents")]
        public virtual Links SearchWarrantEntitiesPossiblePresentLinks { get; set; }
        #endregion
        #region SearchWarrantEntitiesPresent
        /// <summary>
        /// The set of associated SearchWarrantEntitiesPresent as a ViewModel
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ShortName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", Description = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", Prompt = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [SolreTro.Annotations.Attributes.Association("SearchWarrantEntitiesPresent", null, null)]
        [LinkProperty("SearchWarrantEntitiesPresentLinks")]
        public virtual ICollection<SearchWarrantViewModel> SearchWarrantEntitiesPresents
        {
            get { return searchWarrantEntitiesPresents; }
            set
            {
                ChangeProperty(ref searchWarrantEntitiesPresents, value, "SearchWarrantEntitiesPresents");
            }
        }
        /// <summary>
        /// The SearchWarrantEntitiesPresentLinks navigation property. This allows the SearchWarrantEntitiesPresent to be
        /// serialized without having the serializer follow the navigation property and serialize the
        /// linked collection.
        /// </summary>
        [SourceProperty("SearchWarrantEntitiesPresents")]
        public virtual Links SearchWarrantEntitiesPresentLinks { get; set; }
        #endregion
        #region Entity
        /// <summary>
        /// The set of associated Entity as a ViewModel
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ShortName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Description = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Prompt = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [Relationship(RelationshipTypeObject1 = RelationshipType.ToOne, RelationshipTypeObject2 = RelationshipType.ToMany, RelationshipTypesLocked = true)]
        [In8UIVisible]
        [Browsable(false)]
        [SolreTro.Annotations.Attributes.Association("Entity", null, null)]
        [LinkProperty("EntityLinks")]
        public override ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> Entities
        {
            get { return entities; }
            set
            {
                ChangeProperty(ref entities, value, "Entities");
            }
        }
        /// <summary>
        /// The EntityLinks navigation property. This allows the Entity to be
        /// serialized without having the serializer follow the navigation property and serialize the
        /// linked collection.
        /// </summary>
        [SourceProperty("Entities")]
        public override Links EntityLinks { get; set; }
        #endregion
        #region RelatedEntity
        /// <summary>
        /// The set of associated RelatedEntity as a ViewModel
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ShortName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Description = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Prompt = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [Relationship(RelationshipTypeObject1 = RelationshipType.ToOne, RelationshipTypeObject2 = RelationshipType.ToMany, RelationshipTypesLocked = true)]
        [In8UIVisible]
        [Browsable(false)]
        [SolreTro.Annotations.Attributes.Association("RelatedEntity", null, null)]
        [LinkProperty("RelatedEntityLinks")]
        public override ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> RelatedEntities
        {
            get { return relatedEntities; }
            set
            {
                ChangeProperty(ref relatedEntities, value, "RelatedEntities");
            }
        }
        /// <summary>
        /// The RelatedEntityLinks navigation property. This allows the RelatedEntity to be
        /// serialized without having the serializer follow the navigation property and serialize the
        /// linked collection.
        /// </summary>
        [SourceProperty("RelatedEntities")]
        public override Links RelatedEntityLinks { get; set; }
        #endregion
        #region ActionItem
        /// <summary>
        /// The set of associated ActionItem as a ViewModel
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ShortName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Description = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Prompt = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [SolreTro.Annotations.Attributes.Association("ActionItem", null, null)]
        [LinkProperty("ActionItemLinks")]
        public override ICollection<IActionItem> ActionItems
        {
            get { return actionItems; }
            set
            {
                ChangeProperty(ref actionItems, value, "ActionItems");
            }
        }
        /// <summary>
        /// The ActionItemLinks navigation property. This allows the ActionItem to be
        /// serialized without having the serializer follow the navigation property and serialize the
        /// linked collection.
        /// </summary>
        [SourceProperty("ActionItems")]
        public override Links ActionItemLinks { get; set; }
        #endregion
        #region EntityRoleType
        /// <summary>
        /// The set of associated EntityRoleType as a ViewModel
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource8ACB1AFA636B22E67C05FDCED7659B4E17F22F5D057D028849F8FF88D109764B", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", ShortName = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", Description = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", Prompt = "resource8ACB1AFA636B22E67C05FDCED7659B4E17F22F5D057D028849F8FF88D109764B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIEditor("SolreTro.Windows.Controls.MetadataMultiselectEditor")]
        [In8UIEditorParameter("MetadataList", "EntityRoleType")]
        [In8UIEditorParameter("MetadataListItemTypeName", "SolreTro.ConfigurationPackage.Investigation.ViewModel.EntityRoleTypeViewModel, SolreTro.ConfigurationPackage.Investigation.ViewModel, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
        [In8UIEditorParameter("ProjectTypeName", "SolreTro.ConfigurationPackage.Investigation.Model.InvestigationProject, SolreTro.ConfigurationPackage.Investigation.Model, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
        [In8UIEditorParameter("IsEditable", "true")]
        [SolreTro.Annotations.Attributes.Association("EntityRoleType", null, null)]
        [LinkProperty("EntityRoleTypeLinks")]
        public virtual ICollection<IEntityRoleType> EntityRoleTypes
        {
            get { return entityRoleTypes; }
            set
            {
                ChangeProperty(ref entityRoleTypes, value, "EntityRoleTypes");
            }
        }
        /// <summary>
        /// The EntityRoleTypeLinks navigation property. This allows the EntityRoleType to be
        /// serialized without having the serializer follow the navigation property and serialize the
        /// linked collection.
        /// </summary>
        [SourceProperty("EntityRoleTypes")]
        public virtual Links EntityRoleTypeLinks { get; set; }
        #endregion
        #region EntityIdentifier
        /// <summary>
        /// The set of associated EntityIdentifier as a ViewModel
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ShortName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Description = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Prompt = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [Relationship(RelationshipTypeObject1 = RelationshipType.ToOne, RelationshipTypeObject2 = RelationshipType.ToMany, RelationshipTypesLocked = true)]
        [In8UIVisible]
        [Browsable(false)]
        [SolreTro.Annotations.Attributes.Association("EntityIdentifier", null, null)]
        [LinkProperty("EntityIdentifierLinks")]
        public override ICollection<SolreTro.Entities.IEntityIdentifier> EntityIdentifiers
        {
            get { return entityIdentifiers; }
            set
            {
                ChangeProperty(ref entityIdentifiers, value, "EntityIdentifiers");
            }
        }
        /// <summary>
        /// The EntityIdentifierLinks navigation property. This allows the EntityIdentifier to be
        /// serialized without having the serializer follow the navigation property and serialize the
        /// linked collection.
        /// </summary>
        [SourceProperty("EntityIdentifiers")]
        public override Links EntityIdentifierLinks { get; set; }
        #endregion
        #region Fact
        /// <summary>
        /// The set of associated Fact as a ViewModel
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ShortName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", Description = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", Prompt = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [SolreTro.Annotations.Attributes.Association("Fact", null, null)]
        [LinkProperty("FactLinks")]
        public virtual ICollection<IFact> Facts
        {
            get { return facts; }
            set
            {
                ChangeProperty(ref facts, value, "Facts");
            }
        }
        /// <summary>
        /// The FactLinks navigation property. This allows the Fact to be
        /// serialized without having the serializer follow the navigation property and serialize the
        /// linked collection.
        /// </summary>
        [SourceProperty("Facts")]
        public virtual Links FactLinks { get; set; }
        #endregion
        #region MailCoverItemFrom
        /// <summary>
        /// The set of associated MailCoverItemFrom as a ViewModel
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ShortName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", Description = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", Prompt = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [SolreTro.Annotations.Attributes.Association("MailCoverItemFrom", null, null)]
        [LinkProperty("MailCoverItemFromLinks")]
        public virtual ICollection<MailCoverItemViewModel> MailCoverItemFroms
        {
            get { return mailCoverItemFroms; }
            set
            {
                ChangeProperty(ref mailCoverItemFroms, value, "MailCoverItemFroms");
            }
        }
        /// <summary>
        /// The MailCoverItemFromLinks navigation property. This allows the MailCoverItemFrom to be
        /// serialized without having the serializer follow the navigation property and serialize the
        /// linked collection.
        /// </summary>
        [SourceProperty("MailCoverItemFroms")]
        public virtual Links MailCoverItemFromLinks { get; set; }
        #endregion
        #region MailCoverItemTo
        /// <summary>
        /// The set of associated MailCoverItemTo as a ViewModel
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ShortName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", Description = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", Prompt = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [SolreTro.Annotations.Attributes.Association("MailCoverItemTo", null, null)]
        [LinkProperty("MailCoverItemToLinks")]
        public virtual ICollection<MailCoverItemViewModel> MailCoverItemTos
        {
            get { return mailCoverItemTos; }
            set
            {
                ChangeProperty(ref mailCoverItemTos, value, "MailCoverItemTos");
            }
        }
        /// <summary>
        /// The MailCoverItemToLinks navigation property. This allows the MailCoverItemTo to be
        /// serialized without having the serializer follow the navigation property and serialize the
        /// linked collection.
        /// </summary>
        [SourceProperty("MailCoverItemTos")]
        public virtual Links MailCoverItemToLinks { get; set; }
        #endregion
        #region Evidence
        /// <summary>
        /// The set of associated Evidence as a ViewModel
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ShortName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Description = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Prompt = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIEditor("SolreTro.Windows.Controls.MetadataMultiselectEditor")]
        [In8UIEditorParameter("MetadataList", "EvidenceEntityType")]
        [In8UIEditorParameter("MetadataListItemTypeName", "SolreTro.ConfigurationPackage.Investigation.ViewModel.EvidenceEntityTypeViewModel, SolreTro.ConfigurationPackage.Investigation.ViewModel, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
        [In8UIEditorParameter("ProjectTypeName", "SolreTro.ConfigurationPackage.Investigation.Model.InvestigationProject, SolreTro.ConfigurationPackage.Investigation.Model, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
        [In8UIEditorParameter("IsEditable", "true")]
        [SolreTro.Annotations.Attributes.Association("Evidence", null, null)]
        [LinkProperty("EvidenceLinks")]
        public virtual ICollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> Evidences
        {
            get { return evidences; }
            set
            {
                ChangeProperty(ref evidences, value, "Evidences");
            }
        }
        /// <summary>
        /// The EvidenceLinks navigation property. This allows the Evidence to be
        /// serialized without having the serializer follow the navigation property and serialize the
        /// linked collection.
        /// </summary>
        [SourceProperty("Evidences")]
        public virtual Links EvidenceLinks { get; set; }
        #endregion
        #region SearchWarrantSearchLocation
        /// <summary>
        /// The set of associated SearchWarrantSearchLocation as a ViewModel
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ShortName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", Description = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", Prompt = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [SolreTro.Annotations.Attributes.Association("SearchWarrantSearchLocation", null, null)]
        [LinkProperty("SearchWarrantSearchLocationLinks")]
        public virtual ICollection<SearchWarrantViewModel> SearchWarrantSearchLocations
        {
            get { return searchWarrantSearchLocations; }
            set
            {
                ChangeProperty(ref searchWarrantSearchLocations, value, "SearchWarrantSearchLocations");
            }
        }
        /// <summary>
        /// The SearchWarrantSearchLocationLinks navigation property. This allows the SearchWarrantSearchLocation to be
        /// serialized without having the serializer follow the navigation property and serialize the
        /// linked collection.
        /// </summary>
        [SourceProperty("SearchWarrantSearchLocations")]
        public virtual Links SearchWarrantSearchLocationLinks { get; set; }
        #endregion
        #region DocumentProductionRequestServedTo
        /// <summary>
        /// The set of associated DocumentProductionRequestServedTo as a ViewModel
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ShortName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", Description = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", Prompt = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [SolreTro.Annotations.Attributes.Association("DocumentProductionRequestServedTo", null, null)]
        [LinkProperty("DocumentProductionRequestServedToLinks")]
        public virtual ICollection<DocumentProductionRequestViewModel> DocumentProductionRequestServedTos
        {
            get { return documentProductionRequestServedTos; }
            set
            {
                ChangeProperty(ref documentProductionRequestServedTos, value, "DocumentProductionRequestServedTos");
            }
        }
        /// <summary>
        /// The DocumentProductionRequestServedToLinks navigation property. This allows the DocumentProductionRequestServedTo to be
        /// serialized without having the serializer follow the navigation property and serialize the
        /// linked collection.
        /// </summary>
        [SourceProperty("DocumentProductionRequestServedTos")]
        public virtual Links DocumentProductionRequestServedToLinks { get; set; }
        #endregion
        #region UndercoverOperationEntitiesPossiblePresent
        /// <summary>
        /// The set of associated UndercoverOperationEntitiesPossiblePresent as a ViewModel
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ShortName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", Description = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", Prompt = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [SolreTro.Annotations.Attributes.Association("UndercoverOperationEntitiesPossiblePresent", null, null)]
        [LinkProperty("UndercoverOperationEntitiesPossiblePresentLinks")]
        public virtual ICollection<UndercoverOperationViewModel> UndercoverOperationEntitiesPossiblePresents
        {
            get { return undercoverOperationEntitiesPossiblePresents; }
            set
            {
                ChangeProperty(ref undercoverOperationEntitiesPossiblePresents, value, "UndercoverOperationEntitiesPossiblePresents");
            }
        }
        /// <summary>
        /// The UndercoverOperationEntitiesPossiblePresentLinks navigation property. This allows the UndercoverOperationEntitiesPossiblePresent to be
        /// serialized without having the serializer follow the navigation property and serialize the
        /// linked collection.
        /// </summary>
        [SourceProperty("UndercoverOperationEntitiesPossiblePresents")]
        public virtual Links UndercoverOperationEntitiesPossiblePresentLinks { get; set; }
        #endregion
        #region UndercoverOperationEntitiesPresent
        /// <summary>
        /// The set of associated UndercoverOperationEntitiesPresent as a ViewModel
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ShortName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", Description = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", Prompt = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [SolreTro.Annotations.Attributes.Association("UndercoverOperationEntitiesPresent", null, null)]
        [LinkProperty("UndercoverOperationEntitiesPresentLinks")]
        public virtual ICollection<UndercoverOperationViewModel> UndercoverOperationEntitiesPresents
        {
            get { return undercoverOperationEntitiesPresents; }
            set
            {
                ChangeProperty(ref undercoverOperationEntitiesPresents, value, "UndercoverOperationEntitiesPresents");
            }
        }
        /// <summary>
        /// The UndercoverOperationEntitiesPresentLinks navigation property. This allows the UndercoverOperationEntitiesPresent to be
        /// serialized without having the serializer follow the navigation property and serialize the
        /// linked collection.
        /// </summary>
        [SourceProperty("UndercoverOperationEntitiesPresents")]
        public virtual Links UndercoverOperationEntitiesPresentLinks { get; set; }
        #endregion
        #endregion Navigation Properties

        #region Private Backing Members
        private ICollection<IDocumentPageAnnotation> entityDocumentPageAnnotations;
        private ICollection<SearchWarrantPlanViewModel> searchWarrantEntitiesPossiblePresents;
        private ICollection<SearchWarrantViewModel> searchWarrantEntitiesPresents;
        private ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> entities;
        private ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> relatedEntities;
        private ICollection<IActionItem> actionItems;
        private ICollection<IEntityRoleType> entityRoleTypes;
        private ICollection<SolreTro.Entities.IEntityIdentifier> entityIdentifiers;
        private ICollection<IFact> facts;
        private ICollection<MailCoverItemViewModel> mailCoverItemFroms;
        private ICollection<MailCoverItemViewModel> mailCoverItemTos;
        private ICollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> evidences;
        private ICollection<SearchWarrantViewModel> searchWarrantSearchLocations;
        private ICollection<DocumentProductionRequestViewModel> documentProductionRequestServedTos;
        private ICollection<UndercoverOperationViewModel> undercoverOperationEntitiesPossiblePresents;
        private ICollection<UndercoverOperationViewModel> undercoverOperationEntitiesPresents;
        #endregion Private Backing Members

        #region GenerateNew
        /// <summary>
        /// Generate a populated instance of this ViewModel, setting the default values
        /// specified by the model
        /// </summary>
        /// <returns>A fully populated instance of UserHandleViewModel with any schema defined defaults applied</returns>
        public static UserHandleViewModel CreateWithDefaults()
        {
            // Create a new instance and populate it with the default values from the model
            UserHandleViewModel item = new UserHandleViewModel();

            try
            {
                item.IsLoading = true;

                item.SetDefaults();
                return item;
            }
            finally
            {
                item.IsLoading = false;
            }
        }
        #endregion GenerateNew

        #region SetDefaults
        /// <summary>
        /// Sets the default values specified by the model on this instance.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.EntityDocumentPageAnnotations = new System.Collections.ObjectModel.ObservableCollection<IDocumentPageAnnotation>();
            this.SearchWarrantEntitiesPossiblePresents = new System.Collections.ObjectModel.ObservableCollection<SearchWarrantPlanViewModel>();
            this.SearchWarrantEntitiesPresents = new System.Collections.ObjectModel.ObservableCollection<SearchWarrantViewModel>();
            this.Entities = new System.Collections.ObjectModel.ObservableCollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>>();
            this.RelatedEntities = new System.Collections.ObjectModel.ObservableCollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>>();
            this.ActionItems = new System.Collections.ObjectModel.ObservableCollection<IActionItem>();
            this.EntityRoleTypes = new System.Collections.ObjectModel.ObservableCollection<IEntityRoleType>();
            this.EntityIdentifiers = new System.Collections.ObjectModel.ObservableCollection<SolreTro.Entities.IEntityIdentifier>();
            this.Facts = new System.Collections.ObjectModel.ObservableCollection<IFact>();
            this.MailCoverItemFroms = new System.Collections.ObjectModel.ObservableCollection<MailCoverItemViewModel>();
            this.MailCoverItemTos = new System.Collections.ObjectModel.ObservableCollection<MailCoverItemViewModel>();
            this.Evidences = new System.Collections.ObjectModel.ObservableCollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>>();
            this.SearchWarrantSearchLocations = new System.Collections.ObjectModel.ObservableCollection<SearchWarrantViewModel>();
            this.DocumentProductionRequestServedTos = new System.Collections.ObjectModel.ObservableCollection<DocumentProductionRequestViewModel>();
            this.UndercoverOperationEntitiesPossiblePresents = new System.Collections.ObjectModel.ObservableCollection<UndercoverOperationViewModel>();
            this.UndercoverOperationEntitiesPresents = new System.Collections.ObjectModel.ObservableCollection<UndercoverOperationViewModel>();
        }
        #endregion
    }
}
