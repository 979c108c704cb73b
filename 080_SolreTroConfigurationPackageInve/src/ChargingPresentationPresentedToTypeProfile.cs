namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    using SolreTro.ConfigurationPackage.Investigation.ViewModel;
    using SolreTro.DataTypes;
    using System;
    using System.CodeDom.Compiler;

    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ChargingPresentationPresentedToTypeProfile : AutoMapper.Profile
    {
        public ChargingPresentationPresentedToTypeProfile()
        {
            this.CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.ChargingPresentationPresentedToType, ChargingPresentationPresentedToTypeViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.ChargingPresentationLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = String.Format("/ChargingPresentationPresentedToTypes/{0}/ChargingPresentations", vm.Id) } }))
                ;
        }
    }
}
