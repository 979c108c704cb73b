#pragma warning disable 1591
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;

namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from PGPKey.proto</summary>
  public static class PGPKeyReflection {

    #region Descriptor
    /// <summary>File descriptor for PGPKey.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached descriptor without rebuilding it. If the static constructor threw, for
      // example on bad base64 or descriptor bytes that do not match their dependencies, every read
      // here raises a TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, so it is written exactly once and is read-only in
    /// practice after type initialization.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per type, and other threads wait until it finishes. Reading each
    /// dependency's Descriptor below also starts that dependency's own initialization first, so
    /// descriptors are built in dependency order.
    /// </summary>
    static PGPKeyReflection() {
      // The serialized descriptor is stored as base64 split across many string literals, and
      // string.Concat joins them in order before decoding. Changing, dropping or reordering any
      // chunk alters the bytes. Text that is not valid base64 makes Convert.FromBase64String throw
      // a FormatException, which surfaces as a type initialization failure.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxQR1BLZXkucHJvdG8SNWluOGRldmVsb3BtZW50LmNvbmZpZ3VyYXRpb25w",
            "YWNrYWdlLmludmVzdGlnYXRpb24uZHRvGh9nb29nbGUvcHJvdG9idWYvdGlt",
            "ZXN0YW1wLnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8a",
            "CkxpbmsucHJvdG8aC0xpbmtzLnByb3RvIsoXCgZQR1BLZXkSMAoMY3JlYXRl",
            "ZF9kYXRlGAEgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBI1Cg9j",
            "dXN0b21faWNvbl91cmkYAiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
            "VmFsdWUSMQoLZGVzY3JpcHRpb24YAyABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSOAoSZGV0YWlsX2Rlc2NyaXB0aW9uGAQgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjkKE2Rpc3BsYXlfZGVzY3JpcHRp",
            "b24YBSABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSPQoXZW50",
            "aXR5X3R5cGVfZGVzY3JpcHRpb24YBiABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSCgoCaWQYByABKAkSEgoKaXNfZGVsZXRlZBgIIAEoCBIi",
            "Chpvbmx5X29uZV93YXlfZGVjb25mbGljdGlvbhgJIAEoCBJGCh5jb3VydF9h",
            "Y3Rpdml0eV9hdHRhY2htZW50X2xpbmsYCiABKAsyHi5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGluaxJOCiVlbnRpdHlfZG9jdW1lbnRfcGFnZV9hbm5v",
            "dGF0aW9uX2xpbmtzGAsgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmtzElcKLnNlYXJjaF93YXJyYW50X2VudGl0aWVzX3Bvc3NpYmxlX3By",
            "ZXNlbnRfbGlua3MYDCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGlua3MSTgolc2VhcmNoX3dhcnJhbnRfZW50aXRpZXNfcHJlc2VudF9saW5r",
            "cxgNIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI2Cg1h",
            "ZGRyZXNzX2xpbmtzGA4gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmtzEjMKCmJvYXRfbGlua3MYDyABKAsyHy5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuTGlua3MSNwoOYnVzaW5lc3NfbGlua3MYECABKAsyHy5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOQoQZGV2aWNlX2lfZF9saW5r",
            "cxgRIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI0Cgtl",
            "bWFpbF9saW5rcxgSIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rcxI2Cg1pX21fZV9pX2xpbmtzGBMgASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtzEjoKEWlfcF9hZGRyZXNzX2xpbmtzGBQgASgLMh8u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjUKDHBlcnNvbl9saW5r",
            "cxgVIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI4Cg9w",
            "X2dfcF9rZXlfbGlua3MYFiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSPAoTcF9nX3Bfa2V5X2lfZF9saW5rcxgXIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI7ChJwaG9uZV9udW1iZXJfbGlu",
            "a3MYGCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNAoL",
            "cGxhbmVfbGlua3MYGSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGlua3MSNQoMZW50aXR5X2xpbmtzGBogASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtzEj0KFHJlbGF0ZWRfZW50aXR5X2xpbmtzGBsgASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjoKEXVzZXJfaGFu",
            "ZGxlX2xpbmtzGBwgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEjYKDXZlaGljbGVfbGlua3MYHSABKAsyHy5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuTGlua3MSRwoedmlydHVhbF9jdXJyZW5jeV9hZGRyZXNzX2xp",
            "bmtzGB4gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjoK",
            "EXdlYl9hZGRyZXNzX2xpbmtzGB8gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEjoKEWFjdGlvbl9pdGVtX2xpbmtzGCAgASgLMh8uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEj8KFmVudGl0eV9yb2xlX3R5",
            "cGVfbGlua3MYISABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSQAoXZW50aXR5X2lkZW50aWZpZXJfbGlua3MYIiABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSMwoKZmFjdF9saW5rcxgjIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxIzCgpub3RlX2xpbmtz",
            "GCQgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkIKGmlu",
            "dmVzdGlnYXRpb25fcHJvamVjdF9saW5rGCUgASgLMh4uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmsSQwoaaW52ZXN0aWdhdGlvbl9yZXBvcnRfbGlu",
            "a3MYJiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSTQok",
            "aW52ZXN0aWdhdGlvbl9yZXBvcnRfcGFyYWdyYXBoX2xpbmtzGCcgASgLMh8u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjIKCXRhZ19saW5rcxgo",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI9ChRqdXJv",
            "cl9xdWVzdGlvbl9saW5rcxgpIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rcxJDChptYWlsX2NvdmVyX2l0ZW1fZnJvbV9saW5rcxgqIAEo",
            "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJBChhtYWlsX2Nv",
            "dmVyX2l0ZW1fdG9fbGlua3MYKyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSNwoOZXZpZGVuY2VfbGlua3MYLCABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSTQokc2VhcmNoX3dhcnJhbnRfc2Vh",
            "cmNoX2xvY2F0aW9uX2xpbmtzGC0gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEkAKGHNlYXJjaF93YXJyYW50X2l0ZW1fbGluaxguIAEo",
            "CzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rElQKK2RvY3VtZW50",
            "X3Byb2R1Y3Rpb25fcmVxdWVzdF9zZXJ2ZWRfdG9fbGlua3MYLyABKAsyHy5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSXQo0dW5kZXJjb3Zlcl9v",
            "cGVyYXRpb25fZW50aXRpZXNfcG9zc2libGVfcHJlc2VudF9saW5rcxgwIAEo",
            "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJUCit1bmRlcmNv",
            "dmVyX29wZXJhdGlvbl9lbnRpdGllc19wcmVzZW50X2xpbmtzGDEgASgLMh8u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzQjiqAjVJbjhEZXZlbG9w",
            "bWVudC5Db25maWd1cmF0aW9uUGFja2FnZS5JbnZlc3RpZ2F0aW9uLkR0b2IG",
            "cHJvdG8z"));
      // The dependency array supplies the Timestamp, wrappers, Link and Links descriptors, which
      // must line up in order with the imports recorded in the descriptor bytes. The outer
      // GeneratedClrTypeInfo passes null for enums and extensions and lists one message. For that
      // message the four trailing nulls mean no oneofs, nested enums, extensions or nested types.
      // The property-name array is matched by position to the message's fields in declaration
      // order, so the first field binds to CreatedDate and the last to
      // UndercoverOperationEntitiesPresentLinks. Reordering or renaming an entry would attach a
      // field's accessor to the wrong property, or to none.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.PGPKey), global::SolreTro.ConfigurationPackage.Investigation.Dto.PGPKey.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EntityTypeDescription", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "CourtActivityAttachmentLink", "EntityDocumentPageAnnotationLinks", "SearchWarrantEntitiesPossiblePresentLinks", "SearchWarrantEntitiesPresentLinks", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "ActionItemLinks", "EntityRoleTypeLinks", "EntityIdentifierLinks", "FactLinks", "NoteLinks", "InvestigationProjectLink", "InvestigationReportLinks", "InvestigationReportParagraphLinks", "TagLinks", "JurorQuestionLinks", "MailCoverItemFromLinks", "MailCoverItemToLinks", "EvidenceLinks", "SearchWarrantSearchLocationLinks", "SearchWarrantItemLink", "DocumentProductionRequestServedToLinks", "UndercoverOperationEntitiesPossiblePresentLinks", "UndercoverOperationEntitiesPresentLinks" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
