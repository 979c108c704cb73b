using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SolreTro.DataTypes.ViewModel.Mapping.Extensions;

/// <summary>
/// Non-generic view of a per-pair configuration so the mapper can query rules without knowing
/// TSource and TDest.
/// </summary>
internal interface IPropertyMappingConfiguration
{
    bool IsIgnored(string propertyName);

    bool TryGetRule(string propertyName, out PropertyMappingRule rule);

    Dictionary<string, PropertyMappingRule> GetRules();
}

public class PropertyMappingConfiguration<TSource, TDest> : IPropertyMappingConfiguration
{
    /// <summary>
    /// Both collections ignore case, so "Name" and "name" refer to the same destination property.
    /// </summary>
    private readonly Dictionary<string, PropertyMappingRule> _propertyRules = new(StringComparer.OrdinalIgnoreCase);
    private readonly HashSet<string> _ignoredProperties = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Specify that a destination property should be ignored during mapping
    /// </summary>
    public PropertyMappingConfiguration<TSource, TDest> Ignore<TProperty>(Expression<Func<TDest, TProperty>> propertyExpression)
    {
        var propertyName = GetPropertyName(propertyExpression);
        // Adding an already ignored name has no effect.
        _ignoredProperties.Add(propertyName);
        return this;
    }

    /// <summary>
    /// Map a destination property using a custom converter function
    /// </summary>
    public PropertyMappingConfiguration<TSource, TDest> MapProperty<TDestProperty>(
        Expression<Func<TDest, TDestProperty>> destPropertyExpression,
        Func<TSource, TDestProperty> converter)
    {
        var destPropertyName = GetPropertyName(destPropertyExpression);

        // We need to create a closure that captures the converter with the correct type
        // This avoids the need for reflection at runtime when applying the conversion
        _propertyRules[destPropertyName] = new PropertyMappingRule
        {
            Converter = Converter
        };

        return this;

        // The dest argument is unused; the cast to TSource throws if the mapper passes an object
        // of another type.
        object Converter(object source, object dest)
        {
            return converter((TSource)source)!;
        }
    }

    /// <summary>
    /// Map a destination property from a source property with different names
    /// </summary>
    public PropertyMappingConfiguration<TSource, TDest> MapPropertyFrom<TDestProperty>(
        Expression<Func<TDest, TDestProperty>> destPropertyExpression,
        Expression<Func<TSource, TDestProperty>> sourcePropertyExpression)
    {
        var destPropertyName = GetPropertyName(destPropertyExpression);
        var sourcePropertyName = GetPropertyName(sourcePropertyExpression);

        // Only the source name is stored; the mapper resolves it to a property on the source type
        // when it builds the cache.
        _propertyRules[destPropertyName] = new PropertyMappingRule
        {
            SourcePropertyName = sourcePropertyName
        };
        return this;
    }

    /// <summary>
    /// Map a destination property using a property path (e.g., "Author.Id" to set nested objects)
    /// </summary>
    public PropertyMappingConfiguration<TSource, TDest> MapPropertyPath<TDestProperty>(
        Expression<Func<TDest, TDestProperty>> destPropertyPathExpression,
        Func<TSource, TDestProperty> converter)
    {
        var propertyPath = GetPropertyPath(destPropertyPathExpression);

        // The key is the full dotted path, for example "Author.Id", not a single property name.
        _propertyRules[propertyPath] = new PropertyMappingRule
        {
            Converter = Converter,
            IsNestedPath = true
        };

        return this;

        object Converter(object source, object dest)
        {
            return converter((TSource)source)!;
        }
    }

    /// <summary>
    /// The UnaryExpression branch covers conversions the compiler inserts, such as boxing an int
    /// property to object.
    /// </summary>
    private static string GetPropertyName<T, TProperty>(Expression<Func<T, TProperty>> expression)
    {
        if (expression.Body is System.Linq.Expressions.MemberExpression member)
            return member.Member.Name;

        if (expression.Body is System.Linq.Expressions.UnaryExpression unary
            && unary.Operand is System.Linq.Expressions.MemberExpression unaryMember)
        {
            return unaryMember.Member.Name;
        }

        // Method calls, constants and other non-member bodies end up here.
        throw new ArgumentException("Expression must be a property access", nameof(expression));
    }

    private static string GetPropertyPath<T, TProperty>(Expression<Func<T, TProperty>> expression)
    {
        var parts = new List<string>();
        // Only one conversion node is unwrapped; anything else ends the walk below.
        Expression? current = expression.Body;

        // Handle unary expressions (like conversions)
        if (current is System.Linq.Expressions.UnaryExpression unary)
        {
            current = unary.Operand;
        }

        // Traverse the expression tree to build the path
        while (current is System.Linq.Expressions.MemberExpression member)
        {
            // Members are met from the outermost inward, so each one is put at the front. For x =>
            // x.Author.Id the walk sees Id, then Author, giving "Author.Id".
            parts.Insert(0, member.Member.Name);
            current = member.Expression;
        }

        // A body that is not a member access gives an empty path rather than an exception.
        return string.Join(".", parts);
    }

    // Interface implementation
    public bool IsIgnored(string propertyName)
    {
        return _ignoredProperties.Contains(propertyName);
    }

    public bool TryGetRule(string propertyName, out PropertyMappingRule rule)
    {
        return _propertyRules.TryGetValue(propertyName, out rule!);
    }

    public Dictionary<string, PropertyMappingRule> GetRules()
    {
        // The copy shares the same rule objects but keeps the case-insensitive comparer, so
        // lookups behave like the original.
        return new Dictionary<string, PropertyMappingRule>(_propertyRules, StringComparer.OrdinalIgnoreCase);
    }
}
