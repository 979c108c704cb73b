/*
 * Builds one AutoMapper configuration from nine profiles that convert between this library's Word
 * types and the Telerik document model, and gives out a single Mapper built from it on first use.
 */
using AutoMapper;

namespace SolreTro.OpenXml.Office.Word.Mapping;

public static class MapConfiguration
{
    public static MapperConfiguration GetMapperConfiguration()
    {
        // Each call builds a new configuration; only the Mapper property keeps one for reuse.
        var mapperConfiguration = new MapperConfiguration(cfg =>
        {
            cfg.AddProfile<Profiles.BiblioSourceProfile>();
            cfg.AddProfile<Profiles.BiblioSourceTypeProfile>();
            cfg.AddProfile<Profiles.DefinedParagraphStyleProfile>();
            cfg.AddProfile<Profiles.DefinedSpanPropertiesProfile>();
            cfg.AddProfile<Profiles.DefinedStyleProfile>();
            cfg.AddProfile<Profiles.DocumentTableBorderTypeProfile>();
            cfg.AddProfile<Profiles.DocumentTableVerticalAlignmentValueProfile>();
            cfg.AddProfile<Profiles.DocumentJustificationValueProfile>();
            cfg.AddProfile<Profiles.ParagraphJustificationProfile>();
        });
        return mapperConfiguration;
    }
    /// <summary>
    /// Stays null until the Mapper getter first runs; after that every call returns this same
    /// instance.
    /// </summary>
    private static AutoMapper.Mapper mapper;

    public static Mapper Mapper
    {
        get
        {
            if (mapper == null)
            {
                mapper = new Mapper(GetMapperConfiguration());
            }

            return mapper;
        }
    }

}
