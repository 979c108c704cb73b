/*
 * Loads canvas-link declarations from JSON, holds them in a shared service and matches them to
 * object types by name. The loader expects a root array of packages, each with a "links" array.
 * Only entries whose Canvas flag is true and that name both Object1 and Object2 become
 * CanvasLinkMetadata. CanvasLinkMetadataService keeps the list behind one volatile reference that
 * ReplaceLinks swaps whole, and its static Current is what CanvasLinkDiscovery.RequiresDefineLink
 * consults. All pair matching goes through CanvasLinkTypeMatcher, which compares a normalized
 * configured name with name variants of the type, its base types and its interfaces.
 */
using System.Text.Json;

namespace SolreTro.DataTypes.ViewModel;

/// <summary>
/// Declares a qualified relationship pair that should appear in graph/canvas link workflows.
/// </summary>
public sealed class CanvasLinkMetadata
{
    /// <summary>
    /// This holds a raw configured name, not a resolved Type. It is compared only after
    /// CanvasLinkTypeMatcher normalizes it.
    /// </summary>
    public string? Object1TypeName { get; init; }

    public string? Object2TypeName { get; init; }

    public string? Object1UseName { get; init; }

    public string? Object2UseName { get; init; }

    public string? SpecificLinkItemTypeName { get; init; }

    /// <summary>
    /// Set from a JSON boolean or a "true"/"false" string. Any other value gives false.
    /// </summary>
    public bool SpecificLinkItemList { get; init; }

    public string? PropertyLabel1 { get; init; }

    public string? PropertyLabel2 { get; init; }

    public string? PropertyWatermark1 { get; init; }

    public string? PropertyWatermark2 { get; init; }

    public string? LinkType { get; init; }

    public CanvasLinkUiEditorMetadata? UIEditor1 { get; init; }

    /// <summary>
    /// Worked out on every read from SpecificLinkItemTypeName, not stored.
    /// </summary>
    public bool RequiresDefineLinkWorkflow => CanvasLinkUiMetadata.IsDefineLinkSpecificItem(SpecificLinkItemTypeName);

    /// <summary>
    /// The two configured names may match first and second in either order.
    /// </summary>
    public bool MatchesPair(Type first, Type second) => CanvasLinkTypeMatcher.MatchesPair(
        Object1TypeName,
        Object2TypeName,
        first,
        second);
}

/// <summary>
/// Editor metadata captured from model-driver LJson for a configurable canvas edge.
/// </summary>
public sealed class CanvasLinkUiEditorMetadata
{
    public string? DataTemplateName { get; init; }

    /// <summary>
    /// Lookups use ordinal comparison, so parameter names are case-sensitive. Every value is stored
    /// as a string.
    /// </summary>
    public IReadOnlyDictionary<string, string> Parameters { get; init; } = new Dictionary<string, string>(StringComparer.Ordinal);
}

/// <summary>
/// Reads interactive relationship metadata from model-driver LJson. Only entries with
/// <c>Canvas: true</c> are returned.
/// </summary>
public static class CanvasLinkMetadataJsonLoader
{
    public static IReadOnlyList<CanvasLinkMetadata> LoadFromFile(string path)
    {
        if (string.IsNullOrWhiteSpace(path))
        {
            // A blank path throws here, whereas a blank JSON string passed to LoadFromJson returns
            // an empty list.
            throw new ArgumentException("Path is required.", nameof(path));
        }

        // Exceptions from opening the file or from JsonDocument.Parse on malformed content
        // propagate. The stream is disposed once parsing finishes.
        using var stream = File.OpenRead(path);
        return Load(stream);
    }

    public static IReadOnlyList<CanvasLinkMetadata> LoadFromJson(string? json)
    {
        if (string.IsNullOrWhiteSpace(json))
        {
            return [];
        }

        using var document = JsonDocument.Parse(json);
        return Load(document);
    }

    public static IReadOnlyList<CanvasLinkMetadata> Load(Stream stream)
    {
        if (stream is null)
        {
            throw new ArgumentNullException(nameof(stream));
        }

        using var document = JsonDocument.Parse(stream);
        return Load(document);
    }

