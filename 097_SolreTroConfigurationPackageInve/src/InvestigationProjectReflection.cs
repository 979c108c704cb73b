#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from InvestigationProject.proto</summary>
  public static class InvestigationProjectReflection {

    #region Descriptor
    /// <summary>File descriptor for InvestigationProject.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor runs once before this first access, so callers get a fully built
      // descriptor. If that constructor throws, for example on malformed descriptor bytes, every
      // access here throws TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Set only in the static constructor and never changed afterwards. Every caller of Descriptor
    /// shares this one instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The steps must stay in this order: decode the bytes first, then build the descriptor from
    /// them, because FromGeneratedCode needs the complete serialized data. Reading each
    /// dependency's Descriptor property inside the call runs that class's own static initialization
    /// first, so the imported descriptors exist before this one is linked to them.
    /// </summary>
    static InvestigationProjectReflection() {
      // The string pieces are joined into one base64 text, which is then decoded into the
      // serialized descriptor bytes. An edit that breaks the base64 makes FromBase64String throw
      // FormatException, which surfaces as a type initialization failure. The decoded field list
      // must also stay consistent with the property-name array below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpJbnZlc3RpZ2F0aW9uUHJvamVjdC5wcm90bxI1aW44ZGV2ZWxvcG1lbnQu",
            "Y29uZmlndXJhdGlvbnBhY2thZ2UuaW52ZXN0aWdhdGlvbi5kdG8aDkN1cnJl",
            "bmN5LnByb3RvGhlGdXp6eURhdGVUaW1lT2Zmc2V0LnByb3RvGh9nb29nbGUv",
            "cHJvdG9idWYvdGltZXN0YW1wLnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3Jh",
            "cHBlcnMucHJvdG8aCkxpbmsucHJvdG8aC0xpbmtzLnByb3RvIo0YChRJbnZl",
            "c3RpZ2F0aW9uUHJvamVjdBIOCgZjbG9zZWQYASABKAgSLwoLY3JlYXRlX2Rh",
            "dGUYAiABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjAKDGNyZWF0",
            "ZWRfZGF0ZRgDIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASOAoI",
            "Y3VycmVuY3kYBCABKAsyJi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRv",
            "LkN1cnJlbmN5EhsKE2N1cnJlbnRfc3RhdHVzX2RheXMYBSABKAUSNQoPY3Vz",
            "dG9tX2ljb25fdXJpGAYgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEh4KFmRheXNfaW5fY3VycmVudF9zdGF0dXMYByABKAUSFgoOZGF5c19p",
            "bl9zdGF0dXMYCCABKAUSOQoTZGF5c19pbl9zdGF0dXNfdGV4dBgJIAEoCzIc",
            "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIRCglkYXlzX29wZW4YCiAB",
            "KAUSPAoWZGF5c19vcGVuX2Rpc3BsYXlfdGV4dBgLIAEoCzIcLmdvb2dsZS5w",
            "cm90b2J1Zi5TdHJpbmdWYWx1ZRIxCgtkZXNjcmlwdGlvbhgMIAEoCzIcLmdv",
            "b2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI4ChJkZXRhaWxfZGVzY3JpcHRp",
            "b24YDSABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOQoTZGlz",
            "cGxheV9kZXNjcmlwdGlvbhgOIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
            "bmdWYWx1ZRJQChVlYXJsaWVzdF9zdGF0dXRlX2RhdGUYDyABKAsyMS5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLkZ1enp5RGF0ZVRpbWVPZmZzZXQS",
            "HQoVZXhlY3V0ZV9kZWNvbmZsaWN0aW9uGBAgASgIEhIKCmdyYW5kX2p1cnkY",
            "ESABKAgSCgoCaWQYEiABKAkSEgoKaXNfZGVsZXRlZBgTIAEoCBIqCgRuYW1l",
            "GBQgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEiIKGm9ubHlf",
            "b25lX3dheV9kZWNvbmZsaWN0aW9uGBUgASgIEkYKC29wZW5lZF9kYXRlGBYg",
            "ASgLMjEuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5GdXp6eURhdGVU",
            "aW1lT2Zmc2V0EkYKC3N0YXR1c19kYXRlGBcgASgLMjEuaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLmR0by5GdXp6eURhdGVUaW1lT2Zmc2V0EjcKEXN0YXR1",
            "c19kYXRlX2xhYmVsGBggASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEjEKC3N0YXR1c190ZXh0GBkgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlEjkKE3N0YXR1c190ZXh0X2Rpc3BsYXkYGiABKAsyHC5nb29n",
            "bGUucHJvdG9idWYuU3RyaW5nVmFsdWUSLAoGdGhlb3J5GBsgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjsKEmRpZ2l0YWxfZmlsZV9saW5r",
            "cxgcIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI3Cg5k",
            "b2N1bWVudF9saW5rcxgdIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBl",
            "cy5MaW5rcxJKCiFkb2N1bWVudF9wcm9kdWN0aW9uX3JlcXVlc3RfbGlua3MY",
            "HiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNQoMZW50",
            "aXR5X2xpbmtzGB8gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEjoKEWVudGl0eV90eXBlX2xpbmtzGCAgASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEjcKDmV2aWRlbmNlX2xpbmtzGCEgASgLMh8u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjMKCmZhY3RfbGlua3MY",
            "IiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSMwoKZm9y",
            "bV9saW5rcxgjIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxI6ChFncHNfdHJhY2tlcl9saW5rcxgkIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxJICh9pbnZlc3RpZ2F0aW9uX2FjdGlvbl9pdGVt",
            "X2xpbmtzGCUgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
            "EkwKI2ludmVzdGlnYXRpb25fZG9jdW1lbnRfZXhwb3J0X2xpbmtzGCYgASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkMKGmludmVzdGln",
            "YXRpb25fbnVtYmVyX2xpbmtzGCcgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEkEKGGludmVzdGlnYXRpb25fdHlwZV9saW5rcxgoIAEo",
            "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI5ChBtYWlsX2Nv",
            "dmVyX2xpbmtzGCkgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEjkKEHBob25lX3RvbGxfbGlua3MYKiABKAsyHy5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGlua3MSNQoMcmVwb3J0X2xpbmtzGCsgASgLMh8uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEj0KFHNlYXJjaF93YXJyYW50",
            "X2xpbmtzGCwgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
            "EkMKGnVuZGVyY292ZXJfb3BlcmF0aW9uX2xpbmtzGC0gASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEj8KFmltcG9ydF9maWxlX3R5cGVf",
            "bGlua3MYLiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MS",
            "QgoZc3BlbGxpbmdfc3VnZ2VzdGlvbl9saW5rcxgvIAEoCzIfLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxIyCgl0YWdfbGlua3MYMCABKAsyHy5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPwoXcGlpX3JlZGFjdGlv",
            "bl90eXBlX2xpbmsYMSABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGluaxJCChpjb25maWd1cmF0aW9uX3BhY2thZ2VfbGluaxgyIAEoCzIeLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEkkKIWN1cnJlbnRfaW52ZXN0",
            "aWdhdGlvbl9zdGF0dXNfbGluaxgzIAEoCzIeLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rEk4KJmN1cnJlbnRfaW52ZXN0aWdhdGlvbl9zdGF0dXNf",
            "dHlwZV9saW5rGDQgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmsSPQoVZG9jdW1lbnRfbWFuYWdlcl9saW5rGDUgASgLMh4uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmsSOwoSaWdub3JlX3dvcmRzX2xpbmtzGDYg",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjUKDW1ldGFk",
            "YXRhX2xpbmsYNyABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "axI9ChRzcGVsbGluZ193b3Jkc19saW5rcxg4IAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rc0I4qgI1SW44RGV2ZWxvcG1lbnQuQ29uZmln",
            "dXJhdGlvblBhY2thZ2UuSW52ZXN0aWdhdGlvbi5EdG9iBnByb3RvMw=="));
      // FromGeneratedCode parses the bytes and resolves the file's imports against the dependency
      // array, which must contain a descriptor for every file the serialized data imports. The
      // outer GeneratedClrTypeInfo passes null, null, meaning this file declares no top-level
      // enums or extensions, and registers exactly one message type. The inner entry gives that
      // type, its Parser and 56 property names, listed from Closed to SpellingWordsLinks. The
      // names are matched to the message's fields by position, so their order must follow the
      // field order in the descriptor. The four trailing nulls mean the message has no oneofs,
      // nested enums, extensions or nested message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.CurrencyReflection.Descriptor, global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.InvestigationProject), global::SolreTro.ConfigurationPackage.Investigation.Dto.InvestigationProject.Parser, new[]{ "Closed", "CreateDate", "CreatedDate", "Currency", "CurrentStatusDays", "CustomIconUri", "DaysInCurrentStatus", "DaysInStatus", "DaysInStatusText", "DaysOpen", "DaysOpenDisplayText", "Description", "DetailDescription", "DisplayDescription", "EarliestStatuteDate", "ExecuteDeconfliction", "GrandJury", "Id", "IsDeleted", "Name", "OnlyOneWayDeconfliction", "OpenedDate", "StatusDate", "StatusDateLabel", "StatusText", "StatusTextDisplay", "Theory", "DigitalFileLinks", "DocumentLinks", "DocumentProductionRequestLinks", "EntityLinks", "EntityTypeLinks", "EvidenceLinks", "FactLinks", "FormLinks", "GpsTrackerLinks", "InvestigationActionItemLinks", "InvestigationDocumentExportLinks", "InvestigationNumberLinks", "InvestigationTypeLinks", "MailCoverLinks", "PhoneTollLinks", "ReportLinks", "SearchWarrantLinks", "UndercoverOperationLinks", "ImportFileTypeLinks", "SpellingSuggestionLinks", "TagLinks", "PiiRedactionTypeLink", "ConfigurationPackageLink", "CurrentInvestigationStatusLink", "CurrentInvestigationStatusTypeLink", "DocumentManagerLink", "IgnoreWordsLinks", "MetadataLink", "SpellingWordsLinks" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
