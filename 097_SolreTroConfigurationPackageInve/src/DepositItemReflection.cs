/*
 * Builds the protobuf reflection descriptor for the DepositItem message once per process and
 * exposes it through a read-only property. A static constructor decodes an embedded Base64 blob
 * and links it with six dependency descriptors: fuzzy date-time offset, timestamp, wrappers, link,
 * links and money. It then binds the DepositItem class, its parser and its C# property names to
 * that descriptor. The runtime runs this constructor before Descriptor is first read, so callers
 * need no setup call.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from DepositItem.proto</summary>
  public static class DepositItemReflection {

    #region Descriptor
    /// <summary>
    /// Reading this property is what triggers the static constructor. The result is the same shared
    /// FileDescriptor instance on every read.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // If the static constructor threw, the runtime raises TypeInitializationException on this
      // access and on every later one. In that case no descriptor is ever returned.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never reassigned afterwards. Readers therefore
    /// see either nothing, because type initialization failed, or the one finished descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs a static constructor at most once per type and blocks other threads until
    /// it finishes. Concurrent first reads of Descriptor cannot build two descriptors.
    /// </summary>
    static DepositItemReflection() {
      // The concatenated pieces form a single Base64 string that is decoded into the raw
      // descriptor bytes. A character change that breaks Base64 makes FromBase64String throw
      // FormatException here. That failure turns into a permanent type initialization failure for
      // this class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFEZXBvc2l0SXRlbS5wcm90bxI1aW44ZGV2ZWxvcG1lbnQuY29uZmlndXJh",
            "dGlvbnBhY2thZ2UuaW52ZXN0aWdhdGlvbi5kdG8aGUZ1enp5RGF0ZVRpbWVP",
            "ZmZzZXQucHJvdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8a",
            "Hmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90bxoL",
            "TGlua3MucHJvdG8aC01vbmV5LnByb3RvIqgUCgtEZXBvc2l0SXRlbRIyCgxh",
            "X2JfYV9udW1iZXIYASABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFs",
            "dWUSNAoOYWNjb3VudF9udW1iZXIYAiABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSSAoiYWNjb3VudF9udW1iZXJfZGlzcGxheV9kZXNjcmlw",
            "dGlvbhgDIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIzCgZh",
            "bW91bnQYBCABKAsyIy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLk1v",
            "bmV5Ej8KEmJhZF91bmtub3duX2Ftb3VudBgFIAEoCzIjLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5kdG8uTW9uZXkSOwoVYmFua19pdGVtX2Rlc2NyaXB0",
            "aW9uGAYgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEg0KBWJy",
            "YWR5GAcgASgIEjIKDGNoZWNrX251bWJlchgIIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5TdHJpbmdWYWx1ZRJECgljaXRlX2RhdGUYCSABKAsyMS5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuZHRvLkZ1enp5RGF0ZVRpbWVPZmZzZXQSMgoM",
            "Y2l0ZV9kaXNwbGF5GAogASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEjAKDGNyZWF0ZWRfZGF0ZRgLIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5U",
            "aW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAwgASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEjEKC2Rlc2NyaXB0aW9uGA0gASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjgKEmRldGFpbF9kZXNjcmlwdGlv",
            "bhgOIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5ChNkaXNw",
            "bGF5X2Rlc2NyaXB0aW9uGA8gASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmlu",
            "Z1ZhbHVlEjoKFGRvY3VtZW50X3NvdXJjZV90eXBlGBAgASgLMhwuZ29vZ2xl",
            "LnByb3RvYnVmLlN0cmluZ1ZhbHVlEjgKEmVuZF9pdGVtX2tleV92YWx1ZRgR",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIOCgZnaWdsaW8Y",
            "EiABKAgSEgoKZ3JhbmRfanVyeRgTIAEoCBIKCgJpZBgUIAEoCRISCgppc19k",
            "ZWxldGVkGBUgASgIEhcKD2l0ZW1fY2l0ZV9vcmRlchgWIAEoBRI0Cg5pdGVt",
            "X2NpdGVfdHlwZRgXIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1",
            "ZRIvCglpdGVtX3R5cGUYGCABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
            "VmFsdWUSDgoGamVuY2tzGBkgASgIEioKBG1lbW8YGiABKAsyHC5nb29nbGUu",
            "cHJvdG9idWYuU3RyaW5nVmFsdWUSGAoQbm90X2Rpc2NvdmVyYWJsZRgbIAEo",
            "CBINCgVwYWdlcxgcIAEoBRIrCgVwYXllZRgdIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5TdHJpbmdWYWx1ZRIrCgVwYXlvchgeIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5TdHJpbmdWYWx1ZRIZChFwaHlzaWNhbF9ldmlkZW5jZRgfIAEoCBI6",
            "ChRzdGFydF9pdGVtX2tleV92YWx1ZRggIAEoCzIcLmdvb2dsZS5wcm90b2J1",
            "Zi5TdHJpbmdWYWx1ZRI5ChNzdW1tYXJ5X2Rlc2NyaXB0aW9uGCEgASgLMhwu",
            "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjoKDXN1bW1hcnlfbW9uZXkY",
            "IiABKAsyIy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLk1vbmV5EjcK",
            "D2JhbmtfaXRlbTFfbGluaxgjIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rEjkKEGJhbmtfaXRlbTJfbGlua3MYJCABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSQwobZG9jdW1lbnRfcGFnZV9mcmFn",
            "bWVudF9saW5rGCUgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmsSOgoRYWN0aW9uX2l0ZW1fbGlua3MYJiABKAsyHy5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGlua3MSPQoUY291cnRfZXZpZGVuY2VfbGlua3MYJyAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNwoOZXZpZGVu",
            "Y2VfbGlua3MYKCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSPwoWcmVsYXRlZF9ldmlkZW5jZV9saW5rcxgpIAEoCzIfLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChJldmlkZW5jZV90eXBlX2xpbmsY",
            "KiABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI5ChFiYW5r",
            "X2FjY291bnRfbGluaxgrIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBl",
            "cy5MaW5rEjQKDGRlcG9zaXRfbGluaxgsIAEoCzIeLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rEkAKF2VudGl0eV9pZGVudGlmaWVyX2xpbmtzGC0g",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjMKCmZhY3Rf",
            "bGlua3MYLiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MS",
            "QgoaaW52ZXN0aWdhdGlvbl9wcm9qZWN0X2xpbmsYLyABKAsyHi5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGluaxJLCiNpbnZlc3RpZ2F0aW9uX3JlcG9y",
            "dF9wYXJhZ3JhcGhfbGluaxgwIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rEj8KFmJhbmtfdHJhbnNhY3Rpb25fbGlua3MYMSABKAsyHy5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPQoUcmVsYXRlZF9lbnRp",
            "dHlfbGlua3MYMiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSOgoSZG9jdW1lbnRfYmFzZV9saW5rGDMgASgLMh4uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtCOKoCNUluOERldmVsb3BtZW50LkNvbmZpZ3Vy",
            "YXRpb25QYWNrYWdlLkludmVzdGlnYXRpb24uRHRvYgZwcm90bzM="));
      // FromGeneratedCode combines the decoded bytes with the dependency descriptors and the CLR
      // type map. Each dependency is reached through its own Descriptor property, so each of those
      // types is initialized before this call. The outer GeneratedClrTypeInfo passes null for
      // file-level enums and extensions and lists DepositItem as the file's only message. For
      // DepositItem, the string array supplies 51 property names. These are paired with the
      // message's fields by position, not by name, so the first name, ABANumber, goes to the first
      // declared field. The trailing nulls state that the message has no oneofs, nested enums,
      // extensions or nested messages. Reordering or dropping a name shifts every later pairing
      // and breaks reflection-based access to those fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, global::SolreTro.DataTypes.Dto.MoneyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.DepositItem), global::SolreTro.ConfigurationPackage.Investigation.Dto.DepositItem.Parser, new[]{ "ABANumber", "AccountNumber", "AccountNumberDisplayDescription", "Amount", "BadUnknownAmount", "BankItemDescription", "Brady", "CheckNumber", "CiteDate", "CiteDisplay", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "DocumentSourceType", "EndItemKeyValue", "Giglio", "GrandJury", "Id", "IsDeleted", "ItemCiteOrder", "ItemCiteType", "ItemType", "Jencks", "Memo", "NotDiscoverable", "Pages", "Payee", "Payor", "PhysicalEvidence", "StartItemKeyValue", "SummaryDescription", "SummaryMoney", "BankItem1Link", "BankItem2Links", "DocumentPageFragmentLink", "ActionItemLinks", "CourtEvidenceLinks", "EvidenceLinks", "RelatedEvidenceLinks", "EvidenceTypeLink", "BankAccountLink", "DepositLink", "EntityIdentifierLinks", "FactLinks", "InvestigationProjectLink", "InvestigationReportParagraphLink", "BankTransactionLinks", "RelatedEntityLinks", "DocumentBaseLink" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
