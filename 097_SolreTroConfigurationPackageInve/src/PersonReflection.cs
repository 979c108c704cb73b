/*
 * Builds and caches the protobuf file descriptor for Person.proto so that the Person message can
 * be inspected and parsed through reflection. The static constructor decodes an embedded Base64
 * blob into descriptor bytes. It then hands those bytes to FromGeneratedCode together with the
 * descriptors of the five files it depends on, and registers the Person CLR type with its parser
 * and property names. The result is stored in a private static field that the public Descriptor
 * property returns. Because the runtime runs the static constructor before the first member
 * access, callers never see the field before it is assigned.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from Person.proto</summary>
  public static class PersonReflection {
    #region Descriptor
    /// <summary>File descriptor for Person.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property is what triggers the static constructor on first use, so it returns
      // a fully built descriptor. Every call returns the same cached instance rather than
      // rebuilding it.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, inside the static constructor, and never reassigned afterwards. It
    /// acts as the backing store for Descriptor, which is the only way code outside the class can
    /// reach the built descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor once per application domain and makes concurrent first
    /// accesses wait for it to finish. If it throws, for example because the Base64 text cannot be
    /// decoded or the descriptor cannot be built, the type stays unusable. Every later access to
    /// PersonReflection then throws a TypeInitializationException instead of retrying.
    /// </summary>
    static PersonReflection() {
      // The serialized descriptor is stored as Base64 split across many string literals, and
      // string.Concat joins them back into one string before decoding. Convert.FromBase64String
      // throws a FormatException if the joined text is not valid Base64, so an edit to any chunk
      // must keep the whole string well-formed. The decoded bytes are passed only to
      // FromGeneratedCode and are not kept elsewhere.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxQZXJzb24ucHJvdG8SNWluOGRldmVsb3BtZW50LmNvbmZpZ3VyYXRpb25w",
            "YWNrYWdlLmludmVzdGlnYXRpb24uZHRvGhlGdXp6eURhdGVUaW1lT2Zmc2V0",
            "LnByb3RvGh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvGh5nb29n",
            "bGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8aCkxpbmsucHJvdG8aC0xpbmtz",
            "LnByb3RvIoIiCgZQZXJzb24SMAoMY3JlYXRlZF9kYXRlGAEgASgLMhouZ29v",
            "Z2xlLnByb3RvYnVmLlRpbWVzdGFtcBI1Cg9jdXN0b21faWNvbl91cmkYAiAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSMQoLZGVzY3JpcHRp",
            "b24YAyABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOAoSZGV0",
            "YWlsX2Rlc2NyaXB0aW9uGAQgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmlu",
            "Z1ZhbHVlEjkKE2Rpc3BsYXlfZGVzY3JpcHRpb24YBSABKAsyHC5nb29nbGUu",
            "cHJvdG9idWYuU3RyaW5nVmFsdWUSMQoLZG9iX2Rpc3BsYXkYBiABKAsyHC5n",
            "b29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSSQoOZG9iX2Z1enp5X2RhdGUY",
            "ByABKAsyMS5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLkZ1enp5RGF0",
            "ZVRpbWVPZmZzZXQSPQoXZW50aXR5X3R5cGVfZGVzY3JpcHRpb24YCCABKAsy",
            "HC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSCgoCaWQYCSABKAkSEgoK",
            "aXNfZGVsZXRlZBgKIAEoCBIiChpvbmx5X29uZV93YXlfZGVjb25mbGljdGlv",
            "bhgLIAEoCBIpCgN0aW4YDCABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
            "VmFsdWUSMQoLdGluX2Rpc3BsYXkYDSABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSPQoUc2VhcmNoX3dhcnJhbnRfbGlua3MYDiABKAsyHy5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSRgoeY291cnRfYWN0aXZp",
            "dHlfYXR0YWNobWVudF9saW5rGA8gASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmsSRwofY291cnRfYWN0aXZpdHlfcGFydGljaXBhbnRfbGlu",
            "axgQIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEksKImN1",
            "c3RvZGlhbl9vZl9yZWNvcmRfZG9jdW1lbnRfbGlua3MYESABKAsyHy5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSTgolZW50aXR5X2RvY3VtZW50",
            "X3BhZ2VfYW5ub3RhdGlvbl9saW5rcxgSIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxJXCi5zZWFyY2hfd2FycmFudF9lbnRpdGllc19w",
            "b3NzaWJsZV9wcmVzZW50X2xpbmtzGBMgASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtzEk4KJXNlYXJjaF93YXJyYW50X2VudGl0aWVzX3By",
            "ZXNlbnRfbGlua3MYFCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGlua3MSNgoNYWRkcmVzc19saW5rcxgVIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxIzCgpib2F0X2xpbmtzGBYgASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjcKDmJ1c2luZXNzX2xpbmtzGBcg",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjkKEGRldmlj",
            "ZV9pX2RfbGlua3MYGCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGlua3MSNAoLZW1haWxfbGlua3MYGSABKAsyHy5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuTGlua3MSNgoNaV9tX2VfaV9saW5rcxgaIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChFpX3BfYWRkcmVzc19saW5r",
            "cxgbIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI1Cgxw",
            "ZXJzb25fbGlua3MYHCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGlua3MSOAoPcF9nX3Bfa2V5X2xpbmtzGB0gASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEjwKE3BfZ19wX2tleV9pX2RfbGlua3MYHiAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOwoScGhvbmVf",
            "bnVtYmVyX2xpbmtzGB8gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmtzEjQKC3BsYW5lX2xpbmtzGCAgASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtzEjUKDGVudGl0eV9saW5rcxghIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI9ChRyZWxhdGVkX2VudGl0eV9s",
            "aW5rcxgiIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6",
            "ChF1c2VyX2hhbmRsZV9saW5rcxgjIAEoCzIfLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rcxI2Cg12ZWhpY2xlX2xpbmtzGCQgASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkcKHnZpcnR1YWxfY3VycmVuY3lf",
            "YWRkcmVzc19saW5rcxglIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBl",
            "cy5MaW5rcxI6ChF3ZWJfYWRkcmVzc19saW5rcxgmIAEoCzIfLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChFncHNfdHJhY2tlcl9saW5rcxgn",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChFhY3Rp",
            "b25faXRlbV9saW5rcxgoIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBl",
            "cy5MaW5rcxI/ChZlbnRpdHlfcm9sZV90eXBlX2xpbmtzGCkgASgLMh8uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkAKF2VudGl0eV9pZGVudGlm",
            "aWVyX2xpbmtzGCogASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEjMKCmZhY3RfbGlua3MYKyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSMwoKbm90ZV9saW5rcxgsIAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rcxJNCiVpbnZlc3RpZ2F0aW9uX2RvY3VtZW50",
            "X2V4cG9ydF90b19saW5rGC0gASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmsSQQoZaW52ZXN0aWdhdGlvbl9udW1iZXJfbGluaxguIAEoCzIe",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEkIKGmludmVzdGlnYXRp",
            "b25fcHJvamVjdF9saW5rGC8gASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmsSQwoaaW52ZXN0aWdhdGlvbl9yZXBvcnRfbGlua3MYMCABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSTQokaW52ZXN0aWdh",
            "dGlvbl9yZXBvcnRfcGFyYWdyYXBoX2xpbmtzGDEgASgLMh8uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmtzEj0KFGNoYXJnZWRfZW50aXR5X2xpbmtz",
            "GDIgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzElMKKmlu",
            "dmVzdGlnYXRpb25fc3VtbWFyeV9yZXBvcnRfc3ViamVjdF9saW5rcxgzIAEo",
            "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxIyCgl0YWdfbGlu",
            "a3MYNCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPQoU",
            "anVyb3JfcXVlc3Rpb25fbGlua3MYNSABKAsyHy5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuTGlua3MSUAonZG9jdW1lbnRfcGFnZV9mcmFnbWVudF9hbm5v",
            "dGF0aW9uX2xpbmtzGDYgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmtzEk8KJm1hZGVfYnlfZG9jdW1lbnRfcGFnZV9hbm5vdGF0aW9uX2xp",
            "bmtzGDcgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkMK",
            "Gm1haWxfY292ZXJfaXRlbV9mcm9tX2xpbmtzGDggASgLMh8uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmtzEkEKGG1haWxfY292ZXJfaXRlbV90b19s",
            "aW5rcxg5IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI5",
            "ChBtYWlsX2NvdmVyX2xpbmtzGDogASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEj8KFnBob25lX3RvbGxfb3duZXJfbGlua3MYOyABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNwoOZXZpZGVuY2Vf",
            "bGlua3MYPCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MS",
            "TQokc2VhcmNoX3dhcnJhbnRfc2VhcmNoX2xvY2F0aW9uX2xpbmtzGD0gASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkAKGHNlYXJjaF93",
            "YXJyYW50X2l0ZW1fbGluaxg+IAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rEkQKG3NlYXJjaF93YXJyYW50X3BlcnNvbl9saW5rcxg/IAEo",
            "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJUCitkb2N1bWVu",
            "dF9wcm9kdWN0aW9uX3JlcXVlc3Rfc2VydmVkX3RvX2xpbmtzGEAgASgLMh8u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEl0KNHVuZGVyY292ZXJf",
            "b3BlcmF0aW9uX2VudGl0aWVzX3Bvc3NpYmxlX3ByZXNlbnRfbGlua3MYQSAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSVAordW5kZXJj",
            "b3Zlcl9vcGVyYXRpb25fZW50aXRpZXNfcHJlc2VudF9saW5rcxhCIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJBChh0ZXN0aWZ5aW5n",
            "X3dpdG5lc3NfbGlua3MYQyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSPwoWd2l0bmVzc19kb2N1bWVudF9saW5rcxhEIAEoCzIfLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChJpZGVudGl0eV9iYXNl",
            "X2xpbmsYRSABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua0I4",
            "qgI1SW44RGV2ZWxvcG1lbnQuQ29uZmlndXJhdGlvblBhY2thZ2UuSW52ZXN0",
            "aWdhdGlvbi5EdG9iBnByb3RvMw=="));
      // FromGeneratedCode parses the bytes and links them against the dependency descriptors
      // listed here, so any type the Person message refers to from those files must resolve
      // through this array. Reading each dependency's Descriptor runs that class's static
      // constructor first, so those files are built before this one. The outer
      // GeneratedClrTypeInfo passes null for file-level enums and extensions and registers a
      // single message type, Person. Its Parser lets reflection-based code create and parse Person
      // instances. The string array pairs C# property names with the message's fields by position,
      // so the order must match the field order in the descriptor; adding, removing or reordering
      // a field means changing both. The four trailing nulls register no oneof names, nested
      // enums, extensions or nested message types for Person.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.Person), global::SolreTro.ConfigurationPackage.Investigation.Dto.Person.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "DobDisplay", "DobFuzzyDate", "EntityTypeDescription", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "Tin", "TinDisplay", "SearchWarrantLinks", "CourtActivityAttachmentLink", "CourtActivityParticipantLink", "CustodianOfRecordDocumentLinks", "EntityDocumentPageAnnotationLinks", "SearchWarrantEntitiesPossiblePresentLinks", "SearchWarrantEntitiesPresentLinks", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "GpsTrackerLinks", "ActionItemLinks", "EntityRoleTypeLinks", "EntityIdentifierLinks", "FactLinks", "NoteLinks", "InvestigationDocumentExportToLink", "InvestigationNumberLink", "InvestigationProjectLink", "InvestigationReportLinks", "InvestigationReportParagraphLinks", "ChargedEntityLinks", "InvestigationSummaryReportSubjectLinks", "TagLinks", "JurorQuestionLinks", "DocumentPageFragmentAnnotationLinks", "MadeByDocumentPageAnnotationLinks", "MailCoverItemFromLinks", "MailCoverItemToLinks", "MailCoverLinks", "PhoneTollOwnerLinks", "EvidenceLinks", "SearchWarrantSearchLocationLinks", "SearchWarrantItemLink", "SearchWarrantPersonLinks", "DocumentProductionRequestServedToLinks", "UndercoverOperationEntitiesPossiblePresentLinks", "UndercoverOperationEntitiesPresentLinks", "TestifyingWitnessLinks", "WitnessDocumentLinks", "IdentityBaseLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