    private static IReadOnlyList<CanvasLinkMetadata> Load(JsonDocument document)
    {
        var results = new List<CanvasLinkMetadata>();
        // A non-array root gives an empty list rather than an error. Packages without a "links"
        // array are skipped the same way.
        if (document.RootElement.ValueKind != JsonValueKind.Array)
        {
            return results;
        }

        foreach (var packageElement in document.RootElement.EnumerateArray())
        {
            if (!packageElement.TryGetProperty("links", out var linksElement)
                || linksElement.ValueKind != JsonValueKind.Array)
            {
                continue;
            }

            foreach (var linkElement in linksElement.EnumerateArray())
            {
                if (!IsCanvasTrue(linkElement))
                {
                    continue;
                }

                var metadata = ReadLink(linkElement);
                if (metadata is not null)
                {
                    // Entries keep their file order and duplicates are kept. This order matters,
                    // because Resolve prefers earlier matches.
                    results.Add(metadata);
                }
            }
        }

        return results;
    }

    private static CanvasLinkMetadata? ReadLink(JsonElement linkElement)
    {
        var object1TypeName = GetString(linkElement, "Object1");
        var object2TypeName = GetString(linkElement, "Object2");
        // An entry that lacks either type name is dropped, even when Canvas is true.
        if (string.IsNullOrWhiteSpace(object1TypeName) || string.IsNullOrWhiteSpace(object2TypeName))
        {
            return null;
        }

        return new CanvasLinkMetadata
        {
            Object1TypeName = object1TypeName,
            Object2TypeName = object2TypeName,
            Object1UseName = GetString(linkElement, "Object1UseName"),
            Object2UseName = GetString(linkElement, "Object2UseName"),
            SpecificLinkItemTypeName = GetString(linkElement, "SpecificLinkItem"),
            SpecificLinkItemList = GetBoolean(linkElement, "SpecificLinkItemList"),
            PropertyLabel1 = GetString(linkElement, "PropertyLabel1"),
            PropertyLabel2 = GetString(linkElement, "PropertyLabel2"),
            PropertyWatermark1 = GetString(linkElement, "PropertyWatermark1"),
            PropertyWatermark2 = GetString(linkElement, "PropertyWatermark2"),
            LinkType = GetString(linkElement, "LinkType"),
            UIEditor1 = ReadUiEditor(linkElement)
        };
    }

    private static CanvasLinkUiEditorMetadata? ReadUiEditor(JsonElement linkElement)
    {
        if (!linkElement.TryGetProperty("UIEditor1", out var editorElement)
            || editorElement.ValueKind != JsonValueKind.Object)
        {
            return null;
        }

        var parameters = new Dictionary<string, string>(StringComparer.Ordinal);
        if (editorElement.TryGetProperty("Parameters", out var parametersElement)
            && parametersElement.ValueKind == JsonValueKind.Object)
        {
            foreach (var parameter in parametersElement.EnumerateObject())
            {
                if (parameter.Value.ValueKind == JsonValueKind.String)
                {
                    // Strings are kept as they are and booleans become lowercase "true" or
                    // "false". Numbers, objects and arrays keep their raw JSON text, and null
                    // values are omitted. A repeated name overwrites its earlier value.
                    parameters[parameter.Name] = parameter.Value.GetString()!;
                }
                else if (parameter.Value.ValueKind is JsonValueKind.True or JsonValueKind.False)
                {
                    parameters[parameter.Name] = parameter.Value.GetBoolean() ? "true" : "false";
                }
                else if (parameter.Value.ValueKind != JsonValueKind.Null && parameter.Value.ValueKind != JsonValueKind.Undefined)
                {
                    parameters[parameter.Name] = parameter.Value.ToString();
                }
            }
        }

        return new CanvasLinkUiEditorMetadata
        {
            DataTemplateName = GetString(editorElement, "DataTemplateName"),
            Parameters = parameters
        };
    }

