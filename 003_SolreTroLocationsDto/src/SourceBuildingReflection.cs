#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Locations.Dto {

  /// <summary>Holder for reflection information generated from SourceBuilding.proto</summary>
  public static class SourceBuildingReflection {

    #region Descriptor
    /// <summary>File descriptor for SourceBuilding.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has already run before this getter executes, so the field is set by
      // then. If that constructor threw, every access here throws TypeInitializationException
      // instead.
      get { return descriptor; }
    }
    /// <summary>
    /// This field is written only in the static constructor, and after that it is only read through
    /// Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this at most once per application domain and blocks other threads until it
    /// finishes. A failure anywhere inside leaves the whole class unusable.
    /// </summary>
    static SourceBuildingReflection() {
      // The chunks are joined into one base64 string before decoding, so a single corrupted or
      // truncated chunk makes FromBase64String throw FormatException and the type fails to
      // initialise.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRTb3VyY2VCdWlsZGluZy5wcm90bxIcaW44ZGV2ZWxvcG1lbnQubG9jYXRp",
            "b25zLmR0bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29v",
            "Z2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3RvGgtMaW5r",
            "cy5wcm90byKwEQoOU291cmNlQnVpbGRpbmcSNAoOY2l0eV9zdGF0ZV96aXAY",
            "ASABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSMAoMY3JlYXRl",
            "ZF9kYXRlGAIgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBI1Cg9j",
            "dXN0b21faWNvbl91cmkYAyABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
            "VmFsdWUSMQoLZGVzY3JpcHRpb24YBCABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSOAoSZGV0YWlsX2Rlc2NyaXB0aW9uGAUgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjkKE2Rpc3BsYXlfZGVzY3JpcHRp",
            "b24YBiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSMgoMZGlz",
            "cGxheV9uYW1lGAcgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
            "Ej0KF2VudGl0eV90eXBlX2Rlc2NyaXB0aW9uGAggASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEgoKAmlkGAkgASgJEhIKCmlzX2RlbGV0ZWQY",
            "CiABKAgSEAoIbGF0aXR1ZGUYCyABKAISEQoJbG9uZ2l0dWRlGAwgASgCEiIK",
            "Gm9ubHlfb25lX3dheV9kZWNvbmZsaWN0aW9uGA0gASgIEjYKDWFkZHJlc3Nf",
            "bGlua3MYDiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MS",
            "MwoKYm9hdF9saW5rcxgPIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBl",
            "cy5MaW5rcxI3Cg5idXNpbmVzc19saW5rcxgQIAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rcxI5ChBkZXZpY2VfaV9kX2xpbmtzGBEgASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjQKC2VtYWlsX2xp",
            "bmtzGBIgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjYK",
            "DWlfbV9lX2lfbGlua3MYEyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSOgoRaV9wX2FkZHJlc3NfbGlua3MYFCABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNQoMcGVyc29uX2xpbmtzGBUgASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjgKD3BfZ19wX2tl",
            "eV9saW5rcxgWIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxI8ChNwX2dfcF9rZXlfaV9kX2xpbmtzGBcgASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEjsKEnBob25lX251bWJlcl9saW5rcxgYIAEo",
            "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI0CgtwbGFuZV9s",
            "aW5rcxgZIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI1",
            "CgxlbnRpdHlfbGlua3MYGiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSPQoUcmVsYXRlZF9lbnRpdHlfbGlua3MYGyABKAsyHy5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoRdXNlcl9oYW5kbGVfbGlu",
            "a3MYHCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNgoN",
            "dmVoaWNsZV9saW5rcxgdIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBl",
            "cy5MaW5rcxJHCh52aXJ0dWFsX2N1cnJlbmN5X2FkZHJlc3NfbGlua3MYHiAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoRd2ViX2Fk",
            "ZHJlc3NfbGlua3MYHyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGlua3MSRgodZ3BzX3RyYWNrZXJfaXRlbV9kZXRhaWxfbGlua3MYICABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoRYWN0aW9uX2l0",
            "ZW1fbGlua3MYISABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSQAoXZW50aXR5X2lkZW50aWZpZXJfbGlua3MYIiABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSMwoKbm90ZV9saW5rcxgjIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI5ChBzb3VyY2VfYm94",
            "X2xpbmtzGCQgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
            "Ej8KFnNvdXJjZV9jb250YWluZXJfbGlua3MYJSABKAsyHy5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGlua3MSOgoRc291cmNlX3Jvb21fbGlua3MYJiAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOwoSc291cmNl",
            "X3NoZWxmX2xpbmtzGCcgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmtzEjIKCXRhZ19saW5rcxgoIAEoCzIfLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rcxI7ChNhZGRyZXNzX2RldGFpbF9saW5rGCkgASgLMh4u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtCH6oCHEluOERldmVsb3Bt",
            "ZW50LkxvY2F0aW9ucy5EdG9iBnByb3RvMw=="));
      // Reading each dependency's Descriptor property triggers that class's own static
      // constructor, so dependencies are built before this file is linked against them. In the
      // SourceBuilding entry, the 41 property names pair with the message's fields by position:
      // the first name maps to the first field, and so on. Renaming, reordering or dropping an
      // entry without the matching field change breaks reflection-based access such as JSON
      // formatting. The four trailing nulls mean the message declares no oneofs, nested enums,
      // extensions or nested messages. The outer entry's two nulls mean the file itself declares
      // no enums or extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Locations.Dto.SourceBuilding), global::SolreTro.Locations.Dto.SourceBuilding.Parser, new[]{ "CityStateZip", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "DisplayName", "EntityTypeDescription", "Id", "IsDeleted", "Latitude", "Longitude", "OnlyOneWayDeconfliction", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "GpsTrackerItemDetailLinks", "ActionItemLinks", "EntityIdentifierLinks", "NoteLinks", "SourceBoxLinks", "SourceContainerLinks", "SourceRoomLinks", "SourceShelfLinks", "TagLinks", "AddressDetailLink" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
