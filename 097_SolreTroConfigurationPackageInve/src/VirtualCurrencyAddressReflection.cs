#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from VirtualCurrencyAddress.proto</summary>
  public static partial class VirtualCurrencyAddressReflection {

    #region Descriptor
    /// <summary>File descriptor for VirtualCurrencyAddress.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // C# runs the static constructor before this getter first returns, so callers see the built
      // descriptor. If construction threw, the access raises TypeInitializationException instead
      // of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor and read only through Descriptor, so after type
    /// initialization it holds a single shared instance for the process.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs at most once, triggered by the first use of any static member of this class. If
    /// decoding or building throws here, the class stays unusable for the rest of the process, and
    /// every later access to Descriptor fails the same way.
    /// </summary>
    static VirtualCurrencyAddressReflection() {
      // string.Concat joins the chunks into one base64 text before decoding, so the line breaks
      // between chunks carry no meaning. FromBase64String throws FormatException if the joined
      // text is not valid base64, for example when a chunk is dropped or altered and the length
      // stops being a multiple of four. The decoded bytes describe the message and its imports, so
      // they must agree with the dependency array and the property name list passed below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChxWaXJ0dWFsQ3VycmVuY3lBZGRyZXNzLnByb3RvEjVpbjhkZXZlbG9wbWVu",
            "dC5jb25maWd1cmF0aW9ucGFja2FnZS5pbnZlc3RpZ2F0aW9uLmR0bxofZ29v",
            "Z2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVm",
            "L3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3RvGgtMaW5rcy5wcm90byLJGAoW",
            "VmlydHVhbEN1cnJlbmN5QWRkcmVzcxIwCgpibG9ja2NoYWluGAEgASgLMhwu",
            "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjAKDGNyZWF0ZWRfZGF0ZRgC",
            "IAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2lj",
            "b25fdXJpGAMgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjEK",
            "C2Rlc2NyaXB0aW9uGAQgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEjgKEmRldGFpbF9kZXNjcmlwdGlvbhgFIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5TdHJpbmdWYWx1ZRI5ChNkaXNwbGF5X2Rlc2NyaXB0aW9uGAYgASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEj0KF2VudGl0eV90eXBl",
            "X2Rlc2NyaXB0aW9uGAcgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEgoKAmlkGAggASgJEhIKCmlzX2RlbGV0ZWQYCSABKAgSIgoab25seV9v",
            "bmVfd2F5X2RlY29uZmxpY3Rpb24YCiABKAgSOwoVdmlydHVhbF9jdXJyZW5j",
            "eV9uYW1lGAsgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEkYK",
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
            "KSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSMgoJdGFn",
            "X2xpbmtzGCogASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
            "Ej0KFGp1cm9yX3F1ZXN0aW9uX2xpbmtzGCsgASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEkMKGm1haWxfY292ZXJfaXRlbV9mcm9tX2xp",
            "bmtzGCwgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkEK",
            "GG1haWxfY292ZXJfaXRlbV90b19saW5rcxgtIAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rcxI3Cg5ldmlkZW5jZV9saW5rcxguIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJNCiRzZWFyY2hfd2Fy",
            "cmFudF9zZWFyY2hfbG9jYXRpb25fbGlua3MYLyABKAsyHy5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGlua3MSQAoYc2VhcmNoX3dhcnJhbnRfaXRlbV9s",
            "aW5rGDAgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSVAor",
            "ZG9jdW1lbnRfcHJvZHVjdGlvbl9yZXF1ZXN0X3NlcnZlZF90b19saW5rcxgx",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJdCjR1bmRl",
            "cmNvdmVyX29wZXJhdGlvbl9lbnRpdGllc19wb3NzaWJsZV9wcmVzZW50X2xp",
            "bmtzGDIgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzElQK",
            "K3VuZGVyY292ZXJfb3BlcmF0aW9uX2VudGl0aWVzX3ByZXNlbnRfbGlua3MY",
            "MyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3NCOKoCNUlu",
            "OERldmVsb3BtZW50LkNvbmZpZ3VyYXRpb25QYWNrYWdlLkludmVzdGlnYXRp",
            "b24uRHRvYgZwcm90bzM="));
      // The dependency array holds the descriptors of the imported files; reading each Descriptor
      // property builds that file first, so they exist before this one links its field types to
      // them. In the outer GeneratedClrTypeInfo, the two nulls mean the file declares no top-level
      // enums and no extensions. The nested array has one entry, for the single message type. That
      // entry pairs the CLR type with its Parser and 51 property names, matched to the message's
      // fields by position, so the order must follow the field order in the descriptor bytes. Each
      // name must match a property on VirtualCurrencyAddress. The four trailing nulls mean the
      // message has no oneofs, nested enums, extensions or nested message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.VirtualCurrencyAddress), global::SolreTro.ConfigurationPackage.Investigation.Dto.VirtualCurrencyAddress.Parser, new[]{ "Blockchain", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EntityTypeDescription", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "VirtualCurrencyName", "CourtActivityAttachmentLink", "EntityDocumentPageAnnotationLinks", "SearchWarrantEntitiesPossiblePresentLinks", "SearchWarrantEntitiesPresentLinks", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "ActionItemLinks", "EntityRoleTypeLinks", "EntityIdentifierLinks", "FactLinks", "NoteLinks", "InvestigationProjectLink", "InvestigationReportLinks", "InvestigationReportParagraphLinks", "TagLinks", "JurorQuestionLinks", "MailCoverItemFromLinks", "MailCoverItemToLinks", "EvidenceLinks", "SearchWarrantSearchLocationLinks", "SearchWarrantItemLink", "DocumentProductionRequestServedToLinks", "UndercoverOperationEntitiesPossiblePresentLinks", "UndercoverOperationEntitiesPresentLinks" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
