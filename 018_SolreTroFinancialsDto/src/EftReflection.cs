/*
 * Builds the protobuf file descriptor for Eft.proto so that the Eft message type can be reflected
 * on at run time. A static constructor decodes the embedded descriptor bytes and links them to the
 * descriptors of the files they depend on. It also maps the single message onto the Eft class and
 * its parser. Callers read the result through the Descriptor property, which is ready once the
 * type has been initialised.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Financials.Dto {

  /// <summary>Holder for reflection information generated from Eft.proto</summary>
  public static partial class EftReflection {

    #region Descriptor
    /// <summary>File descriptor for Eft.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The value is produced entirely by the static constructor, which the runtime runs before
      // this getter can execute. Callers therefore get a fully built descriptor. If initialisation
      // threw, every access raises a TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, in the static constructor, and only read afterwards through
    /// Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per application domain, with thread safety, before the first
    /// access to any static member. Concurrent first reads of Descriptor therefore cannot see a
    /// half-built value.
    /// </summary>
    static EftReflection() {
      // The fragments are joined first and then decoded as a whole, so no single fragment needs to
      // be valid Base64 on its own. Malformed text would make FromBase64String throw a
      // FormatException, and that would fail type initialisation.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CglFZnQucHJvdG8SHWluOGRldmVsb3BtZW50LmZpbmFuY2lhbHMuZHRvGhlG",
            "dXp6eURhdGVUaW1lT2Zmc2V0LnByb3RvGh9nb29nbGUvcHJvdG9idWYvdGlt",
            "ZXN0YW1wLnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8a",
            "CkxpbmsucHJvdG8aC0xpbmtzLnByb3RvGgtNb25leS5wcm90byKBDQoDRWZ0",
            "EjIKDGFfYl9hX251bWJlchgBIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
            "bmdWYWx1ZRI0Cg5hY2NvdW50X251bWJlchgCIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5TdHJpbmdWYWx1ZRJICiJhY2NvdW50X251bWJlcl9kaXNwbGF5X2Rl",
            "c2NyaXB0aW9uGAMgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
            "EjMKBmFtb3VudBgEIAEoCzIjLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5k",
            "dG8uTW9uZXkSPwoSYmFkX3Vua25vd25fYW1vdW50GAUgASgLMiMuaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5Nb25leRI7ChViYW5rX2l0ZW1fZGVz",
            "Y3JpcHRpb24YBiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUS",
            "RAoJY2l0ZV9kYXRlGAcgASgLMjEuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LmR0by5GdXp6eURhdGVUaW1lT2Zmc2V0EjIKDGNpdGVfZGlzcGxheRgIIAEo",
            "CzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIwCgxjcmVhdGVkX2Rh",
            "dGUYCSABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUKD2N1c3Rv",
            "bV9pY29uX3VyaRgKIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1",
            "ZRIxCgtkZXNjcmlwdGlvbhgLIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
            "bmdWYWx1ZRI4ChJkZXRhaWxfZGVzY3JpcHRpb24YDCABKAsyHC5nb29nbGUu",
            "cHJvdG9idWYuU3RyaW5nVmFsdWUSOQoTZGlzcGxheV9kZXNjcmlwdGlvbhgN",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI6ChRkb2N1bWVu",
            "dF9zb3VyY2VfdHlwZRgOIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdW",
            "YWx1ZRI4ChJlbmRfaXRlbV9rZXlfdmFsdWUYDyABKAsyHC5nb29nbGUucHJv",
            "dG9idWYuU3RyaW5nVmFsdWUSCgoCaWQYECABKAkSEgoKaXNfZGVsZXRlZBgR",
            "IAEoCBIXCg9pdGVtX2NpdGVfb3JkZXIYEiABKAUSNAoOaXRlbV9jaXRlX3R5",
            "cGUYEyABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSLwoJaXRl",
            "bV90eXBlGBQgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEioK",
            "BG1lbW8YFSABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSDQoF",
            "cGFnZXMYFiABKAUSKwoFcGF5ZWUYFyABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSKwoFcGF5b3IYGCABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSOgoUc3RhcnRfaXRlbV9rZXlfdmFsdWUYGSABKAsyHC5n",
            "b29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOQoTc3VtbWFyeV9kZXNjcmlw",
            "dGlvbhgaIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI6Cg1z",
            "dW1tYXJ5X21vbmV5GBsgASgLMiMuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LmR0by5Nb25leRI3Cg9iYW5rX2l0ZW0xX2xpbmsYHCABKAsyHi5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGluaxI5ChBiYW5rX2l0ZW0yX2xpbmtzGB0g",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjkKEWJhbmtf",
            "YWNjb3VudF9saW5rGB4gASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmsSPwoWYmFua190cmFuc2FjdGlvbl9saW5rcxgfIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChJkb2N1bWVudF9iYXNlX2xp",
            "bmsYICABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua0IgqgId",
            "SW44RGV2ZWxvcG1lbnQuRmluYW5jaWFscy5EdG9iBnByb3RvMw=="));
      // Reading each dependency's Descriptor property forces that file's descriptor to be built
      // first, so its imported types can be resolved while these bytes are parsed. The nulls mean
      // the file declares no top-level enums or extensions. Likewise the message declares no
      // oneofs, nested enums, extensions or nested types. The 32 property names must follow the
      // message's field declaration order, because reflection pairs each field with the Eft
      // property at the same position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, global::SolreTro.DataTypes.Dto.MoneyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Financials.Dto.Eft), global::SolreTro.Financials.Dto.Eft.Parser, new[]{ "ABANumber", "AccountNumber", "AccountNumberDisplayDescription", "Amount", "BadUnknownAmount", "BankItemDescription", "CiteDate", "CiteDisplay", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "DocumentSourceType", "EndItemKeyValue", "Id", "IsDeleted", "ItemCiteOrder", "ItemCiteType", "ItemType", "Memo", "Pages", "Payee", "Payor", "StartItemKeyValue", "SummaryDescription", "SummaryMoney", "BankItem1Link", "BankItem2Links", "BankAccountLink", "BankTransactionLinks", "DocumentBaseLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