    private static bool IsCanvasTrue(JsonElement linkElement)
    {
        if (!linkElement.TryGetProperty("Canvas", out var canvasElement))
        {
            return false;
        }

        // The string form is trimmed and parsed without regard to case, so " TRUE " is accepted,
        // while a number such as 1 is rejected.
        return canvasElement.ValueKind switch
        {
            JsonValueKind.True => true,
            JsonValueKind.False => false,
            JsonValueKind.String => bool.TryParse(canvasElement.GetString()?.Trim(), out var parsed) && parsed,
            _ => false
        };
    }

    private static string? GetString(JsonElement element, string propertyName)
    {
        if (!element.TryGetProperty(propertyName, out var value))
        {
            return null;
        }

        // Values that are not strings come back as their JSON text; for example, the number 5
        // becomes "5".
        return value.ValueKind is JsonValueKind.Null or JsonValueKind.Undefined
            ? null
            : value.ValueKind == JsonValueKind.String ? value.GetString() : value.ToString();
    }

    private static bool GetBoolean(JsonElement element, string propertyName)
    {
        if (!element.TryGetProperty(propertyName, out var value))
        {
            return false;
        }

        return value.ValueKind switch
        {
            JsonValueKind.True => true,
            JsonValueKind.False => false,
            JsonValueKind.String => bool.TryParse(value.GetString()?.Trim(), out var parsed) && parsed,
            _ => false
        };
    }
}

/// <summary>
/// Provides app-loaded canvas link metadata to XAML/reference ViewModel services.
/// </summary>
public sealed class CanvasLinkMetadataService : ICanvasLinkMetadataService
{
    /// <summary>
    /// The whole list is replaced at once. Loops that enumerate this.links read the field once, so
    /// they keep working on a consistent snapshot during a ReplaceLinks.
    /// </summary>
    private volatile IReadOnlyList<CanvasLinkMetadata> links = Array.Empty<CanvasLinkMetadata>();

    /// <summary>
    /// A single process-wide instance. When it is null or empty, RequiresDefineLink falls back to
    /// the qualifier type.
    /// </summary>
    public static ICanvasLinkMetadataService? Current { get; set; }

    /// <summary>
    /// An empty list counts as not configured, which sends CanvasLinkDiscovery down its reflection
    /// fallback.
    /// </summary>
    public bool IsConfigured => this.links.Count > 0;

    public IReadOnlyList<CanvasLinkMetadata> Links => this.links;

    public void ReplaceLinks(IEnumerable<CanvasLinkMetadata>? newLinks)
    {
        // Copies the input into a new list and removes null entries, so later changes to the
        // caller's sequence have no effect.
        this.links = (newLinks ?? Enumerable.Empty<CanvasLinkMetadata>()).Where(item => item is not null).ToList();
    }

    public bool CanLink(IKeyedObjectBase? source, IKeyedObjectBase? target) => Resolve(source, target) is not null;

    public CanvasLinkMetadata? Resolve(IKeyedObjectBase? source, IKeyedObjectBase? target)
    {
        if (source is null || target is null || source.Id == target.Id)
        {
            return null;
        }

        var sourceType = source.GetType();
        var targetType = target.GetType();
        CanvasLinkMetadata? interactiveEdge = null;

        // The first matching entry that needs the define-link workflow wins; otherwise the first
        // match is returned. For example, with entries [plain A–B, define-link B–A] and a pair (A,
        // B), the second entry is returned.
        foreach (var link in this.links)
        {
            if (!link.MatchesPair(sourceType, targetType))
            {
                continue;
            }

            if (link.RequiresDefineLinkWorkflow)
            {
                return link;
            }

            interactiveEdge ??= link;
        }

        return interactiveEdge;
    }

    public bool HasCanvasLinksFor(IKeyedObjectBase? owner)
    {
        if (owner is null)
        {
            return false;
        }

        var ownerType = owner.GetType();
        foreach (var link in this.links)
        {
            // It is enough for the owner's type to match either side of an entry.
            if (CanvasLinkTypeMatcher.Matches(ownerType, link.Object1TypeName)
                || CanvasLinkTypeMatcher.Matches(ownerType, link.Object2TypeName))
            {
                return true;
            }
        }

        return false;
    }

