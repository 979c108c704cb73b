/*
 * Builds and exposes the protobuf file descriptor for the TagsPane message so the protobuf runtime
 * can reflect over it and parse it. A static constructor decodes an embedded Base64 descriptor and
 * links it to the Timestamp, wrapper, Link and Links descriptors. It then registers the TagsPane
 * CLR type with its parser and property names. Callers read the result through Descriptor, and the
 * runtime runs the constructor once, before that first access.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Project.UI.Dto {

  /// <summary>Holder for reflection information generated from TagsPane.proto</summary>
  public static class TagsPaneReflection {

    #region Descriptor
    /// <summary>File descriptor for TagsPane.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this triggers the static constructor first, so it returns the descriptor that
      // constructor built.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, which the runtime runs once per type, so no locking
    /// is needed.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// If any step here throws, every later use of this class fails with a
    /// TypeInitializationException.
    /// </summary>
    static TagsPaneReflection() {
      // The fragments are joined into one Base64 string before decoding; malformed input would
      // throw a FormatException here.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5UYWdzUGFuZS5wcm90bxIdaW44ZGV2ZWxvcG1lbnQucHJvamVjdC51aS5k",
            "dG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdvb2dsZS9w",
            "cm90b2J1Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90bxoLTGlua3MucHJv",
            "dG8izgUKCFRhZ3NQYW5lEjAKDGNyZWF0ZWRfZGF0ZRgBIAEoCzIaLmdvb2ds",
            "ZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAIgASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEg4KBmhlaWdodBgDIAEo",
            "ARIKCgJpZBgEIAEoCRISCgppc19kZWxldGVkGAUgASgIEgwKBGxlZnQYBiAB",
            "KAESEgoKbWF4X2hlaWdodBgHIAEoARIRCgltYXhfd2lkdGgYCCABKAESEgoK",
            "bWluX2hlaWdodBgJIAEoARIRCgltaW5fd2lkdGgYCiABKAESDQoFb3JkZXIY",
            "CyABKAUSKwoFdGl0bGUYDCABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
            "VmFsdWUSCwoDdG9wGA0gASgBEjsKFXVfaV9mYWN0b3J5X3R5cGVfbmFtZRgO",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI6ChR2aWV3X21v",
            "ZGVsX3R5cGVfbmFtZRgPIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdW",
            "YWx1ZRI0Cg52aWV3X3R5cGVfbmFtZRgQIAEoCzIcLmdvb2dsZS5wcm90b2J1",
            "Zi5TdHJpbmdWYWx1ZRINCgV3aWR0aBgRIAEoARIPCgd6X2luZGV4GBIgASgF",
            "Ej0KFG11bHRpdmlld19wYW5lX2xpbmtzGBMgASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEjoKEmRvY2tfbG9jYXRpb25fbGluaxgUIAEo",
            "CzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEjoKEnVfaV9jb250",
            "YWluZXJfbGluaxgVIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rQiCqAh1JbjhEZXZlbG9wbWVudC5Qcm9qZWN0LlVJLkR0b2IGcHJvdG8z"));
      // The dependency array must match the imports recorded in the serialized data. The property
      // names map to the message fields in declared order, so reordering them would bind fields to
      // the wrong properties. The nulls register no oneofs, enums, extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.UI.Dto.TagsPane), global::SolreTro.Project.UI.Dto.TagsPane.Parser, new[]{ "CreatedDate", "CustomIconUri", "Height", "Id", "IsDeleted", "Left", "MaxHeight", "MaxWidth", "MinHeight", "MinWidth", "Order", "Title", "Top", "UIFactoryTypeName", "ViewModelTypeName", "ViewTypeName", "Width", "ZIndex", "MultiviewPaneLinks", "DockLocationLink", "UIContainerLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
