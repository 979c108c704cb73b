#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from Boat.proto</summary>
  public static class BoatReflection {

    #region Descriptor
    /// <summary>File descriptor for Boat.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property triggers the static constructor, so the value is set by the time it
      // returns. If the constructor threw, every access raises TypeInitializationException
      // instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only inside the static constructor, which the runtime runs once per application
    /// domain, so all callers share one descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this before the first access to any static member. Reading each
    /// dependency's Descriptor below runs that class's own static initializer first, so the
    /// dependencies exist before this descriptor links to them.
    /// </summary>
    static BoatReflection() {
      // The concatenated pieces form one base64 string holding the serialized descriptor bytes. A
      // changed or dropped character makes FromBase64String throw FormatException, or yields bytes
      // the descriptor parser rejects; either failure surfaces as TypeInitializationException.
      // Changing the message shape means replacing the whole string together with the name list
      // and dependency list below, not editing fragments by hand.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgpCb2F0LnByb3RvEjVpbjhkZXZlbG9wbWVudC5jb25maWd1cmF0aW9ucGFj",
            "a2FnZS5pbnZlc3RpZ2F0aW9uLmR0bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVz",
            "dGFtcC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpM",
            "aW5rLnByb3RvGgtMaW5rcy5wcm90byLgGAoEQm9hdBIvCglib2F0X25hbWUY",
            "ASABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSMAoMY3JlYXRl",
            "ZF9kYXRlGAIgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBI1Cg9j",
            "dXN0b21faWNvbl91cmkYAyABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
            "VmFsdWUSMQoLZGVzY3JpcHRpb24YBCABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSOAoSZGV0YWlsX2Rlc2NyaXB0aW9uGAUgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjkKE2Rpc3BsYXlfZGVzY3JpcHRp",
            "b24YBiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSPQoXZW50",
            "aXR5X3R5cGVfZGVzY3JpcHRpb24YByABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSKQoDaGlkGAggASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlEgoKAmlkGAkgASgJEhIKCmlzX2RlbGV0ZWQYCiABKAgSIgoa",
            "b25seV9vbmVfd2F5X2RlY29uZmxpY3Rpb24YCyABKAgSRgoeY291cnRfYWN0",
            "aXZpdHlfYXR0YWNobWVudF9saW5rGAwgASgLMh4uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmsSTgolZW50aXR5X2RvY3VtZW50X3BhZ2VfYW5ub3Rh",
            "dGlvbl9saW5rcxgNIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rcxJXCi5zZWFyY2hfd2FycmFudF9lbnRpdGllc19wb3NzaWJsZV9wcmVz",
            "ZW50X2xpbmtzGA4gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEk4KJXNlYXJjaF93YXJyYW50X2VudGl0aWVzX3ByZXNlbnRfbGlua3MY",
            "DyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNgoNYWRk",
            "cmVzc19saW5rcxgQIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rcxIzCgpib2F0X2xpbmtzGBEgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEjcKDmJ1c2luZXNzX2xpbmtzGBIgASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjkKEGRldmljZV9pX2RfbGlua3MY",
            "EyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNAoLZW1h",
            "aWxfbGlua3MYFCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSNgoNaV9tX2VfaV9saW5rcxgVIAEoCzIfLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rcxI6ChFpX3BfYWRkcmVzc19saW5rcxgWIAEoCzIfLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI1CgxwZXJzb25fbGlua3MY",
            "FyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOAoPcF9n",
            "X3Bfa2V5X2xpbmtzGBggASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmtzEjwKE3BfZ19wX2tleV9pX2RfbGlua3MYGSABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOwoScGhvbmVfbnVtYmVyX2xpbmtz",
            "GBogASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjQKC3Bs",
            "YW5lX2xpbmtzGBsgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEjUKDGVudGl0eV9saW5rcxgcIAEoCzIfLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rcxI9ChRyZWxhdGVkX2VudGl0eV9saW5rcxgdIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChF1c2VyX2hhbmRs",
            "ZV9saW5rcxgeIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxI2Cg12ZWhpY2xlX2xpbmtzGB8gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEkcKHnZpcnR1YWxfY3VycmVuY3lfYWRkcmVzc19saW5r",
            "cxggIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChF3",
            "ZWJfYWRkcmVzc19saW5rcxghIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rcxI6ChFncHNfdHJhY2tlcl9saW5rcxgiIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChFhY3Rpb25faXRlbV9saW5r",
            "cxgjIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI/ChZl",
            "bnRpdHlfcm9sZV90eXBlX2xpbmtzGCQgASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtzEkAKF2VudGl0eV9pZGVudGlmaWVyX2xpbmtzGCUg",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjMKCmZhY3Rf",
            "bGlua3MYJiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MS",
            "MwoKbm90ZV9saW5rcxgnIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBl",
            "cy5MaW5rcxJCChppbnZlc3RpZ2F0aW9uX3Byb2plY3RfbGluaxgoIAEoCzIe",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEkMKGmludmVzdGlnYXRp",
            "b25fcmVwb3J0X2xpbmtzGCkgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtzEk0KJGludmVzdGlnYXRpb25fcmVwb3J0X3BhcmFncmFwaF9s",
            "aW5rcxgqIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxIy",
            "Cgl0YWdfbGlua3MYKyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGlua3MSPQoUanVyb3JfcXVlc3Rpb25fbGlua3MYLCABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSQwoabWFpbF9jb3Zlcl9pdGVtX2Zy",
            "b21fbGlua3MYLSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSQQoYbWFpbF9jb3Zlcl9pdGVtX3RvX2xpbmtzGC4gASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjcKDmV2aWRlbmNlX2xpbmtzGC8g",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEk0KJHNlYXJj",
            "aF93YXJyYW50X3NlYXJjaF9sb2NhdGlvbl9saW5rcxgwIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJAChhzZWFyY2hfd2FycmFudF9p",
            "dGVtX2xpbmsYMSABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "axJUCitkb2N1bWVudF9wcm9kdWN0aW9uX3JlcXVlc3Rfc2VydmVkX3RvX2xp",
            "bmtzGDIgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEl0K",
            "NHVuZGVyY292ZXJfb3BlcmF0aW9uX2VudGl0aWVzX3Bvc3NpYmxlX3ByZXNl",
            "bnRfbGlua3MYMyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSVAordW5kZXJjb3Zlcl9vcGVyYXRpb25fZW50aXRpZXNfcHJlc2VudF9s",
            "aW5rcxg0IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rc0I4",
            "qgI1SW44RGV2ZWxvcG1lbnQuQ29uZmlndXJhdGlvblBhY2thZ2UuSW52ZXN0",
            "aWdhdGlvbi5EdG9iBnByb3RvMw=="));
      // FromGeneratedCode parses the bytes and resolves each imported file against the dependency
      // array, so every import needs its descriptor listed there. The outer GeneratedClrTypeInfo
      // passes null for file-level enums and extensions and maps the one top-level message to Boat
      // and Boat.Parser. The property-name array is matched to the message fields by position, so
      // its order must follow field declaration order: BoatName pairs with the first field and
      // UndercoverOperationEntitiesPresentLinks with the last. The trailing nulls declare no
      // oneofs, nested enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.Boat), global::SolreTro.ConfigurationPackage.Investigation.Dto.Boat.Parser, new[]{ "BoatName", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EntityTypeDescription", "Hid", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "CourtActivityAttachmentLink", "EntityDocumentPageAnnotationLinks", "SearchWarrantEntitiesPossiblePresentLinks", "SearchWarrantEntitiesPresentLinks", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "GpsTrackerLinks", "ActionItemLinks", "EntityRoleTypeLinks", "EntityIdentifierLinks", "FactLinks", "NoteLinks", "InvestigationProjectLink", "InvestigationReportLinks", "InvestigationReportParagraphLinks", "TagLinks", "JurorQuestionLinks", "MailCoverItemFromLinks", "MailCoverItemToLinks", "EvidenceLinks", "SearchWarrantSearchLocationLinks", "SearchWarrantItemLink", "DocumentProductionRequestServedToLinks", "UndercoverOperationEntitiesPossiblePresentLinks", "UndercoverOperationEntitiesPresentLinks" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
