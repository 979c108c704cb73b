#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from Address.proto</summary>
  public static class AddressReflection {

    #region Descriptor
    /// <summary>File descriptor for Address.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field that the static constructor assigns. The runtime finishes that
      // constructor before this getter can run, so callers never see the field unset. If the
      // constructor threw, every access raises TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, in the static constructor, and read only through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of any static member of this class. Referencing the other
    /// Reflection classes' Descriptor properties below runs their static constructors first. Their
    /// descriptors therefore exist before this one is built.
    /// </summary>
    static AddressReflection() {
      // string.Concat rejoins the pieces before decoding, so where the text is split does not
      // matter; only the joined text has to be valid base64. Invalid input makes
      // Convert.FromBase64String throw FormatException. Because this happens inside a static
      // constructor, that surfaces as TypeInitializationException and leaves the class unusable
      // from then on.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1BZGRyZXNzLnByb3RvEjVpbjhkZXZlbG9wbWVudC5jb25maWd1cmF0aW9u",
            "cGFja2FnZS5pbnZlc3RpZ2F0aW9uLmR0bxofZ29vZ2xlL3Byb3RvYnVmL3Rp",
            "bWVzdGFtcC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3Rv",
            "GgpMaW5rLnByb3RvGgtMaW5rcy5wcm90byKLHgoHQWRkcmVzcxI0Cg5jaXR5",
            "X3N0YXRlX3ppcBgBIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1",
            "ZRIwCgxjcmVhdGVkX2RhdGUYAiABKAsyGi5nb29nbGUucHJvdG9idWYuVGlt",
            "ZXN0YW1wEjUKD2N1c3RvbV9pY29uX3VyaRgDIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5TdHJpbmdWYWx1ZRIxCgtkZXNjcmlwdGlvbhgEIAEoCzIcLmdvb2ds",
            "ZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI4ChJkZXRhaWxfZGVzY3JpcHRpb24Y",
            "BSABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOQoTZGlzcGxh",
            "eV9kZXNjcmlwdGlvbhgGIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdW",
            "YWx1ZRIyCgxkaXNwbGF5X25hbWUYByABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSPQoXZW50aXR5X3R5cGVfZGVzY3JpcHRpb24YCCABKAsy",
            "HC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSCgoCaWQYCSABKAkSEgoK",
            "aXNfZGVsZXRlZBgKIAEoCBIQCghsYXRpdHVkZRgLIAEoAhIRCglsb25naXR1",
            "ZGUYDCABKAISIgoab25seV9vbmVfd2F5X2RlY29uZmxpY3Rpb24YDSABKAgS",
            "PgoVbWFpbF9jb3Zlcl9pdGVtX2xpbmtzGA4gASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEkYKHmNvdXJ0X2FjdGl2aXR5X2F0dGFjaG1l",
            "bnRfbGluaxgPIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "Ek4KJWVudGl0eV9kb2N1bWVudF9wYWdlX2Fubm90YXRpb25fbGlua3MYECAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSVwouc2VhcmNo",
            "X3dhcnJhbnRfZW50aXRpZXNfcG9zc2libGVfcHJlc2VudF9saW5rcxgRIAEo",
            "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJOCiVzZWFyY2hf",
            "d2FycmFudF9lbnRpdGllc19wcmVzZW50X2xpbmtzGBIgASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjYKDWFkZHJlc3NfbGlua3MYEyAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSMwoKYm9hdF9s",
            "aW5rcxgUIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI3",
            "Cg5idXNpbmVzc19saW5rcxgVIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rcxI5ChBkZXZpY2VfaV9kX2xpbmtzGBYgASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjQKC2VtYWlsX2xpbmtzGBcgASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjYKDWlfbV9lX2lf",
            "bGlua3MYGCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MS",
            "OgoRaV9wX2FkZHJlc3NfbGlua3MYGSABKAsyHy5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuTGlua3MSNQoMcGVyc29uX2xpbmtzGBogASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjgKD3BfZ19wX2tleV9saW5rcxgb",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI8ChNwX2df",
            "cF9rZXlfaV9kX2xpbmtzGBwgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtzEjsKEnBob25lX251bWJlcl9saW5rcxgdIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI0CgtwbGFuZV9saW5rcxgeIAEo",
            "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI1CgxlbnRpdHlf",
            "bGlua3MYHyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MS",
            "PQoUcmVsYXRlZF9lbnRpdHlfbGlua3MYICABKAsyHy5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGlua3MSOgoRdXNlcl9oYW5kbGVfbGlua3MYISABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNgoNdmVoaWNsZV9s",
            "aW5rcxgiIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJH",
            "Ch52aXJ0dWFsX2N1cnJlbmN5X2FkZHJlc3NfbGlua3MYIyABKAsyHy5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoRd2ViX2FkZHJlc3NfbGlu",
            "a3MYJCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSRgod",
            "Z3BzX3RyYWNrZXJfaXRlbV9kZXRhaWxfbGlua3MYJSABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoRYWN0aW9uX2l0ZW1fbGlua3MY",
            "JiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPwoWZW50",
            "aXR5X3JvbGVfdHlwZV9saW5rcxgnIAEoCzIfLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rcxJAChdlbnRpdHlfaWRlbnRpZmllcl9saW5rcxgoIAEo",
            "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxIzCgpmYWN0X2xp",
            "bmtzGCkgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjMK",
            "Cm5vdGVfbGlua3MYKiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGlua3MSQgoaaW52ZXN0aWdhdGlvbl9wcm9qZWN0X2xpbmsYKyABKAsyHi5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxJDChppbnZlc3RpZ2F0aW9u",
            "X3JlcG9ydF9saW5rcxgsIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBl",
            "cy5MaW5rcxJNCiRpbnZlc3RpZ2F0aW9uX3JlcG9ydF9wYXJhZ3JhcGhfbGlu",
            "a3MYLSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSMgoJ",
            "dGFnX2xpbmtzGC4gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEj0KFGp1cm9yX3F1ZXN0aW9uX2xpbmtzGC8gASgLMh8uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmtzEjkKEG1haWxfY292ZXJfbGlua3MYMCAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSQwoabWFpbF9j",
            "b3Zlcl9pdGVtX2Zyb21fbGlua3MYMSABKAsyHy5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuTGlua3MSQQoYbWFpbF9jb3Zlcl9pdGVtX3RvX2xpbmtzGDIg",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEl4KNXNlYXJj",
            "aF93YXJyYW50X25lYXJlc3RfbWVkaWNhbF9mYWNpbGl0eV9hZGRyZXNzX2xp",
            "bmtzGDMgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjcK",
            "DmV2aWRlbmNlX2xpbmtzGDQgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtzEk0KJHNlYXJjaF93YXJyYW50X3NlYXJjaF9sb2NhdGlvbl9s",
            "aW5rcxg1IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJA",
            "ChhzZWFyY2hfd2FycmFudF9pdGVtX2xpbmsYNiABKAsyHi5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGluaxJUCitkb2N1bWVudF9wcm9kdWN0aW9uX3Jl",
            "cXVlc3Rfc2VydmVkX2F0X2xpbmtzGDcgASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtzElQKK2RvY3VtZW50X3Byb2R1Y3Rpb25fcmVxdWVz",
            "dF9zZXJ2ZWRfdG9fbGlua3MYOCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSTgolc2VhcmNoX3dhcnJhbnRfc3RhZ2luZ19sb2NhdGlv",
            "bl9saW5rcxg5IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxJDChp1bmRlcmNvdmVyX29wZXJhdGlvbl9saW5rcxg6IAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJdCjR1bmRlcmNvdmVyX29wZXJh",
            "dGlvbl9lbnRpdGllc19wb3NzaWJsZV9wcmVzZW50X2xpbmtzGDsgASgLMh8u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzElQKK3VuZGVyY292ZXJf",
            "b3BlcmF0aW9uX2VudGl0aWVzX3ByZXNlbnRfbGlua3MYPCABKAsyHy5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSZAo7dW5kZXJjb3Zlcl9vcGVy",
            "YXRpb25fbmVhcmVzdF9tZWRpY2FsX2ZhY2lsaXR5X2FkZHJlc3NfbGlua3MY",
            "PSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOwoTYWRk",
            "cmVzc19kZXRhaWxfbGluaxg+IAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rQjiqAjVJbjhEZXZlbG9wbWVudC5Db25maWd1cmF0aW9uUGFj",
            "a2FnZS5JbnZlc3RpZ2F0aW9uLkR0b2IGcHJvdG8z"));
      // FromGeneratedCode parses the bytes into a FileDescriptor. It resolves the message's type
      // references against the dependency array passed here: the well-known Timestamp and wrapper
      // descriptors, and the Link and Links descriptors. A referenced type whose file is not
      // listed cannot be linked. The outer GeneratedClrTypeInfo takes null for file-level enums
      // and extensions. Its single nested entry ties the Address class and its Parser to the
      // file's message. The string array names the CLR properties in the same order as the
      // message's fields, and the runtime pairs them by position to build field accessors. Adding,
      // removing or reordering a name without the matching field change breaks that pairing, so
      // reflection-based access such as JSON formatting would reach the wrong or a missing
      // property. The four trailing nulls state that Address has no oneofs, nested enums,
      // extensions or nested message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.Address), global::SolreTro.ConfigurationPackage.Investigation.Dto.Address.Parser, new[]{ "CityStateZip", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "DisplayName", "EntityTypeDescription", "Id", "IsDeleted", "Latitude", "Longitude", "OnlyOneWayDeconfliction", "MailCoverItemLinks", "CourtActivityAttachmentLink", "EntityDocumentPageAnnotationLinks", "SearchWarrantEntitiesPossiblePresentLinks", "SearchWarrantEntitiesPresentLinks", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "GpsTrackerItemDetailLinks", "ActionItemLinks", "EntityRoleTypeLinks", "EntityIdentifierLinks", "FactLinks", "NoteLinks", "InvestigationProjectLink", "InvestigationReportLinks", "InvestigationReportParagraphLinks", "TagLinks", "JurorQuestionLinks", "MailCoverLinks", "MailCoverItemFromLinks", "MailCoverItemToLinks", "SearchWarrantNearestMedicalFacilityAddressLinks", "EvidenceLinks", "SearchWarrantSearchLocationLinks", "SearchWarrantItemLink", "DocumentProductionRequestServedAtLinks", "DocumentProductionRequestServedToLinks", "SearchWarrantStagingLocationLinks", "UndercoverOperationLinks", "UndercoverOperationEntitiesPossiblePresentLinks", "UndercoverOperationEntitiesPresentLinks", "UndercoverOperationNearestMedicalFacilityAddressLinks", "AddressDetailLink" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
