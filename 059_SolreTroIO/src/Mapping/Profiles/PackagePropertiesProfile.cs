/*
 * Registers one AutoMapper map that copies XMLPackageProperties into PackageProperties by matching
 * member names.
 */
using System.IO.Packaging;
using SolreTro.IO.Packaging;

namespace SolreTro.IO.Mapping.Profiles
{
    public class PackagePropertiesProfile : AutoMapper.Profile
    {
        public PackagePropertiesProfile()
        {
            CreateMap<XMLPackageProperties, PackageProperties>();
        }
    }
}
