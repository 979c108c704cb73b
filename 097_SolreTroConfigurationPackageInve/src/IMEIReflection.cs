/*
 * Builds the protobuf file descriptor that lets the Google.Protobuf runtime reflect over, parse
 * and format IMEI messages. The static constructor decodes an embedded Base64 payload into the
 * serialized descriptor bytes. It passes those bytes, together with the descriptors of the four
 * files they depend on, to FileDescriptor.FromGeneratedCode, which also binds the IMEI CLR type,
 * its parser and its property names. The Descriptor property only hands out the stored result. The
 * runtime runs the static constructor before Descriptor is first read, so callers need no explicit
 * setup call or ordering.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from IMEI.proto</summary>
  public static class IMEIReflection {
    #region Descriptor
    /// <summary>File descriptor for IMEI.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // By the time this getter runs, the type initializer has already finished, so the field is
      // set. If that initializer threw, every read of Descriptor throws
      // TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// The static constructor is the only code here that assigns this field, and it does so exactly
    /// once, so all readers share one descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs a static constructor at most once per type, even when several threads touch the
    /// type concurrently, so the descriptor is built a single time without explicit locking.
    /// </summary>
    static IMEIReflection() {
      // The Base64 text is split into chunks only to keep lines short; string.Concat rejoins them
      // before decoding. A malformed chunk would make FromBase64String throw FormatException,
      // which then surfaces as a TypeInitializationException on the first use of this class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgpJTUVJLnByb3RvEjVpbjhkZXZlbG9wbWVudC5jb25maWd1cmF0aW9ucGFj",
            "a2FnZS5pbnZlc3RpZ2F0aW9uLmR0bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVz",
            "dGFtcC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpM",
            "aW5rLnByb3RvGgtMaW5rcy5wcm90byLIFwoESU1FSRIwCgxjcmVhdGVkX2Rh",
            "dGUYASABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUKD2N1c3Rv",
            "bV9pY29uX3VyaRgCIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1",
            "ZRIxCgtkZXNjcmlwdGlvbhgDIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
            "bmdWYWx1ZRI4ChJkZXRhaWxfZGVzY3JpcHRpb24YBCABKAsyHC5nb29nbGUu",
            "cHJvdG9idWYuU3RyaW5nVmFsdWUSOQoTZGlzcGxheV9kZXNjcmlwdGlvbhgF",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI9ChdlbnRpdHlf",
            "dHlwZV9kZXNjcmlwdGlvbhgGIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
            "bmdWYWx1ZRIKCgJpZBgHIAEoCRISCgppc19kZWxldGVkGAggASgIEiIKGm9u",
            "bHlfb25lX3dheV9kZWNvbmZsaWN0aW9uGAkgASgIEkYKHmNvdXJ0X2FjdGl2",
            "aXR5X2F0dGFjaG1lbnRfbGluaxgKIAEoCzIeLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rEk4KJWVudGl0eV9kb2N1bWVudF9wYWdlX2Fubm90YXRp",
            "b25fbGlua3MYCyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSVwouc2VhcmNoX3dhcnJhbnRfZW50aXRpZXNfcG9zc2libGVfcHJlc2Vu",
            "dF9saW5rcxgMIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxJOCiVzZWFyY2hfd2FycmFudF9lbnRpdGllc19wcmVzZW50X2xpbmtzGA0g",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjYKDWFkZHJl",
            "c3NfbGlua3MYDiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSMwoKYm9hdF9saW5rcxgPIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rcxI3Cg5idXNpbmVzc19saW5rcxgQIAEoCzIfLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxI5ChBkZXZpY2VfaV9kX2xpbmtzGBEg",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjQKC2VtYWls",
            "X2xpbmtzGBIgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
            "EjYKDWlfbV9lX2lfbGlua3MYEyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSOgoRaV9wX2FkZHJlc3NfbGlua3MYFCABKAsyHy5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNQoMcGVyc29uX2xpbmtzGBUg",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjgKD3BfZ19w",
            "X2tleV9saW5rcxgWIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rcxI8ChNwX2dfcF9rZXlfaV9kX2xpbmtzGBcgASgLMh8uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmtzEjsKEnBob25lX251bWJlcl9saW5rcxgY",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI0CgtwbGFu",
            "ZV9saW5rcxgZIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxI1CgxlbnRpdHlfbGlua3MYGiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSPQoUcmVsYXRlZF9lbnRpdHlfbGlua3MYGyABKAsyHy5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoRdXNlcl9oYW5kbGVf",
            "bGlua3MYHCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MS",
            "NgoNdmVoaWNsZV9saW5rcxgdIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rcxJHCh52aXJ0dWFsX2N1cnJlbmN5X2FkZHJlc3NfbGlua3MY",
            "HiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoRd2Vi",
            "X2FkZHJlc3NfbGlua3MYHyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSOgoRYWN0aW9uX2l0ZW1fbGlua3MYICABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPwoWZW50aXR5X3JvbGVfdHlwZV9s",
            "aW5rcxghIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJA",
            "ChdlbnRpdHlfaWRlbnRpZmllcl9saW5rcxgiIAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rcxIzCgpmYWN0X2xpbmtzGCMgASgLMh8uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjMKCm5vdGVfbGlua3MYJCAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSQgoaaW52ZXN0",
            "aWdhdGlvbl9wcm9qZWN0X2xpbmsYJSABKAsyHi5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuTGluaxJDChppbnZlc3RpZ2F0aW9uX3JlcG9ydF9saW5rcxgm",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJNCiRpbnZl",
            "c3RpZ2F0aW9uX3JlcG9ydF9wYXJhZ3JhcGhfbGlua3MYJyABKAsyHy5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSMgoJdGFnX2xpbmtzGCggASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEj0KFGp1cm9yX3F1",
            "ZXN0aW9uX2xpbmtzGCkgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmtzEkMKGm1haWxfY292ZXJfaXRlbV9mcm9tX2xpbmtzGCogASgLMh8u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkEKGG1haWxfY292ZXJf",
            "aXRlbV90b19saW5rcxgrIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBl",
            "cy5MaW5rcxI3Cg5ldmlkZW5jZV9saW5rcxgsIAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rcxJNCiRzZWFyY2hfd2FycmFudF9zZWFyY2hf",
            "bG9jYXRpb25fbGlua3MYLSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSQAoYc2VhcmNoX3dhcnJhbnRfaXRlbV9saW5rGC4gASgLMh4u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSVAorZG9jdW1lbnRfcHJv",
            "ZHVjdGlvbl9yZXF1ZXN0X3NlcnZlZF90b19saW5rcxgvIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJdCjR1bmRlcmNvdmVyX29wZXJh",
            "dGlvbl9lbnRpdGllc19wb3NzaWJsZV9wcmVzZW50X2xpbmtzGDAgASgLMh8u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzElQKK3VuZGVyY292ZXJf",
            "b3BlcmF0aW9uX2VudGl0aWVzX3ByZXNlbnRfbGlua3MYMSABKAsyHy5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3NCOKoCNUluOERldmVsb3BtZW50",
            "LkNvbmZpZ3VyYXRpb25QYWNrYWdlLkludmVzdGlnYXRpb24uRHRvYgZwcm90",
            "bzM="));
      // The dependency array lets the descriptor resolve message types it references from other
      // files: Timestamp, the wrapper value types, Link and Links. Reading each dependency's
      // Descriptor property forces that class's own initializer to run first, so the dependencies
      // are fully built before this one. In the outer GeneratedClrTypeInfo, the two nulls mean the
      // file declares no top-level enums or extensions, and the array holds its single message
      // type. The inner entry supplies 49 property names. The library pairs these with the
      // message's fields by position in declaration order, so adding, removing or reordering a
      // name without matching the descriptor would misroute reflection accessors. The trailing
      // nulls mean IMEI has no oneofs, nested enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.IMEI), global::SolreTro.ConfigurationPackage.Investigation.Dto.IMEI.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EntityTypeDescription", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "CourtActivityAttachmentLink", "EntityDocumentPageAnnotationLinks", "SearchWarrantEntitiesPossiblePresentLinks", "SearchWarrantEntitiesPresentLinks", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "ActionItemLinks", "EntityRoleTypeLinks", "EntityIdentifierLinks", "FactLinks", "NoteLinks", "InvestigationProjectLink", "InvestigationReportLinks", "InvestigationReportParagraphLinks", "TagLinks", "JurorQuestionLinks", "MailCoverItemFromLinks", "MailCoverItemToLinks", "EvidenceLinks", "SearchWarrantSearchLocationLinks", "SearchWarrantItemLink", "DocumentProductionRequestServedToLinks", "UndercoverOperationEntitiesPossiblePresentLinks", "UndercoverOperationEntitiesPresentLinks" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
