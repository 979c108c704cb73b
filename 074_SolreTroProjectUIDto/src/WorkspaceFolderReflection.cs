/*
 * Builds the protobuf file descriptor for WorkspaceFolder.proto once per process and exposes it
 * through a read-only property. The static constructor decodes an embedded Base64 blob into
 * descriptor bytes. It then passes them to FromGeneratedCode with the descriptors of the imported
 * files and the CLR type info that binds the WorkspaceFolder class, its parser and its property
 * names. Reading those dependency descriptors in the array runs their static constructors first,
 * so they exist before this one is built.
 */
#region Designer generated code
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Project.UI.Dto {

  /// <summary>Holder for reflection information generated from WorkspaceFolder.proto</summary>
  public static class WorkspaceFolderReflection {
    #region Descriptor
    /// <summary>File descriptor for WorkspaceFolder.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime finishes the static constructor before this getter can run, so callers see the
      // built descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static WorkspaceFolderReflection() {
      // The chunks join into one Base64 string; a malformed value would throw here and surface as
      // a TypeInitializationException on first use of the class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVXb3Jrc3BhY2VGb2xkZXIucHJvdG8SHWluOGRldmVsb3BtZW50LnByb2pl",
            "Y3QudWkuZHRvGh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvGh5n",
            "b29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8aCkxpbmsucHJvdG8aC0xp",
            "bmtzLnByb3RvIswGCg9Xb3Jrc3BhY2VGb2xkZXISMAoMY3JlYXRlZF9kYXRl",
            "GAEgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBI1Cg9jdXN0b21f",
            "aWNvbl91cmkYAiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUS",
            "DgoGaGVpZ2h0GAMgASgBEgoKAmlkGAQgASgJEhIKCmlzX2RlbGV0ZWQYBSAB",
            "KAgSDAoEbGVmdBgGIAEoARISCgptYXhfaGVpZ2h0GAcgASgBEhEKCW1heF93",
            "aWR0aBgIIAEoARISCgptaW5faGVpZ2h0GAkgASgBEhEKCW1pbl93aWR0aBgK",
            "IAEoARINCgVvcmRlchgLIAEoBRIrCgV0aXRsZRgMIAEoCzIcLmdvb2dsZS5w",
            "cm90b2J1Zi5TdHJpbmdWYWx1ZRILCgN0b3AYDSABKAESOwoVdV9pX2ZhY3Rv",
            "cnlfdHlwZV9uYW1lGA4gASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEg0KBXdpZHRoGA8gASgBEg8KB3pfaW5kZXgYECABKAUSRAoccGFyZW50",
            "X3dvcmtzcGFjZV9mb2xkZXJfbGluaxgRIAEoCzIeLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rEkUKHGNoaWxkX3dvcmtzcGFjZV9mb2xkZXJfbGlu",
            "a3MYEiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOAoP",
            "d29ya3NwYWNlX2xpbmtzGBMgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtzEjIKCm93bmVyX2xpbmsYFCABKAsyHi5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGluaxI0Cgxwcm9qZWN0X2xpbmsYFSABKAsyHi5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI6ChJ1X2lfY29udGFpbmVyX2xp",
            "bmsYFiABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxIxCgtk",
            "ZXNjcmlwdGlvbhgXIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1",
            "ZUIgqgIdSW44RGV2ZWxvcG1lbnQuUHJvamVjdC5VSS5EdG9iBnByb3RvMw=="));
      // Property names map to the message's fields by position, so their order must match the
      // field order in the descriptor; the null arguments declare no top-level enums or
      // extensions, and no oneofs, nested enums, extensions or nested messages for
      // WorkspaceFolder.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.UI.Dto.WorkspaceFolder), global::SolreTro.Project.UI.Dto.WorkspaceFolder.Parser, new[]{ "CreatedDate", "CustomIconUri", "Height", "Id", "IsDeleted", "Left", "MaxHeight", "MaxWidth", "MinHeight", "MinWidth", "Order", "Title", "Top", "UIFactoryTypeName", "Width", "ZIndex", "ParentWorkspaceFolderLink", "ChildWorkspaceFolderLinks", "WorkspaceLinks", "OwnerLink", "ProjectLink", "UIContainerLink", "Description" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion Designer generated code
