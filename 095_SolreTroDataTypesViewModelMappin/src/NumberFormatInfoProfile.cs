/*
 * Maps the protobuf-style `Dto.NumberFormatInfo` to the `NumberFormatInfo` view model. Every null
 * string property falls back to a fixed default, and the native digits are normalized to exactly
 * ten entries. The reverse map, which produces the DTO, ends with an `AfterMap` step that copies
 * the view model's native digits into the DTO's list.
 */
using System.Collections.Generic;
using AutoMapper;

namespace SolreTro.DataTypes.ViewModel.Mapping
{
    public class NumberFormatInfoProfile : Profile
    {
        /// <summary>
        /// Shared fallback digit table. It is used whole when the source has no digits, and per
        /// index when an entry is missing or empty.
        /// </summary>
        private static readonly string[] DefaultNativeDigits = new[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };

        /// <summary>
        /// Returns `DefaultNativeDigits` itself when the source or its digit list is null or empty.
        /// Otherwise it builds a new ten-slot array. For example, source `["٠", "", "٢"]` yields
        /// `["٠", "1", "٢", "3", …, "9"]`, and any entries past the tenth are ignored.
        /// </summary>
        private static string[] MapNativeDigitsToTen(Dto.NumberFormatInfo? src)
        {
            if (src == null || src.NativeDigits == null || src.NativeDigits.Count == 0)
            {
                return DefaultNativeDigits;
            }

            var result = new string[10];
            for (int i = 0; i < 10; i++)
            {
                result[i] = i < src.NativeDigits.Count && !string.IsNullOrEmpty(src.NativeDigits[i])
                    ? src.NativeDigits[i]
                    : DefaultNativeDigits[i];
            }
            return result;
        }

        public NumberFormatInfoProfile()
        {
            // The `??` fallbacks only apply in the DTO-to-view-model direction. The source
            // property is `NanSymbol` while the destination is `NaNSymbol`, so that member needs
            // its explicit mapping.
            CreateMap<Dto.NumberFormatInfo, NumberFormatInfo>()
              .ForMember(dest => dest.NativeDigits, opt => opt.MapFrom(src => MapNativeDigitsToTen(src)))
              .ForMember(dest => dest.NumberDecimalSeparator, opt => opt.MapFrom(src => src.NumberDecimalSeparator ?? "."))
              .ForMember(dest => dest.CurrencyDecimalSeparator, opt => opt.MapFrom(src => src.CurrencyDecimalSeparator ?? "."))
              .ForMember(dest => dest.NumberGroupSeparator, opt => opt.MapFrom(src => src.NumberGroupSeparator ?? ","))
              .ForMember(dest => dest.CurrencyGroupSeparator, opt => opt.MapFrom(src => src.CurrencyGroupSeparator ?? ","))
              .ForMember(dest => dest.PercentDecimalSeparator, opt => opt.MapFrom(src => src.PercentDecimalSeparator ?? "."))
              .ForMember(dest => dest.PercentGroupSeparator, opt => opt.MapFrom(src => src.PercentGroupSeparator ?? ","))
              .ForMember(dest => dest.PercentSymbol, opt => opt.MapFrom(src => src.PercentSymbol ?? "%"))
              .ForMember(dest => dest.PerMilleSymbol, opt => opt.MapFrom(src => src.PerMilleSymbol ?? "‰"))
              .ForMember(dest => dest.CurrencySymbol, opt => opt.MapFrom(src => src.CurrencySymbol ?? "$"))
              .ForMember(dest => dest.NegativeSign, opt => opt.MapFrom(src => src.NegativeSign ?? "-"))
              .ForMember(dest => dest.PositiveSign, opt => opt.MapFrom(src => src.PositiveSign ?? "+"))
              .ForMember(dest => dest.NegativeInfinitySymbol, opt => opt.MapFrom(src => src.NegativeInfinitySymbol ?? "-∞"))
              .ForMember(dest => dest.PositiveInfinitySymbol, opt => opt.MapFrom(src => src.PositiveInfinitySymbol ?? "∞"))
              .ForMember(dest => dest.NaNSymbol, opt => opt.MapFrom(src => src.NanSymbol ?? "NaN"))
              .ReverseMap()
              .AfterMap((src, dest) =>
              {
                  // On the reverse map `src` is the view model and `dest` is the DTO. Clearing
                  // first makes the DTO list hold exactly the view model's digits instead of
                  // appending to existing entries. A null source list leaves the DTO list
                  // untouched.
                  if (src?.NativeDigits != null)
                  {
                      dest.NativeDigits.Clear();
                      dest.NativeDigits.AddRange(src.NativeDigits);
                  }
              });
        }
    }
}
