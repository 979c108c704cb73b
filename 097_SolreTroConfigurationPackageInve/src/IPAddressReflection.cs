#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using wkt = global::Google.Protobuf.WellKnownTypes;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from IPAddress.proto</summary>
  public static class IPAddressReflection {
    #region Descriptor
    /// <summary>File descriptor for IPAddress.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // No lock is needed here because the runtime runs the static constructor exactly once,
      // thread-safely, before the first member access. So a caller never sees the field still
      // unset. If that constructor throws, this getter and every later access to the class throw
      // TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// The static constructor is the only place that assigns this field. It stays null until the
    /// constructor has finished building the descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The order matters: the bytes must be decoded before the descriptor can be built. Reading
    /// each dependency's Descriptor property in the call below first triggers that class's own
    /// static initialization. So those dependency descriptors already exist when this one is
    /// assembled.
    /// </summary>
    static IPAddressReflection() {
      // string.Concat joins all the fragments into a single Base64 text before decoding.
      // Convert.FromBase64String throws FormatException on malformed text, and that would surface
      // as a failed type initialization. Any hand edit to a fragment changes the decoded schema
      // bytes, so the fragments must be replaced together with the schema they encode.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9JUEFkZHJlc3MucHJvdG8SNWluOGRldmVsb3BtZW50LmNvbmZpZ3VyYXRp",
            "b25wYWNrYWdlLmludmVzdGlnYXRpb24uZHRvGh9nb29nbGUvcHJvdG9idWYv",
            "dGltZXN0YW1wLnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJv",
            "dG8aCkxpbmsucHJvdG8aC0xpbmtzLnByb3RvIs0XCglJUEFkZHJlc3MSMAoM",
            "Y3JlYXRlZF9kYXRlGAEgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFt",
            "cBI1Cg9jdXN0b21faWNvbl91cmkYAiABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSMQoLZGVzY3JpcHRpb24YAyABKAsyHC5nb29nbGUucHJv",
            "dG9idWYuU3RyaW5nVmFsdWUSOAoSZGV0YWlsX2Rlc2NyaXB0aW9uGAQgASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjkKE2Rpc3BsYXlfZGVz",
            "Y3JpcHRpb24YBSABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUS",
            "PQoXZW50aXR5X3R5cGVfZGVzY3JpcHRpb24YBiABKAsyHC5nb29nbGUucHJv",
            "dG9idWYuU3RyaW5nVmFsdWUSCgoCaWQYByABKAkSEgoKaXNfZGVsZXRlZBgI",
            "IAEoCBIiChpvbmx5X29uZV93YXlfZGVjb25mbGljdGlvbhgJIAEoCBJGCh5j",
            "b3VydF9hY3Rpdml0eV9hdHRhY2htZW50X2xpbmsYCiABKAsyHi5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGluaxJOCiVlbnRpdHlfZG9jdW1lbnRfcGFn",
            "ZV9hbm5vdGF0aW9uX2xpbmtzGAsgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzElcKLnNlYXJjaF93YXJyYW50X2VudGl0aWVzX3Bvc3Np",
            "YmxlX3ByZXNlbnRfbGlua3MYDCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSTgolc2VhcmNoX3dhcnJhbnRfZW50aXRpZXNfcHJlc2Vu",
            "dF9saW5rcxgNIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxI2Cg1hZGRyZXNzX2xpbmtzGA4gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEjMKCmJvYXRfbGlua3MYDyABKAsyHy5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGlua3MSNwoOYnVzaW5lc3NfbGlua3MYECABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOQoQZGV2aWNlX2lf",
            "ZF9saW5rcxgRIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxI0CgtlbWFpbF9saW5rcxgSIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rcxI2Cg1pX21fZV9pX2xpbmtzGBMgASgLMh8uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmtzEjoKEWlfcF9hZGRyZXNzX2xpbmtzGBQg",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjUKDHBlcnNv",
            "bl9saW5rcxgVIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxI4Cg9wX2dfcF9rZXlfbGlua3MYFiABKAsyHy5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuTGlua3MSPAoTcF9nX3Bfa2V5X2lfZF9saW5rcxgXIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI7ChJwaG9uZV9udW1i",
            "ZXJfbGlua3MYGCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSNAoLcGxhbmVfbGlua3MYGSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSNQoMZW50aXR5X2xpbmtzGBogASgLMh8uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmtzEj0KFHJlbGF0ZWRfZW50aXR5X2xpbmtz",
            "GBsgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjoKEXVz",
            "ZXJfaGFuZGxlX2xpbmtzGBwgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtzEjYKDXZlaGljbGVfbGlua3MYHSABKAsyHy5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGlua3MSRwoedmlydHVhbF9jdXJyZW5jeV9hZGRy",
            "ZXNzX2xpbmtzGB4gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEjoKEXdlYl9hZGRyZXNzX2xpbmtzGB8gASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEjoKEWFjdGlvbl9pdGVtX2xpbmtzGCAgASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEj8KFmVudGl0eV9y",
            "b2xlX3R5cGVfbGlua3MYISABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSQAoXZW50aXR5X2lkZW50aWZpZXJfbGlua3MYIiABKAsyHy5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSMwoKZmFjdF9saW5rcxgj",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxIzCgpub3Rl",
            "X2xpbmtzGCQgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
            "EkIKGmludmVzdGlnYXRpb25fcHJvamVjdF9saW5rGCUgASgLMh4uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSQwoaaW52ZXN0aWdhdGlvbl9yZXBv",
            "cnRfbGlua3MYJiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSTQokaW52ZXN0aWdhdGlvbl9yZXBvcnRfcGFyYWdyYXBoX2xpbmtzGCcg",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjIKCXRhZ19s",
            "aW5rcxgoIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI9",
            "ChRqdXJvcl9xdWVzdGlvbl9saW5rcxgpIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxJDChptYWlsX2NvdmVyX2l0ZW1fZnJvbV9saW5r",
            "cxgqIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJBChht",
            "YWlsX2NvdmVyX2l0ZW1fdG9fbGlua3MYKyABKAsyHy5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGlua3MSNwoOZXZpZGVuY2VfbGlua3MYLCABKAsyHy5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSTQokc2VhcmNoX3dhcnJh",
            "bnRfc2VhcmNoX2xvY2F0aW9uX2xpbmtzGC0gASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEkAKGHNlYXJjaF93YXJyYW50X2l0ZW1fbGlu",
            "axguIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rElQKK2Rv",
            "Y3VtZW50X3Byb2R1Y3Rpb25fcmVxdWVzdF9zZXJ2ZWRfdG9fbGlua3MYLyAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSXQo0dW5kZXJj",
            "b3Zlcl9vcGVyYXRpb25fZW50aXRpZXNfcG9zc2libGVfcHJlc2VudF9saW5r",
            "cxgwIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJUCit1",
            "bmRlcmNvdmVyX29wZXJhdGlvbl9lbnRpdGllc19wcmVzZW50X2xpbmtzGDEg",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzQjiqAjVJbjhE",
            "ZXZlbG9wbWVudC5Db25maWd1cmF0aW9uUGFja2FnZS5JbnZlc3RpZ2F0aW9u",
            "LkR0b2IGcHJvdG8z"));
      // FromGeneratedCode parses the serialized schema and resolves its references to Timestamp,
      // the string wrappers, Link and Links against the dependency array. Dropping an entry from
      // that array leaves those field types unresolvable. In the outer GeneratedClrTypeInfo, the
      // two nulls mean the file declares no top-level enums or extensions, and the array lists its
      // single message. In the inner entry, the 49 property names pair up in order with the
      // message's fields, so "CreatedDate" is bound to the first field. The list therefore has to
      // keep one name per field in the schema's field order. The trailing nulls state that the
      // message has no oneofs, nested enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.IPAddress), global::SolreTro.ConfigurationPackage.Investigation.Dto.IPAddress.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EntityTypeDescription", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "CourtActivityAttachmentLink", "EntityDocumentPageAnnotationLinks", "SearchWarrantEntitiesPossiblePresentLinks", "SearchWarrantEntitiesPresentLinks", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "ActionItemLinks", "EntityRoleTypeLinks", "EntityIdentifierLinks", "FactLinks", "NoteLinks", "InvestigationProjectLink", "InvestigationReportLinks", "InvestigationReportParagraphLinks", "TagLinks", "JurorQuestionLinks", "MailCoverItemFromLinks", "MailCoverItemToLinks", "EvidenceLinks", "SearchWarrantSearchLocationLinks", "SearchWarrantItemLink", "DocumentProductionRequestServedToLinks", "UndercoverOperationEntitiesPossiblePresentLinks", "UndercoverOperationEntitiesPresentLinks" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
