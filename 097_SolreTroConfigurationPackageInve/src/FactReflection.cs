#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from Fact.proto</summary>
  public static class FactReflection {
    #region Descriptor
    /// <summary>File descriptor for Fact.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The CLR runs the static constructor before any static member is first read, so this getter
      // never returns an unset value. If that constructor throws, every access fails with a
      // TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never reassigned afterwards, so every caller
    /// shares one descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this exactly once per application domain and synchronizes it, so concurrent
    /// first accesses cannot build two descriptors. The order matters: the bytes must be decoded
    /// before FromGeneratedCode can parse them. Reading each dependency's Descriptor property below
    /// triggers that class's own static constructor, so those descriptors already exist when this
    /// one is built.
    /// </summary>
    static FactReflection() {
      // The base64 text is split into chunks and rejoined with string.Concat before decoding. If
      // the text is malformed, Convert.FromBase64String throws a FormatException. That exception
      // surfaces to callers as a TypeInitializationException on first use of this class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgpGYWN0LnByb3RvEjVpbjhkZXZlbG9wbWVudC5jb25maWd1cmF0aW9ucGFj",
            "a2FnZS5pbnZlc3RpZ2F0aW9uLmR0bxoZRnV6enlEYXRlVGltZU9mZnNldC5w",
            "cm90bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29vZ2xl",
            "L3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3RvGgtMaW5rcy5w",
            "cm90byLKEwoERmFjdBIwCgxjcmVhdGVkX2RhdGUYASABKAsyGi5nb29nbGUu",
            "cHJvdG9idWYuVGltZXN0YW1wEjUKD2N1c3RvbV9pY29uX3VyaRgCIAEoCzIc",
            "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIxCgtkZXNjcmlwdGlvbhgD",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI4ChJkZXRhaWxf",
            "ZGVzY3JpcHRpb24YBCABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFs",
            "dWUSOQoTZGlzcGxheV9kZXNjcmlwdGlvbhgFIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5TdHJpbmdWYWx1ZRJDCghlbmRfZGF0ZRgGIAEoCzIxLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5kdG8uRnV6enlEYXRlVGltZU9mZnNldBJCChxm",
            "dWxsX2RhdGVfZGV0YWlsX2Rlc2NyaXB0aW9uGAcgASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEgoKAmlkGAggASgJEhIKCmlzX2RlbGV0ZWQY",
            "CSABKAgSNwoRc2hvcnRfZGVzY3JpcHRpb24YCiABKAsyHC5nb29nbGUucHJv",
            "dG9idWYuU3RyaW5nVmFsdWUSRQoKc3RhcnRfZGF0ZRgLIAEoCzIxLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5kdG8uRnV6enlEYXRlVGltZU9mZnNldBI9",
            "ChRlbnRpdHlfYWRkcmVzc19saW5rcxgMIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxI6ChFlbnRpdHlfYm9hdF9saW5rcxgNIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI+ChVlbnRpdHlfYnVz",
            "aW5lc3NfbGlua3MYDiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGlua3MSQAoXZW50aXR5X2RldmljZV9pX2RfbGlua3MYDyABKAsyHy5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOwoSZW50aXR5X2VtYWlsX2xp",
            "bmtzGBAgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEj0K",
            "FGVudGl0eV9pX21fZV9pX2xpbmtzGBEgASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtzEkEKGGVudGl0eV9pX3BfYWRkcmVzc19saW5rcxgS",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI8ChNlbnRp",
            "dHlfcGVyc29uX2xpbmtzGBMgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtzEj8KFmVudGl0eV9wX2dfcF9rZXlfbGlua3MYFCABKAsyHy5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSQwoaZW50aXR5X3BfZ19w",
            "X2tleV9pX2RfbGlua3MYFSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSQgoZZW50aXR5X3Bob25lX251bWJlcl9saW5rcxgWIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI7ChJlbnRpdHlfcGxh",
            "bmVfbGlua3MYFyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSNQoMZW50aXR5X2xpbmtzGBggASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEj0KFHJlbGF0ZWRfZW50aXR5X2xpbmtzGBkgASgLMh8u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkEKGGVudGl0eV91c2Vy",
            "X2hhbmRsZV9saW5rcxgaIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBl",
            "cy5MaW5rcxI9ChRlbnRpdHlfdmVoaWNsZV9saW5rcxgbIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJOCiVlbnRpdHlfdmlydHVhbF9j",
            "dXJyZW5jeV9hZGRyZXNzX2xpbmtzGBwgASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtzEkEKGGVudGl0eV93ZWJfYWRkcmVzc19saW5rcxgd",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI3Cg5ldmlk",
            "ZW5jZV9saW5rcxgeIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rcxI/ChZyZWxhdGVkX2V2aWRlbmNlX2xpbmtzGB8gASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjoKEWZhY3RfZW50aXR5X2xpbmtz",
            "GCAgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjwKE2Zh",
            "Y3RfZXZpZGVuY2VfbGlua3MYISABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSRwoeZG9jdW1lbnRfcGFnZV9hbm5vdGF0aW9uX2xpbmtz",
            "GCIgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkIKGmlu",
            "dmVzdGlnYXRpb25fcHJvamVjdF9saW5rGCMgASgLMh4uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmsSSwojaW52ZXN0aWdhdGlvbl9yZXBvcnRfcGFy",
            "YWdyYXBoX2xpbmsYJCABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGluaxJXCi9pbnZlc3RpZ2F0aW9uX3N1bW1hcnlfcmVwb3J0X3NlY3Rpb25f",
            "dGl0bGVfbGluaxglIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rEmMKO2ludmVzdGlnYXRpb25fc3VtbWFyeV9yZXBvcnRfc3ViamVjdF92",
            "aW9sYXRpb25fZWxlbWVudF9saW5rGCYgASgLMh4uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmsSMgoJdGFnX2xpbmtzGCcgASgLMh8uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmtzEjwKFHRyaWFsX3N0YXRlbWVudF9saW5r",
            "GCggASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtCOKoCNUlu",
            "OERldmVsb3BtZW50LkNvbmZpZ3VyYXRpb25QYWNrYWdlLkludmVzdGlnYXRp",
            "b24uRHRvYgZwcm90bzM="));
      // FromGeneratedCode parses the bytes and resolves the file's imports against the five
      // descriptors in the array. The outer GeneratedClrTypeInfo passes null for file-level enums
      // and extensions and lists one message type. The inner entry binds that message to the Fact
      // class and Fact.Parser, with null for oneofs, nested enums, extensions and nested types.
      // The runtime pairs the 40 property names with the message's fields by position: the first
      // name goes to the first declared field, the second to the second, and so on. Renaming or
      // reordering a property on Fact without matching this array would therefore break the
      // reflection accessors.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.Fact), global::SolreTro.ConfigurationPackage.Investigation.Dto.Fact.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EndDate", "FullDateDetailDescription", "Id", "IsDeleted", "ShortDescription", "StartDate", "EntityAddressLinks", "EntityBoatLinks", "EntityBusinessLinks", "EntityDeviceIDLinks", "EntityEmailLinks", "EntityIMEILinks", "EntityIPAddressLinks", "EntityPersonLinks", "EntityPGPKeyLinks", "EntityPGPKeyIDLinks", "EntityPhoneNumberLinks", "EntityPlaneLinks", "EntityLinks", "RelatedEntityLinks", "EntityUserHandleLinks", "EntityVehicleLinks", "EntityVirtualCurrencyAddressLinks", "EntityWebAddressLinks", "EvidenceLinks", "RelatedEvidenceLinks", "FactEntityLinks", "FactEvidenceLinks", "DocumentPageAnnotationLinks", "InvestigationProjectLink", "InvestigationReportParagraphLink", "InvestigationSummaryReportSectionTitleLink", "InvestigationSummaryReportSubjectViolationElementLink", "TagLinks", "TrialStatementLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
