using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities.ViewModel;
using SolreTro.Financials.Dto;
using System;
using System.CodeDom.Compiler;

namespace SolreTro.Financials.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class InvoiceProfile : AutoMapper.Profile
    {
        public InvoiceProfile()
        {
            CreateMap<Invoice, InvoiceViewModel>()
                 .ForMember(vm => vm.CiteDate, opt => opt.MapFrom((dto, vm, destMember, context) => dto.CiteDate != null ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.CiteDate) : null))
                .ReverseMap()
                .ForPath(vm => vm.DocumentBaseLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = String.Format("/Invoices/{0}/DocumentBase", vm.Id) }))
                ;
        }
    }
}
