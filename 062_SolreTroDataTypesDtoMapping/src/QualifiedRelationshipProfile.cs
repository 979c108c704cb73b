using System.Collections;

using AutoMapper;

using SolreTro.DataTypes.Extensions;
using SolreTro.DataTypes.Mapping;
using Constructors = SolreTro.DataTypes.Mapping.Constructors;

namespace SolreTro.DataTypes.Dto.Mapping
{
    /// <summary>
    /// This class holds the instructions to map instances as a <see cref="T:SolreTro.DataTypes.Dto.QualifiedRelationship" /> instance to a <see cref="T:SolreTro.DataTypes.Model.QualifiedRelationship`3" /> or <see cref="T:SolreTro.DataTypes.IQualifiedRelationship`3" /> instance.
    /// </summary>
    /// <seealso cref="T:AutoMapper.Profile" />
    public class QualifiedRelationshipProfile : Profile
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:SolreTro.DataTypes.Dto.Mapping.QualifiedRelationshipProfile" /> class.
        /// </summary>
        public QualifiedRelationshipProfile()
        {
            // Open generic maps let AutoMapper close the converter over whatever T1, T2 and T3 the
            // destination requests.
            CreateMap(typeof(QualifiedRelationship), typeof(SolreTro.DataTypes.Model.QualifiedRelationship<,,>))
                .ConvertUsing(typeof(QualifiedRelationshipConverter<,,>));

            CreateMap(typeof(QualifiedRelationship), typeof(IQualifiedRelationship<,,>))
                .ConvertUsing(typeof(SolreTro.DataTypes.Dto.Mapping.IQualifiedRelationshipConverter<,,>));

            CreateMap(typeof(SolreTro.DataTypes.Model.QualifiedRelationship<,,>), typeof(QualifiedRelationship))
                .ConvertUsing(typeof(ReverseQualifiedRelationshipConverter<,,>));

            CreateMap(typeof(IQualifiedRelationship<,,>), typeof(QualifiedRelationship))
                .ConvertUsing(typeof(ReverseIQualifiedRelationshipConverter<,,>));
        }
    }

    /// <summary>
    /// This class is used by AutoMapper to map a <see cref="QualifiedRelationship" />instance to a given <see cref="T:SolreTro.DataTypes.Model.QualifiedRelationship`3" />  instance.
    /// </summary>
    /// <typeparam name="T1">The type of the first object participating in the relationship</typeparam>
    /// <typeparam name="T2">The type of the second object participating in the relationship</typeparam>
    /// <typeparam name="T3">The type of the object serving as a qualifier.</typeparam>
    /// <seealso cref="T:AutoMapper.ITypeConverter{SolreTro.DataTypes.Dto.QualifiedRelationship, SolreTro.DataTypes.Model.QualifiedRelationship{SolreTro.DataTypes.IKeyedObjectBase, SolreTro.DataTypes.IKeyedObjectBase, SolreTro.DataTypes.IKeyedObjectBase}}" />
    public class QualifiedRelationshipConverter<T1, T2, T3> : AutoMapper.ITypeConverter<QualifiedRelationship, SolreTro.DataTypes.Model.QualifiedRelationship<T1, T2, T3>>
                                                              where T1 : IKeyedObjectBase
                                                              where T2 : IKeyedObjectBase
    {
        /// <summary>
        /// Performs automapping of a <see cref="QualifiedRelationship" /> instance to a <see cref="T:SolreTro.DataTypes.Model.QualifiedRelationship`3" />
        /// instance.
        /// </summary>
        /// <param name="source">The source <see cref="QualifiedRelationship" />.</param>
        /// <param name="destination">The destination <see cref="T:SolreTro.DataTypes.Model.QualifiedRelationship`3" />.</param>
        /// <param name="context">The <see cref="T:AutoMapper.ResolutionContext" />.</param>
        public SolreTro.DataTypes.Model.QualifiedRelationship<T1, T2, T3> Convert(QualifiedRelationship source, SolreTro.DataTypes.Model.QualifiedRelationship<T1, T2, T3> destination, ResolutionContext context)
        {
            // Only Id is restored from the message; the linked objects stay unset because the
            // message carries links, not objects. Guid.Parse throws on an empty or malformed Id.
            return new SolreTro.DataTypes.Model.QualifiedRelationship<T1, T2, T3> {Id = Guid.Parse(source.Id)};
        }
    }

    /// <summary>
    /// This class is used by AutoMapper to map a <see cref="QualifiedRelationship" />instance to a given <see cref="T:SolreTro.DataTypes.IQualifiedRelationship`3" />  instance.
    /// </summary>
    /// <typeparam name="T1">The type of the first object participating in the relationship</typeparam>
    /// <typeparam name="T2">The type of the second object participating in the relationship</typeparam>
    /// <typeparam name="T3">The type of the object serving as a qualifier.</typeparam>
    /// <seealso cref="T:AutoMapper.ITypeConverter{SolreTro.DataTypes.Dto.QualifiedRelationship, SolreTro.DataTypes.IQualifiedRelationship{SolreTro.DataTypes.IKeyedObjectBase, SolreTro.DataTypes.IKeyedObjectBase, SolreTro.DataTypes.IKeyedObjectBase}}" />
    public class IQualifiedRelationshipConverter<T1, T2, T3> : AutoMapper.ITypeConverter<QualifiedRelationship, IQualifiedRelationship<T1, T2, T3>>
                                                               where T1 : IKeyedObjectBase
                                                               where T2 : IKeyedObjectBase
    {
        /// <summary>
        /// Performs automapping of a <see cref="QualifiedRelationship" /> instance to a <see cref="T:SolreTro.DataTypes.IQualifiedRelationship`3" />
        /// instance.
        /// </summary>
        /// <param name="source">The source <see cref="QualifiedRelationship" /> instance.</param>
        /// <param name="destination">The destination <see cref="T:SolreTro.DataTypes.IQualifiedRelationship`3" />.</param>
        /// <param name="context">The <see cref="T:AutoMapper.ResolutionContext" />.</param>
        public IQualifiedRelationship<T1, T2, T3> Convert(QualifiedRelationship source, IQualifiedRelationship<T1, T2, T3> destination, ResolutionContext context)
        {
            // Returns the concrete model class as the interface, with the same Id-only restoration
            // and parse failure as the class converter.
            return new SolreTro.DataTypes.Model.QualifiedRelationship<T1, T2, T3> {Id = Guid.Parse(source.Id)};
        }
    }

    /// <summary>
    /// This class is used by AutoMapper to map a given <see cref="T:SolreTro.DataTypes.Model.QualifiedRelationship`3" />
    /// instance to a <see cref="QualifiedRelationship" /> instance.
    /// </summary>
    /// <typeparam name="T1">The type of the first object participating in the relationship</typeparam>
    /// <typeparam name="T2">The type of the second object participating in the relationship</typeparam>
    /// <typeparam name="T3">The type of the object serving as a qualifier.</typeparam>
    /// <seealso cref="T:AutoMapper.ITypeConverter{SolreTro.DataTypes.Model.QualifiedRelationship{SolreTro.DataTypes.IKeyedObjectBase, SolreTro.DataTypes.IKeyedObjectBase, SolreTro.DataTypes.IKeyedObjectBase}, SolreTro.DataTypes.Dto.QualifiedRelationship}" />
    public class ReverseQualifiedRelationshipConverter<T1, T2, T3> : AutoMapper.ITypeConverter<SolreTro.DataTypes.Model.QualifiedRelationship<T1, T2, T3>, QualifiedRelationship>
                                                                     where T1 : IKeyedObjectBase
                                                                     where T2 : IKeyedObjectBase
    {
        /// <summary>
        /// Performs automapping of a <see cref="T:SolreTro.DataTypes.Model.QualifiedRelationship`3" /> instance to a <see cref="QualifiedRelationship" />
        /// instance.
        /// </summary>
        /// <param name="source">The source <see cref="T:SolreTro.DataTypes.Model.QualifiedRelationship`3" />.</param>
        /// <param name="destination">The destination <see cref="QualifiedRelationship" />.</param>
        /// <param name="context">The <see cref="T:AutoMapper.ResolutionContext" />.</param>
        public QualifiedRelationship Convert(SolreTro.DataTypes.Model.QualifiedRelationship<T1, T2, T3> source, QualifiedRelationship destination, ResolutionContext context)
        {
            // Base fields come from the shared constructor; Id and links are then overwritten so
            // they take the forms set here.
            QualifiedRelationship returnValue = Constructors.GenericToDtoConstructor<QualifiedRelationship>.Construct(source, context);
            // The "B" format writes the Guid in braces, matching the form the forward converters
            // parse.
            returnValue.Id = source.Id.ToString("B");
            // Object1 and Object2 must be non-null, otherwise GetLink is called on null.
            returnValue.Object1Link = source.Object1.GetLink();
            returnValue.Object2Link = source.Object2.GetLink();

            // Arrays and collections can't be used as direct links.
            // Fortunately, we don't expect to have a qualifier that is a list of objects.
            if(!(source.Object3 is ICollection))
                if(source.Object3 is IKeyedObjectBase keyedObjectBase)
                {
                    returnValue.Object3Link = keyedObjectBase.GetLink();
                }

            return returnValue;
        }
    }

    /// <summary>
    /// This class is used by AutoMapper to map a given <see cref="T:SolreTro.DataTypes.IQualifiedRelationship`3" />
    /// instance to a <see cref="QualifiedRelationship" /> instance.
    /// </summary>
    /// <typeparam name="T1">The type of the first object participating in the relationship</typeparam>
    /// <typeparam name="T2">The type of the second object participating in the relationship</typeparam>
    /// <typeparam name="T3">The type of the object serving as a qualifier.</typeparam>
    /// <seealso cref="T:AutoMapper.ITypeConverter{SolreTro.DataTypes.IQualifiedRelationship{SolreTro.DataTypes.IKeyedObjectBase, SolreTro.DataTypes.IKeyedObjectBase, SolreTro.DataTypes.IKeyedObjectBase}, SolreTro.DataTypes.Dto.QualifiedRelationship}" />
    public class ReverseIQualifiedRelationshipConverter<T1, T2, T3> : AutoMapper.ITypeConverter<IQualifiedRelationship<T1, T2, T3>, QualifiedRelationship>
                                                                      where T1 : IKeyedObjectBase
                                                                      where T2 : IKeyedObjectBase
    {
        /// <summary>
        /// Performs automapping of a <see cref="T:SolreTro.DataTypes.IQualifiedRelationship`3" /> instance to a <see cref="QualifiedRelationship" />
        /// instance.
        /// </summary>
        /// <param name="source">The source <see cref="T:SolreTro.DataTypes.IQualifiedRelationship`3" /> instance.</param>
        /// <param name="destination">The destination <see cref="QualifiedRelationship" />.</param>
        /// <param name="context">The <see cref="T:AutoMapper.ResolutionContext" />.</param>
        public QualifiedRelationship Convert(IQualifiedRelationship<T1, T2, T3> source, QualifiedRelationship destination, ResolutionContext context)
        {
            // Same steps as the class converter, for sources typed only by the interface.
            QualifiedRelationship returnValue = Constructors.GenericToDtoConstructor<QualifiedRelationship>.Construct(source, context);
            returnValue.Id = source.Id.ToString("B");
            returnValue.Object1Link = source.Object1.GetLink();
            returnValue.Object2Link = source.Object2.GetLink();

            // Arrays and collections can't be used as direct links.
            // Fortunately, we don't expect to have a qualifier that is a list of objects.
            if(!(source.Object3 is ICollection))
                if(source.Object3 is IKeyedObjectBase keyedObjectBase)
                {
                    // Set only for a single keyed qualifier; every other qualifier leaves the link
                    // empty.
                    returnValue.Object3Link = keyedObjectBase.GetLink();
                }

            return returnValue;
        }
    }
}
