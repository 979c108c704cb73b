#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Financials.Dto {
  /// <summary>Holder for reflection information generated from BankStatement.proto</summary>
  public static class BankStatementReflection {
    #region Descriptor
    /// <summary>File descriptor for BankStatement.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The CLR runs the static constructor before this getter's first use, so a reader gets the
      // built descriptor rather than null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and only read afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// If decoding or building the descriptor throws here, the runtime wraps the error in
    /// TypeInitializationException, and later accesses to this class fail the same way.
    /// </summary>
    static BankStatementReflection() {
      // The chunks are joined into one base64 string before decoding; a malformed string would
      // raise FormatException inside the type initializer.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNCYW5rU3RhdGVtZW50LnByb3RvEh1pbjhkZXZlbG9wbWVudC5maW5hbmNp",
            "YWxzLmR0bxoZRnV6enlEYXRlVGltZU9mZnNldC5wcm90bxofZ29vZ2xlL3By",
            "b3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBw",
            "ZXJzLnByb3RvGgpMaW5rLnByb3RvGgtMaW5rcy5wcm90bxoLTW9uZXkucHJv",
            "dG8igQoKDUJhbmtTdGF0ZW1lbnQSOgoNYmVnaW5fYmFsYW5jZRgBIAEoCzIj",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5kdG8uTW9uZXkSRQoKYmVnaW5f",
            "ZGF0ZRgCIAEoCzIxLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5kdG8uRnV6",
            "enlEYXRlVGltZU9mZnNldBJECgljaXRlX2RhdGUYAyABKAsyMS5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuZHRvLkZ1enp5RGF0ZVRpbWVPZmZzZXQSMgoM",
            "Y2l0ZV9kaXNwbGF5GAQgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEjAKDGNyZWF0ZWRfZGF0ZRgFIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5U",
            "aW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAYgASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEjEKC2Rlc2NyaXB0aW9uGAcgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjgKEmRldGFpbF9kZXNjcmlwdGlv",
            "bhgIIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5ChNkaXNw",
            "bGF5X2Rlc2NyaXB0aW9uGAkgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmlu",
            "Z1ZhbHVlEjoKFGRvY3VtZW50X3NvdXJjZV90eXBlGAogASgLMhwuZ29vZ2xl",
            "LnByb3RvYnVmLlN0cmluZ1ZhbHVlEjgKC2VuZF9iYWxhbmNlGAsgASgLMiMu",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5Nb25leRI4ChJlbmRfaXRl",
            "bV9rZXlfdmFsdWUYDCABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFs",
            "dWUSCgoCaWQYDSABKAkSEgoKaXNfZGVsZXRlZBgOIAEoCBIXCg9pdGVtX2Np",
            "dGVfb3JkZXIYDyABKAUSNAoOaXRlbV9jaXRlX3R5cGUYECABKAsyHC5nb29n",
            "bGUucHJvdG9idWYuU3RyaW5nVmFsdWUSLwoJaXRlbV90eXBlGBEgASgLMhwu",
            "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEg0KBXBhZ2VzGBIgASgFEhIK",
            "CnJlY29uY2lsZWQYEyABKAgSOgoUc3RhcnRfaXRlbV9rZXlfdmFsdWUYFCAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOwoOdG90YWxfZGVw",
            "b3NpdHMYFSABKAsyIy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLk1v",
            "bmV5Ej4KEXRvdGFsX3dpdGhkcmF3YWxzGBYgASgLMiMuaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLmR0by5Nb25leRI5ChFiYW5rX2FjY291bnRfbGluaxgX",
            "IAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEj8KFmJhbmtf",
            "dHJhbnNhY3Rpb25fbGlua3MYGCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSOgoSZG9jdW1lbnRfYmFzZV9saW5rGBkgASgLMh4uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtCIKoCHUluOERldmVsb3BtZW50",
            "LkZpbmFuY2lhbHMuRHRvYgZwcm90bzM="));
      // Reading each dependency's Descriptor first runs that class's own static constructor, so
      // imported types exist before this file is resolved against them. The outer
      // GeneratedClrTypeInfo has no top-level enums or extensions and one message entry. That
      // entry binds BankStatement to its Parser and to 25 property names, which must line up with
      // the message fields in order. Its four trailing nulls mean no oneofs, nested enums,
      // extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, global::SolreTro.DataTypes.Dto.MoneyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Financials.Dto.BankStatement), global::SolreTro.Financials.Dto.BankStatement.Parser, new[]{ "BeginBalance", "BeginDate", "CiteDate", "CiteDisplay", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "DocumentSourceType", "EndBalance", "EndItemKeyValue", "Id", "IsDeleted", "ItemCiteOrder", "ItemCiteType", "ItemType", "Pages", "Reconciled", "StartItemKeyValue", "TotalDeposits", "TotalWithdrawals", "BankAccountLink", "BankTransactionLinks", "DocumentBaseLink" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion Designer generated code
