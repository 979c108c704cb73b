using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Linq;
using SolreTro.Project.Model.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Model;
using CountryUtility = SolreTro.DataTypes.ViewModel.CountryUtility;
using SolreTro.Annotations.Attributes;
using SolreTro.Globalization;

namespace SolreTro.Project.Model
{
    /// <summary>
    /// Represents AddressDetail.
    /// </summary>
    [In8UIClassDescription(ResourceName = "resource2F9B3845D452C7010548907983979D12EA6A26759427A8B340F26736E019098E", ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = "resource2F9B3845D452C7010548907983979D12EA6A26759427A8B340F26736E019098E", ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = "resource235FDCF450F8FE3486D2C91013C4697C1275B335874B8E277BB27A74FCDB2302", ResourceType = typeof(Strings))]
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class AddressDetail: KeyedObjectBase, IAddressDetail
    {
        #region Properties

        /// <summary>
        /// Gets or sets the value of the City
        /// </summary>
        /// <value>The property's <see cref="string"/>.</value>
        [StringLength(250)]
        [In8UIStringLengthValidation(250)]
        [Display(ResourceType = typeof(Strings), Name = "resourceFC33F73246F48295702F404001E74D56F14D2F82689B2816422DC1A4C2EC4FB2", ShortName = "resourceFC33F73246F48295702F404001E74D56F14D2F82689B2816422DC1A4C2EC4FB2", Description = "resourceFC33F73246F48295702F404001E74D56F14D2F82689B2816422DC1A4C2EC4FB2", Prompt = "resourceBF484317F609D52CA79EDE4FC366C34772A097A0CA64D06436F3C672E521F5CB", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIPropertyLabel(ResourceName = "resourceFC33F73246F48295702F404001E74D56F14D2F82689B2816422DC1A4C2EC4FB2", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceFC33F73246F48295702F404001E74D56F14D2F82689B2816422DC1A4C2EC4FB2", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceFC33F73246F48295702F404001E74D56F14D2F82689B2816422DC1A4C2EC4FB2", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceBF484317F609D52CA79EDE4FC366C34772A097A0CA64D06436F3C672E521F5CB", ResourceType = typeof(Strings))]
        public string City { get; set; }
        /// <summary>
        /// Gets or sets the value of the CountryId
        /// </summary>
        /// <value>The property's <see cref="System.String"/>.</value>
        [Display(ResourceType = typeof(Strings), Name = "resource595D2BC8781553AD953D93D5965877819E138D385032532B9942F3AA6E5E210E", ShortName = "resource595D2BC8781553AD953D93D5965877819E138D385032532B9942F3AA6E5E210E", Description = "resource595D2BC8781553AD953D93D5965877819E138D385032532B9942F3AA6E5E210E", Prompt = "resource595D2BC8781553AD953D93D5965877819E138D385032532B9942F3AA6E5E210E", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIPropertyLabel(ResourceName = "resource595D2BC8781553AD953D93D5965877819E138D385032532B9942F3AA6E5E210E", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource595D2BC8781553AD953D93D5965877819E138D385032532B9942F3AA6E5E210E", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource595D2BC8781553AD953D93D5965877819E138D385032532B9942F3AA6E5E210E", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource595D2BC8781553AD953D93D5965877819E138D385032532B9942F3AA6E5E210E", ResourceType = typeof(Strings))]
        public string CountryId { get; set; }
        /// <summary>
        /// Gets or sets the value of the Line1
        /// </summary>
        /// <value>The property's <see cref="string"/>.</value>
        [Required]
        [In8UIRequired]
        [Display(ResourceType = typeof(Strings), Name = "resourceC666591DF0537CF226CC7D33D50A72A2D9D4C7651FF7CAEAE045F723528C3917", ShortName = "resourceC666591DF0537CF226CC7D33D50A72A2D9D4C7651FF7CAEAE045F723528C3917", Description = "resourceA2E3F225D40A393AE19AB42C273D4D8C145B89ADE3A372AEE72F364EF9D71C96", Prompt = "resourceC045C1D6F82600668F216DE935B6AFC6DAC0D20A1A2E9058419C9E9430759302", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [StringLength(250)]
        [In8UIStringLengthValidation(250)]
        [In8UIPropertyLabel(ResourceName = "resourceC666591DF0537CF226CC7D33D50A72A2D9D4C7651FF7CAEAE045F723528C3917", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceC666591DF0537CF226CC7D33D50A72A2D9D4C7651FF7CAEAE045F723528C3917", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceA2E3F225D40A393AE19AB42C273D4D8C145B89ADE3A372AEE72F364EF9D71C96", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceC045C1D6F82600668F216DE935B6AFC6DAC0D20A1A2E9058419C9E9430759302", ResourceType = typeof(Strings))]
        public string Line1 { get; set; }

        /// <summary>
        /// Gets or sets the value of the Line2
        /// </summary>
        /// <value>The property's <see cref="string"/>.</value>
        [StringLength(250)]
        [In8UIStringLengthValidation(250)]
        [Display(ResourceType = typeof(Strings), Name = "resourceF16FD9ABAD47276DD03F6D33C63FAB110873DDCD10909583411916FD49A0057A", ShortName = "resourceF16FD9ABAD47276DD03F6D33C63FAB110873DDCD10909583411916FD49A0057A", Description = "resource666637981749361E1853613F0B4D20EB5F53169D308A9C230F3DBF9A7FE2D1F2", Prompt = "resourceF8B384B75F2E20B515342227D2488EBAE27BFD93B410C8AEB097BCAA4B489F7E", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIPropertyLabel(ResourceName = "resourceF16FD9ABAD47276DD03F6D33C63FAB110873DDCD10909583411916FD49A0057A", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceF16FD9ABAD47276DD03F6D33C63FAB110873DDCD10909583411916FD49A0057A", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource666637981749361E1853613F0B4D20EB5F53169D308A9C230F3DBF9A7FE2D1F2", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceF8B384B75F2E20B515342227D2488EBAE27BFD93B410C8AEB097BCAA4B489F7E", ResourceType = typeof(Strings))]
        public string Line2 { get; set; }

        /// <summary>
        /// Gets or sets the value of the Line3
        /// </summary>
        /// <value>The property's <see cref="string"/>.</value>
        [StringLength(250)]
        [In8UIStringLengthValidation(250)]
        [Display(ResourceType = typeof(Strings), Name = "resourceB1B39AB649929701A7ECE01EDA297CAC11FA19E54BAC2FBA5009D63D86A7159B", ShortName = "resourceB1B39AB649929701A7ECE01EDA297CAC11FA19E54BAC2FBA5009D63D86A7159B", Description = "resource5C540D40DB14E75EA628195DA104E480A5592F0C1E529AF35F2854004C675305", Prompt = "resource224C768AE825EDAE28FBF98116C54C8875C091D82B4EE77962D8E0F6C37D40F3", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIPropertyLabel(ResourceName = "resourceB1B39AB649929701A7ECE01EDA297CAC11FA19E54BAC2FBA5009D63D86A7159B", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceB1B39AB649929701A7ECE01EDA297CAC11FA19E54BAC2FBA5009D63D86A7159B", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource5C540D40DB14E75EA628195DA104E480A5592F0C1E529AF35F2854004C675305", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource224C768AE825EDAE28FBF98116C54C8875C091D82B4EE77962D8E0F6C37D40F3", ResourceType = typeof(Strings))]
        public string Line3 { get; set; }
        /// <summary>
        /// Gets or sets the value of the PostalCode
        /// </summary>
        /// <value>The property's <see cref="string"/>.</value>
        [StringLength(250)]
        [In8UIStringLengthValidation(250)]
        [Display(ResourceType = typeof(Strings), Name = "resource8198B202A8B8DC7D434C7B15F59A09DBB88C5C89DB362DE56845CF82C386CCC1", ShortName = "resource8198B202A8B8DC7D434C7B15F59A09DBB88C5C89DB362DE56845CF82C386CCC1", Description = "resource8198B202A8B8DC7D434C7B15F59A09DBB88C5C89DB362DE56845CF82C386CCC1", Prompt = "resource6C1290DB6300639A3BD03B4F842132A08C12557FC42875F82C1A8911158076F5", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIPropertyLabel(ResourceName = "resource8198B202A8B8DC7D434C7B15F59A09DBB88C5C89DB362DE56845CF82C386CCC1", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource8198B202A8B8DC7D434C7B15F59A09DBB88C5C89DB362DE56845CF82C386CCC1", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource8198B202A8B8DC7D434C7B15F59A09DBB88C5C89DB362DE56845CF82C386CCC1", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource6C1290DB6300639A3BD03B4F842132A08C12557FC42875F82C1A8911158076F5", ResourceType = typeof(Strings))]
        public string PostalCode { get; set; }
        /// <summary>
        /// Gets or sets the value of the State
        /// </summary>
        /// <value>The property's <see cref="string"/>.</value>
        [StringLength(250)]
        [In8UIStringLengthValidation(250)]
        [Display(ResourceType = typeof(Strings), Name = "resource899ACF9F40BB32848D53256811E4697F6197E61FF80698DDBBE79E2AA4F3B778", ShortName = "resource899ACF9F40BB32848D53256811E4697F6197E61FF80698DDBBE79E2AA4F3B778", Description = "resource899ACF9F40BB32848D53256811E4697F6197E61FF80698DDBBE79E2AA4F3B778", Prompt = "resource475B8C353B9C6ECCC9C0233CB1836ECD7F23450373CD86FCF29FEAF75D07AE43", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIPropertyLabel(ResourceName = "resource899ACF9F40BB32848D53256811E4697F6197E61FF80698DDBBE79E2AA4F3B778", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource899ACF9F40BB32848D53256811E4697F6197E61FF80698DDBBE79E2AA4F3B778", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource899ACF9F40BB32848D53256811E4697F6197E61FF80698DDBBE79E2AA4F3B778", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource475B8C353B9C6ECCC9C0233CB1836ECD7F23450373CD86FCF29FEAF75D07AE43", ResourceType = typeof(Strings))]
        public string State { get; set; }


        /// <summary>
        /// Gets the value of the Country
        /// </summary>
        /// <value>The property's <see cref="ICountry"/>.</value>
        [Display(ResourceType = typeof(Strings), Name = "resource1D79D2E2492EBAEF8601A35FE10BBBD466692872AFFAC0E96BA9A4834A2D153D", ShortName = "resource1D79D2E2492EBAEF8601A35FE10BBBD466692872AFFAC0E96BA9A4834A2D153D", Description = "resource1D79D2E2492EBAEF8601A35FE10BBBD466692872AFFAC0E96BA9A4834A2D153D", Prompt = "resource78B6B5AB25CBF4D1A2581E791C9CE1FDB10CD596E03B25C30D3A2C0FEF73C22E", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIPropertyLabel(ResourceName = "resource1D79D2E2492EBAEF8601A35FE10BBBD466692872AFFAC0E96BA9A4834A2D153D", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource1D79D2E2492EBAEF8601A35FE10BBBD466692872AFFAC0E96BA9A4834A2D153D", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource1D79D2E2492EBAEF8601A35FE10BBBD466692872AFFAC0E96BA9A4834A2D153D", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource78B6B5AB25CBF4D1A2581E791C9CE1FDB10CD596E03B25C30D3A2C0FEF73C22E", ResourceType = typeof(Strings))]
        public virtual ICountry Country
        {
            get
            {
                return CountryUtility.CountryLookup(CountryId);
            }
        }
        #endregion
        #region Methods
        public string AddressFormat(AddressFormatType addressFormatType, CountryFormatType countryFormatType)
        {
            string cityLine, lines, countryName;
            switch (addressFormatType)
            {
                case AddressFormatType.FirstLine:
                    return Line1;
                case AddressFormatType.SecondLine:
                    return Line2;
                case AddressFormatType.ThirdLine:
                    return Line3;
                case AddressFormatType.CityLine:
                    return GetCityLine();
                case AddressFormatType.FullWithLineBreak:
                    lines = GetLines(Environment.NewLine).TrimEnd();
                    cityLine = GetCityLine();
                    countryName = GetCountryName(countryFormatType);

                    return string.Join(Environment.NewLine, new [] { lines, cityLine, countryName }.Where(s => !string.IsNullOrWhiteSpace(s)));
                case AddressFormatType.Full:
                    lines = GetLines(" "); // 'Lines' method includes a trailing " ", so just use a space for join separator here
                    cityLine = GetCityLine().Trim();
                    countryName = GetCountryName(countryFormatType);
                    
                    return string.Join(" ", new [] { lines, cityLine, countryName }.Where(s => !string.IsNullOrWhiteSpace(s)));
                default:
                    lines = GetLines(" "); // 'Lines' method includes a trailing " ", so just use a space for join separator here
                    cityLine = GetCityLine().Trim();

                    return string.Join(" ",new [] { lines, cityLine }.Where(s => !string.IsNullOrWhiteSpace(s)));
            }
        }
        public string GetLines(string lineSeparator)
        {
            return string.Concat(new[] { Line1?.Trim(), Line2?.Trim(), Line3?.Trim() }
                .Where(line => !string.IsNullOrEmpty(line))
                .Select(line => line + lineSeparator));
        }
        public string GetCityLine()
        {
            var cityLocal = City?.Trim();
            var stateLocal = State?.Trim();
            var postalCodeLocal = PostalCode?.Trim();
            string cityStateLine;
            if (!string.IsNullOrEmpty(cityLocal) &&  !string.IsNullOrEmpty(stateLocal))
            {
                cityStateLine = cityLocal + ", " + stateLocal;
            }
            else
            {
                cityStateLine = string.IsNullOrEmpty(cityLocal) ? stateLocal ?? string.Empty : cityLocal;
            }

            if(!string.IsNullOrEmpty(postalCodeLocal))
            {
                return cityStateLine + " " + postalCodeLocal;
            }

            return cityStateLine;
        }
        public string GetCountryName(CountryFormatType countryFormatType)
        {
            if (Country == null)
            {
                return string.Empty;
            }

            switch (countryFormatType)
            {
                case CountryFormatType.Name:
                    return Country.Name;
                case CountryFormatType.Code2:
                    return Country.Code2;
                case CountryFormatType.Code3:
                    return Country.Code3;
                default:
                    return string.Empty;
            }
        }

        public static AddressDetail CreateWithDefaults()
        {
            var tempAddressDetail = new AddressDetail();
            tempAddressDetail.SetDefaults();
            return tempAddressDetail;
        }

        /// <summary>
        /// Sets the instance to default values.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
        }
        #endregion
    }
}
