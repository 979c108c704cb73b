/*
 * Builds the protobuf reflection descriptor for the IPAddress message once, and exposes it through
 * a read-only property. The static constructor turns a base64 text into serialized descriptor
 * bytes. It then has FileDescriptor.FromGeneratedCode link those bytes against the dependency
 * descriptors and bind the message to the IPAddress class and its Parser. The disabled warnings
 * cover members without XML docs, among others.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Entities.Dto {

/// <summary>Holder for reflection information generated from IPAddress.proto</summary>
public static class IPAddressReflection {
  #region Descriptor
  /// <summary>
  /// Assigned only by the static constructor. The runtime runs that constructor before the first
  /// read of Descriptor, so callers never see the unset value. If building the descriptor throws,
  /// every access fails with a TypeInitializationException instead.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// This is the entry point for reflection over IPAddress, such as looking up fields by name or
  /// number, or JSON formatting through the library's reflection support.
  /// </summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// The runtime runs this once per process, with a lock, so concurrent first reads of Descriptor
  /// all get the same instance.
  /// </summary>
  static IPAddressReflection() {
    // The chunks are concatenated into one base64 string before decoding. Any malformed character
    // would throw a FormatException here and make the type unusable.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "Cg9JUEFkZHJlc3MucHJvdG8SG2luOGRldmVsb3BtZW50LmVudGl0aWVzLmR0",
          "bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29vZ2xlL3By",
          "b3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3RvGgtMaW5rcy5wcm90",
          "byKiDQoJSVBBZGRyZXNzEjAKDGNyZWF0ZWRfZGF0ZRgBIAEoCzIaLmdvb2ds",
          "ZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAIgASgL",
          "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjEKC2Rlc2NyaXB0aW9u",
          "GAMgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjgKEmRldGFp",
          "bF9kZXNjcmlwdGlvbhgEIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdW",
          "YWx1ZRI5ChNkaXNwbGF5X2Rlc2NyaXB0aW9uGAUgASgLMhwuZ29vZ2xlLnBy",
          "b3RvYnVmLlN0cmluZ1ZhbHVlEj0KF2VudGl0eV90eXBlX2Rlc2NyaXB0aW9u",
          "GAYgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEgoKAmlkGAcg",
          "ASgJEhIKCmlzX2RlbGV0ZWQYCCABKAgSIgoab25seV9vbmVfd2F5X2RlY29u",
          "ZmxpY3Rpb24YCSABKAgSNgoNYWRkcmVzc19saW5rcxgKIAEoCzIfLmluOGRl",
          "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxIzCgpib2F0X2xpbmtzGAsgASgL",
          "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjcKDmJ1c2luZXNz",
          "X2xpbmtzGAwgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
          "EjkKEGRldmljZV9pX2RfbGlua3MYDSABKAsyHy5pbjhkZXZlbG9wbWVudC5k",
          "YXRhdHlwZXMuTGlua3MSNAoLZW1haWxfbGlua3MYDiABKAsyHy5pbjhkZXZl",
          "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNgoNaV9tX2VfaV9saW5rcxgPIAEo",
          "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChFpX3BfYWRk",
          "cmVzc19saW5rcxgQIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
          "aW5rcxI1CgxwZXJzb25fbGlua3MYESABKAsyHy5pbjhkZXZlbG9wbWVudC5k",
          "YXRhdHlwZXMuTGlua3MSOAoPcF9nX3Bfa2V5X2xpbmtzGBIgASgLMh8uaW44",
          "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjwKE3BfZ19wX2tleV9pX2Rf",
          "bGlua3MYEyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MS",
          "OwoScGhvbmVfbnVtYmVyX2xpbmtzGBQgASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
          "ZGF0YXR5cGVzLkxpbmtzEjQKC3BsYW5lX2xpbmtzGBUgASgLMh8uaW44ZGV2",
          "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjUKDGVudGl0eV9saW5rcxgWIAEo",
          "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI9ChRyZWxhdGVk",
          "X2VudGl0eV9saW5rcxgXIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBl",
          "cy5MaW5rcxI6ChF1c2VyX2hhbmRsZV9saW5rcxgYIAEoCzIfLmluOGRldmVs",
          "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxI2Cg12ZWhpY2xlX2xpbmtzGBkgASgL",
          "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkcKHnZpcnR1YWxf",
          "Y3VycmVuY3lfYWRkcmVzc19saW5rcxgaIAEoCzIfLmluOGRldmVsb3BtZW50",
          "LmRhdGF0eXBlcy5MaW5rcxI6ChF3ZWJfYWRkcmVzc19saW5rcxgbIAEoCzIf",
          "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChFhY3Rpb25faXRl",
          "bV9saW5rcxgcIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
          "cxJAChdlbnRpdHlfaWRlbnRpZmllcl9saW5rcxgdIAEoCzIfLmluOGRldmVs",
          "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxIzCgpub3RlX2xpbmtzGB4gASgLMh8u",
          "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjIKCXRhZ19saW5rcxgf",
          "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rc0IeqgIbSW44",
          "RGV2ZWxvcG1lbnQuRW50aXRpZXMuRHRvYgZwcm90bzM="));
    // Reading each dependency's Descriptor property first runs that class's own static
    // initialization, so those files are built before this one. The array must list every file the
    // serialized descriptor imports, or linking fails. In the type info, the property names are
    // matched to message fields by position, so their order must follow the field order. The null
    // arguments state that there are no file-level enums or extensions, and that IPAddress has no
    // oneofs, nested enums, extensions or nested messages.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Entities.Dto.IPAddress), global::SolreTro.Entities.Dto.IPAddress.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EntityTypeDescription", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "ActionItemLinks", "EntityIdentifierLinks", "NoteLinks", "TagLinks" }, null, null, null, null)
        }));
  }
  #endregion

}

}

#endregion Designer generated code
