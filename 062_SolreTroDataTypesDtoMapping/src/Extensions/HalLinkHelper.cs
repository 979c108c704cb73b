/*
 * Builds HAL-style links to a child collection, with an href of the form /parent/id/collection.
 * The type-based overload derives the parent segment from the runtime type name. It strips the
 * ViewModel, Model and Dto markers, then pluralises with simple English suffix rules before
 * calling the string overload.
 */
using SolreTro.DataTypes;

namespace SolreTro.DataTypes.Dto.Mapping.Extensions
{
  public static class HalLinkHelper
  {
    public static Links? CreateCollectionLink(string? parentTypeName, string? parentId, string? collectionName, string relationship = "self")
    {
      // An empty or null value in any of the three parts gives no link at all rather than a
      // partial href.
      if (string.IsNullOrEmpty(parentId) || string.IsNullOrEmpty(parentTypeName) || string.IsNullOrEmpty(collectionName))
      {
        return null;
      }
      // For example, ("orders", "42", "items") gives href "/orders/42/items" with relationship
      // "self".
      return new Links
      {
        Link = new Link
        {
          Relationship = relationship,
          Href = $"/{parentTypeName}/{parentId}/{collectionName}"
        }
      };
    }

    public static Links? CreateCollectionLink(object? parentObject, string? parentId, string? collectionName, string relationship = "self")
    {
      if (parentObject == null)
        return null;
      
      // The runtime type is used, so a derived object is named after its own class.
      var parentType = parentObject.GetType();
      var parentPluralName = GetPluralTypeName(parentType);
      
      return CreateCollectionLink(parentPluralName, parentId, collectionName, relationship);
    }

    private static string GetPluralTypeName(Type type)
    {
      var typeName = type.Name;
      // ViewModel is removed before Model; otherwise "CustomerViewModel" would lose only "Model"
      // and become "CustomerView". Replace removes every occurrence, not just a suffix.
      typeName = typeName.Replace("ViewModel", string.Empty);
      typeName = typeName.Replace("Model", string.Empty);
      typeName = typeName.Replace("Dto", string.Empty);
      
      // The length check keeps index Length-2 valid. A consonant before y gives "Category" to
      // "Categories", a vowel gives "Key" to "Keys", and a lone "y" falls through to "ys".
      if (typeName.Length > 1 && typeName.EndsWith("y", StringComparison.OrdinalIgnoreCase) && !IsVowel(typeName[typeName.Length - 2]))
      {
        return typeName.Substring(0, typeName.Length - 1) + "ies";
      }
      else if (typeName.EndsWith("y", StringComparison.OrdinalIgnoreCase))
      {
        return typeName + "s";
      }
      else if (
        typeName.EndsWith("s", StringComparison.OrdinalIgnoreCase) ||
        typeName.EndsWith("x", StringComparison.OrdinalIgnoreCase) ||
        typeName.EndsWith("z", StringComparison.OrdinalIgnoreCase) ||
        typeName.EndsWith("ch", StringComparison.OrdinalIgnoreCase) ||
        typeName.EndsWith("sh", StringComparison.OrdinalIgnoreCase))
      {
        // Sibilant endings take "es", as in "Box" to "Boxes"; everything else just gets "s".
        return typeName + "es";
      }
      else
      {
        return typeName + "s";
      }
    }

    private static bool IsVowel(char c)
    {
      // Only a, e, i, o and u count, so a y before a final y is treated as a consonant.
      char lower = char.ToLowerInvariant(c);
      return lower == 'a' || lower == 'e' || lower == 'i' || lower == 'o' || lower == 'u';
    }
  }
}
