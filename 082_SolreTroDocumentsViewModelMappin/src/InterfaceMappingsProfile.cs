using System.CodeDom.Compiler;

using AutoMapper;

using SolreTro.Documents;
using SolreTro.Documents.Dto;


namespace SolreTro.Documents.ViewModel.Mapping
{
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class InterfaceMappingsProfile : Profile
	{
		public InterfaceMappingsProfile()
		{
			// CitableItem -> ICitableItem
			CreateMap<CitableItem, ICitableItem>().As<CitableItemViewModel>();

			// DocumentAudioVideoSegmentBase -> IDocumentAudioVideoSegmentBase
			CreateMap<DocumentAudioVideoSegmentBase, IDocumentAudioVideoSegmentBase>().As<DocumentAudioVideoSegmentBaseViewModel>();

			// DocumentBase -> IDocumentBase
			CreateMap<DocumentBase, IDocumentBase>().As<DocumentBaseViewModel>();

			// DocumentExport -> IDocumentExport
			CreateMap<DocumentExport, IDocumentExport>().As<DocumentExportViewModel>();

			// DocumentExportDocumentPageReference -> IDocumentExportDocumentPageReference
			CreateMap<DocumentExportDocumentPageReference, IDocumentExportDocumentPageReference>().As<DocumentExportDocumentPageReferenceViewModel>();

			// DocumentExportDocumentReference -> IDocumentExportDocumentReference
			CreateMap<DocumentExportDocumentReference, IDocumentExportDocumentReference>().As<DocumentExportDocumentReferenceViewModel>();

			// DocumentExportHeader -> IDocumentExportHeader
			CreateMap<DocumentExportHeader, IDocumentExportHeader>().As<DocumentExportHeaderViewModel>();

			// DocumentExportMethod -> IDocumentExportMethod
			CreateMap<DocumentExportMethod, IDocumentExportMethod>().As<DocumentExportMethodViewModel>();

			// DocumentExportOutputType -> IDocumentExportOutputType
			CreateMap<DocumentExportOutputType, IDocumentExportOutputType>().As<DocumentExportOutputTypeViewModel>();

			// DocumentExportTo -> IDocumentExportTo
			CreateMap<DocumentExportTo, IDocumentExportTo>().As<DocumentExportToViewModel>();

			// DocumentPage -> IDocumentPage
			CreateMap<DocumentPage, IDocumentPage>().As<DocumentPageViewModel>();

			// DocumentPageAnnotationBase -> IDocumentPageAnnotationBase
			CreateMap<DocumentPageAnnotationBase, IDocumentPageAnnotationBase>().As<DocumentPageAnnotationBaseViewModel>();

			// DocumentPageAnnotationLine -> IDocumentPageAnnotationLine
			CreateMap<DocumentPageAnnotationLine, IDocumentPageAnnotationLine>().As<DocumentPageAnnotationLineViewModel>();

			// DocumentPageAnnotationPolygon -> IDocumentPageAnnotationPolygon
			CreateMap<DocumentPageAnnotationPolygon, IDocumentPageAnnotationPolygon>().As<DocumentPageAnnotationPolygonViewModel>();

			// DocumentPageAnnotationRectangle -> IDocumentPageAnnotationRectangle
			CreateMap<DocumentPageAnnotationRectangle, IDocumentPageAnnotationRectangle>().As<DocumentPageAnnotationRectangleViewModel>();

			// DocumentPageAnnotationShapeBase -> IDocumentPageAnnotationShapeBase
			CreateMap<DocumentPageAnnotationShapeBase, IDocumentPageAnnotationShapeBase>().As<DocumentPageAnnotationShapeBaseViewModel>();

			// DocumentPageAnnotationStickyNote -> IDocumentPageAnnotationStickyNote
			CreateMap<DocumentPageAnnotationStickyNote, IDocumentPageAnnotationStickyNote>().As<DocumentPageAnnotationStickyNoteViewModel>();

			// DocumentPageFragmentAnnotationBase -> IDocumentPageFragmentAnnotationBase
			CreateMap<DocumentPageFragmentAnnotationBase, IDocumentPageFragmentAnnotationBase>().As<DocumentPageFragmentAnnotationBaseViewModel>();

			// DocumentPageFragmentBase -> IDocumentPageFragmentBase
			CreateMap<DocumentPageFragmentBase, IDocumentPageFragmentBase>().As<DocumentPageFragmentBaseViewModel>();

			// DocumentSourceType -> IDocumentSourceType
			CreateMap<DocumentSourceType, IDocumentSourceType>().As<DocumentSourceTypeViewModel>();

			// ImportFile -> IImportFile
			CreateMap<ImportFile, IImportFile>().As<ImportFileViewModel>();

			// In8File -> IIn8File
			CreateMap<In8File, IIn8File>().As<In8FileViewModel>();

			// ItemKey -> IItemKey
			CreateMap<ItemKey, IItemKey>().As<ItemKeyViewModel>();

			// ItemKeyContainer -> IItemKeyContainer
			CreateMap(typeof(ItemKeyContainer), typeof(IItemKeyContainer)).As(typeof(ItemKeyContainerViewModel<>));

			// ItemKeySettings -> IItemKeySettings
			CreateMap<ItemKeySettings, IItemKeySettings>().As<ItemKeySettingsViewModel>();

			// OrderedPointF -> IOrderedPointF
			CreateMap<OrderedPointF, IOrderedPointF>().As<OrderedPointFViewModel>();

		}
	}
}
