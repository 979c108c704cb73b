#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Financials.Dto {

  /// <summary>Holder for reflection information generated from DepositItem.proto</summary>
  public static class DepositItemReflection {

    #region Descriptor
    /// <summary>
    /// Assigned only inside the static constructor and never reassigned anywhere in this class.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime finishes the static constructor before this getter first runs, so it returns the
    /// fully built descriptor. If that constructor threw, every access raises
    /// TypeInitializationException instead.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
    }
    static DepositItemReflection() {
      // The fragments are joined into one base64 text before decoding, so the split points carry
      // no meaning. The decoded bytes are the serialized descriptor of the .proto file.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFEZXBvc2l0SXRlbS5wcm90bxIdaW44ZGV2ZWxvcG1lbnQuZmluYW5jaWFs",
            "cy5kdG8aGUZ1enp5RGF0ZVRpbWVPZmZzZXQucHJvdG8aH2dvb2dsZS9wcm90",
            "b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVy",
            "cy5wcm90bxoKTGluay5wcm90bxoLTGlua3MucHJvdG8aC01vbmV5LnByb3Rv",
            "IvMNCgtEZXBvc2l0SXRlbRIyCgxhX2JfYV9udW1iZXIYASABKAsyHC5nb29n",
            "bGUucHJvdG9idWYuU3RyaW5nVmFsdWUSNAoOYWNjb3VudF9udW1iZXIYAiAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSSAoiYWNjb3VudF9u",
            "dW1iZXJfZGlzcGxheV9kZXNjcmlwdGlvbhgDIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5TdHJpbmdWYWx1ZRIzCgZhbW91bnQYBCABKAsyIy5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuZHRvLk1vbmV5Ej8KEmJhZF91bmtub3duX2Ftb3Vu",
            "dBgFIAEoCzIjLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5kdG8uTW9uZXkS",
            "OwoVYmFua19pdGVtX2Rlc2NyaXB0aW9uGAYgASgLMhwuZ29vZ2xlLnByb3Rv",
            "YnVmLlN0cmluZ1ZhbHVlEjIKDGNoZWNrX251bWJlchgHIAEoCzIcLmdvb2ds",
            "ZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRJECgljaXRlX2RhdGUYCCABKAsyMS5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLkZ1enp5RGF0ZVRpbWVPZmZz",
            "ZXQSMgoMY2l0ZV9kaXNwbGF5GAkgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlEjAKDGNyZWF0ZWRfZGF0ZRgKIAEoCzIaLmdvb2dsZS5wcm90",
            "b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAsgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjEKC2Rlc2NyaXB0aW9uGAwgASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjgKEmRldGFpbF9kZXNj",
            "cmlwdGlvbhgNIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5",
            "ChNkaXNwbGF5X2Rlc2NyaXB0aW9uGA4gASgLMhwuZ29vZ2xlLnByb3RvYnVm",
            "LlN0cmluZ1ZhbHVlEjoKFGRvY3VtZW50X3NvdXJjZV90eXBlGA8gASgLMhwu",
            "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjgKEmVuZF9pdGVtX2tleV92",
            "YWx1ZRgQIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIKCgJp",
            "ZBgRIAEoCRISCgppc19kZWxldGVkGBIgASgIEhcKD2l0ZW1fY2l0ZV9vcmRl",
            "chgTIAEoBRI0Cg5pdGVtX2NpdGVfdHlwZRgUIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5TdHJpbmdWYWx1ZRIvCglpdGVtX3R5cGUYFSABKAsyHC5nb29nbGUu",
            "cHJvdG9idWYuU3RyaW5nVmFsdWUSKgoEbWVtbxgWIAEoCzIcLmdvb2dsZS5w",
            "cm90b2J1Zi5TdHJpbmdWYWx1ZRINCgVwYWdlcxgXIAEoBRIrCgVwYXllZRgY",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIrCgVwYXlvchgZ",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI6ChRzdGFydF9p",
            "dGVtX2tleV92YWx1ZRgaIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdW",
            "YWx1ZRI5ChNzdW1tYXJ5X2Rlc2NyaXB0aW9uGBsgASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEjoKDXN1bW1hcnlfbW9uZXkYHCABKAsyIy5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLk1vbmV5EjcKD2JhbmtfaXRl",
            "bTFfbGluaxgdIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "EjkKEGJhbmtfaXRlbTJfbGlua3MYHiABKAsyHy5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuTGlua3MSOQoRYmFua19hY2NvdW50X2xpbmsYHyABKAsyHi5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI0CgxkZXBvc2l0X2xpbmsY",
            "ICABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI/ChZiYW5r",
            "X3RyYW5zYWN0aW9uX2xpbmtzGCEgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEjoKEmRvY3VtZW50X2Jhc2VfbGluaxgiIAEoCzIeLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rQiCqAh1JbjhEZXZlbG9wbWVu",
            "dC5GaW5hbmNpYWxzLkR0b2IGcHJvdG8z"));
      // Reading each imported Descriptor property triggers that class's own static constructor
      // first, so message-typed fields can resolve their types when this descriptor is built. The
      // outer info passes null for top-level enums and extensions. The single inner entry binds
      // the message to the DepositItem class and its Parser. The four trailing nulls declare no
      // oneofs, nested enums, extensions or nested types. The 34 property names are paired with
      // the descriptor's fields by position, so reordering them would attach reflection accessors
      // to the wrong properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, global::SolreTro.DataTypes.Dto.MoneyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Financials.Dto.DepositItem), global::SolreTro.Financials.Dto.DepositItem.Parser, new[]{ "ABANumber", "AccountNumber", "AccountNumberDisplayDescription", "Amount", "BadUnknownAmount", "BankItemDescription", "CheckNumber", "CiteDate", "CiteDisplay", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "DocumentSourceType", "EndItemKeyValue", "Id", "IsDeleted", "ItemCiteOrder", "ItemCiteType", "ItemType", "Memo", "Pages", "Payee", "Payor", "StartItemKeyValue", "SummaryDescription", "SummaryMoney", "BankItem1Link", "BankItem2Links", "BankAccountLink", "DepositLink", "BankTransactionLinks", "DocumentBaseLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
