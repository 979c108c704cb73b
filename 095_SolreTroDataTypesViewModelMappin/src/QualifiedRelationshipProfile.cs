/*
 * Registers open-generic maps in both directions between `Dto.QualifiedRelationship` and
 * `QualifiedRelationshipViewModel<,,>` or `IQualifiedRelationship<,,>`. Each map is handled by a
 * nested converter that AutoMapper closes over the same three type arguments. Forward conversion
 * parses the id and copies the three link strings. Reverse conversion starts from
 * `GenericToDtoConstructor`, then sets the id and overwrites each link from the related object
 * when one is present.
 */
using AutoMapper;
using SolreTro.DataTypes.Dto;
using System;
using SolreTro.DataTypes.Mapping.Constructors;
using static SolreTro.DataTypes.Extensions.IKeyedObjectBaseExtensions;

namespace SolreTro.DataTypes.ViewModel.Mapping
{
    public class QualifiedRelationshipProfile : Profile
    {
        public QualifiedRelationshipProfile()
        {
            // Open generic types are passed as `Type` objects, so the converter is chosen by
            // generic arity. Requesting `QualifiedRelationshipViewModel<A, B, C>` closes
            // `QualifiedRelationshipConverter<A, B, C>`.
            CreateMap(typeof(Dto.QualifiedRelationship), typeof(QualifiedRelationshipViewModel<,,>))
                .ConvertUsing(typeof(QualifiedRelationshipConverter<,,>));

            CreateMap(typeof(Dto.QualifiedRelationship), typeof(IQualifiedRelationship<,,>))
                .ConvertUsing(typeof(IQualifiedRelationshipConverter<,,>));

            CreateMap(typeof(QualifiedRelationshipViewModel<,,>), typeof(Dto.QualifiedRelationship))
                .ConvertUsing(typeof(ReverseQualifiedRelationshipConverter<,,>));

            CreateMap(typeof(IQualifiedRelationship<,,>), typeof(Dto.QualifiedRelationship))
                .ConvertUsing(typeof(ReverseIQualifiedRelationshipConverter<,,>));
        }

        public class QualifiedRelationshipConverter<T1, T2, T3> : ITypeConverter<Dto.QualifiedRelationship, QualifiedRelationshipViewModel<T1, T2, T3>>
            where T1 : IKeyedObjectBase
            where T2 : IKeyedObjectBase
        {
            public QualifiedRelationshipViewModel<T1, T2, T3> Convert(Dto.QualifiedRelationship source, QualifiedRelationshipViewModel<T1, T2, T3> destination, ResolutionContext context)
            {
                // `Guid.Parse` throws when the id is null or not a recognized GUID format. Only
                // the links are copied, and the `Object1`–`Object3` instances are not populated.
                // The passed-in `destination` is ignored, and a new instance is always created.
                var viewModel = new QualifiedRelationshipViewModel<T1, T2, T3>
                {
                    Id = Guid.Parse(source.Id),
                    Object1Link = source.Object1Link,
                    Object2Link = source.Object2Link,
                    Object3Link = source.Object3Link
                };

                return viewModel;
            }
        }

        public class IQualifiedRelationshipConverter<T1, T2, T3> : ITypeConverter<Dto.QualifiedRelationship, IQualifiedRelationship<T1, T2, T3>>
            where T1 : IKeyedObjectBase
            where T2 : IKeyedObjectBase
        {
            public IQualifiedRelationship<T1, T2, T3> Convert(Dto.QualifiedRelationship source, IQualifiedRelationship<T1, T2, T3> destination, ResolutionContext context)
            {
                // Builds the concrete view model and returns it as the interface, so callers
                // asking for `IQualifiedRelationship` receive a `QualifiedRelationshipViewModel`.
                var viewModel = new QualifiedRelationshipViewModel<T1, T2, T3>
                {
                    Id = Guid.Parse(source.Id),
                    Object1Link = source.Object1Link,
                    Object2Link = source.Object2Link,
                    Object3Link = source.Object3Link
                };

                return viewModel;
            }
        }

        public class ReverseQualifiedRelationshipConverter<T1, T2, T3> : ITypeConverter<QualifiedRelationshipViewModel<T1, T2, T3>, Dto.QualifiedRelationship>
            where T1 : IKeyedObjectBase
            where T2 : IKeyedObjectBase
        {
            public Dto.QualifiedRelationship Convert(QualifiedRelationshipViewModel<T1, T2, T3> source, Dto.QualifiedRelationship destination, ResolutionContext context)
            {
                // `Construct` creates the base DTO from the source. The fields below then override
                // whatever it set.
                var converted = GenericToDtoConstructor<Dto.QualifiedRelationship>.Construct(source, context);

                // Format "B" wraps the GUID in braces, for example
                // `{00000000-0000-0000-0000-000000000000}`, which `Guid.Parse` in the forward
                // converters accepts again.
                converted.Id = source.Id.ToString("B");

                // A link is overwritten only when the related object is set. Otherwise the link
                // produced by `Construct` remains.
                if (source.Object1 != null)
                {
                    converted.Object1Link = source.Object1.GetLink();
                }
                if (source.Object2 != null)
                {
                    converted.Object2Link = source.Object2.GetLink();
                }
                // `T3` has no constraint, so a runtime type test decides whether `Object3` can
                // supply a link. A non-keyed `Object3` leaves `Object3Link` as constructed.
                if (source.Object3 is IKeyedObjectBase keyedObject3)
                {
                    converted.Object3Link = keyedObject3.GetLink();
                }

                return converted;
            }
        }

        public class ReverseIQualifiedRelationshipConverter<T1, T2, T3> : ITypeConverter<IQualifiedRelationship<T1, T2, T3>, Dto.QualifiedRelationship>
            where T1 : IKeyedObjectBase
            where T2 : IKeyedObjectBase
        {
            public Dto.QualifiedRelationship Convert(IQualifiedRelationship<T1, T2, T3> source, Dto.QualifiedRelationship destination, ResolutionContext context)
            {
                // Same steps as the view-model reverse converter, but reading through the
                // interface, so any `IQualifiedRelationship` implementation can be mapped back.
                var converted = GenericToDtoConstructor<Dto.QualifiedRelationship>.Construct(source, context);

                converted.Id = source.Id.ToString("B");

                if (source.Object1 != null)
                {
                    converted.Object1Link = source.Object1.GetLink();
                }
                if (source.Object2 != null)
                {
                    converted.Object2Link = source.Object2.GetLink();
                }
                if (source.Object3 is IKeyedObjectBase keyedObject3)
                {
                    converted.Object3Link = keyedObject3.GetLink();
                }

                return converted;
            }
        }
    }
}
