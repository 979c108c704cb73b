#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Entities.Dto {

  /// <summary>Holder for reflection information generated from Person.proto</summary>
  public static class PersonReflection {

    #region Descriptor
    /// <summary>File descriptor for Person.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field set by the static constructor, so the first read triggers type
      // initialization. If that constructor threw, every access raises TypeInitializationException
      // instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only inside the static constructor. No locking is needed because the runtime runs a
    /// type initializer once and blocks other threads until it finishes.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading each dependency's Descriptor property first forces those files' own static
    /// initialization. Their descriptors must exist before this file can resolve imported types
    /// such as Timestamp, the string wrapper, FuzzyDateTimeOffset, Link and Links.
    /// </summary>
    static PersonReflection() {
      // The concatenated chunks form one base64 string holding the serialized file descriptor. A
      // malformed string makes Convert.FromBase64String throw FormatException, which surfaces as a
      // failed type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxQZXJzb24ucHJvdG8SG2luOGRldmVsb3BtZW50LmVudGl0aWVzLmR0bxoZ",
            "RnV6enlEYXRlVGltZU9mZnNldC5wcm90bxofZ29vZ2xlL3Byb3RvYnVmL3Rp",
            "bWVzdGFtcC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3Rv",
            "GgpMaW5rLnByb3RvGgtMaW5rcy5wcm90byLzDwoGUGVyc29uEjAKDGNyZWF0",
            "ZWRfZGF0ZRgBIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoP",
            "Y3VzdG9tX2ljb25fdXJpGAIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmlu",
            "Z1ZhbHVlEjEKC2Rlc2NyaXB0aW9uGAMgASgLMhwuZ29vZ2xlLnByb3RvYnVm",
            "LlN0cmluZ1ZhbHVlEjgKEmRldGFpbF9kZXNjcmlwdGlvbhgEIAEoCzIcLmdv",
            "b2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5ChNkaXNwbGF5X2Rlc2NyaXB0",
            "aW9uGAUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjEKC2Rv",
            "Yl9kaXNwbGF5GAYgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
            "EkkKDmRvYl9mdXp6eV9kYXRlGAcgASgLMjEuaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLmR0by5GdXp6eURhdGVUaW1lT2Zmc2V0Ej0KF2VudGl0eV90eXBl",
            "X2Rlc2NyaXB0aW9uGAggASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEgoKAmlkGAkgASgJEhIKCmlzX2RlbGV0ZWQYCiABKAgSIgoab25seV9v",
            "bmVfd2F5X2RlY29uZmxpY3Rpb24YCyABKAgSKQoDdGluGAwgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjEKC3Rpbl9kaXNwbGF5GA0gASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjYKDWFkZHJlc3NfbGlu",
            "a3MYDiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSMwoK",
            "Ym9hdF9saW5rcxgPIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rcxI3Cg5idXNpbmVzc19saW5rcxgQIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxI5ChBkZXZpY2VfaV9kX2xpbmtzGBEgASgLMh8u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjQKC2VtYWlsX2xpbmtz",
            "GBIgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjYKDWlf",
            "bV9lX2lfbGlua3MYEyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGlua3MSOgoRaV9wX2FkZHJlc3NfbGlua3MYFCABKAsyHy5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGlua3MSNQoMcGVyc29uX2xpbmtzGBUgASgLMh8u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjgKD3BfZ19wX2tleV9s",
            "aW5rcxgWIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI8",
            "ChNwX2dfcF9rZXlfaV9kX2xpbmtzGBcgASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtzEjsKEnBob25lX251bWJlcl9saW5rcxgYIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI0CgtwbGFuZV9saW5r",
            "cxgZIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI1Cgxl",
            "bnRpdHlfbGlua3MYGiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGlua3MSPQoUcmVsYXRlZF9lbnRpdHlfbGlua3MYGyABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoRdXNlcl9oYW5kbGVfbGlua3MY",
            "HCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNgoNdmVo",
            "aWNsZV9saW5rcxgdIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rcxJHCh52aXJ0dWFsX2N1cnJlbmN5X2FkZHJlc3NfbGlua3MYHiABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoRd2ViX2FkZHJl",
            "c3NfbGlua3MYHyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSOgoRZ3BzX3RyYWNrZXJfbGlua3MYICABKAsyHy5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGlua3MSOgoRYWN0aW9uX2l0ZW1fbGlua3MYISABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSQAoXZW50aXR5X2lk",
            "ZW50aWZpZXJfbGlua3MYIiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSMwoKbm90ZV9saW5rcxgjIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxIyCgl0YWdfbGlua3MYJCABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoSaWRlbnRpdHlfYmFzZV9saW5r",
            "GCUgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtCHqoCG0lu",
            "OERldmVsb3BtZW50LkVudGl0aWVzLkR0b2IGcHJvdG8z"));
      // The two leading nulls mean the file declares no top-level enums or extensions, and the
      // nested array registers a single message, Person, with its Parser. Its 37 property names
      // are paired with the message's fields by position, so reordering or dropping one mismatches
      // every reflection accessor after it. The four trailing nulls mean Person has no oneofs,
      // nested enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Entities.Dto.Person), global::SolreTro.Entities.Dto.Person.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "DobDisplay", "DobFuzzyDate", "EntityTypeDescription", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "Tin", "TinDisplay", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "GpsTrackerLinks", "ActionItemLinks", "EntityIdentifierLinks", "NoteLinks", "TagLinks", "IdentityBaseLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
