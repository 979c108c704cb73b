using System;
using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.Project.ViewModel.Mapping;
using SolreTro.DataTypes.ViewModel.Mapping;
using SolreTro.Documents.ViewModel.Mapping;
using SolreTro.Entities.ViewModel.Mapping;
using SolreTro.Financials.ViewModel.Mapping;
using SolreTro.Forms.ViewModel.Mapping;
using SolreTro.Locations.ViewModel.Mapping;
using SolreTro.Platform.ViewModel.Mapping;
using SolreTro.Reports.ViewModel.Mapping;
using SolreTro.UserActivity.ViewModel.Mapping;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentProfile : Profile
    {
		public DocumentProfile()
		{
			
			                CreateMap<Dto.Document, DocumentViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.CourtActivityAttachmentLinks, dto => dto.MapFrom(vm => new DataTypes.Links
                {
                    Link = new DataTypes.Link
                    {
                        Relationship = "self",
                        Href = String.Format("/Documents/{0}/CourtActivityAttachments", vm.Id)
                    }
                }))
                .ForPath(vm => vm.CustodianOfRecordLink, dto => dto.MapFrom(vm => new DataTypes.Link
                {
                    Relationship = "self",
                    Href = String.Format("/Documents/{0}/CustodianOfRecord", vm.Id)
                }))
                .ForPath(vm => vm.DocumentProductionRequestLink, dto => dto.MapFrom(vm => new DataTypes.Link
                {
                    Relationship = "self",
                    Href = String.Format("/Documents/{0}/DocumentProductionRequest", vm.Id)
                }))
                .ForPath(vm => vm.DocumentSourceLink, dto => dto.MapFrom(vm => new DataTypes.Link
                {
                    Relationship = "self",
                    Href = String.Format("/Documents/{0}/DocumentSource", vm.Id)
                }))
                .ForPath(vm => vm.EvidenceLinks, dto => dto.MapFrom(vm => new DataTypes.Links
                {
                    Link = new DataTypes.Link
                    {
                        Relationship = "self",
                        Href = String.Format("/Documents/{0}/Evidences", vm.Id)
                    }
                }))
                .ForPath(vm => vm.InvestigationProjectLink, dto => dto.MapFrom(vm => new DataTypes.Link
                {
                    Relationship = "self",
                    Href = String.Format("/Documents/{0}/InvestigationProject", vm.Id)
                }))
                .ForPath(vm => vm.MailCoverLink, dto => dto.MapFrom(vm => new DataTypes.Link
                {
                    Relationship = "self",
                    Href = String.Format("/Documents/{0}/MailCover", vm.Id)
                }))
                .ForPath(vm => vm.SearchWarrantFileLink, dto => dto.MapFrom(vm => new DataTypes.Link
                {
                    Relationship = "self",
                    Href = String.Format("/Documents/{0}/SearchWarrantFile", vm.Id)
                }))
                .ForPath(vm => vm.SearchWarrantItemPhotoLink, dto => dto.MapFrom(vm => new DataTypes.Link
                {
                    Relationship = "self",
                    Href = String.Format("/Documents/{0}/SearchWarrantItemPhoto", vm.Id)
                }))
                .ForPath(vm => vm.TagLinks, dto => dto.MapFrom(vm => new DataTypes.Links
                {
                    Link = new DataTypes.Link
                    {
                        Relationship = "self",
                        Href = String.Format("/Taggables/{0}/Tags", vm.Id)
                    }
                }))
                .ForPath(vm => vm.UndercoverOperationLink, dto => dto.MapFrom(vm => new DataTypes.Link
                {
                    Relationship = "self",
                    Href = String.Format("/Documents/{0}/UndercoverOperation", vm.Id)
                }))
                .ForPath(vm => vm.ViewableFileTypeLink, dto => dto.MapFrom(vm => new DataTypes.Link
                {
                    Relationship = "self",
                    Href = String.Format("/Documents/{0}/ViewableFileType", vm.Id)
                }))
                .ForPath(vm => vm.WitnessLink, dto => dto.MapFrom(vm => new DataTypes.Link
                {
                    Relationship = "self",
                    Href = String.Format("/Documents/{0}/Witness", vm.Id)
                }));
			
		}
    }
}
