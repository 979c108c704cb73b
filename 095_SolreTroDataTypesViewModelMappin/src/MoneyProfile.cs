/*
 * Converts the DTO money's protobuf Timestamp conversion date to the view model's DateTimeOffset
 * and back, with DateTimeOffset.MinValue on the view-model side meaning no date. Other members map
 * by name.
 */
using System;
using AutoMapper;
using Google.Protobuf.WellKnownTypes;
using Dto = SolreTro.DataTypes.Dto;

namespace SolreTro.DataTypes.ViewModel.Mapping
{
    /// <summary cref="DataTypeProfile">
    /// Class MoneyProfile.
    /// </summary>
    public class MoneyProfile : Profile
    {
        /// <summary cref="MoneyProfile()">
        /// Initialises a new instance of the <see cref="MoneyProfile" /> class.
        /// </summary>
        public MoneyProfile()
        {
            this.CreateMap<Dto.Money, Money>()
                .ForMember(vm=> vm.ConversionDate, memberOptions=>
                {
                    // A null Timestamp becomes MinValue instead of being passed to
                    // ToDateTimeOffset.
                    memberOptions.MapFrom((dto, vm) => dto.ConversionDate != null ? dto.ConversionDate.ToDateTimeOffset() : DateTimeOffset.MinValue);
                })
                .ReverseMap()
                .ForPath(dto => dto.ConversionDate, memberOptions =>
                {
                    // MinValue maps back to null, so a missing date survives a round trip. Other
                    // values are turned to UTC, and reading them back gives offset zero.
                    memberOptions.MapFrom(vm => vm.ConversionDate != DateTimeOffset.MinValue ? Timestamp.FromDateTimeOffset(vm.ConversionDate.ToUniversalTime()) : null);
                });
        }
    }
}
