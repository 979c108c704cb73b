/*
 * Builds the protobuf file descriptor for the Deposit message once per process and exposes it
 * through a static property. The static constructor decodes an embedded Base64 blob into
 * descriptor bytes. It then passes those bytes to FileDescriptor.FromGeneratedCode, along with the
 * descriptors of the files this one depends on and the CLR type info for the Deposit class.
 * Callers only read Descriptor, and the runtime finishes the static constructor before that read
 * returns, so no explicit setup call is needed.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Financials.Dto {

  /// <summary>Holder for reflection information generated from Deposit.proto</summary>
  public static partial class DepositReflection {
    #region Descriptor
    /// <summary>File descriptor for Deposit.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor always completes before the first access to any static member, so
      // this getter sees the built descriptor. If that constructor threw, the access raises
      // TypeInitializationException rather than returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// The static constructor is the only shown code that assigns this field, and it does so
    /// exactly once.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this at most once per application domain and serializes concurrent first
    /// accesses. This makes the one-time decode and build safe to trigger from any thread.
    /// </summary>
    static DepositReflection() {
      // The pieces are joined into a single string before decoding, so where the chunks break has
      // no effect on the bytes. A malformed string makes FromBase64String throw FormatException,
      // and that surfaces through the type initializer.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1EZXBvc2l0LnByb3RvEh1pbjhkZXZlbG9wbWVudC5maW5hbmNpYWxzLmR0",
            "bxoZRnV6enlEYXRlVGltZU9mZnNldC5wcm90bxofZ29vZ2xlL3Byb3RvYnVm",
            "L3RpbWVzdGFtcC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnBy",
            "b3RvGgpMaW5rLnByb3RvGgtMaW5rcy5wcm90bxoLTW9uZXkucHJvdG8i8g4K",
            "B0RlcG9zaXQSMgoMYV9iX2FfbnVtYmVyGAEgASgLMhwuZ29vZ2xlLnByb3Rv",
            "YnVmLlN0cmluZ1ZhbHVlEjQKDmFjY291bnRfbnVtYmVyGAIgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEkgKImFjY291bnRfbnVtYmVyX2Rp",
            "c3BsYXlfZGVzY3JpcHRpb24YAyABKAsyHC5nb29nbGUucHJvdG9idWYuU3Ry",
            "aW5nVmFsdWUSMwoGYW1vdW50GAQgASgLMiMuaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLmR0by5Nb25leRI/ChJiYWRfdW5rbm93bl9hbW91bnQYBSABKAsy",
            "Iy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLk1vbmV5EjsKFWJhbmtf",
            "aXRlbV9kZXNjcmlwdGlvbhgGIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
            "bmdWYWx1ZRI6Cg1jYXNoX3dpdGhoZWxkGAcgASgLMiMuaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLmR0by5Nb25leRJECgljaXRlX2RhdGUYCCABKAsyMS5p",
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
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLk1vbmV5EjcKCnRvdGFsX2Nh",
            "c2gYHSABKAsyIy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLk1vbmV5",
            "EjkKDHRvdGFsX2NoZWNrcxgeIAEoCzIjLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5kdG8uTW9uZXkSNwoPYmFua19pdGVtMV9saW5rGB8gASgLMh4uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSOQoQYmFua19pdGVtMl9saW5r",
            "cxggIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI5ChFi",
            "YW5rX2FjY291bnRfbGluaxghIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rEjsKEmRlcG9zaXRfaXRlbV9saW5rcxgiIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI/ChZiYW5rX3RyYW5zYWN0aW9u",
            "X2xpbmtzGCMgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
            "EjoKEmRvY3VtZW50X2Jhc2VfbGluaxgkIAEoCzIeLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rQiCqAh1JbjhEZXZlbG9wbWVudC5GaW5hbmNpYWxz",
            "LkR0b2IGcHJvdG8z"));
      // Each dependency's Descriptor is read here, which runs those files' own static constructors
      // first, so referenced message types already exist when this file is cross-linked. In the
      // outer type info, the two nulls register no file-level enums or extensions, and the single
      // nested entry maps Deposit to its Parser. Its 36 property names are paired by position with
      // the message's fields, so their order must follow the field order in the descriptor. The
      // trailing nulls register no oneofs or further nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, global::SolreTro.DataTypes.Dto.MoneyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Financials.Dto.Deposit), global::SolreTro.Financials.Dto.Deposit.Parser, new[]{ "ABANumber", "AccountNumber", "AccountNumberDisplayDescription", "Amount", "BadUnknownAmount", "BankItemDescription", "CashWithheld", "CiteDate", "CiteDisplay", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "DocumentSourceType", "EndItemKeyValue", "Id", "IsDeleted", "ItemCiteOrder", "ItemCiteType", "ItemType", "Memo", "Pages", "Payee", "Payor", "StartItemKeyValue", "SummaryDescription", "SummaryMoney", "TotalCash", "TotalChecks", "BankItem1Link", "BankItem2Links", "BankAccountLink", "DepositItemLinks", "BankTransactionLinks", "DocumentBaseLink" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
