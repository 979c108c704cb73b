using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents;
using SolreTro.Documents.ViewModel.Properties;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Documents.ViewModel
{
    [In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageDescription))]
    [In8UISingularName(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageTitle))]
    [In8UIPluralName(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageTitleP))]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentPageViewModel: In8FileViewModel, IDocumentPage, IKeyedObjectBase, IIn8File
    {


        private   string _Code;
        [In8UIStringLengthValidation(1)]
        [StringLength(1)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageCodeLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageCodeLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageCodeDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageCodePlaceholder))]
        [Display(Name = nameof(Strings.DocumentPageCodeLabel), ShortName = nameof(Strings.DocumentPageCodeLabel), Description = nameof(Strings.DocumentPageCodeDescription), Prompt = nameof(Strings.DocumentPageCodePlaceholder), GroupName = nameof(Strings.PropertyGroupOther), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.UpperCase)] 
        public virtual System.String Code
        {                          
            get { return _Code; }                                
            set { this.ChangeProperty(ref _Code, value, nameof(Code)); }
        }


        private  IItemKey _ItemKey;
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageItemKeyLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageItemKeyLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageItemKeyDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageItemKeyPlaceholder))]
        [Display(Name = nameof(Strings.DocumentPageItemKeyLabel), ShortName = nameof(Strings.DocumentPageItemKeyLabel), Description = nameof(Strings.DocumentPageItemKeyDescription), Prompt = nameof(Strings.DocumentPageItemKeyPlaceholder), GroupName = nameof(Strings.PropertyGroupOther), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(ItemKeyLink))]
        public virtual IItemKey ItemKey
        {                          
            get { return _ItemKey; }                                
            set { this.ChangeProperty(ref _ItemKey, value, nameof(ItemKey)); }
        }


        private   string _OcrText;
        /// <summary>
        /// holds the OCR text for this page
        /// </summary>                                     
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageOcrTextLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageOcrTextLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageOcrTextDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageOcrTextPlaceholder))]
        [Display(Name = nameof(Strings.DocumentPageOcrTextLabel), ShortName = nameof(Strings.DocumentPageOcrTextLabel), Description = nameof(Strings.DocumentPageOcrTextDescription), Prompt = nameof(Strings.DocumentPageOcrTextPlaceholder), GroupName = nameof(Strings.PropertyGroupOther), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.UpperCase)] 
        public virtual System.String OcrText
        {                          
            get { return _OcrText; }                                
            set { this.ChangeProperty(ref _OcrText, value, nameof(OcrText)); }
        }


        private  int   _PageNumber;
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPagePageNumberLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPagePageNumberLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPagePageNumberDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPagePageNumberPlaceholder))]
        [Display(Name = nameof(Strings.DocumentPagePageNumberLabel), ShortName = nameof(Strings.DocumentPagePageNumberLabel), Description = nameof(Strings.DocumentPagePageNumberDescription), Prompt = nameof(Strings.DocumentPagePageNumberPlaceholder), GroupName = nameof(Strings.PropertyGroupOther), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]                                                                         
        public virtual System.Int32 PageNumber
        {                          
            get { return _PageNumber; }                                
            set { this.ChangeProperty(ref _PageNumber, value, nameof(PageNumber)); }
        }


        public virtual Link ItemKeyLink { get; set; }
        
        private   IDocumentBase _Document;
        [Association("Page", IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageDocumentLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageDocumentLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageDocumentDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageDocumentPlaceholder))]
        [Display(Name = nameof(Strings.DocumentPageDocumentLabel), ShortName = nameof(Strings.DocumentPageDocumentLabel), Description = nameof(Strings.DocumentPageDocumentDescription), Prompt = nameof(Strings.DocumentPageDocumentPlaceholder), GroupName = nameof(Strings.PropertyGroupOther), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(DocumentLink))]
        public virtual IDocumentBase Document
        {                          
            get { return _Document; }                                
            set { this.ChangeProperty(ref _Document, value, nameof(Document)); }
        }

        [SourceProperty(nameof(Document))]
        public virtual Link DocumentLink { get; set; }

        private   ICollection<IDocumentAudioVideoSegmentBase> _DocumentAudioVideoSegments;
        [Association("DocumentAudioVideoSegment")]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageDocumentAudioVideoSegmentsLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageDocumentAudioVideoSegmentsLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageDocumentAudioVideoSegmentsDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageDocumentAudioVideoSegmentsPlaceholder))]
        [Display(Name = nameof(Strings.DocumentPageDocumentAudioVideoSegmentsLabel), ShortName = nameof(Strings.DocumentPageDocumentAudioVideoSegmentsLabel), Description = nameof(Strings.DocumentPageDocumentAudioVideoSegmentsDescription), Prompt = nameof(Strings.DocumentPageDocumentAudioVideoSegmentsPlaceholder), GroupName = nameof(Strings.PropertyGroupOther), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(DocumentAudioVideoSegmentLinks))]
        public virtual ICollection<IDocumentAudioVideoSegmentBase> DocumentAudioVideoSegments
        {                          
            get { return _DocumentAudioVideoSegments; }                                
            set { this.ChangeProperty(ref _DocumentAudioVideoSegments, value, nameof(DocumentAudioVideoSegments)); }
        }

        [SourceProperty(nameof(DocumentAudioVideoSegments))]
        public virtual Links DocumentAudioVideoSegmentLinks { get; set; }

        
        private   ICollection<IDocumentPageAnnotationBase> _DocumentPageAnnotations;
        [Association("DocumentPageAnnotation")]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageDocumentPageAnnotationsLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageDocumentPageAnnotationsLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageDocumentPageAnnotationsDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageDocumentPageAnnotationsPlaceholder))]
        [Display(Name = nameof(Strings.DocumentPageDocumentPageAnnotationsLabel), ShortName = nameof(Strings.DocumentPageDocumentPageAnnotationsLabel), Description = nameof(Strings.DocumentPageDocumentPageAnnotationsDescription), Prompt = nameof(Strings.DocumentPageDocumentPageAnnotationsPlaceholder), GroupName = nameof(Strings.PropertyGroupOther), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(DocumentPageAnnotationLinks))]
        public virtual ICollection<IDocumentPageAnnotationBase> DocumentPageAnnotations
        {                          
            get { return _DocumentPageAnnotations; }                                
            set { this.ChangeProperty(ref _DocumentPageAnnotations, value, nameof(DocumentPageAnnotations)); }
        }

        [SourceProperty(nameof(DocumentPageAnnotations))]
        public virtual Links DocumentPageAnnotationLinks { get; set; }

        
        private   ICollection<IDocumentPageFragmentBase> _DocumentPageFragments;
        [Association("DocumentPageFragment")]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageDocumentPageFragmentsLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageDocumentPageFragmentsLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageDocumentPageFragmentsDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageDocumentPageFragmentsPlaceholder))]
        [Display(Name = nameof(Strings.DocumentPageDocumentPageFragmentsLabel), ShortName = nameof(Strings.DocumentPageDocumentPageFragmentsLabel), Description = nameof(Strings.DocumentPageDocumentPageFragmentsDescription), Prompt = nameof(Strings.DocumentPageDocumentPageFragmentsPlaceholder), GroupName = nameof(Strings.PropertyGroupOther), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(DocumentPageFragmentLinks))]
        public virtual ICollection<IDocumentPageFragmentBase> DocumentPageFragments
        {                          
            get { return _DocumentPageFragments; }                                
            set { this.ChangeProperty(ref _DocumentPageFragments, value, nameof(DocumentPageFragments)); }
        }

        [SourceProperty(nameof(DocumentPageFragments))]
        public virtual Links DocumentPageFragmentLinks { get; set; }

        
        private   ICollection<IDocumentExportDocumentPageReference> _DocumentExportDocumentPageReferences;
        [Association("DocumentExportDocumentPageReference")]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageDocumentExportDocumentPageReferenceLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageDocumentExportDocumentPageReferenceLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageDocumentExportDocumentPageReferenceDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageDocumentExportDocumentPageReferencePlaceholder))]
        [Display(Name = nameof(Strings.DocumentPageDocumentExportDocumentPageReferenceLabel), ShortName = nameof(Strings.DocumentPageDocumentExportDocumentPageReferenceLabel), Description = nameof(Strings.DocumentPageDocumentExportDocumentPageReferenceDescription), Prompt = nameof(Strings.DocumentPageDocumentExportDocumentPageReferencePlaceholder), GroupName = nameof(Strings.PropertyGroupOther), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [Relationship(RelationshipTypeObject1 = RelationshipType.One, RelationshipTypeObject2 = RelationshipType.ZeroOrMore, RelationshipTypesLocked=false)]
        [LinkProperty(nameof(DocumentExportDocumentPageReferenceLinks))]
        public virtual ICollection<IDocumentExportDocumentPageReference> DocumentExportDocumentPageReferences
        {
            get { return _DocumentExportDocumentPageReferences; }
            set { this.ChangeProperty(ref _DocumentExportDocumentPageReferences, value, nameof(DocumentExportDocumentPageReferences)); }
        }

        [SourceProperty(nameof(DocumentExportDocumentPageReferences))]
        public virtual Links DocumentExportDocumentPageReferenceLinks { get; set; }

        private  IIn8File _ParentDigitalFile;
        /// <summary>
        /// The parent of this digitized file, file can becomes associated with this digitized file.
        /// </summary>                                     
        [Association("ChildDigitalFile", IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.In8FileParentLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.In8FileParentLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.In8FileParentDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.In8FileParentPlaceholder))]
        [Display(Name = nameof(Strings.In8FileParentLabel), ShortName = nameof(Strings.In8FileParentLabel), Description = nameof(Strings.In8FileParentDescription), Prompt = nameof(Strings.In8FileParentPlaceholder), GroupName = nameof(Strings.PropertyGroupOther), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(ParentDigitalFileLink))]
        public override IIn8File ParentDigitalFile
        {                          
            get { return _ParentDigitalFile; }                                
            set { this.ChangeProperty(ref _ParentDigitalFile, value, nameof(ParentDigitalFile)); }
        }

        [SourceProperty(nameof(ParentDigitalFile))]
        public override Link ParentDigitalFileLink { get; set; }

        
        private  ICollection<IIn8File> _ChildDigitalFiles;
        /// <summary>
        /// Children if this file.
        /// </summary>                                     
        [Association("ChildDigitalFile")]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.In8FileChildrenLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.In8FileChildrenLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.In8FileChildrenDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.In8FileChildrenPlaceholder))]
        [Display(Name = nameof(Strings.In8FileChildrenLabel), ShortName = nameof(Strings.In8FileChildrenLabel), Description = nameof(Strings.In8FileChildrenDescription), Prompt = nameof(Strings.In8FileChildrenPlaceholder), GroupName = nameof(Strings.PropertyGroupOther), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(ChildDigitalFileLinks))]
        public override ICollection<IIn8File> ChildDigitalFiles
        {                          
            get { return _ChildDigitalFiles; }                                
            set { this.ChangeProperty(ref _ChildDigitalFiles, value, nameof(ChildDigitalFiles)); }
        }

        [SourceProperty(nameof(ChildDigitalFiles))]
        public override Links ChildDigitalFileLinks { get; set; }
        /// <summary>
        /// Returns an instalized object with default data.
        /// </summary>
        public static new DocumentPageViewModel CreateWithDefaults()
        {
            var returnObject = new DocumentPageViewModel();
            try
            {
                returnObject.IsLoading = true;
                returnObject.SetDefaults();
                return returnObject;
            }
            finally
            {
                returnObject.IsLoading = false;
            }
        }


        /// <summary>
        /// Sets the defaults for this object.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
                DocumentAudioVideoSegments = new System.Collections.ObjectModel.ObservableCollection<IDocumentAudioVideoSegmentBase>();
            DocumentPageAnnotations = new System.Collections.ObjectModel.ObservableCollection<IDocumentPageAnnotationBase>();
            DocumentPageFragments = new System.Collections.ObjectModel.ObservableCollection<IDocumentPageFragmentBase>();
            DocumentExportDocumentPageReferences = new System.Collections.ObjectModel.ObservableCollection<IDocumentExportDocumentPageReference>();
            ChildDigitalFiles = new System.Collections.ObjectModel.ObservableCollection<IIn8File>();
        }
        
    }
}
