#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Financials.Dto {

  /// <summary>Holder for reflection information generated from GenericBankItem.proto</summary>
  public static class GenericBankItemReflection {

    #region Descriptor
    /// <summary>
    /// Set only by the static constructor. The runtime runs that constructor before any static
    /// member is read, so callers of Descriptor never see it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The first read of this property triggers the static constructor, and with it the decoding of
    /// all descriptor data.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// Runs once per application domain. If anything in it throws, later uses of this class fail
    /// with TypeInitializationException instead of retrying.
    /// </summary>
    static GenericBankItemReflection() {
      // The string pieces are joined before decoding, so a base64 group split across two pieces is
      // still valid. A malformed string makes FromBase64String throw FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVHZW5lcmljQmFua0l0ZW0ucHJvdG8SHWluOGRldmVsb3BtZW50LmZpbmFu",
            "Y2lhbHMuZHRvGhlGdXp6eURhdGVUaW1lT2Zmc2V0LnByb3RvGh9nb29nbGUv",
            "cHJvdG9idWYvdGltZXN0YW1wLnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3Jh",
            "cHBlcnMucHJvdG8aCkxpbmsucHJvdG8aC0xpbmtzLnByb3RvGgtNb25leS5w",
            "cm90byKNDQoPR2VuZXJpY0JhbmtJdGVtEjIKDGFfYl9hX251bWJlchgBIAEo",
            "CzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI0Cg5hY2NvdW50X251",
            "bWJlchgCIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRJICiJh",
            "Y2NvdW50X251bWJlcl9kaXNwbGF5X2Rlc2NyaXB0aW9uGAMgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjMKBmFtb3VudBgEIAEoCzIjLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5kdG8uTW9uZXkSPwoSYmFkX3Vua25v",
            "d25fYW1vdW50GAUgASgLMiMuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0",
            "by5Nb25leRI7ChViYW5rX2l0ZW1fZGVzY3JpcHRpb24YBiABKAsyHC5nb29n",
            "bGUucHJvdG9idWYuU3RyaW5nVmFsdWUSRAoJY2l0ZV9kYXRlGAcgASgLMjEu",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5GdXp6eURhdGVUaW1lT2Zm",
            "c2V0EjIKDGNpdGVfZGlzcGxheRgIIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5T",
            "dHJpbmdWYWx1ZRIwCgxjcmVhdGVkX2RhdGUYCSABKAsyGi5nb29nbGUucHJv",
            "dG9idWYuVGltZXN0YW1wEjUKD2N1c3RvbV9pY29uX3VyaRgKIAEoCzIcLmdv",
            "b2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIxCgtkZXNjcmlwdGlvbhgLIAEo",
            "CzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI4ChJkZXRhaWxfZGVz",
            "Y3JpcHRpb24YDCABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUS",
            "OQoTZGlzcGxheV9kZXNjcmlwdGlvbhgNIAEoCzIcLmdvb2dsZS5wcm90b2J1",
            "Zi5TdHJpbmdWYWx1ZRI6ChRkb2N1bWVudF9zb3VyY2VfdHlwZRgOIAEoCzIc",
            "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI4ChJlbmRfaXRlbV9rZXlf",
            "dmFsdWUYDyABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSCgoC",
            "aWQYECABKAkSEgoKaXNfZGVsZXRlZBgRIAEoCBIXCg9pdGVtX2NpdGVfb3Jk",
            "ZXIYEiABKAUSNAoOaXRlbV9jaXRlX3R5cGUYEyABKAsyHC5nb29nbGUucHJv",
            "dG9idWYuU3RyaW5nVmFsdWUSLwoJaXRlbV90eXBlGBQgASgLMhwuZ29vZ2xl",
            "LnByb3RvYnVmLlN0cmluZ1ZhbHVlEioKBG1lbW8YFSABKAsyHC5nb29nbGUu",
            "cHJvdG9idWYuU3RyaW5nVmFsdWUSDQoFcGFnZXMYFiABKAUSKwoFcGF5ZWUY",
            "FyABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSKwoFcGF5b3IY",
            "GCABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOgoUc3RhcnRf",
            "aXRlbV9rZXlfdmFsdWUYGSABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
            "VmFsdWUSOQoTc3VtbWFyeV9kZXNjcmlwdGlvbhgaIAEoCzIcLmdvb2dsZS5w",
            "cm90b2J1Zi5TdHJpbmdWYWx1ZRI6Cg1zdW1tYXJ5X21vbmV5GBsgASgLMiMu",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5Nb25leRI3Cg9iYW5rX2l0",
            "ZW0xX2xpbmsYHCABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "axI5ChBiYW5rX2l0ZW0yX2xpbmtzGB0gASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtzEjkKEWJhbmtfYWNjb3VudF9saW5rGB4gASgLMh4u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSPwoWYmFua190cmFuc2Fj",
            "dGlvbl9saW5rcxgfIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rcxI6ChJkb2N1bWVudF9iYXNlX2xpbmsYICABKAsyHi5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGlua0IgqgIdSW44RGV2ZWxvcG1lbnQuRmluYW5j",
            "aWFscy5EdG9iBnByb3RvMw=="));
      // Reading each dependency's Descriptor first runs that class's own static constructor, so
      // the imported files are built before this one. The top-level nulls mean the file declares
      // no enums and no extensions. The 32 property names map by position to the message's fields
      // in the order the descriptor declares them. Reordering or dropping a name would attach
      // reflection accessors to the wrong fields. The trailing nulls leave out the optional
      // extras, such as oneofs and nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, global::SolreTro.DataTypes.Dto.MoneyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Financials.Dto.GenericBankItem), global::SolreTro.Financials.Dto.GenericBankItem.Parser, new[]{ "ABANumber", "AccountNumber", "AccountNumberDisplayDescription", "Amount", "BadUnknownAmount", "BankItemDescription", "CiteDate", "CiteDisplay", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "DocumentSourceType", "EndItemKeyValue", "Id", "IsDeleted", "ItemCiteOrder", "ItemCiteType", "ItemType", "Memo", "Pages", "Payee", "Payor", "StartItemKeyValue", "SummaryDescription", "SummaryMoney", "BankItem1Link", "BankItem2Links", "BankAccountLink", "BankTransactionLinks", "DocumentBaseLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
