/*
 * Registers AutoMapper conversions in both directions between the Relationship DTO and the open
 * generic relationship types, both the concrete RelationshipViewModel and the IRelationship
 * interface. AutoMapper closes each custom converter over the requested T1 and T2, so the profile
 * covers every pair of keyed object types without listing them. Forward converters copy the id and
 * the two links. Reverse converters build the DTO, format the id and rebuild the links from
 * whichever objects are present.
 */
namespace SolreTro.DataTypes.ViewModel.Mapping;

using AutoMapper;

using SolreTro.DataTypes;
using SolreTro.DataTypes.Dto;
using SolreTro.DataTypes.Dto.Mapping.Extensions;
using SolreTro.DataTypes.Extensions;
using SolreTro.DataTypes.Mapping.Constructors;
using SolreTro.DataTypes.ViewModel.Mapping.Extensions;

public class RelationshipProfile : Profile
{
    public RelationshipProfile()
    {
        // These are open generic maps: AutoMapper takes T1 and T2 from the requested type pair and
        // closes the converter type to match.
        this.CreateMap( typeof( Relationship ), typeof( RelationshipViewModel<,> ) )
            .ConvertUsing( typeof( RelationshipConverter<,> ) );
        this.CreateMap( typeof( Relationship ), typeof( IRelationship<,> ) )
            .ConvertUsing( typeof( IRelationshipConverter<,> ) );
        this.CreateMap( typeof( RelationshipViewModel<,> ), typeof( Relationship ) )
            .ConvertUsing( typeof( ReverseRelationshipConverter<,> ) );
        this.CreateMap( typeof( IRelationship<,> ), typeof( Relationship ) )
            .ConvertUsing( typeof( ReverseIRelationshipConverter<,> ) );
    }

    /// <summary>
    /// Builds a new view model and ignores the destination argument, so an existing destination
    /// instance is not updated in place.
    /// </summary>
    public class RelationshipConverter<T1, T2> : ITypeConverter<Relationship, RelationshipViewModel<T1, T2>>
        where T1 : IKeyedObjectBase
        where T2 : IKeyedObjectBase
    {
        public RelationshipViewModel<T1, T2> Convert(
            Relationship source,
            RelationshipViewModel<T1, T2> destination,
            ResolutionContext context
            )
        {
            var viewModel = new RelationshipViewModel<T1, T2>();
            // Guid.Parse throws on a null id or one that is not a Guid; it accepts both the braced
            // "B" form that the reverse converters write and the plain hyphenated form.
            viewModel.Id = Guid.Parse( source.Id );
            // Only the links are copied, and Object1 and Object2 are left unset.
            viewModel.Object1Link = source.Object1Link;
            viewModel.Object2Link = source.Object2Link;
            return viewModel;
        }
    }

    /// <summary>
    /// Performs the same steps as RelationshipConverter for destinations typed as the interface;
    /// the object returned is still a RelationshipViewModel.
    /// </summary>
    public class IRelationshipConverter<T1, T2> : ITypeConverter<Relationship, IRelationship<T1, T2>>
        where T1 : IKeyedObjectBase
        where T2 : IKeyedObjectBase
    {
        public IRelationship<T1, T2> Convert(
            Relationship source,
            IRelationship<T1, T2> destination,
            ResolutionContext context
            )
        {
            var viewModel = new RelationshipViewModel<T1, T2>();
            viewModel.Id = Guid.Parse( source.Id );
            viewModel.Object1Link = source.Object1Link;
            viewModel.Object2Link = source.Object2Link;
            return viewModel;
        }
    }

    public class ReverseRelationshipConverter<T1, T2> : ITypeConverter<RelationshipViewModel<T1, T2>, Relationship>
        where T1 : IKeyedObjectBase
        where T2 : IKeyedObjectBase
    {
        public Relationship Convert(
            RelationshipViewModel<T1, T2> source,
            Relationship destination,
            ResolutionContext context
            )
        {
            // The DTO is constructed from the source first, so the id and links assigned below
            // take precedence over what construction produced.
            var converted = GenericToDtoConstructor<Relationship>.Construct( source, context );
            // The "B" format writes the Guid in braces with hyphens, 38 characters in all, which
            // Guid.Parse in the forward converters reads back.
            converted.Id = source.Id.ToString( "B" );
            // A link is rebuilt only when its object is present; otherwise the link produced
            // during construction is kept.
            if( source.Object1 != null )
            {
                converted.Object1Link = source.Object1.GetLink();
            }

            if( source.Object2 != null )
            {
                converted.Object2Link = source.Object2.GetLink();
            }

            return converted;
        }
    }

    /// <summary>
    /// Performs the same steps as ReverseRelationshipConverter for sources typed only as the
    /// interface.
    /// </summary>
    public class ReverseIRelationshipConverter<T1, T2> : ITypeConverter<IRelationship<T1, T2>, Relationship>
        where T1 : IKeyedObjectBase
        where T2 : IKeyedObjectBase
    {
        public Relationship Convert(
            IRelationship<T1, T2> source,
            Relationship destination,
            ResolutionContext context
            )
        {
            var converted = GenericToDtoConstructor<Relationship>.Construct( source, context );
            converted.Id = source.Id.ToString( "B" );
            if( source.Object1 != null )
            {
                converted.Object1Link = source.Object1.GetLink();
            }

            if( source.Object2 != null )
            {
                converted.Object2Link = source.Object2.GetLink();
            }

            return converted;
        }
    }
}
