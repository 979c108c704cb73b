/*
 * Lets AutoMapper map each DTO onto its model interface by naming, through As, the concrete model
 * class to build, because an interface cannot be instantiated. As redirects to the map into that
 * concrete class, so each pair needs a DTO-to-model map, such as the ReverseMap calls in the other
 * profiles.
 */
namespace SolreTro.DataTypes.Dto.Mapping;

using AutoMapper;

public class InterfaceMappingsProfile : Profile
{
    public InterfaceMappingsProfile()
    {
        CreateMap<Dto.ApiKeyParameter, IApiKeyParameter>().As<Model.ApiKeyParameter>();

        CreateMap<Dto.ApiKeyName, IApiKeyName>().As<Model.ApiKeyName>();

        CreateMap<Dto.ApiKey, IApiKey>().As<Model.ApiKey>();

        CreateMap<Dto.NumberFormatInfo, INumberFormatInfo>().As<Model.NumberFormatInfo>();

        CreateMap<Dto.ConvertedCurrencies, IConvertedCurrencies>().As<Model.ConvertedCurrencies>();

        CreateMap<Dto.ConvertedCurrency, IConvertedCurrency>().As<Model.ConvertedCurrency>();

        CreateMap<Dto.Currency, ICurrency>().As<Model.Currency>();

        CreateMap<Dto.CurrencyType, ICurrencyType>().As<Model.CurrencyType>();

        CreateMap<Dto.DatedQualifier, IDatedQualifier>().As<Model.DatedQualifier>();

        CreateMap<Dto.FuzzyDateTimeOffset, IFuzzyDateTimeOffset>().As<Model.FuzzyDateTimeOffset>();

        CreateMap<Dto.FuzzyDateTimeOffsetRange, IFuzzyDateTimeOffsetRange>().As<Model.FuzzyDateTimeOffsetRange>();

        CreateMap<Dto.Money, IMoney>().As<Model.Money>();

        CreateMap<Dto.Qualifier, IQualifier>().As<Model.Qualifier>();

        CreateMap<Dto.RelatedDate, IRelatedDate>().As<Model.RelatedDate>();

        // UIEditor is both the source and the concrete target here, so the type is mapped to its
        // own interface by building a UIEditor.
        CreateMap<DataTypes.UIEditor, IUIEditor>().As<DataTypes.UIEditor>();

        CreateMap<Dto.Country, ICountry>().As<Model.Country>();

        CreateMap<Dto.NamedParameter, INamedParameter>().As<Model.NamedParameter>();

        CreateMap<Dto.NamedQuery, INamedQuery>().As<Model.NamedQuery>();

        CreateMap<Dto.PagedResult, IPagedResult>().As<Model.PagedResult>();
    }
}
