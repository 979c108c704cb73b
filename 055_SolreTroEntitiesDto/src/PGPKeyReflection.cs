/*
 * Builds the protobuf file descriptor for the PGPKey message once per process and exposes it
 * through a read-only static property. The static constructor decodes an embedded base64
 * descriptor and passes it, along with the descriptors of the timestamp, wrappers, Link and Links
 * files, to FromGeneratedCode. That call links the message to its CLR type, parser and property
 * names so that reflection-based protobuf code can resolve PGPKey. Everything is built in the
 * static constructor, so the descriptor is complete before any code can read it.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Entities.Dto {

  /// <summary>Holder for reflection information generated from PGPKey.proto</summary>
  public static class PGPKeyReflection {

    #region Descriptor
    /// <summary>File descriptor for PGPKey.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached field. The static constructor has already run by the time this getter
      // executes, so callers see a built descriptor unless construction threw, in which case
      // access fails with a TypeInitializationException.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never replaced, so every caller shares the same
    /// descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor at most once, before the first access to any static
    /// member, and blocks concurrent threads until it finishes, so no extra locking is needed.
    /// </summary>
    static PGPKeyReflection() {
      // The string pieces are joined in order before decoding. Changing or reordering any piece
      // breaks decoding with a FormatException or produces bytes that FromGeneratedCode cannot
      // parse.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxQR1BLZXkucHJvdG8SG2luOGRldmVsb3BtZW50LmVudGl0aWVzLmR0bxof",
            "Z29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29vZ2xlL3Byb3Rv",
            "YnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3RvGgtMaW5rcy5wcm90byKf",
            "DQoGUEdQS2V5EjAKDGNyZWF0ZWRfZGF0ZRgBIAEoCzIaLmdvb2dsZS5wcm90",
            "b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAIgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjEKC2Rlc2NyaXB0aW9uGAMgASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjgKEmRldGFpbF9kZXNj",
            "cmlwdGlvbhgEIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5",
            "ChNkaXNwbGF5X2Rlc2NyaXB0aW9uGAUgASgLMhwuZ29vZ2xlLnByb3RvYnVm",
            "LlN0cmluZ1ZhbHVlEj0KF2VudGl0eV90eXBlX2Rlc2NyaXB0aW9uGAYgASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEgoKAmlkGAcgASgJEhIK",
            "CmlzX2RlbGV0ZWQYCCABKAgSIgoab25seV9vbmVfd2F5X2RlY29uZmxpY3Rp",
            "b24YCSABKAgSNgoNYWRkcmVzc19saW5rcxgKIAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rcxIzCgpib2F0X2xpbmtzGAsgASgLMh8uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjcKDmJ1c2luZXNzX2xpbmtz",
            "GAwgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjkKEGRl",
            "dmljZV9pX2RfbGlua3MYDSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSNAoLZW1haWxfbGlua3MYDiABKAsyHy5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGlua3MSNgoNaV9tX2VfaV9saW5rcxgPIAEoCzIfLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChFpX3BfYWRkcmVzc19s",
            "aW5rcxgQIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI1",
            "CgxwZXJzb25fbGlua3MYESABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSOAoPcF9nX3Bfa2V5X2xpbmtzGBIgASgLMh8uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmtzEjwKE3BfZ19wX2tleV9pX2RfbGlua3MY",
            "EyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOwoScGhv",
            "bmVfbnVtYmVyX2xpbmtzGBQgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtzEjQKC3BsYW5lX2xpbmtzGBUgASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEjUKDGVudGl0eV9saW5rcxgWIAEoCzIfLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI9ChRyZWxhdGVkX2VudGl0",
            "eV9saW5rcxgXIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxI6ChF1c2VyX2hhbmRsZV9saW5rcxgYIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxI2Cg12ZWhpY2xlX2xpbmtzGBkgASgLMh8uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkcKHnZpcnR1YWxfY3VycmVu",
            "Y3lfYWRkcmVzc19saW5rcxgaIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rcxI6ChF3ZWJfYWRkcmVzc19saW5rcxgbIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChFhY3Rpb25faXRlbV9saW5r",
            "cxgcIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJAChdl",
            "bnRpdHlfaWRlbnRpZmllcl9saW5rcxgdIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxIzCgpub3RlX2xpbmtzGB4gASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjIKCXRhZ19saW5rcxgfIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rc0IeqgIbSW44RGV2ZWxv",
            "cG1lbnQuRW50aXRpZXMuRHRvYgZwcm90bzM="));
      // The dependency array supplies the already-built descriptors of the files this descriptor
      // refers to, so their static initializers run first. The 31 property names are matched by
      // position to the message's fields, so their order must follow the field order in the
      // serialized descriptor. The null arguments mean there are no file-level enums or
      // extensions, and no oneofs, nested enums, extensions or nested messages for PGPKey.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Entities.Dto.PGPKey), global::SolreTro.Entities.Dto.PGPKey.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EntityTypeDescription", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "ActionItemLinks", "EntityIdentifierLinks", "NoteLinks", "TagLinks" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
