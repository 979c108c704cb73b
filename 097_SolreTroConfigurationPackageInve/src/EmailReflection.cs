#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from Email.proto</summary>
  public static partial class EmailReflection {

    #region Descriptor
    /// <summary>File descriptor for Email.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // No null check is needed here. Reading this property is the first access to the class, so
      // the runtime runs the static constructor before the getter returns. If that constructor
      // threw, callers get a TypeInitializationException instead of a value.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, at the end of the static constructor. After that it is only read, so
    /// every caller of Descriptor shares the same FileDescriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs a static constructor at most once per application domain and blocks other
    /// threads until it completes. Concurrent first reads of Descriptor therefore cannot observe a
    /// partly built descriptor.
    /// </summary>
    static EmailReflection() {
      // The fragments are concatenated before decoding because base64 is only valid as a whole
      // string, not per fragment. The decoded bytes are the serialized descriptor that the next
      // call parses. Editing any fragment changes the bytes. A malformed result throws here or
      // during parsing, and that leaves the whole class unusable for the rest of the process.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgtFbWFpbC5wcm90bxI1aW44ZGV2ZWxvcG1lbnQuY29uZmlndXJhdGlvbnBh",
            "Y2thZ2UuaW52ZXN0aWdhdGlvbi5kdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1l",
            "c3RhbXAucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90bxoK",
            "TGluay5wcm90bxoLTGlua3MucHJvdG8iyRcKBUVtYWlsEjAKDGNyZWF0ZWRf",
            "ZGF0ZRgBIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3Vz",
            "dG9tX2ljb25fdXJpGAIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEjEKC2Rlc2NyaXB0aW9uGAMgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlEjgKEmRldGFpbF9kZXNjcmlwdGlvbhgEIAEoCzIcLmdvb2ds",
            "ZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5ChNkaXNwbGF5X2Rlc2NyaXB0aW9u",
            "GAUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEj0KF2VudGl0",
            "eV90eXBlX2Rlc2NyaXB0aW9uGAYgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlEgoKAmlkGAcgASgJEhIKCmlzX2RlbGV0ZWQYCCABKAgSIgoa",
            "b25seV9vbmVfd2F5X2RlY29uZmxpY3Rpb24YCSABKAgSRgoeY291cnRfYWN0",
            "aXZpdHlfYXR0YWNobWVudF9saW5rGAogASgLMh4uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmsSTgolZW50aXR5X2RvY3VtZW50X3BhZ2VfYW5ub3Rh",
            "dGlvbl9saW5rcxgLIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rcxJXCi5zZWFyY2hfd2FycmFudF9lbnRpdGllc19wb3NzaWJsZV9wcmVz",
            "ZW50X2xpbmtzGAwgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEk4KJXNlYXJjaF93YXJyYW50X2VudGl0aWVzX3ByZXNlbnRfbGlua3MY",
            "DSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNgoNYWRk",
            "cmVzc19saW5rcxgOIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rcxIzCgpib2F0X2xpbmtzGA8gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEjcKDmJ1c2luZXNzX2xpbmtzGBAgASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjkKEGRldmljZV9pX2RfbGlua3MY",
            "ESABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNAoLZW1h",
            "aWxfbGlua3MYEiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSNgoNaV9tX2VfaV9saW5rcxgTIAEoCzIfLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rcxI6ChFpX3BfYWRkcmVzc19saW5rcxgUIAEoCzIfLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI1CgxwZXJzb25fbGlua3MY",
            "FSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOAoPcF9n",
            "X3Bfa2V5X2xpbmtzGBYgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmtzEjwKE3BfZ19wX2tleV9pX2RfbGlua3MYFyABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOwoScGhvbmVfbnVtYmVyX2xpbmtz",
            "GBggASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjQKC3Bs",
            "YW5lX2xpbmtzGBkgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEjUKDGVudGl0eV9saW5rcxgaIAEoCzIfLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rcxI9ChRyZWxhdGVkX2VudGl0eV9saW5rcxgbIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChF1c2VyX2hhbmRs",
            "ZV9saW5rcxgcIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxI2Cg12ZWhpY2xlX2xpbmtzGB0gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEkcKHnZpcnR1YWxfY3VycmVuY3lfYWRkcmVzc19saW5r",
            "cxgeIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChF3",
            "ZWJfYWRkcmVzc19saW5rcxgfIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rcxI6ChFhY3Rpb25faXRlbV9saW5rcxggIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI/ChZlbnRpdHlfcm9sZV90eXBl",
            "X2xpbmtzGCEgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
            "EkAKF2VudGl0eV9pZGVudGlmaWVyX2xpbmtzGCIgASgLMh8uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmtzEjMKCmZhY3RfbGlua3MYIyABKAsyHy5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSMwoKbm90ZV9saW5rcxgk",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJCChppbnZl",
            "c3RpZ2F0aW9uX3Byb2plY3RfbGluaxglIAEoCzIeLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rEkMKGmludmVzdGlnYXRpb25fcmVwb3J0X2xpbmtz",
            "GCYgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEk0KJGlu",
            "dmVzdGlnYXRpb25fcmVwb3J0X3BhcmFncmFwaF9saW5rcxgnIAEoCzIfLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxIyCgl0YWdfbGlua3MYKCAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPQoUanVyb3Jf",
            "cXVlc3Rpb25fbGlua3MYKSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSQwoabWFpbF9jb3Zlcl9pdGVtX2Zyb21fbGlua3MYKiABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSQQoYbWFpbF9jb3Zl",
            "cl9pdGVtX3RvX2xpbmtzGCsgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtzEjcKDmV2aWRlbmNlX2xpbmtzGCwgASgLMh8uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmtzEk0KJHNlYXJjaF93YXJyYW50X3NlYXJj",
            "aF9sb2NhdGlvbl9saW5rcxgtIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rcxJAChhzZWFyY2hfd2FycmFudF9pdGVtX2xpbmsYLiABKAsy",
            "Hi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxJUCitkb2N1bWVudF9w",
            "cm9kdWN0aW9uX3JlcXVlc3Rfc2VydmVkX3RvX2xpbmtzGC8gASgLMh8uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEl0KNHVuZGVyY292ZXJfb3Bl",
            "cmF0aW9uX2VudGl0aWVzX3Bvc3NpYmxlX3ByZXNlbnRfbGlua3MYMCABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSVAordW5kZXJjb3Zl",
            "cl9vcGVyYXRpb25fZW50aXRpZXNfcHJlc2VudF9saW5rcxgxIAEoCzIfLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rc0I4qgI1SW44RGV2ZWxvcG1l",
            "bnQuQ29uZmlndXJhdGlvblBhY2thZ2UuSW52ZXN0aWdhdGlvbi5EdG9iBnBy",
            "b3RvMw=="));
      // FromGeneratedCode parses the bytes and resolves the message's imports against the
      // dependency descriptors passed in. Reading each dependency's Descriptor property first
      // triggers that class's own static initialization. In the outer GeneratedClrTypeInfo, the
      // two nulls mean the file declares no top-level enums or extensions. The inner entry ties
      // the Email type and its Parser to the message, and its string array names the C# property
      // for each field in field order. That array must stay in step with the fields in the
      // descriptor, or reflection accessors bind to the wrong property or fail when they are
      // built. Its four trailing nulls mean Email has no oneofs, nested enums, extensions or
      // nested message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.Email), global::SolreTro.ConfigurationPackage.Investigation.Dto.Email.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EntityTypeDescription", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "CourtActivityAttachmentLink", "EntityDocumentPageAnnotationLinks", "SearchWarrantEntitiesPossiblePresentLinks", "SearchWarrantEntitiesPresentLinks", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "ActionItemLinks", "EntityRoleTypeLinks", "EntityIdentifierLinks", "FactLinks", "NoteLinks", "InvestigationProjectLink", "InvestigationReportLinks", "InvestigationReportParagraphLinks", "TagLinks", "JurorQuestionLinks", "MailCoverItemFromLinks", "MailCoverItemToLinks", "EvidenceLinks", "SearchWarrantSearchLocationLinks", "SearchWarrantItemLink", "DocumentProductionRequestServedToLinks", "UndercoverOperationEntitiesPossiblePresentLinks", "UndercoverOperationEntitiesPresentLinks" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
