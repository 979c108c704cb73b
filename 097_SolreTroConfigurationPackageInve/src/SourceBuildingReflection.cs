/*
 * Builds the Protocol Buffers file descriptor for the SourceBuilding message once per process and
 * exposes it through a static property. The static constructor turns an embedded Base64 text into
 * the serialized descriptor bytes. It then passes those bytes to FileDescriptor.FromGeneratedCode
 * together with the descriptors of the files this one imports (Timestamp, the wrapper types, Link
 * and Links). It also passes a table that ties the message to its C# type, its parser and its
 * property names. Callers only read Descriptor, and their first read is what triggers the whole
 * construction.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from SourceBuilding.proto</summary>
  public static class SourceBuildingReflection {

    #region Descriptor
    /// <summary>File descriptor for SourceBuilding.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field as set by the static constructor; the runtime runs that constructor
      // before the first access to any static member, so callers never see the unset value. If the
      // constructor throws, this and every later access fails with TypeInitializationException
      // instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor, which the runtime runs exactly once and under its
    /// own lock, so concurrent first readers all get the same descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The order here matters: the dependency array below reads each imported file's Descriptor
    /// property, which runs that file's own static constructor first, so every import is fully
    /// built before this descriptor is resolved against it.
    /// </summary>
    static SourceBuildingReflection() {
      // The serialized descriptor is stored as Base64 split into many short literals and joined
      // with string.Concat before decoding; any change to a single fragment either makes
      // FromBase64String throw FormatException or yields bytes that FromGeneratedCode cannot
      // parse, and either failure surfaces as a type initialization error.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRTb3VyY2VCdWlsZGluZy5wcm90bxI1aW44ZGV2ZWxvcG1lbnQuY29uZmln",
            "dXJhdGlvbnBhY2thZ2UuaW52ZXN0aWdhdGlvbi5kdG8aH2dvb2dsZS9wcm90",
            "b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVy",
            "cy5wcm90bxoKTGluay5wcm90bxoLTGlua3MucHJvdG8i2xsKDlNvdXJjZUJ1",
            "aWxkaW5nEjQKDmNpdHlfc3RhdGVfemlwGAEgASgLMhwuZ29vZ2xlLnByb3Rv",
            "YnVmLlN0cmluZ1ZhbHVlEjAKDGNyZWF0ZWRfZGF0ZRgCIAEoCzIaLmdvb2ds",
            "ZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAMgASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjEKC2Rlc2NyaXB0aW9u",
            "GAQgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjgKEmRldGFp",
            "bF9kZXNjcmlwdGlvbhgFIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdW",
            "YWx1ZRI5ChNkaXNwbGF5X2Rlc2NyaXB0aW9uGAYgASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEjIKDGRpc3BsYXlfbmFtZRgHIAEoCzIcLmdv",
            "b2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI9ChdlbnRpdHlfdHlwZV9kZXNj",
            "cmlwdGlvbhgIIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIK",
            "CgJpZBgJIAEoCRISCgppc19kZWxldGVkGAogASgIEhAKCGxhdGl0dWRlGAsg",
            "ASgCEhEKCWxvbmdpdHVkZRgMIAEoAhIiChpvbmx5X29uZV93YXlfZGVjb25m",
            "bGljdGlvbhgNIAEoCBJGCh5jb3VydF9hY3Rpdml0eV9hdHRhY2htZW50X2xp",
            "bmsYDiABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxJOCiVl",
            "bnRpdHlfZG9jdW1lbnRfcGFnZV9hbm5vdGF0aW9uX2xpbmtzGA8gASgLMh8u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzElcKLnNlYXJjaF93YXJy",
            "YW50X2VudGl0aWVzX3Bvc3NpYmxlX3ByZXNlbnRfbGlua3MYECABKAsyHy5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSTgolc2VhcmNoX3dhcnJh",
            "bnRfZW50aXRpZXNfcHJlc2VudF9saW5rcxgRIAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rcxI2Cg1hZGRyZXNzX2xpbmtzGBIgASgLMh8u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjMKCmJvYXRfbGlua3MY",
            "EyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNwoOYnVz",
            "aW5lc3NfbGlua3MYFCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGlua3MSOQoQZGV2aWNlX2lfZF9saW5rcxgVIAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rcxI0CgtlbWFpbF9saW5rcxgWIAEoCzIfLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI2Cg1pX21fZV9pX2xpbmtz",
            "GBcgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjoKEWlf",
            "cF9hZGRyZXNzX2xpbmtzGBggASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtzEjUKDHBlcnNvbl9saW5rcxgZIAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rcxI4Cg9wX2dfcF9rZXlfbGlua3MYGiABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPAoTcF9nX3Bfa2V5",
            "X2lfZF9saW5rcxgbIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rcxI7ChJwaG9uZV9udW1iZXJfbGlua3MYHCABKAsyHy5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGlua3MSNAoLcGxhbmVfbGlua3MYHSABKAsyHy5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNQoMZW50aXR5X2xpbmtz",
            "GB4gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEj0KFHJl",
            "bGF0ZWRfZW50aXR5X2xpbmtzGB8gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEjoKEXVzZXJfaGFuZGxlX2xpbmtzGCAgASgLMh8uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjYKDXZlaGljbGVfbGlua3MY",
            "ISABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSRwoedmly",
            "dHVhbF9jdXJyZW5jeV9hZGRyZXNzX2xpbmtzGCIgASgLMh8uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmtzEjoKEXdlYl9hZGRyZXNzX2xpbmtzGCMg",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkYKHWdwc190",
            "cmFja2VyX2l0ZW1fZGV0YWlsX2xpbmtzGCQgASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEjoKEWFjdGlvbl9pdGVtX2xpbmtzGCUgASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEj8KFmVudGl0eV9y",
            "b2xlX3R5cGVfbGlua3MYJiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSQAoXZW50aXR5X2lkZW50aWZpZXJfbGlua3MYJyABKAsyHy5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSMwoKZmFjdF9saW5rcxgo",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxIzCgpub3Rl",
            "X2xpbmtzGCkgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
            "EkIKGmludmVzdGlnYXRpb25fcHJvamVjdF9saW5rGCogASgLMh4uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSQwoaaW52ZXN0aWdhdGlvbl9yZXBv",
            "cnRfbGlua3MYKyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSTQokaW52ZXN0aWdhdGlvbl9yZXBvcnRfcGFyYWdyYXBoX2xpbmtzGCwg",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjkKEHNvdXJj",
            "ZV9ib3hfbGlua3MYLSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGlua3MSPwoWc291cmNlX2NvbnRhaW5lcl9saW5rcxguIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChFzb3VyY2Vfcm9vbV9saW5r",
            "cxgvIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI7ChJz",
            "b3VyY2Vfc2hlbGZfbGlua3MYMCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSMgoJdGFnX2xpbmtzGDEgASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEj0KFGp1cm9yX3F1ZXN0aW9uX2xpbmtzGDIg",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkMKGm1haWxf",
            "Y292ZXJfaXRlbV9mcm9tX2xpbmtzGDMgASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtzEkEKGG1haWxfY292ZXJfaXRlbV90b19saW5rcxg0",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI3Cg5ldmlk",
            "ZW5jZV9saW5rcxg1IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rcxJNCiRzZWFyY2hfd2FycmFudF9zZWFyY2hfbG9jYXRpb25fbGlua3MY",
            "NiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSQAoYc2Vh",
            "cmNoX3dhcnJhbnRfaXRlbV9saW5rGDcgASgLMh4uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmsSVAorZG9jdW1lbnRfcHJvZHVjdGlvbl9yZXF1ZXN0",
            "X3NlcnZlZF90b19saW5rcxg4IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rcxJdCjR1bmRlcmNvdmVyX29wZXJhdGlvbl9lbnRpdGllc19w",
            "b3NzaWJsZV9wcmVzZW50X2xpbmtzGDkgASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtzElQKK3VuZGVyY292ZXJfb3BlcmF0aW9uX2VudGl0",
            "aWVzX3ByZXNlbnRfbGlua3MYOiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSOwoTYWRkcmVzc19kZXRhaWxfbGluaxg7IAEoCzIeLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rQjiqAjVJbjhEZXZlbG9wbWVu",
            "dC5Db25maWd1cmF0aW9uUGFja2FnZS5JbnZlc3RpZ2F0aW9uLkR0b2IGcHJv",
            "dG8z"));
      // FromGeneratedCode parses the bytes and resolves each import against the supplied
      // dependency array, so the array must hold a descriptor for every file the bytes import, or
      // building fails. In the outer GeneratedClrTypeInfo, the two nulls mean the file declares no
      // top-level enums and no extensions, and the array lists its one message type. That entry
      // binds SourceBuilding to its Parser and to property names matched to the descriptor's
      // fields by position: "CityStateZip" binds to the first field, "CreatedDate" to the second,
      // and so on through "AddressDetailLink". The library looks these properties up on the
      // SourceBuilding class, so a renamed or reordered property breaks initialization. The four
      // trailing nulls state that the message has no oneofs, nested enums, extensions or nested
      // message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.SourceBuilding), global::SolreTro.ConfigurationPackage.Investigation.Dto.SourceBuilding.Parser, new[]{ "CityStateZip", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "DisplayName", "EntityTypeDescription", "Id", "IsDeleted", "Latitude", "Longitude", "OnlyOneWayDeconfliction", "CourtActivityAttachmentLink", "EntityDocumentPageAnnotationLinks", "SearchWarrantEntitiesPossiblePresentLinks", "SearchWarrantEntitiesPresentLinks", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "GpsTrackerItemDetailLinks", "ActionItemLinks", "EntityRoleTypeLinks", "EntityIdentifierLinks", "FactLinks", "NoteLinks", "InvestigationProjectLink", "InvestigationReportLinks", "InvestigationReportParagraphLinks", "SourceBoxLinks", "SourceContainerLinks", "SourceRoomLinks", "SourceShelfLinks", "TagLinks", "JurorQuestionLinks", "MailCoverItemFromLinks", "MailCoverItemToLinks", "EvidenceLinks", "SearchWarrantSearchLocationLinks", "SearchWarrantItemLink", "DocumentProductionRequestServedToLinks", "UndercoverOperationEntitiesPossiblePresentLinks", "UndercoverOperationEntitiesPresentLinks", "AddressDetailLink" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
