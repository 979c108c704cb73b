using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using System.CodeDom.Compiler;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    /// <summary>
    /// Automapper profile for <see cref = "SolreTro.ConfigurationPackage.Investigation.Dto.GenericBankItem" /> and <see cref = "GenericBankItemViewModel" />.
    /// </summary>    
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class GenericBankItemProfile : Profile
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GenericBankItemProfile"/> class.
        /// </summary>
		public GenericBankItemProfile()
        {
            // Child properties
            
            CreateMap<GenericBankItem, GenericBankItemViewModel>()
                .ForMember(vm => vm.CiteDate, opt =>
                        opt.MapFrom<FuzzyDateTimeOffset>((dto, vm, destMember, context) =>
                        {
                            if (dto.CiteDate != null)
                                return context.Mapper.Map<FuzzyDateTimeOffset>(dto.CiteDate);
                            else
                                return null;
                        }))
                .ReverseMap()
                .ForPath(vm => vm.DocumentBaseLink, dto => dto.MapFrom(vm => new Link
                {
                    Relationship = "self",
                    Href = string.Format("/GenericBankItems/{0}/DocumentBase", vm.Id)
                }));
        }
    }
}
