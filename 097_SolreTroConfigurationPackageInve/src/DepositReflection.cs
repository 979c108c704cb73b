#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from Deposit.proto</summary>
  public static class DepositReflection {

    #region Descriptor
    /// <summary>File descriptor for Deposit.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this getter first executes, so the field is
      // already assigned by then. If that constructor threw, every later access raises
      // TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor. Nothing else in this class writes it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this at most once per application domain, before the first use of the type.
    /// All the work of parsing and linking the descriptor happens here, once, rather than on each
    /// read of Descriptor.
    /// </summary>
    static DepositReflection() {
      // The chunks only split the literal across source lines. Concatenating them in the order
      // shown rebuilds one base64 text, and decoding it gives the serialized descriptor bytes.
      // Reordering or editing a chunk corrupts those bytes, and Convert.FromBase64String throws
      // FormatException on malformed base64, which surfaces as a TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1EZXBvc2l0LnByb3RvEjVpbjhkZXZlbG9wbWVudC5jb25maWd1cmF0aW9u",
            "cGFja2FnZS5pbnZlc3RpZ2F0aW9uLmR0bxoZRnV6enlEYXRlVGltZU9mZnNl",
            "dC5wcm90bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29v",
            "Z2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3RvGgtMaW5r",
            "cy5wcm90bxoLTW9uZXkucHJvdG8ipxUKB0RlcG9zaXQSMgoMYV9iX2FfbnVt",
            "YmVyGAEgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjQKDmFj",
            "Y291bnRfbnVtYmVyGAIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEkgKImFjY291bnRfbnVtYmVyX2Rpc3BsYXlfZGVzY3JpcHRpb24YAyAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSMwoGYW1vdW50GAQg",
            "ASgLMiMuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5Nb25leRI/ChJi",
            "YWRfdW5rbm93bl9hbW91bnQYBSABKAsyIy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuZHRvLk1vbmV5EjsKFWJhbmtfaXRlbV9kZXNjcmlwdGlvbhgGIAEo",
            "CzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRINCgVicmFkeRgHIAEo",
            "CBI6Cg1jYXNoX3dpdGhoZWxkGAggASgLMiMuaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLmR0by5Nb25leRJECgljaXRlX2RhdGUYCSABKAsyMS5pbjhkZXZl",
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
            "CnRvdGFsX2Nhc2gYIyABKAsyIy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "ZHRvLk1vbmV5EjkKDHRvdGFsX2NoZWNrcxgkIAEoCzIjLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5kdG8uTW9uZXkSNwoPYmFua19pdGVtMV9saW5rGCUg",
            "ASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSOQoQYmFua19p",
            "dGVtMl9saW5rcxgmIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rcxJDChtkb2N1bWVudF9wYWdlX2ZyYWdtZW50X2xpbmsYJyABKAsyHi5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI6ChFhY3Rpb25faXRlbV9s",
            "aW5rcxgoIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI9",
            "ChRjb3VydF9ldmlkZW5jZV9saW5rcxgpIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxI3Cg5ldmlkZW5jZV9saW5rcxgqIAEoCzIfLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI/ChZyZWxhdGVkX2V2aWRl",
            "bmNlX2xpbmtzGCsgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEjoKEmV2aWRlbmNlX3R5cGVfbGluaxgsIAEoCzIeLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rEjkKEWJhbmtfYWNjb3VudF9saW5rGC0gASgL",
            "Mh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSOwoSZGVwb3NpdF9p",
            "dGVtX2xpbmtzGC4gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEkAKF2VudGl0eV9pZGVudGlmaWVyX2xpbmtzGC8gASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjMKCmZhY3RfbGlua3MYMCABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSQgoaaW52ZXN0aWdh",
            "dGlvbl9wcm9qZWN0X2xpbmsYMSABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGluaxJLCiNpbnZlc3RpZ2F0aW9uX3JlcG9ydF9wYXJhZ3JhcGhf",
            "bGluaxgyIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEj8K",
            "FmJhbmtfdHJhbnNhY3Rpb25fbGlua3MYMyABKAsyHy5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGlua3MSPQoUcmVsYXRlZF9lbnRpdHlfbGlua3MYNCAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoSZG9jdW1l",
            "bnRfYmFzZV9saW5rGDUgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmtCOKoCNUluOERldmVsb3BtZW50LkNvbmZpZ3VyYXRpb25QYWNrYWdl",
            "LkludmVzdGlnYXRpb24uRHRvYgZwcm90bzM="));
      // Reading each dependency's Descriptor property runs that class's own static initializer
      // first, so the imported files are built before this one is linked against them. The
      // dependency list has to match the imports recorded in the encoded descriptor, or building
      // the descriptor fails. The outer GeneratedClrTypeInfo declares no file-level enums or
      // extensions and exactly one message. The inner one maps that message to the Deposit class
      // and its Parser and declares no oneofs, nested enums, extensions or nested types. Its 53
      // property names are paired with the message's fields by position, so the array needs one
      // name per field, in declaration order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, global::SolreTro.DataTypes.Dto.MoneyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.Deposit), global::SolreTro.ConfigurationPackage.Investigation.Dto.Deposit.Parser, new[]{ "ABANumber", "AccountNumber", "AccountNumberDisplayDescription", "Amount", "BadUnknownAmount", "BankItemDescription", "Brady", "CashWithheld", "CiteDate", "CiteDisplay", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "DocumentSourceType", "EndItemKeyValue", "Giglio", "GrandJury", "Id", "IsDeleted", "ItemCiteOrder", "ItemCiteType", "ItemType", "Jencks", "Memo", "NotDiscoverable", "Pages", "Payee", "Payor", "PhysicalEvidence", "StartItemKeyValue", "SummaryDescription", "SummaryMoney", "TotalCash", "TotalChecks", "BankItem1Link", "BankItem2Links", "DocumentPageFragmentLink", "ActionItemLinks", "CourtEvidenceLinks", "EvidenceLinks", "RelatedEvidenceLinks", "EvidenceTypeLink", "BankAccountLink", "DepositItemLinks", "EntityIdentifierLinks", "FactLinks", "InvestigationProjectLink", "InvestigationReportParagraphLink", "BankTransactionLinks", "RelatedEntityLinks", "DocumentBaseLink" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
