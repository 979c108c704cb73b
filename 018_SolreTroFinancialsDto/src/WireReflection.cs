#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Financials.Dto {

  /// <summary>Holder for reflection information generated from Wire.proto</summary>
  public static partial class WireReflection {

    #region Descriptor
    /// <summary>File descriptor for Wire.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has already run by the time this getter is reached, so the value is
      // set; if building the descriptor threw, the access fails with a TypeInitializationException
      // instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The steps must run in order: decode the bytes, then build the descriptor. Reading the
    /// imported files' Descriptor properties below runs their own static initializers first, so
    /// those descriptors exist before this one is linked to them.
    /// </summary>
    static WireReflection() {
      // The pieces are joined before decoding, so where the literal is split does not matter.
      // Malformed base64 would throw a FormatException here and fail type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgpXaXJlLnByb3RvEh1pbjhkZXZlbG9wbWVudC5maW5hbmNpYWxzLmR0bxoZ",
            "RnV6enlEYXRlVGltZU9mZnNldC5wcm90bxofZ29vZ2xlL3Byb3RvYnVmL3Rp",
            "bWVzdGFtcC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3Rv",
            "GgpMaW5rLnByb3RvGgtMaW5rcy5wcm90bxoLTW9uZXkucHJvdG8igg0KBFdp",
            "cmUSMgoMYV9iX2FfbnVtYmVyGAEgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlEjQKDmFjY291bnRfbnVtYmVyGAIgASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEkgKImFjY291bnRfbnVtYmVyX2Rpc3BsYXlf",
            "ZGVzY3JpcHRpb24YAyABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFs",
            "dWUSMwoGYW1vdW50GAQgASgLMiMuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LmR0by5Nb25leRI/ChJiYWRfdW5rbm93bl9hbW91bnQYBSABKAsyIy5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLk1vbmV5EjsKFWJhbmtfaXRlbV9k",
            "ZXNjcmlwdGlvbhgGIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1",
            "ZRJECgljaXRlX2RhdGUYByABKAsyMS5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuZHRvLkZ1enp5RGF0ZVRpbWVPZmZzZXQSMgoMY2l0ZV9kaXNwbGF5GAgg",
            "ASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjAKDGNyZWF0ZWRf",
            "ZGF0ZRgJIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3Vz",
            "dG9tX2ljb25fdXJpGAogASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEjEKC2Rlc2NyaXB0aW9uGAsgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlEjgKEmRldGFpbF9kZXNjcmlwdGlvbhgMIAEoCzIcLmdvb2ds",
            "ZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5ChNkaXNwbGF5X2Rlc2NyaXB0aW9u",
            "GA0gASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjoKFGRvY3Vt",
            "ZW50X3NvdXJjZV90eXBlGA4gASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmlu",
            "Z1ZhbHVlEjgKEmVuZF9pdGVtX2tleV92YWx1ZRgPIAEoCzIcLmdvb2dsZS5w",
            "cm90b2J1Zi5TdHJpbmdWYWx1ZRIKCgJpZBgQIAEoCRISCgppc19kZWxldGVk",
            "GBEgASgIEhcKD2l0ZW1fY2l0ZV9vcmRlchgSIAEoBRI0Cg5pdGVtX2NpdGVf",
            "dHlwZRgTIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIvCglp",
            "dGVtX3R5cGUYFCABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUS",
            "KgoEbWVtbxgVIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIN",
            "CgVwYWdlcxgWIAEoBRIrCgVwYXllZRgXIAEoCzIcLmdvb2dsZS5wcm90b2J1",
            "Zi5TdHJpbmdWYWx1ZRIrCgVwYXlvchgYIAEoCzIcLmdvb2dsZS5wcm90b2J1",
            "Zi5TdHJpbmdWYWx1ZRI6ChRzdGFydF9pdGVtX2tleV92YWx1ZRgZIAEoCzIc",
            "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5ChNzdW1tYXJ5X2Rlc2Ny",
            "aXB0aW9uGBogASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjoK",
            "DXN1bW1hcnlfbW9uZXkYGyABKAsyIy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuZHRvLk1vbmV5EjcKD2JhbmtfaXRlbTFfbGluaxgcIAEoCzIeLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEjkKEGJhbmtfaXRlbTJfbGlua3MY",
            "HSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOQoRYmFu",
            "a19hY2NvdW50X2xpbmsYHiABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGluaxI/ChZiYW5rX3RyYW5zYWN0aW9uX2xpbmtzGB8gASgLMh8uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjoKEmRvY3VtZW50X2Jhc2Vf",
            "bGluaxggIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rQiCq",
            "Ah1JbjhEZXZlbG9wbWVudC5GaW5hbmNpYWxzLkR0b2IGcHJvdG8z"));
      // The dependency array supplies the imported files so type references inside the descriptor
      // resolve. The file level has no enums or extensions and holds one message, Wire, with its
      // Parser and 32 property names. The names are matched to fields by position, so their order
      // must follow the descriptor's field order. The four trailing nulls mean Wire has no oneofs,
      // nested enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, global::SolreTro.DataTypes.Dto.MoneyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Financials.Dto.Wire), global::SolreTro.Financials.Dto.Wire.Parser, new[]{ "ABANumber", "AccountNumber", "AccountNumberDisplayDescription", "Amount", "BadUnknownAmount", "BankItemDescription", "CiteDate", "CiteDisplay", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "DocumentSourceType", "EndItemKeyValue", "Id", "IsDeleted", "ItemCiteOrder", "ItemCiteType", "ItemType", "Memo", "Pages", "Payee", "Payor", "StartItemKeyValue", "SummaryDescription", "SummaryMoney", "BankItem1Link", "BankItem2Links", "BankAccountLink", "BankTransactionLinks", "DocumentBaseLink" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
