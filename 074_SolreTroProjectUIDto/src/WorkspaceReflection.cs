/*
 * Builds and exposes the protobuf file descriptor that describes the Workspace message, so that
 * protobuf reflection, such as descriptor lookup and the Workspace parser, can resolve its fields.
 * The static constructor decodes an embedded serialized descriptor, links it to the descriptors it
 * depends on, and binds the message to the Workspace class. The Descriptor property then hands out
 * that single shared instance. C# runs the static constructor before the first access to
 * Descriptor, so callers need no setup call.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Project.UI.Dto {

  /// <summary>Holder for reflection information generated from Workspace.proto</summary>
  public static partial class WorkspaceReflection {

    #region Descriptor
    /// <summary>File descriptor for Workspace.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Because the static constructor always runs before this getter, the value is the one
      // assigned there and is not null unless that constructor threw.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and only read afterwards, so every caller shares
    /// the same descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// If any step here throws, the type stays unusable, and every later access to Descriptor
    /// raises a TypeInitializationException instead of returning a value.
    /// </summary>
    static WorkspaceReflection() {
      // The chunks are joined before Base64 decoding, so each chunk must stay exactly as written;
      // an edit to one breaks the decoded descriptor bytes as a whole.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9Xb3Jrc3BhY2UucHJvdG8SHWluOGRldmVsb3BtZW50LnByb2plY3QudWku",
            "ZHRvGh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvGh5nb29nbGUv",
            "cHJvdG9idWYvd3JhcHBlcnMucHJvdG8aCkxpbmsucHJvdG8aC0xpbmtzLnBy",
            "b3RvItIJCglXb3Jrc3BhY2USMAoMY3JlYXRlZF9kYXRlGAEgASgLMhouZ29v",
            "Z2xlLnByb3RvYnVmLlRpbWVzdGFtcBI1Cg9jdXN0b21faWNvbl91cmkYAiAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSDgoGaGVpZ2h0GAMg",
            "ASgBEgoKAmlkGAQgASgJEhIKCmlzX2RlbGV0ZWQYBSABKAgSNAoQbGFzdF9h",
            "Y2Nlc3NfZGF0ZRgGIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXAS",
            "DAoEbGVmdBgHIAEoARISCgptYXhfaGVpZ2h0GAggASgBEhEKCW1heF93aWR0",
            "aBgJIAEoARISCgptaW5faGVpZ2h0GAogASgBEhEKCW1pbl93aWR0aBgLIAEo",
            "ARINCgVvcmRlchgMIAEoBRIrCgV0aXRsZRgNIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5TdHJpbmdWYWx1ZRILCgN0b3AYDiABKAESOwoVdV9pX2ZhY3Rvcnlf",
            "dHlwZV9uYW1lGA8gASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
            "EjoKFHZpZXdfbW9kZWxfdHlwZV9uYW1lGBAgASgLMhwuZ29vZ2xlLnByb3Rv",
            "YnVmLlN0cmluZ1ZhbHVlEjQKDnZpZXdfdHlwZV9uYW1lGBEgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEg0KBXdpZHRoGBIgASgBEg8KB3pf",
            "aW5kZXgYEyABKAUSPQoUbXVsdGl2aWV3X3BhbmVfbGlua3MYFCABKAsyHy5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPAoTdV9pX2NvbnRhaW5l",
            "cl9saW5rcxgVIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxI9ChRmbG9hdGluZ19wYW5lbF9saW5rcxgWIAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rcxI9ChV3b3Jrc3BhY2VfZm9sZGVyX2xpbmsY",
            "FyABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI6ChJjb250",
            "ZW50X3BhbmVsX2xpbmsYGCABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGluaxI6ChJkb2NrX2xvY2F0aW9uX2xpbmsYGSABKAsyHi5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGluaxIyCgpvd25lcl9saW5rGBogASgLMh4u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSNAoMcHJvamVjdF9saW5r",
            "GBsgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSOgoSdV9p",
            "X2NvbnRhaW5lcl9saW5rGBwgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmsSMQoLZGVzY3JpcHRpb24YHSABKAsyHC5nb29nbGUucHJvdG9i",
            "dWYuU3RyaW5nVmFsdWUSNgoSbGFzdF9tb2RpZmllZF9kYXRlGB4gASgLMhou",
            "Z29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcEIgqgIdSW44RGV2ZWxvcG1lbnQu",
            "UHJvamVjdC5VSS5EdG9iBnByb3RvMw=="));
      // Reading the four dependency descriptors first runs their own static initialization. The
      // property name array is matched against the Workspace class, so its entries must follow the
      // message's field order and match the class's property names.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.UI.Dto.Workspace), global::SolreTro.Project.UI.Dto.Workspace.Parser, new[]{ "CreatedDate", "CustomIconUri", "Height", "Id", "IsDeleted", "LastAccessDate", "Left", "MaxHeight", "MaxWidth", "MinHeight", "MinWidth", "Order", "Title", "Top", "UIFactoryTypeName", "ViewModelTypeName", "ViewTypeName", "Width", "ZIndex", "MultiviewPaneLinks", "UIContainerLinks", "FloatingPanelLinks", "WorkspaceFolderLink", "ContentPanelLink", "DockLocationLink", "OwnerLink", "ProjectLink", "UIContainerLink", "Description", "LastModifiedDate" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
