/*
 * Builds the file descriptor for the SourceRoom message from embedded serialized bytes the first
 * time the class is used, and exposes it through Descriptor. The Timestamp, wrapper, Link and
 * Links file descriptors are passed in as dependencies so their types resolve. The descriptor is
 * bound to the SourceRoom type, its parser and fourteen property names.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from SourceRoom.proto</summary>
  public static class SourceRoomReflection {

    #region Descriptor
    /// <summary>File descriptor for SourceRoom.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor and read-only afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static SourceRoomReflection() {
      // Decodes the embedded base64 text into serialized descriptor bytes. This runs once, before
      // the first use of the class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBTb3VyY2VSb29tLnByb3RvEjVpbjhkZXZlbG9wbWVudC5jb25maWd1cmF0",
            "aW9ucGFja2FnZS5pbnZlc3RpZ2F0aW9uLmR0bxofZ29vZ2xlL3Byb3RvYnVm",
            "L3RpbWVzdGFtcC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnBy",
            "b3RvGgpMaW5rLnByb3RvGgtMaW5rcy5wcm90byLQBQoKU291cmNlUm9vbRIw",
            "CgxjcmVhdGVkX2RhdGUYASABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0",
            "YW1wEjUKD2N1c3RvbV9pY29uX3VyaRgCIAEoCzIcLmdvb2dsZS5wcm90b2J1",
            "Zi5TdHJpbmdWYWx1ZRIxCgtkZXNjcmlwdGlvbhgDIAEoCzIcLmdvb2dsZS5w",
            "cm90b2J1Zi5TdHJpbmdWYWx1ZRI4ChJkZXRhaWxfZGVzY3JpcHRpb24YBCAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOQoTZGlzcGxheV9k",
            "ZXNjcmlwdGlvbhgFIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1",
            "ZRIKCgJpZBgGIAEoCRISCgppc19kZWxldGVkGAcgASgIEjEKC3Jvb21fbnVt",
            "YmVyGAggASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjMKCm5v",
            "dGVfbGlua3MYCSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSPAoUc291cmNlX2J1aWxkaW5nX2xpbmsYCiABKAsyHi5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGluaxI5ChBzb3VyY2VfYm94X2xpbmtzGAsgASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEj8KFnNvdXJjZV9j",
            "b250YWluZXJfbGlua3MYDCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSOwoSc291cmNlX3NoZWxmX2xpbmtzGA0gASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjIKCXRhZ19saW5rcxgOIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rc0I4qgI1SW44RGV2ZWxv",
            "cG1lbnQuQ29uZmlndXJhdGlvblBhY2thZ2UuSW52ZXN0aWdhdGlvbi5EdG9i",
            "BnByb3RvMw=="));
      // Reading each dependency's Descriptor property initializes that holder first. The fourteen
      // property names are listed in field order, so each name pairs with its field by position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.SourceRoom), global::SolreTro.ConfigurationPackage.Investigation.Dto.SourceRoom.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "RoomNumber", "NoteLinks", "SourceBuildingLink", "SourceBoxLinks", "SourceContainerLinks", "SourceShelfLinks", "TagLinks" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
