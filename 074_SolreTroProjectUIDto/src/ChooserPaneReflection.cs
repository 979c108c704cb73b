/*
 * Builds and exposes the protobuf reflection descriptor for ChooserPane.proto. The static
 * constructor decodes an embedded descriptor and links it to the Timestamp, wrapper, Link and
 * Links descriptors it imports. It then binds the ChooserPane class and its parser to the
 * message's 24 fields. The Descriptor getter returns that result, and the runtime runs the
 * constructor before any static member is used.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Project.UI.Dto {

  /// <summary>Holder for reflection information generated from ChooserPane.proto</summary>
  public static partial class ChooserPaneReflection {

    #region Descriptor
    /// <summary>File descriptor for ChooserPane.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has already assigned the field by the time this runs, so callers
      // never see it unset.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor; nothing in this class writes it afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs at most once per application domain. If decoding or building the descriptor throws,
    /// later use of this class fails with TypeInitializationException.
    /// </summary>
    static ChooserPaneReflection() {
      // The string pieces are joined into one base64 text before decoding, and FromBase64String
      // throws FormatException if that text is not valid base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFDaG9vc2VyUGFuZS5wcm90bxIdaW44ZGV2ZWxvcG1lbnQucHJvamVjdC51",
            "aS5kdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdvb2ds",
            "ZS9wcm90b2J1Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90bxoLTGlua3Mu",
            "cHJvdG8ikgcKC0Nob29zZXJQYW5lEjsKFWNvbnRlbnRfY2F0ZWdvcnlfbmFt",
            "ZRgBIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI4ChJjb250",
            "ZW50X3F1ZXJ5X25hbWUYAiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
            "VmFsdWUSMAoMY3JlYXRlZF9kYXRlGAMgASgLMhouZ29vZ2xlLnByb3RvYnVm",
            "LlRpbWVzdGFtcBI1Cg9jdXN0b21faWNvbl91cmkYBCABKAsyHC5nb29nbGUu",
            "cHJvdG9idWYuU3RyaW5nVmFsdWUSDgoGaGVpZ2h0GAUgASgBEgoKAmlkGAYg",
            "ASgJEhIKCmlzX2RlbGV0ZWQYByABKAgSDAoEbGVmdBgIIAEoARISCgptYXhf",
            "aGVpZ2h0GAkgASgBEhEKCW1heF93aWR0aBgKIAEoARISCgptaW5faGVpZ2h0",
            "GAsgASgBEhEKCW1pbl93aWR0aBgMIAEoARINCgVvcmRlchgNIAEoBRIrCgV0",
            "aXRsZRgOIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRILCgN0",
            "b3AYDyABKAESOwoVdV9pX2ZhY3RvcnlfdHlwZV9uYW1lGBAgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjoKFHZpZXdfbW9kZWxfdHlwZV9u",
            "YW1lGBEgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjQKDnZp",
            "ZXdfdHlwZV9uYW1lGBIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEg0KBXdpZHRoGBMgASgBEg8KB3pfaW5kZXgYFCABKAUSPQoUbXVsdGl2",
            "aWV3X3BhbmVfbGlua3MYFSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSSAogYWRkX25ld193b3JrZmxvd19wYXJhbWV0ZXJzX2xpbmsY",
            "FiABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI6ChJkb2Nr",
            "X2xvY2F0aW9uX2xpbmsYFyABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGluaxI6ChJ1X2lfY29udGFpbmVyX2xpbmsYGCABKAsyHi5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua0IgqgIdSW44RGV2ZWxvcG1lbnQuUHJv",
            "amVjdC5VSS5EdG9iBnByb3RvMw=="));
      // Reading each dependency's Descriptor runs that class's own setup first, so its imports
      // resolve. The property names must follow the message's field order so each field binds to
      // the right ChooserPane property. The four nulls register no oneofs, nested enums,
      // extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.UI.Dto.ChooserPane), global::SolreTro.Project.UI.Dto.ChooserPane.Parser, new[]{ "ContentCategoryName", "ContentQueryName", "CreatedDate", "CustomIconUri", "Height", "Id", "IsDeleted", "Left", "MaxHeight", "MaxWidth", "MinHeight", "MinWidth", "Order", "Title", "Top", "UIFactoryTypeName", "ViewModelTypeName", "ViewTypeName", "Width", "ZIndex", "MultiviewPaneLinks", "AddNewWorkflowParametersLink", "DockLocationLink", "UIContainerLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
