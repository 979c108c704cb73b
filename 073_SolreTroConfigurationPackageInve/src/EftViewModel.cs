namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.CompilerServices;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.Annotations;
    using SolreTro.Annotations;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Entities;
    using SolreTro.Entities.ViewModel;
    using SolreTro.Locations;
    using SolreTro.Locations.ViewModel;
    using SolreTro.Platform;
    using SolreTro.Platform.ViewModel;
    using SolreTro.Project;
    using SolreTro.Project.ViewModel;
    using SolreTro.Documents;
    using SolreTro.Documents.ViewModel;
    using SolreTro.Forms;
    using SolreTro.Forms.ViewModel;
    using SolreTro.Financials;
    using SolreTro.Financials.ViewModel;
    using SolreTro.Reports;
    using SolreTro.Reports.ViewModel;
    using System.CodeDom.Compiler;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
    using IEntity = SolreTro.ConfigurationPackage.Investigation.IEntity;
    using IEntityIdentifier = SolreTro.ConfigurationPackage.Investigation.IEntityIdentifier;

    [SearchCategoryAttribute(CategoryName="Evidence")]
    [In8UIClassDescriptionAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource2F70929162C0519DCB8F7BBFDD059C7F868B1E2A9B1E1C56387750CA6F11C664")]
    [In8UISingularNameAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource2F70929162C0519DCB8F7BBFDD059C7F868B1E2A9B1E1C56387750CA6F11C664")]
    [In8UIPluralNameAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource6EDBE5733078F44A90055910F86FA61F2CA7A1FCBA6058CC6A64A66DF80E67A2")]
    [In8UIClassCanvasObjectAttribute(ShowOnCanvas=true)]
    [In8UIUserCreateAttribute(CanUserCreate=true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [In8UIIconGlyphAttribute(ResourceKey="EFTGlyph", ResourceUri="pack://application:,,,/SolreTro.ConfigurationPackage.Investigation.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml")]
    [In8UISupportsCustomIconAttribute(true)]
    public class EftViewModel : global::SolreTro.Financials.ViewModel.EftViewModel, global::SolreTro.DataTypes.IKeyedObjectBase, global::SolreTro.Documents.ICitableItem, global::SolreTro.ConfigurationPackage.Investigation.IEvidence, global::SolreTro.Project.IUserCreatable
    {
    
        private DocumentPageFragmentViewModel documentPageFragment;
        
        private ICollection<IActionItem> actionItems;
        
        private ICollection<CourtEvidenceViewModel> courtEvidences;
        
        private ICollection<IQualifiedRelationship<IEvidence, IEvidence, ICollection<IQualifier>>> evidences;
        
        private ICollection<IQualifiedRelationship<IEvidence, IEvidence, ICollection<IQualifier>>> relatedEvidences;
        
        private IEvidenceType evidenceType;
        
        private ICollection<IEntityIdentifier> entityIdentifiers;
        
        private ICollection<IFact> facts;
        
        private InvestigationProjectViewModel investigationProject;
        
        private InvestigationReportParagraphViewModel investigationReportParagraph;

        private ICollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> relatedEntities;

        public static EftViewModel CreateWithDefaults()
        {
            EftViewModel newEntity = new EftViewModel();
            try
            {
                newEntity.IsLoading = true;
                newEntity.SetDefaults();
                return newEntity;
            }
            finally
            {
                newEntity.IsLoading = false;
            }
        }
        
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.ActionItems = new global::System.Collections.ObjectModel.ObservableCollection<IActionItem>();
            this.CourtEvidences = new global::System.Collections.ObjectModel.ObservableCollection<CourtEvidenceViewModel>();
            this.Evidences = new global::System.Collections.ObjectModel.ObservableCollection<IQualifiedRelationship<IEvidence, IEvidence, ICollection<IQualifier>>>();
            this.RelatedEvidences = new global::System.Collections.ObjectModel.ObservableCollection<IQualifiedRelationship<IEvidence, IEvidence, ICollection<IQualifier>>>();
            this.EntityIdentifiers = new global::System.Collections.ObjectModel.ObservableCollection<IEntityIdentifier>();
            this.Facts = new global::System.Collections.ObjectModel.ObservableCollection<IFact>();
            this.RelatedEntities = new global::System.Collections.ObjectModel.ObservableCollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>>();
        }

        /// <summary>
        /// Handles changed notifications before properties are pushed out to the UI
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                //just raising the wrapper property
                case "DocumentBase" :
                    var notifyPropertyChanged = this.DocumentBase as System.ComponentModel.INotifyPropertyChanged;
                    if (notifyPropertyChanged != null)
                    {
                        PropertyChangedEventManager.AddHandler(
                            notifyPropertyChanged, 
                            new EventHandler<PropertyChangedEventArgs>(DocumentBasePropertyChangedEventHandler), 
                            string.Empty);
                    }
                    this.RaisePropertyChanged("InvestigationDocument");
                    break;    
                case "InvestigationDocument" :
                    var investigationDocumentNotifier = this.InvestigationDocument as System.ComponentModel.INotifyPropertyChanged;
                    if (investigationDocumentNotifier != null)
                    {
                        PropertyChangedEventManager.AddHandler(
                            investigationDocumentNotifier, 
                            new EventHandler<PropertyChangedEventArgs>(InvestigationDocumentPropertyChangedEventHandler), 
                            string.Empty);
                    }
                    this.RaisePropertyChanged("Brady");
                    this.RaisePropertyChanged("Giglio");
                    this.RaisePropertyChanged("GrandJury");
                    this.RaisePropertyChanged("Jencks");
                    this.RaisePropertyChanged("NotDiscoverable");
                    this.RaisePropertyChanged("PhysicalEvidence");
                    break;    
            }
        }

        protected override bool OnPropertyChanging(string propertyName)
        {
            if (base.OnPropertyChanging(propertyName))
            {
                switch (propertyName)
                {
                    case "DocumentBase":
                        var notifyPropertyChanged = this.DocumentBase as System.ComponentModel.INotifyPropertyChanged;
                        if(notifyPropertyChanged != null)
                        {
                            PropertyChangedEventManager.RemoveHandler(
                                notifyPropertyChanged, 
                                new EventHandler<PropertyChangedEventArgs>(DocumentBasePropertyChangedEventHandler), 
                                string.Empty);
                        }
                        break;
                    case "InvestigationDocument":
                        var investigationDocumentNotifier = this.InvestigationDocument as System.ComponentModel.INotifyPropertyChanged;
                        if (investigationDocumentNotifier != null)
                        {
                            PropertyChangedEventManager.RemoveHandler(
                                investigationDocumentNotifier, 
                                new EventHandler<PropertyChangedEventArgs>(InvestigationDocumentPropertyChangedEventHandler), 
                                string.Empty);
                        }
                        break;
                }
                return true;
            }
            return false;
        }
        
        private void DocumentBasePropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("InvestigationDocument");
        }
        
        private void InvestigationDocumentPropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("Brady");
            this.RaisePropertyChanged("Giglio");
            this.RaisePropertyChanged("GrandJury");
            this.RaisePropertyChanged("Jencks");
            this.RaisePropertyChanged("NotDiscoverable");
            this.RaisePropertyChanged("PhysicalEvidence");
        }

        [AssociationAttribute("Evidence", IsForeignKey = true)]
        [DependentPropertyAttribute("DocumentBase")]
        [In8UIPropertyLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C")]
        [In8UIColumnLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C")]
        [In8UIPropertyDescriptionAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C")]
        [In8UIPropertyWatermarkAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C")]
        [DisplayAttribute(Name="resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", ShortName="resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", Description="resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", Prompt="resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [BrowsableAttribute(false)]
        [ReadOnly(true)]
        [In8UIVisibleAttribute()]
        [RelationshipAttribute(RelationshipTypeObject1=SolreTro.DataTypes.RelationshipType.Aggregation, RelationshipTypeObject2=SolreTro.DataTypes.RelationshipType.Child, RelationshipTypesLocked=true)]
        public virtual IDocument InvestigationDocument
        {
            get
            {
                return this.DocumentBase as SolreTro.ConfigurationPackage.Investigation.ViewModel.DocumentViewModel;
            }
            set
            {
                this.DocumentBase = (IDocumentBase)value;
            }
        }
        
        [DependentPropertyAttribute("InvestigationDocument")]
        [DependentPropertyAttribute("DocumentBase")]
        [In8UIPropertyLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C")]
        [In8UIColumnLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C")]
        [In8UIPropertyDescriptionAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource3C3275AB38A3742E7ED9283E02C3F7C2251D3728EC9AF7AFF39CC230FCFB2B2A")]
        [In8UIPropertyWatermarkAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource545F6FD715EC505F05CB7F26B7D6D91F0F3E4AB3D3308D0FE727E01002BB2392")]
        [DisplayAttribute(Name="resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C", ShortName="resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C", Description="resource3C3275AB38A3742E7ED9283E02C3F7C2251D3728EC9AF7AFF39CC230FCFB2B2A", Prompt="resource545F6FD715EC505F05CB7F26B7D6D91F0F3E4AB3D3308D0FE727E01002BB2392", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8DoNotPersist]
        [BrowsableAttribute(false)]
        [In8UIColumnPositionAttribute(101)]
        [In8UISequenceAttribute(SequenceType=UISequenceType.Actual, Sequence=110)]
        [ReadOnly(true)]
        [In8UIVisibleAttribute()]
        [NotMapped]
        public virtual bool NotDiscoverable
        {
            get
            {
                return this.InvestigationDocument?.NotDiscoverable ?? false;
            }
            set
            {
                if (this.InvestigationDocument == null)
                {
                    return;
                }
                this.InvestigationDocument.NotDiscoverable = value;
            }
        }
        
        [DependentPropertyAttribute("InvestigationDocument")]
        [DependentPropertyAttribute("DocumentBase")]
        [In8UIPropertyLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA")]
        [In8UIColumnLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA")]
        [In8UIPropertyDescriptionAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource2155D4DAF2CB85C12636AE1C6D849AB3261D23453E341950F40E0403E0A55E0E")]
        [In8UIPropertyWatermarkAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource31A0DC112992EAEE0681D5E534A9220E8EA56B84008B377645A3D10872863EF9")]
        [DisplayAttribute(Name="resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA", ShortName="resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA", Description="resource2155D4DAF2CB85C12636AE1C6D849AB3261D23453E341950F40E0403E0A55E0E", Prompt="resource31A0DC112992EAEE0681D5E534A9220E8EA56B84008B377645A3D10872863EF9", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8DoNotPersist]
        [BrowsableAttribute(false)]
        [In8UIColumnPositionAttribute(100)]
        [In8UISequenceAttribute(SequenceType=UISequenceType.Actual, Sequence=107)]
        [ReadOnly(true)]
        [In8UIVisibleAttribute()]
        [NotMapped]
        public virtual bool GrandJury
        {
            get
            {
                return this.InvestigationDocument?.GrandJury ?? false;
            }
            set
            {
                if (this.InvestigationDocument == null)
                {
                    return;
                }
                this.InvestigationDocument.GrandJury = value;
            }
        }
        
        [DependentPropertyAttribute("InvestigationDocument")]
        [DependentPropertyAttribute("DocumentBase")]
        [In8UIPropertyLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3")]
        [In8UIColumnLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3")]
        [In8UIPropertyDescriptionAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource06EE94853972AACF52FFCDC88BBD560FF0906D502514B0CC369DBB0868AD80B2")]
        [In8UIPropertyWatermarkAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource69202594243A52DA64A5219B8C41623C195A6D92F074FE7ACE43817593127C48")]
        [DisplayAttribute(Name="resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3", ShortName="resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3", Description="resource06EE94853972AACF52FFCDC88BBD560FF0906D502514B0CC369DBB0868AD80B2", Prompt="resource69202594243A52DA64A5219B8C41623C195A6D92F074FE7ACE43817593127C48", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8DoNotPersist]
        [BrowsableAttribute(false)]
        [In8UIColumnPositionAttribute(102)]
        [In8UISequenceAttribute(SequenceType=UISequenceType.Actual, Sequence=105)]
        [ReadOnly(true)]
        [In8UIVisibleAttribute()]
        [NotMapped]
        public virtual bool Brady
        {
            get
            {
                return this.InvestigationDocument?.Brady ?? false;
            }
            set
            {
                if (this.InvestigationDocument == null)
                {
                    return;
                }
                this.InvestigationDocument.Brady = value;
            }
        }
        
        [DependentPropertyAttribute("InvestigationDocument")]
        [DependentPropertyAttribute("DocumentBase")]
        [In8UIPropertyLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceA0E3AA1B78F256721798623FAA598A7F1EB8008EACCA9BB4B6C37F8312A565D5")]
        [In8UIColumnLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceCAE9410D27FBA421A47DA9B037F4FBDDAF4F92105F4D631900855BD339F9445C")]
        [In8UIPropertyDescriptionAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource91AE2540E3DDD6E5D30F69B623FF98481F46297632111533E089FECA19BDFA6B")]
        [In8UIPropertyWatermarkAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceE5201293CF65169BACC422F41E2D58D374FAE5D379355E1828C65112A4B6C4EC")]
        [DisplayAttribute(Name="resourceA0E3AA1B78F256721798623FAA598A7F1EB8008EACCA9BB4B6C37F8312A565D5", ShortName="resourceCAE9410D27FBA421A47DA9B037F4FBDDAF4F92105F4D631900855BD339F9445C", Description="resource91AE2540E3DDD6E5D30F69B623FF98481F46297632111533E089FECA19BDFA6B", Prompt="resourceE5201293CF65169BACC422F41E2D58D374FAE5D379355E1828C65112A4B6C4EC", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8DoNotPersist]
        [BrowsableAttribute(false)]
        [In8UIColumnPositionAttribute(103)]
        [In8UISequenceAttribute(SequenceType=UISequenceType.Actual, Sequence=106)]
        [ReadOnly(true)]
        [In8UIVisibleAttribute()]
        [NotMapped]
        public virtual bool Giglio
        {
            get
            {
                return this.InvestigationDocument?.Giglio ?? false;
            }
            set
            {
                if (this.InvestigationDocument == null)
                {
                    return;
                }
                this.InvestigationDocument.Giglio = value;
            }
        }
        
        [DependentPropertyAttribute("InvestigationDocument")]
        [DependentPropertyAttribute("DocumentBase")]
        [In8UIPropertyLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19")]
        [In8UIColumnLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19")]
        [In8UIPropertyDescriptionAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource38B9BC345837151BDEB97F43974ACCF66C0DA0E6226378BC1EDA6EB1DFF3C60F")]
        [In8UIPropertyWatermarkAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource1A9ED9CDAB72242BD651F2EF0A06DB706BC4CD37CB0199AB80DF6C0286A0226B")]
        [DisplayAttribute(Name="resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19", ShortName="resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19", Description="resource38B9BC345837151BDEB97F43974ACCF66C0DA0E6226378BC1EDA6EB1DFF3C60F", Prompt="resource1A9ED9CDAB72242BD651F2EF0A06DB706BC4CD37CB0199AB80DF6C0286A0226B", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8DoNotPersist]
        [BrowsableAttribute(false)]
        [In8UIColumnPositionAttribute(104)]
        [In8UISequenceAttribute(SequenceType=UISequenceType.Actual, Sequence=109)]
        [ReadOnly(true)]
        [In8UIVisibleAttribute()]
        [NotMapped]
        public virtual bool Jencks
        {
            get
            {
                return this.InvestigationDocument?.Jencks ?? false;
            }
            set
            {
                if (this.InvestigationDocument == null)
                {
                    return;
                }
                this.InvestigationDocument.Jencks = value;
            }
        }
        
        [DependentPropertyAttribute("InvestigationDocument")]
        [DependentPropertyAttribute("DocumentBase")]
        [In8UIPropertyLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource6A1AF102D576C8BA71B08CF11CF0D2C6DA8E015FDC920E4C4919EFDBC5C2B8E4")]
        [In8UIColumnLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceA89383F1A4302676318D7FF58FCCE2C8BF4FD46AC48AA55FCBEBB6A340CA2C60")]
        [In8UIPropertyDescriptionAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource30D2862570DB7D15D4B4BBEB8C7B99D63324F629C76CFCABD3EF6C2E4DFDAC92")]
        [In8UIPropertyWatermarkAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource846177419CC4D25DBAD27D7DBBED6AFD9498F489A8E9B41B1E5311AC9EA7C06D")]
        [DisplayAttribute(Name="resource6A1AF102D576C8BA71B08CF11CF0D2C6DA8E015FDC920E4C4919EFDBC5C2B8E4", ShortName="resourceA89383F1A4302676318D7FF58FCCE2C8BF4FD46AC48AA55FCBEBB6A340CA2C60", Description="resource30D2862570DB7D15D4B4BBEB8C7B99D63324F629C76CFCABD3EF6C2E4DFDAC92", Prompt="resource846177419CC4D25DBAD27D7DBBED6AFD9498F489A8E9B41B1E5311AC9EA7C06D", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8DoNotPersist]
        [BrowsableAttribute(false)]
        [In8UIColumnPositionAttribute(105)]
        [In8UISequenceAttribute(SequenceType=UISequenceType.Actual, Sequence=108)]
        [ReadOnly(true)]
        [In8UIVisibleAttribute()]
        [NotMapped]
        public virtual bool PhysicalEvidence
        {
            get
            {
                return this.InvestigationDocument?.PhysicalEvidence ?? false;
            }
            set
            {
                if (this.InvestigationDocument == null)
                {
                    return;
                }
                this.InvestigationDocument.PhysicalEvidence = value;
            }
        }
        
        [AssociationAttribute("Evidence", IsForeignKey = true)]
        [In8UIPropertyLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8")]
        [In8UIColumnLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8")]
        [In8UIPropertyDescriptionAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8")]
        [In8UIPropertyWatermarkAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8")]
        [DisplayAttribute(Name="resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ShortName="resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", Description="resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", Prompt="resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [BrowsableAttribute(false)]
        [In8UIVisibleAttribute()]
        [LinkPropertyAttribute("DocumentPageFragmentLink")]
        public virtual DocumentPageFragmentViewModel DocumentPageFragment
        {
            get
            {
                return this.documentPageFragment;
            }
            set
            {
                base.ChangeProperty(ref this.documentPageFragment, value, "DocumentPageFragment");
            }
        }
        
        [SourcePropertyAttribute("DocumentPageFragment")]
        public virtual Link DocumentPageFragmentLink
        {
            get;set;
        }
        
        [AssociationAttribute("ActionItem")]
        [In8UIPropertyLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D")]
        [In8UIColumnLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D")]
        [In8UIPropertyDescriptionAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D")]
        [In8UIPropertyWatermarkAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D")]
        [DisplayAttribute(Name="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ShortName="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Description="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Prompt="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [BrowsableAttribute(false)]
        [In8UIVisibleAttribute()]
        [LinkPropertyAttribute("ActionItemLinks")]
        public virtual ICollection<IActionItem> ActionItems
        {
            get
            {
                return this.actionItems;
            }
            set
            {
                base.ChangeProperty(ref this.actionItems, value, "ActionItems");
            }
        }
        
        [SourcePropertyAttribute("ActionItems")]
        public virtual Links ActionItemLinks
        {
            get;set;
        }
        
        [AssociationAttribute("CourtEvidence")]
        [In8UIPropertyLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B")]
        [In8UIColumnLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B")]
        [In8UIPropertyDescriptionAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B")]
        [In8UIPropertyWatermarkAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B")]
        [DisplayAttribute(Name="resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ShortName="resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", Description="resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", Prompt="resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [BrowsableAttribute(false)]
        [In8UIVisibleAttribute()]
        [LinkPropertyAttribute("CourtEvidenceLinks")]
        public virtual ICollection<CourtEvidenceViewModel> CourtEvidences
        {
            get
            {
                return this.courtEvidences;
            }
            set
            {
                base.ChangeProperty(ref this.courtEvidences, value, "CourtEvidences");
            }
        }
        
        [SourcePropertyAttribute("CourtEvidences")]
        public virtual Links CourtEvidenceLinks
        {
            get;set;
        }
        
        [AssociationAttribute("Evidence")]
        [In8UIPropertyLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984")]
        [In8UIColumnLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984")]
        [In8UIPropertyDescriptionAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984")]
        [In8UIPropertyWatermarkAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984")]
        [DisplayAttribute(Name="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ShortName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Description="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Prompt="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [BrowsableAttribute(false)]
        [RelationshipAttribute(RelationshipTypeObject1=SolreTro.DataTypes.RelationshipType.Aggregation, RelationshipTypeObject2=SolreTro.DataTypes.RelationshipType.Child, RelationshipTypesLocked=true)]
        [In8UIVisibleAttribute()]
        [LinkPropertyAttribute("EvidenceLinks")]
        public virtual ICollection<IQualifiedRelationship<IEvidence, IEvidence, ICollection<IQualifier>>> Evidences
        {
            get
            {
                return this.evidences;
            }
            set
            {
                base.ChangeProperty(ref this.evidences, value, "Evidences");
            }
        }
        
        [SourcePropertyAttribute("Evidences")]
        public virtual Links EvidenceLinks
        {
            get;set;
        }
        
        [AssociationAttribute("RelatedEvidence")]
        [In8UIPropertyLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB")]
        [In8UIColumnLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB")]
        [In8UIPropertyDescriptionAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB")]
        [In8UIPropertyWatermarkAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB")]
        [DisplayAttribute(Name="resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ShortName="resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", Description="resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", Prompt="resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [BrowsableAttribute(false)]
        [RelationshipAttribute(RelationshipTypeObject1=SolreTro.DataTypes.RelationshipType.Aggregation, RelationshipTypeObject2=SolreTro.DataTypes.RelationshipType.Child, RelationshipTypesLocked=true)]
        [In8UIVisibleAttribute()]
        [LinkPropertyAttribute("RelatedEvidenceLinks")]
        public virtual ICollection<IQualifiedRelationship<IEvidence, IEvidence, ICollection<IQualifier>>> RelatedEvidences
        {
            get
            {
                return this.relatedEvidences;
            }
            set
            {
                base.ChangeProperty(ref this.relatedEvidences, value, "RelatedEvidences");
            }
        }
        
        [SourcePropertyAttribute("RelatedEvidences")]
        public virtual Links RelatedEvidenceLinks
        {
            get;set;
        }
        
        [AssociationAttribute("Evidence", IsForeignKey = true)]
        [In8UIPropertyLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2")]
        [In8UIColumnLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2")]
        [In8UIPropertyDescriptionAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2")]
        [In8UIPropertyWatermarkAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2")]
        [DisplayAttribute(Name="resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", ShortName="resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", Description="resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", Prompt="resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [BrowsableAttribute(false)]
        [In8UIVisibleAttribute()]
        [LinkPropertyAttribute("EvidenceTypeLink")]
        public virtual IEvidenceType EvidenceType
        {
            get
            {
                return this.evidenceType;
            }
            set
            {
                base.ChangeProperty(ref this.evidenceType, value, "EvidenceType");
            }
        }
        
        [SourcePropertyAttribute("EvidenceType")]
        public virtual Link EvidenceTypeLink
        {
            get;set;
        }
        
        [AssociationAttribute("EntityIdentifier")]
        [In8UIPropertyLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A")]
        [In8UIColumnLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A")]
        [In8UIPropertyDescriptionAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A")]
        [In8UIPropertyWatermarkAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A")]
        [DisplayAttribute(Name="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ShortName="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Description="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Prompt="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [BrowsableAttribute(false)]
        [In8UIVisibleAttribute()]
        [LinkPropertyAttribute("EntityIdentifierLinks")]
        public virtual ICollection<IEntityIdentifier> EntityIdentifiers
        {
            get
            {
                return this.entityIdentifiers;
            }
            set
            {
                base.ChangeProperty(ref this.entityIdentifiers, value, "EntityIdentifiers");
            }
        }
        
        [SourcePropertyAttribute("EntityIdentifiers")]
        public virtual Links EntityIdentifierLinks
        {
            get;set;
        }
        
        [AssociationAttribute("Fact")]
        [In8UIPropertyLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311")]
        [In8UIColumnLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311")]
        [In8UIPropertyDescriptionAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311")]
        [In8UIPropertyWatermarkAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311")]
        [DisplayAttribute(Name="resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ShortName="resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", Description="resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", Prompt="resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [BrowsableAttribute(false)]
        [In8UIVisibleAttribute()]
        [LinkPropertyAttribute("FactLinks")]
        public virtual ICollection<IFact> Facts
        {
            get
            {
                return this.facts;
            }
            set
            {
                base.ChangeProperty(ref this.facts, value, "Facts");
            }
        }
        
        [SourcePropertyAttribute("Facts")]
        public virtual Links FactLinks
        {
            get;set;
        }
        
        [AssociationAttribute("Evidence", IsForeignKey = true)]
        [In8UIPropertyLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A")]
        [In8UIColumnLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A")]
        [In8UIPropertyDescriptionAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A")]
        [In8UIPropertyWatermarkAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A")]
        [DisplayAttribute(Name="resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ShortName="resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", Description="resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", Prompt="resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [BrowsableAttribute(false)]
        [RelationshipAttribute(RelationshipTypeObject1=SolreTro.DataTypes.RelationshipType.Aggregation, RelationshipTypeObject2=SolreTro.DataTypes.RelationshipType.Child, RelationshipTypesLocked=true)]
        [In8UIVisibleAttribute()]
        [LinkPropertyAttribute("InvestigationProjectLink")]
        public virtual InvestigationProjectViewModel InvestigationProject
        {
            get
            {
                return this.investigationProject;
            }
            set
            {
                base.ChangeProperty(ref this.investigationProject, value, "InvestigationProject");
            }
        }
        
        [SourcePropertyAttribute("InvestigationProject")]
        public virtual Link InvestigationProjectLink
        {
            get;set;
        }
        
        [AssociationAttribute("Evidence", IsForeignKey = true)]
        [In8UIPropertyLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C")]
        [In8UIColumnLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C")]
        [In8UIPropertyDescriptionAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C")]
        [In8UIPropertyWatermarkAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C")]
        [DisplayAttribute(Name="resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ShortName="resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", Description="resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", Prompt="resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [BrowsableAttribute(false)]
        [In8UIVisibleAttribute()]
        [LinkPropertyAttribute("InvestigationReportParagraphLink")]
        public virtual InvestigationReportParagraphViewModel InvestigationReportParagraph
        {
            get
            {
                return this.investigationReportParagraph;
            }
            set
            {
                base.ChangeProperty(ref this.investigationReportParagraph, value, "InvestigationReportParagraph");
            }
        }
        
        [SourcePropertyAttribute("InvestigationReportParagraph")]
        public virtual Link InvestigationReportParagraphLink
        {
            get;set;
        }
        
        [AssociationAttribute("RelatedEntity")]
        [In8UIPropertyLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768")]
        [In8UIColumnLabelAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768")]
        [In8UIPropertyDescriptionAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768")]
        [In8UIPropertyWatermarkAttribute(ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings),ResourceName="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768")]
        [DisplayAttribute(Name="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ShortName="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Description="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Prompt="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [BrowsableAttribute(false)]
        [In8UIVisibleAttribute()]
        [LinkPropertyAttribute("RelatedEntityLinks")]
        public virtual ICollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> RelatedEntities
        {
            get
            {
                return this.relatedEntities;
            }
            set
            {
                base.ChangeProperty(ref this.relatedEntities, value, "RelatedEntities");
            }
        }
        
        [SourcePropertyAttribute("RelatedEntities")]
        public virtual Links RelatedEntityLinks
        {
            get;set;
        }
    }
}
