#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from DeviceID.proto</summary>
  public static partial class DeviceIDReflection {

    #region Descriptor
    /// <summary>
    /// Assigned only inside the static constructor. Because the runtime finishes type
    /// initialization before any static member is reached, readers never see it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Has a getter only, so callers can share the descriptor but cannot replace it.
    /// Reflection-based code such as JSON formatting or field lookup by name starts from this
    /// value.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs once per application domain, and the runtime serializes it across threads. If decoding
    /// or building throws, the failure surfaces as a TypeInitializationException, and every later
    /// access to this class fails the same way.
    /// </summary>
    static DeviceIDReflection() {
      // The chunks are joined before decoding because Base64 must be decoded as one continuous
      // string. Editing any chunk changes the serialized descriptor, so the result must stay valid
      // Base64 and consistent with the type info passed below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5EZXZpY2VJRC5wcm90bxI1aW44ZGV2ZWxvcG1lbnQuY29uZmlndXJhdGlv",
            "bnBhY2thZ2UuaW52ZXN0aWdhdGlvbi5kdG8aH2dvb2dsZS9wcm90b2J1Zi90",
            "aW1lc3RhbXAucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90",
            "bxoKTGluay5wcm90bxoLTGlua3MucHJvdG8izBcKCERldmljZUlEEjAKDGNy",
            "ZWF0ZWRfZGF0ZRgBIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXAS",
            "NQoPY3VzdG9tX2ljb25fdXJpGAIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlEjEKC2Rlc2NyaXB0aW9uGAMgASgLMhwuZ29vZ2xlLnByb3Rv",
            "YnVmLlN0cmluZ1ZhbHVlEjgKEmRldGFpbF9kZXNjcmlwdGlvbhgEIAEoCzIc",
            "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5ChNkaXNwbGF5X2Rlc2Ny",
            "aXB0aW9uGAUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEj0K",
            "F2VudGl0eV90eXBlX2Rlc2NyaXB0aW9uGAYgASgLMhwuZ29vZ2xlLnByb3Rv",
            "YnVmLlN0cmluZ1ZhbHVlEgoKAmlkGAcgASgJEhIKCmlzX2RlbGV0ZWQYCCAB",
            "KAgSIgoab25seV9vbmVfd2F5X2RlY29uZmxpY3Rpb24YCSABKAgSRgoeY291",
            "cnRfYWN0aXZpdHlfYXR0YWNobWVudF9saW5rGAogASgLMh4uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmsSTgolZW50aXR5X2RvY3VtZW50X3BhZ2Vf",
            "YW5ub3RhdGlvbl9saW5rcxgLIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rcxJXCi5zZWFyY2hfd2FycmFudF9lbnRpdGllc19wb3NzaWJs",
            "ZV9wcmVzZW50X2xpbmtzGAwgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtzEk4KJXNlYXJjaF93YXJyYW50X2VudGl0aWVzX3ByZXNlbnRf",
            "bGlua3MYDSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MS",
            "NgoNYWRkcmVzc19saW5rcxgOIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rcxIzCgpib2F0X2xpbmtzGA8gASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEjcKDmJ1c2luZXNzX2xpbmtzGBAgASgLMh8u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjkKEGRldmljZV9pX2Rf",
            "bGlua3MYESABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MS",
            "NAoLZW1haWxfbGlua3MYEiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSNgoNaV9tX2VfaV9saW5rcxgTIAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rcxI6ChFpX3BfYWRkcmVzc19saW5rcxgUIAEo",
            "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI1CgxwZXJzb25f",
            "bGlua3MYFSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MS",
            "OAoPcF9nX3Bfa2V5X2xpbmtzGBYgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEjwKE3BfZ19wX2tleV9pX2RfbGlua3MYFyABKAsyHy5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOwoScGhvbmVfbnVtYmVy",
            "X2xpbmtzGBggASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
            "EjQKC3BsYW5lX2xpbmtzGBkgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtzEjUKDGVudGl0eV9saW5rcxgaIAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rcxI9ChRyZWxhdGVkX2VudGl0eV9saW5rcxgb",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChF1c2Vy",
            "X2hhbmRsZV9saW5rcxgcIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBl",
            "cy5MaW5rcxI2Cg12ZWhpY2xlX2xpbmtzGB0gASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEkcKHnZpcnR1YWxfY3VycmVuY3lfYWRkcmVz",
            "c19saW5rcxgeIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxI6ChF3ZWJfYWRkcmVzc19saW5rcxgfIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxI6ChFhY3Rpb25faXRlbV9saW5rcxggIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI/ChZlbnRpdHlfcm9s",
            "ZV90eXBlX2xpbmtzGCEgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmtzEkAKF2VudGl0eV9pZGVudGlmaWVyX2xpbmtzGCIgASgLMh8uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjMKCmZhY3RfbGlua3MYIyAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSMwoKbm90ZV9s",
            "aW5rcxgkIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJC",
            "ChppbnZlc3RpZ2F0aW9uX3Byb2plY3RfbGluaxglIAEoCzIeLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rEkMKGmludmVzdGlnYXRpb25fcmVwb3J0",
            "X2xpbmtzGCYgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
            "Ek0KJGludmVzdGlnYXRpb25fcmVwb3J0X3BhcmFncmFwaF9saW5rcxgnIAEo",
            "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxIyCgl0YWdfbGlu",
            "a3MYKCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPQoU",
            "anVyb3JfcXVlc3Rpb25fbGlua3MYKSABKAsyHy5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuTGlua3MSQwoabWFpbF9jb3Zlcl9pdGVtX2Zyb21fbGlua3MY",
            "KiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSQQoYbWFp",
            "bF9jb3Zlcl9pdGVtX3RvX2xpbmtzGCsgASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtzEjcKDmV2aWRlbmNlX2xpbmtzGCwgASgLMh8uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEk0KJHNlYXJjaF93YXJyYW50",
            "X3NlYXJjaF9sb2NhdGlvbl9saW5rcxgtIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxJAChhzZWFyY2hfd2FycmFudF9pdGVtX2xpbmsY",
            "LiABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxJUCitkb2N1",
            "bWVudF9wcm9kdWN0aW9uX3JlcXVlc3Rfc2VydmVkX3RvX2xpbmtzGC8gASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEl0KNHVuZGVyY292",
            "ZXJfb3BlcmF0aW9uX2VudGl0aWVzX3Bvc3NpYmxlX3ByZXNlbnRfbGlua3MY",
            "MCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSVAordW5k",
            "ZXJjb3Zlcl9vcGVyYXRpb25fZW50aXRpZXNfcHJlc2VudF9saW5rcxgxIAEo",
            "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rc0I4qgI1SW44RGV2",
            "ZWxvcG1lbnQuQ29uZmlndXJhdGlvblBhY2thZ2UuSW52ZXN0aWdhdGlvbi5E",
            "dG9iBnByb3RvMw=="));
      // The dependency array lists the files this descriptor imports. Reading each one's
      // Descriptor runs that class's own initializer first, so they are already built when linking
      // resolves the Timestamp, wrapper, Link and Links field types. In the outer type info, the
      // two leading nulls mean the file declares no top-level enums or extensions, and the nested
      // array holds one entry per message. For DeviceID, the 49 property names are matched by
      // position to the message's fields in declaration order. CreatedDate pairs with the first
      // field and UndercoverOperationEntitiesPresentLinks with the forty-ninth, so adding,
      // removing or reordering a name without the same change in the descriptor misbinds the
      // accessors. The four trailing nulls declare no oneofs, nested enums, extensions or nested
      // messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.DeviceID), global::SolreTro.ConfigurationPackage.Investigation.Dto.DeviceID.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EntityTypeDescription", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "CourtActivityAttachmentLink", "EntityDocumentPageAnnotationLinks", "SearchWarrantEntitiesPossiblePresentLinks", "SearchWarrantEntitiesPresentLinks", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "ActionItemLinks", "EntityRoleTypeLinks", "EntityIdentifierLinks", "FactLinks", "NoteLinks", "InvestigationProjectLink", "InvestigationReportLinks", "InvestigationReportParagraphLinks", "TagLinks", "JurorQuestionLinks", "MailCoverItemFromLinks", "MailCoverItemToLinks", "EvidenceLinks", "SearchWarrantSearchLocationLinks", "SearchWarrantItemLink", "DocumentProductionRequestServedToLinks", "UndercoverOperationEntitiesPossiblePresentLinks", "UndercoverOperationEntitiesPresentLinks" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion Designer generated code
