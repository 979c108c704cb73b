/*
 * Builds the protobuf file descriptor for the GenericEvidence message and exposes it so the
 * Google.Protobuf runtime can reflect over that message. The static constructor decodes an
 * embedded serialized descriptor, links it to the descriptors of the files it imports, and
 * registers the GenericEvidence CLR type with its parser and property names. Reading Descriptor is
 * what starts the build, and reading each imported file's Descriptor along the way starts that
 * file's own static setup first.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
#pragma warning disable 1591, 0612
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from GenericEvidence.proto</summary>
  public static class GenericEvidenceReflection {
    #region Descriptor
    /// <summary>File descriptor for GenericEvidence.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor always finishes before this getter runs, so the value is already
      // built on first access; if that constructor threw, every access throws
      // TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// The static constructor is the only code shown that assigns this field, and it does so once.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this at most once per application domain, just before the first use of any
    /// static member of the class.
    /// </summary>
    static GenericEvidenceReflection() {
      // The concatenated chunks form one Base64 string whose bytes are the serialized file
      // descriptor; a malformed chunk would raise FormatException here and leave the class
      // unusable.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVHZW5lcmljRXZpZGVuY2UucHJvdG8SNWluOGRldmVsb3BtZW50LmNvbmZp",
            "Z3VyYXRpb25wYWNrYWdlLmludmVzdGlnYXRpb24uZHRvGhlGdXp6eURhdGVU",
            "aW1lT2Zmc2V0LnByb3RvGh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnBy",
            "b3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8aCkxpbmsucHJv",
            "dG8aC0xpbmtzLnByb3RvIqoNCg9HZW5lcmljRXZpZGVuY2USDQoFYnJhZHkY",
            "ASABKAgSRAoJY2l0ZV9kYXRlGAIgASgLMjEuaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLmR0by5GdXp6eURhdGVUaW1lT2Zmc2V0EjIKDGNpdGVfZGlzcGxh",
            "eRgDIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIwCgxjcmVh",
            "dGVkX2RhdGUYBCABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUK",
            "D2N1c3RvbV9pY29uX3VyaRgFIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
            "bmdWYWx1ZRIxCgtkZXNjcmlwdGlvbhgGIAEoCzIcLmdvb2dsZS5wcm90b2J1",
            "Zi5TdHJpbmdWYWx1ZRI4ChJkZXRhaWxfZGVzY3JpcHRpb24YByABKAsyHC5n",
            "b29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOQoTZGlzcGxheV9kZXNjcmlw",
            "dGlvbhgIIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI6ChRk",
            "b2N1bWVudF9zb3VyY2VfdHlwZRgJIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5T",
            "dHJpbmdWYWx1ZRI4ChJlbmRfaXRlbV9rZXlfdmFsdWUYCiABKAsyHC5nb29n",
            "bGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOgoUZXZpZGVuY2VfdHlwZV9zdHJp",
            "bmcYCyABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSDgoGZ2ln",
            "bGlvGAwgASgIEhIKCmdyYW5kX2p1cnkYDSABKAgSCgoCaWQYDiABKAkSEgoK",
            "aXNfZGVsZXRlZBgPIAEoCBIXCg9pdGVtX2NpdGVfb3JkZXIYECABKAUSNAoO",
            "aXRlbV9jaXRlX3R5cGUYESABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
            "VmFsdWUSLwoJaXRlbV90eXBlGBIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlEg4KBmplbmNrcxgTIAEoCBIYChBub3RfZGlzY292ZXJhYmxl",
            "GBQgASgIEg0KBXBhZ2VzGBUgASgFEhkKEXBoeXNpY2FsX2V2aWRlbmNlGBYg",
            "ASgIEjoKFHN0YXJ0X2l0ZW1fa2V5X3ZhbHVlGBcgASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEkMKG2RvY3VtZW50X3BhZ2VfZnJhZ21lbnRf",
            "bGluaxgYIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEjoK",
            "EWFjdGlvbl9pdGVtX2xpbmtzGBkgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEj0KFGNvdXJ0X2V2aWRlbmNlX2xpbmtzGBogASgLMh8u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjcKDmV2aWRlbmNlX2xp",
            "bmtzGBsgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEj8K",
            "FnJlbGF0ZWRfZXZpZGVuY2VfbGlua3MYHCABKAsyHy5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGlua3MSOgoSZXZpZGVuY2VfdHlwZV9saW5rGB0gASgL",
            "Mh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSQAoXZW50aXR5X2lk",
            "ZW50aWZpZXJfbGlua3MYHiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSMwoKZmFjdF9saW5rcxgfIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxJCChppbnZlc3RpZ2F0aW9uX3Byb2plY3RfbGlu",
            "axggIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEksKI2lu",
            "dmVzdGlnYXRpb25fcmVwb3J0X3BhcmFncmFwaF9saW5rGCEgASgLMh4uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSPQoUcmVsYXRlZF9lbnRpdHlf",
            "bGlua3MYIiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MS",
            "OgoSZG9jdW1lbnRfYmFzZV9saW5rGCMgASgLMh4uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtCOKoCNUluOERldmVsb3BtZW50LkNvbmZpZ3VyYXRp",
            "b25QYWNrYWdlLkludmVzdGlnYXRpb24uRHRvYgZwcm90bzM="));
      // The dependency array must correspond to the imports listed inside the serialized bytes, or
      // descriptor building fails. The outer GeneratedClrTypeInfo has null enums and extensions
      // and holds a single message entry. In that entry, the four trailing nulls mean no oneofs,
      // nested enums, extensions or nested types. The property-name strings are matched to the
      // descriptor's fields by position, so the first name, Brady, pairs with the first field;
      // reordering or dropping a name would attach reflection accessors to the wrong properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.GenericEvidence), global::SolreTro.ConfigurationPackage.Investigation.Dto.GenericEvidence.Parser, new[]{ "Brady", "CiteDate", "CiteDisplay", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "DocumentSourceType", "EndItemKeyValue", "EvidenceTypeString", "Giglio", "GrandJury", "Id", "IsDeleted", "ItemCiteOrder", "ItemCiteType", "ItemType", "Jencks", "NotDiscoverable", "Pages", "PhysicalEvidence", "StartItemKeyValue", "DocumentPageFragmentLink", "ActionItemLinks", "CourtEvidenceLinks", "EvidenceLinks", "RelatedEvidenceLinks", "EvidenceTypeLink", "EntityIdentifierLinks", "FactLinks", "InvestigationProjectLink", "InvestigationReportParagraphLink", "RelatedEntityLinks", "DocumentBaseLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
