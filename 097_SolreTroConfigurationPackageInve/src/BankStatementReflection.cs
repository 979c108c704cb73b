#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from BankStatement.proto</summary>
  public static class BankStatementReflection {

    #region Descriptor
    /// <summary>File descriptor for BankStatement.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The C# runtime runs the static constructor before this getter is first reached, so callers
      // never see the field before it is set. If that constructor throws, every later access
      // raises TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Written exactly once, by the static constructor, and only read afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per application domain and holds other threads back until it
    /// finishes. Reading each dependency's Descriptor property below first triggers that
    /// dependency's own static constructor. As a result, imported files are always built before
    /// this one.
    /// </summary>
    static BankStatementReflection() {
      // The string pieces are joined in order into one base64 text before decoding, so they must
      // stay exactly as they are. Changing, reordering or dropping any piece corrupts the bytes,
      // and parsing them below then fails.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNCYW5rU3RhdGVtZW50LnByb3RvEjVpbjhkZXZlbG9wbWVudC5jb25maWd1",
            "cmF0aW9ucGFja2FnZS5pbnZlc3RpZ2F0aW9uLmR0bxoZRnV6enlEYXRlVGlt",
            "ZU9mZnNldC5wcm90bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90",
            "bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3Rv",
            "GgtMaW5rcy5wcm90bxoLTW9uZXkucHJvdG8irBEKDUJhbmtTdGF0ZW1lbnQS",
            "OgoNYmVnaW5fYmFsYW5jZRgBIAEoCzIjLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5kdG8uTW9uZXkSRQoKYmVnaW5fZGF0ZRgCIAEoCzIxLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5kdG8uRnV6enlEYXRlVGltZU9mZnNldBINCgVi",
            "cmFkeRgDIAEoCBJECgljaXRlX2RhdGUYBCABKAsyMS5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuZHRvLkZ1enp5RGF0ZVRpbWVPZmZzZXQSMgoMY2l0ZV9k",
            "aXNwbGF5GAUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjAK",
            "DGNyZWF0ZWRfZGF0ZRgGIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3Rh",
            "bXASNQoPY3VzdG9tX2ljb25fdXJpGAcgASgLMhwuZ29vZ2xlLnByb3RvYnVm",
            "LlN0cmluZ1ZhbHVlEjEKC2Rlc2NyaXB0aW9uGAggASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEjgKEmRldGFpbF9kZXNjcmlwdGlvbhgJIAEo",
            "CzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5ChNkaXNwbGF5X2Rl",
            "c2NyaXB0aW9uGAogASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
            "EjoKFGRvY3VtZW50X3NvdXJjZV90eXBlGAsgASgLMhwuZ29vZ2xlLnByb3Rv",
            "YnVmLlN0cmluZ1ZhbHVlEjgKC2VuZF9iYWxhbmNlGAwgASgLMiMuaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5Nb25leRI4ChJlbmRfaXRlbV9rZXlf",
            "dmFsdWUYDSABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOgoU",
            "ZXZpZGVuY2VfdHlwZV9zdHJpbmcYDiABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSDgoGZ2lnbGlvGA8gASgIEhIKCmdyYW5kX2p1cnkYECAB",
            "KAgSCgoCaWQYESABKAkSEgoKaXNfZGVsZXRlZBgSIAEoCBIXCg9pdGVtX2Np",
            "dGVfb3JkZXIYEyABKAUSNAoOaXRlbV9jaXRlX3R5cGUYFCABKAsyHC5nb29n",
            "bGUucHJvdG9idWYuU3RyaW5nVmFsdWUSLwoJaXRlbV90eXBlGBUgASgLMhwu",
            "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEg4KBmplbmNrcxgWIAEoCBIY",
            "ChBub3RfZGlzY292ZXJhYmxlGBcgASgIEg0KBXBhZ2VzGBggASgFEhkKEXBo",
            "eXNpY2FsX2V2aWRlbmNlGBkgASgIEhIKCnJlY29uY2lsZWQYGiABKAgSOgoU",
            "c3RhcnRfaXRlbV9rZXlfdmFsdWUYGyABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSOwoOdG90YWxfZGVwb3NpdHMYHCABKAsyIy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuZHRvLk1vbmV5Ej4KEXRvdGFsX3dpdGhkcmF3",
            "YWxzGB0gASgLMiMuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5Nb25l",
            "eRJDChtkb2N1bWVudF9wYWdlX2ZyYWdtZW50X2xpbmsYHiABKAsyHi5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI6ChFhY3Rpb25faXRlbV9saW5r",
            "cxgfIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI9ChRj",
            "b3VydF9ldmlkZW5jZV9saW5rcxggIAEoCzIfLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rcxI3Cg5ldmlkZW5jZV9saW5rcxghIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI/ChZyZWxhdGVkX2V2aWRlbmNl",
            "X2xpbmtzGCIgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
            "EjoKEmV2aWRlbmNlX3R5cGVfbGluaxgjIAEoCzIeLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rEjkKEWJhbmtfYWNjb3VudF9saW5rGCQgASgLMh4u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSPwoWYmFua190cmFuc2Fj",
            "dGlvbl9saW5rcxglIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rcxJAChdlbnRpdHlfaWRlbnRpZmllcl9saW5rcxgmIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxIzCgpmYWN0X2xpbmtzGCcgASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkIKGmludmVzdGln",
            "YXRpb25fcHJvamVjdF9saW5rGCggASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmsSSwojaW52ZXN0aWdhdGlvbl9yZXBvcnRfcGFyYWdyYXBo",
            "X2xpbmsYKSABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI4",
            "ChBsb2NrX3N0YXR1c19saW5rGCogASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmsSPQoUcmVsYXRlZF9lbnRpdHlfbGlua3MYKyABKAsyHy5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoSZG9jdW1lbnRfYmFz",
            "ZV9saW5rGCwgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtC",
            "OKoCNUluOERldmVsb3BtZW50LkNvbmZpZ3VyYXRpb25QYWNrYWdlLkludmVz",
            "dGlnYXRpb24uRHRvYgZwcm90bzM="));
      // FromGeneratedCode parses the bytes and resolves the file's imports against the six
      // dependency descriptors passed here. The outer GeneratedClrTypeInfo uses null for
      // file-level enums and extensions and carries one message entry. In that entry, the 44
      // property names are paired with the message's fields in declaration order, so the list must
      // match the descriptor field for field. The four trailing nulls mean the message declares no
      // oneofs, nested enums, extensions or nested message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, global::SolreTro.DataTypes.Dto.MoneyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.BankStatement), global::SolreTro.ConfigurationPackage.Investigation.Dto.BankStatement.Parser, new[]{ "BeginBalance", "BeginDate", "Brady", "CiteDate", "CiteDisplay", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "DocumentSourceType", "EndBalance", "EndItemKeyValue", "EvidenceTypeString", "Giglio", "GrandJury", "Id", "IsDeleted", "ItemCiteOrder", "ItemCiteType", "ItemType", "Jencks", "NotDiscoverable", "Pages", "PhysicalEvidence", "Reconciled", "StartItemKeyValue", "TotalDeposits", "TotalWithdrawals", "DocumentPageFragmentLink", "ActionItemLinks", "CourtEvidenceLinks", "EvidenceLinks", "RelatedEvidenceLinks", "EvidenceTypeLink", "BankAccountLink", "BankTransactionLinks", "EntityIdentifierLinks", "FactLinks", "InvestigationProjectLink", "InvestigationReportParagraphLink", "LockStatusLink", "RelatedEntityLinks", "DocumentBaseLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
