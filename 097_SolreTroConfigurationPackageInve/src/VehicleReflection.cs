#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from Vehicle.proto</summary>
  public static class VehicleReflection {

    #region Descriptor
    /// <summary>File descriptor for Vehicle.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this getter's first use, so the value is
      // already built here. If that constructor threw, each later access raises
      // TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only once, at the end of the static constructor, and never written anywhere else in
    /// this class, so it stays fixed for the life of the process.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs a static constructor at most once per type and serializes concurrent first
    /// accesses. Two threads reading Descriptor together therefore still trigger a single build and
    /// see the same object. Reading the four dependency Descriptor properties below also forces
    /// their own static constructors to run first.
    /// </summary>
    static VehicleReflection() {
      // The chunks are concatenated in the order written and decoded as one base64 payload.
      // Reordering, dropping or editing any chunk changes the decoded bytes, and an invalid base64
      // sequence makes FromBase64String throw FormatException, which fails type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1WZWhpY2xlLnByb3RvEjVpbjhkZXZlbG9wbWVudC5jb25maWd1cmF0aW9u",
            "cGFja2FnZS5pbnZlc3RpZ2F0aW9uLmR0bxofZ29vZ2xlL3Byb3RvYnVmL3Rp",
            "bWVzdGFtcC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3Rv",
            "GgpMaW5rLnByb3RvGgtMaW5rcy5wcm90byKUGQoHVmVoaWNsZRIwCgxjcmVh",
            "dGVkX2RhdGUYASABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUK",
            "D2N1c3RvbV9pY29uX3VyaRgCIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
            "bmdWYWx1ZRIxCgtkZXNjcmlwdGlvbhgDIAEoCzIcLmdvb2dsZS5wcm90b2J1",
            "Zi5TdHJpbmdWYWx1ZRI4ChJkZXRhaWxfZGVzY3JpcHRpb24YBCABKAsyHC5n",
            "b29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOQoTZGlzcGxheV9kZXNjcmlw",
            "dGlvbhgFIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI9Chdl",
            "bnRpdHlfdHlwZV9kZXNjcmlwdGlvbhgGIAEoCzIcLmdvb2dsZS5wcm90b2J1",
            "Zi5TdHJpbmdWYWx1ZRIKCgJpZBgHIAEoCRISCgppc19kZWxldGVkGAggASgI",
            "EiIKGm9ubHlfb25lX3dheV9kZWNvbmZsaWN0aW9uGAkgASgIEisKBXBsYXRl",
            "GAogASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjMKDXN0YXRl",
            "b2ZfcGxhdGUYCyABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUS",
            "KQoDdmluGAwgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEkYK",
            "HmNvdXJ0X2FjdGl2aXR5X2F0dGFjaG1lbnRfbGluaxgNIAEoCzIeLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEk4KJWVudGl0eV9kb2N1bWVudF9w",
            "YWdlX2Fubm90YXRpb25fbGlua3MYDiABKAsyHy5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuTGlua3MSVwouc2VhcmNoX3dhcnJhbnRfZW50aXRpZXNfcG9z",
            "c2libGVfcHJlc2VudF9saW5rcxgPIAEoCzIfLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rcxJOCiVzZWFyY2hfd2FycmFudF9lbnRpdGllc19wcmVz",
            "ZW50X2xpbmtzGBAgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEjYKDWFkZHJlc3NfbGlua3MYESABKAsyHy5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuTGlua3MSMwoKYm9hdF9saW5rcxgSIAEoCzIfLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxI3Cg5idXNpbmVzc19saW5rcxgTIAEo",
            "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI5ChBkZXZpY2Vf",
            "aV9kX2xpbmtzGBQgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEjQKC2VtYWlsX2xpbmtzGBUgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEjYKDWlfbV9lX2lfbGlua3MYFiABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoRaV9wX2FkZHJlc3NfbGlua3MY",
            "FyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNQoMcGVy",
            "c29uX2xpbmtzGBggASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEjgKD3BfZ19wX2tleV9saW5rcxgZIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxI8ChNwX2dfcF9rZXlfaV9kX2xpbmtzGBogASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjsKEnBob25lX251",
            "bWJlcl9saW5rcxgbIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rcxI0CgtwbGFuZV9saW5rcxgcIAEoCzIfLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rcxI1CgxlbnRpdHlfbGlua3MYHSABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPQoUcmVsYXRlZF9lbnRpdHlfbGlu",
            "a3MYHiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoR",
            "dXNlcl9oYW5kbGVfbGlua3MYHyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSNgoNdmVoaWNsZV9saW5rcxggIAEoCzIfLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxJHCh52aXJ0dWFsX2N1cnJlbmN5X2Fk",
            "ZHJlc3NfbGlua3MYISABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGlua3MSOgoRd2ViX2FkZHJlc3NfbGlua3MYIiABKAsyHy5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGlua3MSOgoRZ3BzX3RyYWNrZXJfbGlua3MYIyAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoRYWN0aW9u",
            "X2l0ZW1fbGlua3MYJCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGlua3MSPwoWZW50aXR5X3JvbGVfdHlwZV9saW5rcxglIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJAChdlbnRpdHlfaWRlbnRpZmll",
            "cl9saW5rcxgmIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxIzCgpmYWN0X2xpbmtzGCcgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtzEjMKCm5vdGVfbGlua3MYKCABKAsyHy5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGlua3MSQgoaaW52ZXN0aWdhdGlvbl9wcm9qZWN0X2xp",
            "bmsYKSABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxJDChpp",
            "bnZlc3RpZ2F0aW9uX3JlcG9ydF9saW5rcxgqIAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rcxJNCiRpbnZlc3RpZ2F0aW9uX3JlcG9ydF9w",
            "YXJhZ3JhcGhfbGlua3MYKyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSMgoJdGFnX2xpbmtzGCwgASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtzEj0KFGp1cm9yX3F1ZXN0aW9uX2xpbmtzGC0gASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkMKGm1haWxfY292",
            "ZXJfaXRlbV9mcm9tX2xpbmtzGC4gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEkEKGG1haWxfY292ZXJfaXRlbV90b19saW5rcxgvIAEo",
            "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI3Cg5ldmlkZW5j",
            "ZV9saW5rcxgwIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxJNCiRzZWFyY2hfd2FycmFudF9zZWFyY2hfbG9jYXRpb25fbGlua3MYMSAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSQAoYc2VhcmNo",
            "X3dhcnJhbnRfaXRlbV9saW5rGDIgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmsSVAorZG9jdW1lbnRfcHJvZHVjdGlvbl9yZXF1ZXN0X3Nl",
            "cnZlZF90b19saW5rcxgzIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBl",
            "cy5MaW5rcxJdCjR1bmRlcmNvdmVyX29wZXJhdGlvbl9lbnRpdGllc19wb3Nz",
            "aWJsZV9wcmVzZW50X2xpbmtzGDQgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzElQKK3VuZGVyY292ZXJfb3BlcmF0aW9uX2VudGl0aWVz",
            "X3ByZXNlbnRfbGlua3MYNSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3NCOKoCNUluOERldmVsb3BtZW50LkNvbmZpZ3VyYXRpb25QYWNr",
            "YWdlLkludmVzdGlnYXRpb24uRHRvYgZwcm90bzM="));
      // FromGeneratedCode parses the bytes and resolves imports against the dependency array, so
      // that array has to list the imported descriptors in the same order as the serialized import
      // list. The outer GeneratedClrTypeInfo passes null for file-level enums and extensions and
      // supplies one nested entry, for Vehicle. That entry's 53 property names are matched by
      // position to the message's fields in declaration order, and the runtime uses them to find
      // accessors on the Vehicle class. For example, the 13th name, CourtActivityAttachmentLink,
      // must be the property for the 13th field. Renaming a property on Vehicle without updating
      // the matching string here breaks accessor lookup. The four trailing nulls declare no
      // oneofs, nested enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.Vehicle), global::SolreTro.ConfigurationPackage.Investigation.Dto.Vehicle.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EntityTypeDescription", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "Plate", "StateofPlate", "Vin", "CourtActivityAttachmentLink", "EntityDocumentPageAnnotationLinks", "SearchWarrantEntitiesPossiblePresentLinks", "SearchWarrantEntitiesPresentLinks", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "GpsTrackerLinks", "ActionItemLinks", "EntityRoleTypeLinks", "EntityIdentifierLinks", "FactLinks", "NoteLinks", "InvestigationProjectLink", "InvestigationReportLinks", "InvestigationReportParagraphLinks", "TagLinks", "JurorQuestionLinks", "MailCoverItemFromLinks", "MailCoverItemToLinks", "EvidenceLinks", "SearchWarrantSearchLocationLinks", "SearchWarrantItemLink", "DocumentProductionRequestServedToLinks", "UndercoverOperationEntitiesPossiblePresentLinks", "UndercoverOperationEntitiesPresentLinks" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
