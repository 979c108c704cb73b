using AutoMapper;
using Dto = SolreTro.DataTypes.Dto;

namespace SolreTro.DataTypes.ViewModel.Mapping
{
    /// <summary cref="DataTypeProfile">
    /// Class NamedQueryProfile.
    /// </summary>
    public class NamedQueryProfile : Profile
    {
        /// <summary cref="NamedQueryProfile()">
        /// Initialises a new instance of the <see cref="NamedQueryProfile" /> class.
        /// </summary>
        public NamedQueryProfile()
        {
            // NamedQuery maps both ways by name; nested parameters use the NamedParameter map.
            this.CreateMap<Dto.NamedQuery, NamedQueryViewModel>()
                .ReverseMap();
        }
    }
}
