/*
 * Builds the protobuf file descriptor for the PropertiesPane message once, in a static
 * constructor, and exposes it through a read-only property. The constructor decodes an embedded
 * base64 descriptor. It links that descriptor to the timestamp, wrapper, Link and Links
 * descriptors it imports. It also registers the PropertiesPane CLR type with its parser and the
 * names of its properties.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace SolreTro.Project.UI.Dto {

  /// <summary>Holder for reflection information generated from PropertiesPane.proto</summary>
  public static class PropertiesPaneReflection {

    #region Descriptor
    /// <summary>File descriptor for PropertiesPane.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built in the static constructor, which the runtime runs before the
      // first access, so callers always see it set.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never changed afterward.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static PropertiesPaneReflection() {
      // The joined base64 text decodes to the serialized file descriptor bytes, and malformed text
      // would make Convert.FromBase64String throw FormatException, failing the type initializer.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRQcm9wZXJ0aWVzUGFuZS5wcm90bxIdaW44ZGV2ZWxvcG1lbnQucHJvamVj",
            "dC51aS5kdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdv",
            "b2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90bxoLTGlu",
            "a3MucHJvdG8i1AUKDlByb3BlcnRpZXNQYW5lEjAKDGNyZWF0ZWRfZGF0ZRgB",
            "IAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2lj",
            "b25fdXJpGAIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEg4K",
            "BmhlaWdodBgDIAEoARIKCgJpZBgEIAEoCRISCgppc19kZWxldGVkGAUgASgI",
            "EgwKBGxlZnQYBiABKAESEgoKbWF4X2hlaWdodBgHIAEoARIRCgltYXhfd2lk",
            "dGgYCCABKAESEgoKbWluX2hlaWdodBgJIAEoARIRCgltaW5fd2lkdGgYCiAB",
            "KAESDQoFb3JkZXIYCyABKAUSKwoFdGl0bGUYDCABKAsyHC5nb29nbGUucHJv",
            "dG9idWYuU3RyaW5nVmFsdWUSCwoDdG9wGA0gASgBEjsKFXVfaV9mYWN0b3J5",
            "X3R5cGVfbmFtZRgOIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1",
            "ZRI6ChR2aWV3X21vZGVsX3R5cGVfbmFtZRgPIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5TdHJpbmdWYWx1ZRI0Cg52aWV3X3R5cGVfbmFtZRgQIAEoCzIcLmdv",
            "b2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRINCgV3aWR0aBgRIAEoARIPCgd6",
            "X2luZGV4GBIgASgFEj0KFG11bHRpdmlld19wYW5lX2xpbmtzGBMgASgLMh8u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjoKEmRvY2tfbG9jYXRp",
            "b25fbGluaxgUIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "EjoKEnVfaV9jb250YWluZXJfbGluaxgVIAEoCzIeLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rQiCqAh1JbjhEZXZlbG9wbWVudC5Qcm9qZWN0LlVJ",
            "LkR0b2IGcHJvdG8z"));
      // Imported descriptors are passed so that the Timestamp, StringValue, Link and Links field
      // types can resolve. The property name array maps to the message's fields by position, so it
      // must stay in step with the field order encoded in the descriptor bytes.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] {
            global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor,
            global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor,
            global::SolreTro.DataTypes.LinkReflection.Descriptor,
            global::SolreTro.DataTypes.LinksReflection.Descriptor,
          },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.UI.Dto.PropertiesPane), global::SolreTro.Project.UI.Dto.PropertiesPane.Parser,
              new[] { "CreatedDate", "CustomIconUri", "Height", "Id", "IsDeleted", "Left", "MaxHeight", "MaxWidth", "MinHeight", "MinWidth", "Order", "Title", "Top", "UIFactoryTypeName", "ViewModelTypeName", "ViewTypeName", "Width", "ZIndex", "MultiviewPaneLinks", "DockLocationLink", "UIContainerLink" },
              null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
