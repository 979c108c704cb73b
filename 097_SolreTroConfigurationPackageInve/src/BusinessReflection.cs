#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from Business.proto</summary>
  public static class BusinessReflection {

    #region Descriptor
    /// <summary>File descriptor for Business.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // C# runs the static constructor before this getter's first use, so callers get the finished
      // descriptor rather than null. If construction threw, each access raises
      // TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor assigns this field, so after type initialization it holds one
    /// shared instance that every caller sees.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this at most once per AppDomain and blocks other threads until it finishes, so
    /// no locking is needed around the field. An exception here, such as a Base64 format error or
    /// an unresolved dependency, leaves the whole class unusable for the rest of the process.
    /// </summary>
    static BusinessReflection() {
      // The pieces are joined by string.Concat before decoding, so only the joined text has to be
      // valid Base64. Any edit that leaves the total length off a multiple of four, or adds a
      // character outside the Base64 alphabet, makes FromBase64String throw FormatException inside
      // the static constructor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5CdXNpbmVzcy5wcm90bxI1aW44ZGV2ZWxvcG1lbnQuY29uZmlndXJhdGlv",
            "bnBhY2thZ2UuaW52ZXN0aWdhdGlvbi5kdG8aH2dvb2dsZS9wcm90b2J1Zi90",
            "aW1lc3RhbXAucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90",
            "bxoKTGluay5wcm90bxoLTGlua3MucHJvdG8isRwKCEJ1c2luZXNzEjAKDGNy",
            "ZWF0ZWRfZGF0ZRgBIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXAS",
            "NQoPY3VzdG9tX2ljb25fdXJpGAIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlEjEKC2Rlc2NyaXB0aW9uGAMgASgLMhwuZ29vZ2xlLnByb3Rv",
            "YnVmLlN0cmluZ1ZhbHVlEjgKEmRldGFpbF9kZXNjcmlwdGlvbhgEIAEoCzIc",
            "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5ChNkaXNwbGF5X2Rlc2Ny",
            "aXB0aW9uGAUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEj0K",
            "F2VudGl0eV90eXBlX2Rlc2NyaXB0aW9uGAYgASgLMhwuZ29vZ2xlLnByb3Rv",
            "YnVmLlN0cmluZ1ZhbHVlEgoKAmlkGAcgASgJEhIKCmlzX2RlbGV0ZWQYCCAB",
            "KAgSIgoab25seV9vbmVfd2F5X2RlY29uZmxpY3Rpb24YCSABKAgSKQoDdGlu",
            "GAogASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjEKC3Rpbl9k",
            "aXNwbGF5GAsgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEkYK",
            "HmNvdXJ0X2FjdGl2aXR5X2F0dGFjaG1lbnRfbGluaxgMIAEoCzIeLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEk4KJWVudGl0eV9kb2N1bWVudF9w",
            "YWdlX2Fubm90YXRpb25fbGlua3MYDSABKAsyHy5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuTGlua3MSVwouc2VhcmNoX3dhcnJhbnRfZW50aXRpZXNfcG9z",
            "c2libGVfcHJlc2VudF9saW5rcxgOIAEoCzIfLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rcxJOCiVzZWFyY2hfd2FycmFudF9lbnRpdGllc19wcmVz",
            "ZW50X2xpbmtzGA8gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEjYKDWFkZHJlc3NfbGlua3MYECABKAsyHy5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuTGlua3MSMwoKYm9hdF9saW5rcxgRIAEoCzIfLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxI3Cg5idXNpbmVzc19saW5rcxgSIAEo",
            "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI5ChBkZXZpY2Vf",
            "aV9kX2xpbmtzGBMgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEjQKC2VtYWlsX2xpbmtzGBQgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEjYKDWlfbV9lX2lfbGlua3MYFSABKAsyHy5pbjhkZXZl", 
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoRaV9wX2FkZHJlc3NfbGlua3MY",
            "FiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNQoMcGVy",
            "c29uX2xpbmtzGBcgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEjgKD3BfZ19wX2tleV9saW5rcxgYIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxI8ChNwX2dfcF9rZXlfaV9kX2xpbmtzGBkgASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjsKEnBob25lX251",
            "bWJlcl9saW5rcxgaIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rcxI0CgtwbGFuZV9saW5rcxgbIAEoCzIfLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rcxI1CgxlbnRpdHlfbGlua3MYHCABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPQoUcmVsYXRlZF9lbnRpdHlfbGlu",
            "a3MYHSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoR",
            "dXNlcl9oYW5kbGVfbGlua3MYHiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSNgoNdmVoaWNsZV9saW5rcxgfIAEoCzIfLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxJHCh52aXJ0dWFsX2N1cnJlbmN5X2Fk",
            "ZHJlc3NfbGlua3MYICABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGlua3MSOgoRd2ViX2FkZHJlc3NfbGlua3MYISABKAsyHy5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGlua3MSOgoRYWN0aW9uX2l0ZW1fbGlua3MYIiAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPwoWZW50aXR5",
            "X3JvbGVfdHlwZV9saW5rcxgjIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rcxJAChdlbnRpdHlfaWRlbnRpZmllcl9saW5rcxgkIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxIzCgpmYWN0X2xpbmtz",
            "GCUgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjMKCm5v",
            "dGVfbGlua3MYJiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSQgoaaW52ZXN0aWdhdGlvbl9wcm9qZWN0X2xpbmsYJyABKAsyHi5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxJDChppbnZlc3RpZ2F0aW9uX3Jl",
            "cG9ydF9saW5rcxgoIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rcxJNCiRpbnZlc3RpZ2F0aW9uX3JlcG9ydF9wYXJhZ3JhcGhfbGlua3MY",
            "KSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPQoUY2hh",
            "cmdlZF9lbnRpdHlfbGlua3MYKiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSUwoqaW52ZXN0aWdhdGlvbl9zdW1tYXJ5X3JlcG9ydF9z",
            "dWJqZWN0X2xpbmtzGCsgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmtzEjIKCXRhZ19saW5rcxgsIAEoCzIfLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rcxI9ChRqdXJvcl9xdWVzdGlvbl9saW5rcxgtIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJDChptYWlsX2NvdmVy",
            "X2l0ZW1fZnJvbV9saW5rcxguIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rcxJBChhtYWlsX2NvdmVyX2l0ZW1fdG9fbGlua3MYLyABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOQoQbWFpbF9jb3Zl",
            "cl9saW5rcxgwIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxJWCi1zZWFyY2hfd2FycmFudF9uZWFyZXN0X21lZGljYWxfZmFjaWxpdHlf",
            "bGlua3MYMSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MS",
            "PwoWcGhvbmVfdG9sbF9vd25lcl9saW5rcxgyIAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rcxI3Cg5ldmlkZW5jZV9saW5rcxgzIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJNCiRzZWFyY2hfd2Fy",
            "cmFudF9zZWFyY2hfbG9jYXRpb25fbGlua3MYNCABKAsyHy5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGlua3MSQAoYc2VhcmNoX3dhcnJhbnRfaXRlbV9s",
            "aW5rGDUgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSVAor",
            "ZG9jdW1lbnRfcHJvZHVjdGlvbl9yZXF1ZXN0X3NlcnZlZF90b19saW5rcxg2",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJdCjR1bmRl",
            "cmNvdmVyX29wZXJhdGlvbl9lbnRpdGllc19wb3NzaWJsZV9wcmVzZW50X2xp",
            "bmtzGDcgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzElQK",
            "K3VuZGVyY292ZXJfb3BlcmF0aW9uX2VudGl0aWVzX3ByZXNlbnRfbGlua3MY",
            "OCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSXAozdW5k",
            "ZXJjb3Zlcl9vcGVyYXRpb25fbmVhcmVzdF9tZWRpY2FsX2ZhY2lsaXR5X2xp",
            "bmtzGDkgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEj8K",
            "FndpdG5lc3NfZG9jdW1lbnRfbGlua3MYOiABKAsyHy5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGlua3NCOKoCNUluOERldmVsb3BtZW50LkNvbmZpZ3Vy",
            "YXRpb25QYWNrYWdlLkludmVzdGlnYXRpb24uRHRvYgZwcm90bzM="));
      // The dependency array lists the Timestamp, wrapper, Link and Links descriptors, and
      // FromGeneratedCode resolves the blob's imports against them. Reading each dependency's
      // Descriptor property first runs that class's own static constructor, so those descriptors
      // exist before this one is built. In the outer GeneratedClrTypeInfo, the two leading nulls
      // mean this file declares no top-level enums and no extensions, and the array holds exactly
      // one message mapping. In the inner info, the 58 property names pair by position with the
      // message's fields in declaration order: CreatedDate goes with the first field, Id with the
      // seventh, and WitnessDocumentLinks with the last. Adding, removing or reordering a name
      // without the matching field change therefore points accessors at the wrong properties, or
      // at none. The four trailing nulls declare no oneofs, nested enums, extensions or nested
      // messages for Business.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.Business), global::SolreTro.ConfigurationPackage.Investigation.Dto.Business.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EntityTypeDescription", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "Tin", "TinDisplay", "CourtActivityAttachmentLink", "EntityDocumentPageAnnotationLinks", "SearchWarrantEntitiesPossiblePresentLinks", "SearchWarrantEntitiesPresentLinks", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "ActionItemLinks", "EntityRoleTypeLinks", "EntityIdentifierLinks", "FactLinks", "NoteLinks", "InvestigationProjectLink", "InvestigationReportLinks", "InvestigationReportParagraphLinks", "ChargedEntityLinks", "InvestigationSummaryReportSubjectLinks", "TagLinks", "JurorQuestionLinks", "MailCoverItemFromLinks", "MailCoverItemToLinks", "MailCoverLinks", "SearchWarrantNearestMedicalFacilityLinks", "PhoneTollOwnerLinks", "EvidenceLinks", "SearchWarrantSearchLocationLinks", "SearchWarrantItemLink", "DocumentProductionRequestServedToLinks", "UndercoverOperationEntitiesPossiblePresentLinks", "UndercoverOperationEntitiesPresentLinks", "UndercoverOperationNearestMedicalFacilityLinks", "WitnessDocumentLinks" }, null, null, null, null)
          }));
    }
    #endregion
  }

}
#endregion Designer generated code
