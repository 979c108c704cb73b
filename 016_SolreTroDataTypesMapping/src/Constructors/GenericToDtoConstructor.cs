/*
 * Creates a DTO for a generic source object and fills the DTO's generic type names property with
 * the registration name of each generic type argument's DTO type, in argument order. A non-generic
 * source type, or a DTO without that property, raises ArgumentException.
 */
using AutoMapper;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System;
using System.Linq;
using System.Reflection;

namespace SolreTro.DataTypes.Mapping.Constructors;

public static class GenericToDtoConstructor<TDtoType> where TDtoType : new()
{

    /// <exception cref="ArgumentException">Thrown when the source type is not generic or the DTO has no generic type names property.</exception>
    public static TDtoType Construct(object source, ResolutionContext context)
    {
        Type realSourceType = TypeSystem.GetRealType(source.GetType());
        if (!realSourceType.IsGenericType)
        {
            throw new ArgumentException(Properties.Resources.OpenGenericToDtoConstructionMustHaveGenericSourceType, nameof(source));
        }
        TDtoType dtoType = new TDtoType();

        PropertyInfo propertyInfo = dtoType.GetGenericTypeNamesPropertyInfo();
        if (propertyInfo == null)
        {
            throw new ArgumentException(Properties.Resources.OpenGenericToDtoConstructionMustHaveDtoWithGenericTypeNamesProperty);
        }
        // A source with two generic type arguments yields a two-name array, one name per argument.
        var typeNames = realSourceType.GenericTypeArguments.Select(item => item.GetDtoType().GetTypeRegistrationTypeName()).ToArray();

        var currentValue = propertyInfo.GetValue(dtoType);
        // A protobuf RepeatedField is filled in place by appending to it; any other property type
        // is assigned the name array.
        if (currentValue is RepeatedField<String> repeatedStrings)
        {
            repeatedStrings.AddRange(typeNames);
        }
        else
        {
            propertyInfo.SetValue(dtoType, typeNames);
        }
        return dtoType;
    }
}
