/*
 * Builds the AutoMapper configuration from PackagePropertiesProfile and hands out a single Mapper.
 * That Mapper is created on the first read of the Mapper property and reused on every later read.
 */
using AutoMapper;
using SolreTro.IO.Mapping.Profiles;
using SolreTro.IO.Packaging;

namespace SolreTro.IO.Mapping
{
    public static class MapConfiguration
    {
        /// <summary>
        /// Returns a new configuration on each call, and only the Mapper property keeps one
        /// instance.
        /// </summary>
        public static MapperConfiguration GetMapperConfiguration()
        {
            MapperConfiguration mapperConfiguration = new MapperConfiguration(cfg =>
            {
                cfg.AddProfile<PackagePropertiesProfile>();
            });
            return mapperConfiguration;
        }

        private static AutoMapper.Mapper mapper;

        public static Mapper Mapper
        {
            get
            {
                if (mapper == null)
                {
                    mapper = new AutoMapper.Mapper(GetMapperConfiguration());
                }
                return mapper;
            }
        }

    }
}
