/*
 * Registers AutoMapper maps for number format info. Model to DTO is a plain member copy, while DTO
 * to model sends NativeDigits through a normalizer so the model gets a ten-entry digit array.
 */
using AutoMapper;

namespace SolreTro.DataTypes.Dto.Mapping
{
    public class NumberFormatInfoProfile : Profile
    {
        public NumberFormatInfoProfile()
        {
            this.CreateMap<SolreTro.DataTypes.Model.NumberFormatInfo, NumberFormatInfo>();

            this.CreateMap<NumberFormatInfo, SolreTro.DataTypes.Model.NumberFormatInfo>()
                .ForMember(dest => dest.NativeDigits, opt => opt.MapFrom(src => NormalizeNativeDigits(src != null ? src.NativeDigits : null)));
        }

        /// <summary>
        /// Null gives the defaults "0" to "9", and more than ten entries are cut to ten. Exactly
        /// ten are returned as given, empty strings included. With fewer, missing or empty slots
        /// take the default: ["a", "", "c"] becomes ["a", "1", "c", "3", …, "9"].
        /// </summary>
        private static string[] NormalizeNativeDigits(IEnumerable<string> source)
        {
            string[] defaultDigits = new[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };

            if (source == null)
            {
                return defaultDigits;
            }

            string[] givenDigits = source.Take(10).ToArray();

            if (givenDigits.Length == 10)
            {
                return givenDigits;
            }

            // Fill missing entries with defaults, preserve any provided values
            string[] normalized = new string[10];
            for (int i = 0; i < 10; i++)
            {
                normalized[i] = i < givenDigits.Length && !string.IsNullOrEmpty(givenDigits[i]) ? givenDigits[i] : defaultDigits[i];
            }

            return normalized;
        }
    }
}
