namespace SolreTro.Documents
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using SolreTro.Annotations.Attributes;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
    using SolreTro.DataTypes;
    using SolreTro.Documents;

    using SolreTro.Documents.Properties;

    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IDocumentPage : IKeyedObjectBase, SolreTro.Documents.IIn8File
    {
        public const string FirstPageCode = "D";

        System.String Code { get; set; }

        IItemKey ItemKey { get; set; }

        System.String OcrText { get; set; }

        System.Int32 PageNumber { get; set; }

        [Association("Page", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_Document))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_Document))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_Document))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_Document))]
        [Display(Name = nameof(Strings.IDocumentPage_Document), ShortName = nameof(Strings.IDocumentPage_Document), Description = nameof(Strings.IDocumentPage_Document), Prompt = nameof(Strings.IDocumentPage_Document), GroupName = nameof(Strings.DisplayGroupProperties), ResourceType = typeof(Strings))]
        IDocumentBase Document
        {
            get;
            set;
        }

        [Association("DocumentAudioVideoSegment", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentAudioVideoSegments))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentAudioVideoSegments))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentAudioVideoSegments))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentAudioVideoSegments))]
        [Display(Name = nameof(Strings.IDocumentPage_DocumentAudioVideoSegments), ShortName = nameof(Strings.IDocumentPage_DocumentAudioVideoSegments), Description = nameof(Strings.IDocumentPage_DocumentAudioVideoSegments), Prompt = nameof(Strings.IDocumentPage_DocumentAudioVideoSegments), GroupName = nameof(Strings.DisplayGroupProperties), ResourceType = typeof(Strings))]
        ICollection<IDocumentAudioVideoSegmentBase> DocumentAudioVideoSegments
        {
            get;
            set;
        }

        [Association("DocumentPageAnnotation", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentPageAnnotations))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentPageAnnotations))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentPageAnnotations))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentPageAnnotations))]
        [Display(Name = nameof(Strings.IDocumentPage_DocumentPageAnnotations), ShortName = nameof(Strings.IDocumentPage_DocumentPageAnnotations), Description = nameof(Strings.IDocumentPage_DocumentPageAnnotations), Prompt = nameof(Strings.IDocumentPage_DocumentPageAnnotations), GroupName = nameof(Strings.DisplayGroupProperties), ResourceType = typeof(Strings))]
        ICollection<IDocumentPageAnnotationBase> DocumentPageAnnotations
        {
            get;
            set;
        }

        [Association("DocumentPageFragment", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentPageFragments))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentPageFragments))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentPageFragments))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentPageFragments))]
        [Display(Name = nameof(Strings.IDocumentPage_DocumentPageFragments), ShortName = nameof(Strings.IDocumentPage_DocumentPageFragments), Description = nameof(Strings.IDocumentPage_DocumentPageFragments), Prompt = nameof(Strings.IDocumentPage_DocumentPageFragments), GroupName = nameof(Strings.DisplayGroupProperties), ResourceType = typeof(Strings))]
        ICollection<IDocumentPageFragmentBase> DocumentPageFragments
        {
            get;
            set;
        }

        [Association("DocumentExportDocumentPageReference", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentExportDocumentPageReferences))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentExportDocumentPageReferences))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentExportDocumentPageReferences))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentExportDocumentPageReferences))]
        [Display(Name = nameof(Strings.IDocumentPage_DocumentExportDocumentPageReferences), ShortName = nameof(Strings.IDocumentPage_DocumentExportDocumentPageReferences), Description = nameof(Strings.IDocumentPage_DocumentExportDocumentPageReferences), Prompt = nameof(Strings.IDocumentPage_DocumentExportDocumentPageReferences), GroupName = nameof(Strings.DisplayGroupProperties), ResourceType = typeof(Strings))]
        ICollection<IDocumentExportDocumentPageReference> DocumentExportDocumentPageReferences
        {
            get;
            set;
        }

    }
}
