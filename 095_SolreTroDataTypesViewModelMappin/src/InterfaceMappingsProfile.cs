/*
 * Pairs each DTO type with a view-model interface, and As<T> makes AutoMapper build the named
 * concrete type in its place. The concrete map for that type therefore has to be in the same
 * configuration, and its member rules, such as the ApiKey self link or the Money date conversion,
 * apply when mapping to the interface.
 */
using AutoMapper;
using SolreTro.DataTypes.Mapping;
using Dto = SolreTro.DataTypes.Dto;

namespace SolreTro.DataTypes.ViewModel.Mapping
{
    /// <inheritdoc />
    /// <summary cref="DataTypeProfile">
    /// Class InterfaceMappingsProfile.
    /// </summary>
    public class InterfaceMappingsProfile : Profile
    {
        /// <inheritdoc />
        /// <summary cref="InterfaceMappingsProfile()">
        /// Initialises a new instance of the <see cref="InterfaceMappingsProfile" /> class.
        /// </summary>
        public InterfaceMappingsProfile()
        {
            this.CreateMap<Dto.ApiKeyParameter, IApiKeyParameter>()
                .As<ApiKeyParameterViewModel>();
            this.CreateMap<Dto.ApiKeyName, IApiKeyName>()
                .As<ApiKeyNameViewModel>();
            this.CreateMap<Dto.ApiKey, IApiKey>()
                .As<ApiKeyViewModel>();
            this.CreateMap<Dto.NumberFormatInfo, INumberFormatInfo>()
                .As<NumberFormatInfo>();
            this.CreateMap<Dto.ConvertedCurrencies, IConvertedCurrencies>()
                .As<ConvertedCurrencies>();
            this.CreateMap<Dto.ConvertedCurrency, IConvertedCurrency>()
                .As<ConvertedCurrency>();
            this.CreateMap<Dto.Currency, ICurrency>()
                .As<Currency>();
            this.CreateMap<Dto.CurrencyType, ICurrencyType>()
                .As<CurrencyType>();
            // The concrete DatedQualifier map is declared from the view model to the DTO, so this
            // redirect relies on that profile's ReverseMap for the DTO-to-view-model direction.
            this.CreateMap<Dto.DatedQualifier, IDatedQualifier>()
                .As<DatedQualifierViewModel>();
            this.CreateMap<Dto.FuzzyDateTimeOffset, IFuzzyDateTimeOffset>()
                .As<FuzzyDateTimeOffset>();
            this.CreateMap<Dto.FuzzyDateTimeOffsetRange, IFuzzyDateTimeOffsetRange>()
                .As<FuzzyDateTimeOffsetRange>();
            this.CreateMap<Dto.Money, IMoney>()
                .As<Money>();
            this.CreateMap<Dto.Qualifier, IQualifier>()
                .As<QualifierViewModel>();
            this.CreateMap<Dto.RelatedDate, IRelatedDate>()
                .As<RelatedDate>();
            // Unlike the others, this source is UIEditor itself rather than a DTO, so a UIEditor
            // mapped to IUIEditor comes back as a UIEditor.
            this.CreateMap<UIEditor, IUIEditor>()
                .As<UIEditor>();
            this.CreateMap<Dto.Country, ICountry>()
                .As<Country>();
            this.CreateMap<Dto.NamedParameter, INamedParameter>()
                .As<NamedParameterViewModel>();
            this.CreateMap<Dto.NamedQuery, INamedQuery>()
                .As<NamedQueryViewModel>();
            this.CreateMap<Dto.PagedResult, IPagedResult>()
                .As<PagedResultViewModel>();
        }
    }
}