    public bool RequiresDefineLinkWorkflow(IKeyedObjectBase? source, IKeyedObjectBase? target) => Resolve(source, target)?.RequiresDefineLinkWorkflow ?? false;
}

internal static class CanvasLinkTypeMatcher
{
    public static bool MatchesPair(string? object1TypeName, string? object2TypeName, Type first, Type second)
    {
        if (first is null || second is null)
        {
            return false;
        }

        var firstMatchesObject1 = Matches(first, object1TypeName);
        var firstMatchesObject2 = Matches(first, object2TypeName);
        var secondMatchesObject1 = Matches(second, object1TypeName);
        var secondMatchesObject2 = Matches(second, object2TypeName);

        return firstMatchesObject1 && secondMatchesObject2
            || firstMatchesObject2 && secondMatchesObject1;
    }

    public static bool Matches(Type type, string? configuredTypeName)
    {
        if (type is null || string.IsNullOrWhiteSpace(configuredTypeName))
        {
            return false;
        }

        // The configured name is normalized once, then compared without regard to case with each
        // token from the type.
        var normalizedConfiguredName = NormalizeToken(configuredTypeName);
        if (string.IsNullOrEmpty(normalizedConfiguredName))
        {
            return false;
        }

        foreach (var candidateName in EnumerateTypeTokens(type))
        {
            if (string.Equals(candidateName, normalizedConfiguredName, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
        }

        return false;
    }

    public static string NormalizeToken(string? configuredTypeName)
    {
        if (string.IsNullOrWhiteSpace(configuredTypeName))
        {
            return string.Empty;
        }

        var token = configuredTypeName.Trim();
        // Placeholder tokens are substituted before the name is cut at its last dot. For example,
        // "Ns.PersonViewModel" becomes "PersonViewModel"; a name ending in a dot, such as "Foo.",
        // is kept whole.
        token = token.Replace("^FileTypeWithLeadingDot^", ".", StringComparison.Ordinal);
        token = token.Replace("^ConfigurationType^", string.Empty, StringComparison.Ordinal);

        var lastDot = token.LastIndexOf('.');
        if (lastDot >= 0 && lastDot < token.Length - 1)
        {
            token = token[(lastDot + 1)..];
        }

        return token.Trim();
    }

    private static IEnumerable<string> EnumerateTypeTokens(Type type)
    {
        // Walks the class chain up to object. For each class it yields the name variants and the
        // normalized full name, which is the segment after its last dot.
        for (Type? current = type; current is not null; current = current.BaseType)
        {
            foreach (var candidate in TokensForName(current.Name))
            {
                yield return candidate;
            }

            if (!string.IsNullOrEmpty(current.FullName))
            {
                yield return NormalizeToken(current.FullName);
            }
        }

        // GetInterfaces also returns interfaces inherited through base classes, so a name
        // configured for an interface matches every implementing type.
        foreach (var interfaceType in type.GetInterfaces())
        {
            Type? current = interfaceType;
            foreach (var candidate in TokensForName(current.Name))
            {
                yield return candidate;
            }

            if (!string.IsNullOrEmpty(current.FullName))
            {
                yield return NormalizeToken(current.FullName);
            }
        }
    }

    private static IEnumerable<string> TokensForName(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            yield break;
        }

        // For example, "PersonViewModel" yields "PersonViewModel", "Person" and "IPerson", and
        // "IPerson" yields "IPerson" and "Person".
        yield return name;
        if (name.EndsWith("ViewModel", StringComparison.Ordinal) && name.Length > "ViewModel".Length)
        {
            var withoutViewModel = name[..^"ViewModel".Length];
            yield return withoutViewModel;
            if (withoutViewModel.Length > 0)
            {
                yield return "I" + withoutViewModel;
            }
        }

        if (name.Length > 1 && name[0] == 'I' && char.IsUpper(name[1]))
        {
            yield return name[1..];
        }
    }
}
