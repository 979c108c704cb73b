using AutoMapper;

using SolreTro.DataTypes.Extensions;
using SolreTro.DataTypes.Mapping;
using Constructors = SolreTro.DataTypes.Mapping.Constructors;

namespace SolreTro.DataTypes.Dto.Mapping
{
    /// <summary>
    /// This class holds the instructions to map instances as a <see cref="T:SolreTro.DataTypes.Dto.Relationship" /> instance to a <see cref="T:SolreTro.DataTypes.Model.Relationship`2" /> or <see cref="T:SolreTro.DataTypes.IRelationship`2" /> instance.
    /// </summary>
    /// <seealso cref="T:AutoMapper.Profile" />
    public class RelationshipProfile : Profile
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:SolreTro.DataTypes.Dto.Mapping.RelationshipProfile" /> class.
        /// </summary>
        public RelationshipProfile()
        {
            // Open generic registrations; each converter is closed over the requested T1 and T2 at
            // map time.
            CreateMap(typeof(Relationship), typeof(SolreTro.DataTypes.Model.Relationship<,>))
                .ConvertUsing(typeof(RelationshipConverter<,>));

            CreateMap(typeof(Relationship), typeof(IRelationship<,>))
                .ConvertUsing(typeof(IRelationshipConverter<,>));

            CreateMap(typeof(SolreTro.DataTypes.Model.Relationship<,>), typeof(Relationship))
                .ConvertUsing(typeof(ReverseRelationshipConverter<,>));

            CreateMap(typeof(IRelationship<,>), typeof(Relationship))
                .ConvertUsing(typeof(ReverseIRelationshipConverter<,>));
        }

        /// <summary>
        /// This class is used by AutoMapper to map a <see cref="Relationship" />instance to a given <see cref="T:SolreTro.DataTypes.Model.Relationship`2" />  instance.
        /// </summary>
        /// <typeparam name="T1">The type of the first object participating in the relationship</typeparam>
        /// <typeparam name="T2">The type of the second object participating in the relationship</typeparam>
        /// <seealso cref="T:AutoMapper.ITypeConverter{SolreTro.DataTypes.Dto.Relationship, SolreTro.DataTypes.Model.Relationship{SolreTro.DataTypes.IKeyedObjectBase, SolreTro.DataTypes.IKeyedObjectBase}}" />
        public class RelationshipConverter<T1, T2> : AutoMapper.ITypeConverter<Relationship, SolreTro.DataTypes.Model.Relationship<T1, T2>>
                                                     where T1 : IKeyedObjectBase
                                                     where T2 : IKeyedObjectBase
        {
            /// <summary>
            /// Performs automapping of an <see cref="T:SolreTro.DataTypes.Dto.Relationship" />
            /// instance to a <see cref="T:SolreTro.DataTypes.Model.Relationship`2" /> instance.
            /// </summary>
            /// <param name="source">The source <see cref="T:SolreTro.DataTypes.Dto.Relationship" />.</param>
            /// <param name="destination">The destination <see cref="T:SolreTro.DataTypes.Model.Relationship`2" />.</param>
            /// <param name="context">The <see cref="T:AutoMapper.ResolutionContext" />.</param>
            public SolreTro.DataTypes.Model.Relationship<T1, T2> Convert(Relationship source, SolreTro.DataTypes.Model.Relationship<T1, T2> destination, ResolutionContext context)
            {
                // Only Id is restored from the message; Object1 and Object2 stay unset. Guid.Parse
                // throws on an empty or malformed Id.
                return new SolreTro.DataTypes.Model.Relationship<T1, T2> {Id = Guid.Parse(source.Id)};
            }
        }

        /// <summary>
        /// This class is used by AutoMapper to map a <see cref="Relationship" />instance to a given <see cref="T:SolreTro.DataTypes.IRelationship`2" />  instance.
        /// </summary>
        /// <typeparam name="T1">The type of the first object participating in the relationship</typeparam>
        /// <typeparam name="T2">The type of the second object participating in the relationship</typeparam>
        /// <seealso cref="T:AutoMapper.ITypeConverter{SolreTro.DataTypes.Dto.Relationship, SolreTro.DataTypes.IRelationship{SolreTro.DataTypes.IKeyedObjectBase, SolreTro.DataTypes.IKeyedObjectBase}}" />
        public class IRelationshipConverter<T1, T2> : AutoMapper.ITypeConverter<Relationship, IRelationship<T1, T2>>
                                                      where T1 : IKeyedObjectBase
                                                      where T2 : IKeyedObjectBase
        {
            /// <summary>
            /// Performs automapping of an <see cref="T:SolreTro.DataTypes.Dto.Relationship" />
            /// instance to a <see cref="T:SolreTro.DataTypes.IRelationship`2" /> instance.
            /// </summary>
            /// <param name="source">The source <see cref="T:SolreTro.DataTypes.Dto.Relationship" /> instance.</param>
            /// <param name="destination">The destination <see cref="T:SolreTro.DataTypes.IRelationship`2" />.</param>
            /// <param name="context">The <see cref="T:AutoMapper.ResolutionContext" />.</param>
            public IRelationship<T1, T2> Convert(Relationship source, IRelationship<T1, T2> destination, ResolutionContext context)
            {
                // Builds the concrete model class and returns it through the interface, with the
                // same Id-only restoration.
                return new SolreTro.DataTypes.Model.Relationship<T1, T2> {Id = Guid.Parse(source.Id)};
            }
        }

