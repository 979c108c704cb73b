#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Entities.Dto {

  /// <summary>Holder for reflection information generated from Entity.proto</summary>
  public static class EntityReflection {

    #region Descriptor
    /// <summary>File descriptor for Entity.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field filled by the static constructor, which the runtime runs before any
      // static member is first used, so callers never see it unset; if that constructor throws,
      // every access fails with a TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and read only through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading each dependency's Descriptor here forces that class's own initialization first, so
    /// the imported descriptors exist before this one is resolved against them.
    /// </summary>
    static EntityReflection() {
      // The pieces are joined into one Base64 string before decoding; a malformed piece makes
      // FromBase64String throw a FormatException, which breaks initialization of the whole class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxFbnRpdHkucHJvdG8SG2luOGRldmVsb3BtZW50LmVudGl0aWVzLmR0bxof",
            "Z29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29vZ2xlL3Byb3Rv",
            "YnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3RvGgtMaW5rcy5wcm90byKq",
            "DAoGRW50aXR5EjAKDGNyZWF0ZWRfZGF0ZRgBIAEoCzIaLmdvb2dsZS5wcm90",
            "b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAIgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjEKC2Rlc2NyaXB0aW9uGAMgASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEj0KF2VudGl0eV90eXBl",
            "X2Rlc2NyaXB0aW9uGAQgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEgoKAmlkGAUgASgJEhIKCmlzX2RlbGV0ZWQYBiABKAgSIgoab25seV9v",
            "bmVfd2F5X2RlY29uZmxpY3Rpb24YByABKAgSNgoNYWRkcmVzc19saW5rcxgI",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxIzCgpib2F0",
            "X2xpbmtzGAkgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
            "EjcKDmJ1c2luZXNzX2xpbmtzGAogASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEjkKEGRldmljZV9pX2RfbGlua3MYCyABKAsyHy5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNAoLZW1haWxfbGlua3MYDCAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNgoNaV9tX2Vf",
            "aV9saW5rcxgNIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxI6ChFpX3BfYWRkcmVzc19saW5rcxgOIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxI1CgxwZXJzb25fbGlua3MYDyABKAsyHy5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOAoPcF9nX3Bfa2V5X2xpbmtz",
            "GBAgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjwKE3Bf",
            "Z19wX2tleV9pX2RfbGlua3MYESABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSOwoScGhvbmVfbnVtYmVyX2xpbmtzGBIgASgLMh8uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjQKC3BsYW5lX2xpbmtzGBMg",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjUKDGVudGl0",
            "eV9saW5rcxgUIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxI9ChRyZWxhdGVkX2VudGl0eV9saW5rcxgVIAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rcxI6ChF1c2VyX2hhbmRsZV9saW5rcxgWIAEo",
            "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI2Cg12ZWhpY2xl",
            "X2xpbmtzGBcgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
            "EkcKHnZpcnR1YWxfY3VycmVuY3lfYWRkcmVzc19saW5rcxgYIAEoCzIfLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChF3ZWJfYWRkcmVzc19s",
            "aW5rcxgZIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6",
            "ChFhY3Rpb25faXRlbV9saW5rcxgaIAEoCzIfLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rcxJAChdlbnRpdHlfaWRlbnRpZmllcl9saW5rcxgbIAEo",
            "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxIzCgpub3RlX2xp",
            "bmtzGBwgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjIK",
            "CXRhZ19saW5rcxgdIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rc0IeqgIbSW44RGV2ZWxvcG1lbnQuRW50aXRpZXMuRHRvYgZwcm90bzM="));
      // The dependency array supplies the files this descriptor imports so its type references can
      // be resolved. The outer info passes null for file-level enums and extensions. The 29
      // property names are matched by position to the message's fields, so they must keep the
      // field order. The four trailing nulls mean Entity has no oneofs, nested enums, extensions
      // or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Entities.Dto.Entity), global::SolreTro.Entities.Dto.Entity.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "EntityTypeDescription", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "ActionItemLinks", "EntityIdentifierLinks", "NoteLinks", "TagLinks" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
