#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from BankTransaction.proto</summary>
  public static partial class BankTransactionReflection {

    #region Descriptor
    /// <summary>File descriptor for BankTransaction.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The C# runtime runs the static constructor before this getter first executes, so callers
      // see the built descriptor. If construction threw, every later access fails with a
      // TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, inside the static constructor, and only read afterwards through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this at most once per application domain and blocks other threads touching
    /// the type until it finishes, so the descriptor is built a single time without explicit
    /// locking.
    /// </summary>
    static BankTransactionReflection() {
      // The chunks are joined in order into one base64 string and decoded to the serialized
      // descriptor bytes. Convert.FromBase64String throws FormatException on malformed input,
      // which surfaces as a type initialization failure. The chunks must stay unedited and in
      // order, and must agree with the property name table passed below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVCYW5rVHJhbnNhY3Rpb24ucHJvdG8SNWluOGRldmVsb3BtZW50LmNvbmZp",
            "Z3VyYXRpb25wYWNrYWdlLmludmVzdGlnYXRpb24uZHRvGhJEZWNpbWFsVmFs",
            "dWUucHJvdG8aGUZ1enp5RGF0ZVRpbWVPZmZzZXQucHJvdG8aH2dvb2dsZS9w",
            "cm90b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFw",
            "cGVycy5wcm90bxoKTGluay5wcm90bxoLTGlua3MucHJvdG8aC01vbmV5LnBy",
            "b3RvIuQSCg9CYW5rVHJhbnNhY3Rpb24SSAoiYWNjb3VudF9udW1iZXJfZGlz",
            "cGxheV9kZXNjcmlwdGlvbhgBIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
            "bmdWYWx1ZRIzCgZhbW91bnQYAiABKAsyIy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuZHRvLk1vbmV5EkIKHGJhbmtfdHJhbnNhY3Rpb25fZGVzY3JpcHRp",
            "b24YAyABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSDQoFYnJh",
            "ZHkYBCABKAgSRgoSY2FsY3VsYXRpb25fYW1vdW50GAUgASgLMiouaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5EZWNpbWFsVmFsdWUSMgoMY2hlY2tf",
            "bnVtYmVyGAYgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEkQK",
            "CWNpdGVfZGF0ZRgHIAEoCzIxLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5k",
            "dG8uRnV6enlEYXRlVGltZU9mZnNldBIyCgxjaXRlX2Rpc3BsYXkYCCABKAsy",
            "HC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSMAoMY3JlYXRlZF9kYXRl",
            "GAkgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBI1Cg9jdXN0b21f",
            "aWNvbl91cmkYCiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUS",
            "MQoLZGVzY3JpcHRpb24YCyABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
            "VmFsdWUSOAoSZGV0YWlsX2Rlc2NyaXB0aW9uGAwgASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEjkKE2Rpc3BsYXlfZGVzY3JpcHRpb24YDSAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOgoUZG9jdW1lbnRf",
            "c291cmNlX3R5cGUYDiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFs",
            "dWUSOAoSZW5kX2l0ZW1fa2V5X3ZhbHVlGA8gASgLMhwuZ29vZ2xlLnByb3Rv",
            "YnVmLlN0cmluZ1ZhbHVlEjoKFGV2aWRlbmNlX3R5cGVfc3RyaW5nGBAgASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEg4KBmdpZ2xpbxgRIAEo",
            "CBISCgpncmFuZF9qdXJ5GBIgASgIEgoKAmlkGBMgASgJEhIKCmlzX2RlbGV0",
            "ZWQYFCABKAgSFwoPaXRlbV9jaXRlX29yZGVyGBUgASgFEjQKDml0ZW1fY2l0",
            "ZV90eXBlGBYgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEi8K",
            "CWl0ZW1fdHlwZRgXIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1",
            "ZRIOCgZqZW5ja3MYGCABKAgSGAoQbm90X2Rpc2NvdmVyYWJsZRgZIAEoCBIN",
            "CgVwYWdlcxgaIAEoBRIZChFwaHlzaWNhbF9ldmlkZW5jZRgbIAEoCBI6ChRz",
            "dGFydF9pdGVtX2tleV92YWx1ZRgcIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5T",
            "dHJpbmdWYWx1ZRI5ChNzdW1tYXJ5X2Rlc2NyaXB0aW9uGB0gASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjoKDXN1bW1hcnlfbW9uZXkYHiAB",
            "KAsyIy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLk1vbmV5EkMKG2Rv",
            "Y3VtZW50X3BhZ2VfZnJhZ21lbnRfbGluaxgfIAEoCzIeLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rEjoKEWFjdGlvbl9pdGVtX2xpbmtzGCAgASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEj0KFGNvdXJ0X2V2",
            "aWRlbmNlX2xpbmtzGCEgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmtzEjcKDmV2aWRlbmNlX2xpbmtzGCIgASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEj8KFnJlbGF0ZWRfZXZpZGVuY2VfbGlua3MY",
            "IyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoSZXZp",
            "ZGVuY2VfdHlwZV9saW5rGCQgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmsSOQoRYmFua19hY2NvdW50X2xpbmsYJSABKAsyHi5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGluaxI7ChNiYW5rX3N0YXRlbWVudF9saW5r",
            "GCYgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSQgoaYmFu",
            "a190cmFuc2FjdGlvbl90eXBlX2xpbmsYJyABKAsyHi5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGluaxJAChdlbnRpdHlfaWRlbnRpZmllcl9saW5rcxgo",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxIzCgpmYWN0",
            "X2xpbmtzGCkgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
            "EkIKGmludmVzdGlnYXRpb25fcHJvamVjdF9saW5rGCogASgLMh4uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSSwojaW52ZXN0aWdhdGlvbl9yZXBv",
            "cnRfcGFyYWdyYXBoX2xpbmsYKyABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGluaxJGCh10cmFuc2FjdGlvbl9kZXRhaWxfaXRlbV9saW5rcxgs",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI9ChRyZWxh",
            "dGVkX2VudGl0eV9saW5rcxgtIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rcxI6ChJkb2N1bWVudF9iYXNlX2xpbmsYLiABKAsyHi5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua0I4qgI1SW44RGV2ZWxvcG1lbnQu",
            "Q29uZmlndXJhdGlvblBhY2thZ2UuSW52ZXN0aWdhdGlvbi5EdG9iBnByb3Rv",
            "Mw=="));
      // The dependency array must contain a descriptor for each file the serialized descriptor
      // imports, because FromGeneratedCode resolves referenced message types such as Money, Link
      // and Timestamp through it. The outer GeneratedClrTypeInfo passes null for file-level enums
      // and extensions and lists one message type. The inner entry pairs BankTransaction with its
      // Parser and names its properties positionally in field declaration order, so the first name
      // maps to the first declared field. Reordering or dropping a name would misalign reflection
      // accessors. Its four trailing nulls mean no oneofs, nested enums, extensions or nested
      // message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.DecimalValueReflection.Descriptor, global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, global::SolreTro.DataTypes.Dto.MoneyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.BankTransaction), global::SolreTro.ConfigurationPackage.Investigation.Dto.BankTransaction.Parser, new[]{ "AccountNumberDisplayDescription", "Amount", "BankTransactionDescription", "Brady", "CalculationAmount", "CheckNumber", "CiteDate", "CiteDisplay", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "DocumentSourceType", "EndItemKeyValue", "EvidenceTypeString", "Giglio", "GrandJury", "Id", "IsDeleted", "ItemCiteOrder", "ItemCiteType", "ItemType", "Jencks", "NotDiscoverable", "Pages", "PhysicalEvidence", "StartItemKeyValue", "SummaryDescription", "SummaryMoney", "DocumentPageFragmentLink", "ActionItemLinks", "CourtEvidenceLinks", "EvidenceLinks", "RelatedEvidenceLinks", "EvidenceTypeLink", "BankAccountLink", "BankStatementLink", "BankTransactionTypeLink", "EntityIdentifierLinks", "FactLinks", "InvestigationProjectLink", "InvestigationReportParagraphLink", "TransactionDetailItemLinks", "RelatedEntityLinks", "DocumentBaseLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