        /// <summary>
        /// This class is used by AutoMapper to map a given <see cref="T:SolreTro.DataTypes.Model.Relationship`2" />
        /// instance to a <see cref="T:SolreTro.DataTypes.Dto.Relationship" /> instance.
        /// </summary>
        /// <typeparam name="T1">The type of the first object participating in the relationship</typeparam>
        /// <typeparam name="T2">The type of the second object participating in the relationship</typeparam>
        /// <seealso cref="T:AutoMapper.ITypeConverter{SolreTro.DataTypes.Model.Relationship{SolreTro.DataTypes.IKeyedObjectBase, SolreTro.DataTypes.IKeyedObjectBase}, SolreTro.DataTypes.Dto.Relationship}" />
        public class ReverseRelationshipConverter<T1, T2> : AutoMapper.ITypeConverter<SolreTro.DataTypes.Model.Relationship<T1, T2>, Relationship>
                                                            where T1 : IKeyedObjectBase
                                                            where T2 : IKeyedObjectBase
        {
            /// <summary>
            /// Performs automapping of a <see cref="T:SolreTro.DataTypes.Model.Relationship`2" />
            /// instance to a <see cref="T:SolreTro.DataTypes.Dto.Relationship" /> instance.
            /// </summary>
            /// <param name="source">The source <see cref="T:SolreTro.DataTypes.Model.Relationship`2" />.</param>
            /// <param name="destination">The destination <see cref="T:SolreTro.DataTypes.Dto.Relationship" />.</param>
            /// <param name="context">The <see cref="T:AutoMapper.ResolutionContext" />.</param>
            public Relationship Convert(SolreTro.DataTypes.Model.Relationship<T1, T2> source, Relationship destination, ResolutionContext context)
            {
                // The shared constructor fills base fields first; Id and both links are then
                // overwritten.
                Relationship returnValue = Constructors.GenericToDtoConstructor<Relationship>.Construct(source, context);
                // Braced "B" form, which the forward converters parse back with Guid.Parse.
                returnValue.Id = source.Id.ToString("B");
                // Object1 and Object2 must be non-null, since GetLink is called on each.
                returnValue.Object1Link = source.Object1.GetLink();
                returnValue.Object2Link = source.Object2.GetLink();

                return returnValue;
            }
        }

        /// <summary>
        /// This class is used by AutoMapper to map a given <see cref="T:SolreTro.DataTypes.IRelationship`2" />
        /// instance to a <see cref="T:SolreTro.DataTypes.Dto.Relationship" /> instance.
        /// </summary>
        /// <typeparam name="T1">The type of the first object participating in the relationship</typeparam>
        /// <typeparam name="T2">The type of the second object participating in the relationship</typeparam>
        /// <seealso cref="T:AutoMapper.ITypeConverter{SolreTro.DataTypes.IRelationship{SolreTro.DataTypes.IKeyedObjectBase, SolreTro.DataTypes.IKeyedObjectBase}, SolreTro.DataTypes.Dto.Relationship}" />
        public class ReverseIRelationshipConverter<T1, T2> : AutoMapper.ITypeConverter<IRelationship<T1, T2>, Relationship>
                                                             where T1 : IKeyedObjectBase
                                                             where T2 : IKeyedObjectBase
        {
            /// <summary>
            /// Performs automapping of an <see cref="T:SolreTro.DataTypes.IRelationship`2" />
            /// instance to a <see cref="T:SolreTro.DataTypes.Dto.Relationship" /> instance.
            /// </summary>
            /// <param name="source">The source <see cref="T:SolreTro.DataTypes.IRelationship`2" /> instance.</param>
            /// <param name="destination">The destination <see cref="T:SolreTro.DataTypes.Dto.Relationship" />.</param>
            /// <param name="context">The <see cref="T:AutoMapper.ResolutionContext" />.</param>
            public Relationship Convert(IRelationship<T1, T2> source, Relationship destination, ResolutionContext context)
            {
                // Same steps as the class converter, for sources typed only by the interface.
                Relationship returnValue = Constructors.GenericToDtoConstructor<Relationship>.Construct(source, context);
                returnValue.Id = source.Id.ToString("B");
                returnValue.Object1Link = source.Object1.GetLink();
                returnValue.Object2Link = source.Object2.GetLink();

                return returnValue;
            }
        }
    }
}
