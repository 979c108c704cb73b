using System.Linq.Expressions;
using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes.ViewModel.Mapping;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping {
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentExportReasonProfile : Profile {
        /// <summary>Initializes a new instance of the <see cref="DocumentExportReasonProfile" /> class.</summary>
        public DocumentExportReasonProfile()
        {
            CreateMap<DocumentExportReason, DocumentExportReasonViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.InvestigationDocumentExportLinks, dto => dto.MapFrom(vm => new Links()
                {
                    Link = new Link()
                    {
                        Relationship = "self",
                        Href = string.Format("/DocumentExportReasons/{0}/InvestigationDocumentExports",
                            vm.Id)
                    }
                }));
        }
    }
}
