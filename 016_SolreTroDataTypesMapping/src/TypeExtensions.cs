using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace SolreTro;

/// <summary>
/// Finds the matching model, DTO or view model type of a type by the naming convention the
/// parts follow: <c>X.Model.Name</c>, <c>X.Dto.Name</c> and <c>X.ViewModel.Name</c> or
/// <c>X.ViewModel.NameViewModel</c>. A DTO is never generic; its generic model and view model
/// carry the arity in their names (<c>Relationship`2</c>).
/// </summary>
public static class TypeExtensions
{
    private const string ModelSegment = "Model";

    private const string DtoSegment = "Dto";

    private const string ViewModelSegment = "ViewModel";

    private static readonly string[] KindSegments = { ModelSegment, DtoSegment, ViewModelSegment };

    /// <summary>
    /// Results by (type, kind, arity); a type that has no match is stored as null.
    /// </summary>
    private static readonly ConcurrentDictionary<(Type Type, string Kind, int Arity), Type?> Cache = new();

    /// <summary>
    /// The model type for a DTO or view model type. With <paramref name="genericArgumentCount"/>
    /// above zero the open generic model type of that arity is returned. Null when none exists.
    /// </summary>
    public static Type? GetModelType(this Type type, int genericArgumentCount = 0)
    {
        return Find(type, ModelSegment, genericArgumentCount);
    }

    /// <summary>
    /// The view model type for a DTO or model type, trying <c>NameViewModel</c> before
    /// <c>Name</c>. Null when none exists.
    /// </summary>
    public static Type? GetViewModelType(this Type type, int genericArgumentCount = 0)
    {
        return Find(type, ViewModelSegment, genericArgumentCount);
    }

    /// <summary>
    /// The DTO type for a model or view model type. Null when none exists.
    /// </summary>
    public static Type? GetDtoType(this Type type)
    {
        return Find(type, DtoSegment, 0);
    }

    /// <summary>
    /// The name a type is registered under in a DTO's GenericTypeNames: the protobuf full name
    /// for a message (<c>package.Name</c>), <c>Definition`n&lt;Arg1,Arg2&gt;</c> for a closed
    /// generic type, and the CLR full name otherwise.
    /// </summary>
    public static string GetTypeRegistrationTypeName(this Type type)
    {
        if (type == null)
        {
            throw new ArgumentNullException(nameof(type));
        }

        if (typeof(IMessage).IsAssignableFrom(type)
            && type.GetProperty("Descriptor", BindingFlags.Public | BindingFlags.Static)?.GetValue(null) is MessageDescriptor descriptor)
        {
            return descriptor.FullName;
        }

        if (type.IsGenericType && !type.IsGenericTypeDefinition)
        {
            var arguments = type.GetGenericArguments().Select(GetTypeRegistrationTypeName);
            return $"{type.GetGenericTypeDefinition().FullName}<{string.Join(",", arguments)}>";
        }

        return type.FullName ?? type.Name;
    }

    private static Type? Find(Type type, string kind, int arity)
    {
        if (type == null)
        {
            throw new ArgumentNullException(nameof(type));
        }

        return Cache.GetOrAdd((type, kind, arity), key => Resolve(key.Type, key.Kind, key.Arity));
    }

    private static Type? Resolve(Type type, string kind, int arity)
    {
        var namespaceName = type.Namespace ?? string.Empty;
        var segments = namespaceName.Split('.');
        var kindIndex = Array.FindLastIndex(segments, segment => KindSegments.Contains(segment));

        if (kindIndex < 0)
        {
            // Outside the convention (System types, shared interfaces): a constructed generic such
            // as ICollection<Model.X> takes the matching type of each argument.
            if (type.IsGenericType && !type.IsGenericTypeDefinition)
            {
                var arguments = type.GetGenericArguments().Select(argument => Find(argument, kind, 0) ?? argument).ToArray();
                return type.GetGenericTypeDefinition().MakeGenericType(arguments);
            }

            return type;
        }

        var name = type.Name;
        var tickIndex = name.IndexOf('`');
        if (tickIndex >= 0)
        {
            name = name.Substring(0, tickIndex);
        }

        if (segments[kindIndex] == ViewModelSegment && name.EndsWith(ViewModelSegment, StringComparison.Ordinal) && name.Length > ViewModelSegment.Length)
        {
            name = name.Substring(0, name.Length - ViewModelSegment.Length);
        }

        if (segments[kindIndex] == kind && arity == 0)
        {
            return type;
        }

        segments[kindIndex] = kind;
        var targetNamespace = string.Join(".", segments);

        if (arity == 0 && kind != DtoSegment)
        {
            arity = type.IsGenericType ? type.GetGenericArguments().Length : 0;
        }

        var suffix = arity > 0 && kind != DtoSegment ? "`" + arity : string.Empty;
        var candidates = kind == ViewModelSegment
            ? new[] { name + ViewModelSegment + suffix, name + suffix }
            : new[] { name + suffix };

        foreach (var candidate in candidates)
        {
            var found = FindType($"{targetNamespace}.{candidate}", segments, kindIndex);
            if (found != null)
            {
                return found;
            }
        }

        return null;
    }

    /// <summary>
    /// Looks in the loaded assemblies first, then loads the assembly named like the namespace (the
    /// parts' assemblies carry their root namespace as name), shortening it one segment at a time.
    /// </summary>
    private static Type? FindType(string fullName, string[] namespaceSegments, int kindIndex)
    {
        foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
        {
            if (assembly.IsDynamic)
            {
                continue;
            }

            var found = assembly.GetType(fullName, false);
            if (found != null)
            {
                return found;
            }
        }

        for (var length = namespaceSegments.Length; length > kindIndex; length--)
        {
            var assemblyName = string.Join(".", namespaceSegments.Take(length));
            try
            {
                var found = Type.GetType($"{fullName}, {assemblyName}", false);
                if (found != null)
                {
                    return found;
                }
            }
            catch (Exception exception) when (exception is System.IO.IOException or BadImageFormatException or ArgumentException)
            {
                // No assembly by that name.
            }
        }

        return null;
    }
}
