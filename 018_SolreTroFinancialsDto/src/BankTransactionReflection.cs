/*
 * Builds and exposes the protobuf file descriptor for the bank transaction message so that
 * reflection, JSON formatting and type registries can inspect it. The static constructor decodes
 * the embedded base64 descriptor bytes and passes them to FileDescriptor.FromGeneratedCode with
 * the descriptors of the seven files it depends on. It also binds the BankTransaction CLR type,
 * its parser and its 28 property names to the descriptor's message. The descriptor is built once
 * and then shared read-only through the Descriptor property.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Financials.Dto {

  /// <summary>Holder for reflection information generated from BankTransaction.proto</summary>
  public static class BankTransactionReflection {

    #region Descriptor
    /// <summary>File descriptor for BankTransaction.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The C# runtime runs the static constructor before this getter first executes, so the field
      // is already set here; if that constructor threw, every access raises
      // TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor and never reassigned, so all callers share one
    /// descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per process, with thread safety provided by the runtime. Reading each dependency's
    /// Descriptor property first triggers that file's own static initialisation, so imported
    /// descriptors exist before this one is linked.
    /// </summary>
    static BankTransactionReflection() {
      // The chunks are concatenated before decoding because the base64 text is only valid as one
      // whole string; a malformed chunk would make Convert.FromBase64String throw FormatException
      // during type initialisation.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVCYW5rVHJhbnNhY3Rpb24ucHJvdG8SHWluOGRldmVsb3BtZW50LmZpbmFu",
            "Y2lhbHMuZHRvGhJEZWNpbWFsVmFsdWUucHJvdG8aGUZ1enp5RGF0ZVRpbWVP",
            "ZmZzZXQucHJvdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8a",
            "Hmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90bxoL",
            "TGlua3MucHJvdG8aC01vbmV5LnByb3RvIvMLCg9CYW5rVHJhbnNhY3Rpb24S",
            "SAoiYWNjb3VudF9udW1iZXJfZGlzcGxheV9kZXNjcmlwdGlvbhgBIAEoCzIc",
            "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIzCgZhbW91bnQYAiABKAsy",
            "Iy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLk1vbmV5EkIKHGJhbmtf",
            "dHJhbnNhY3Rpb25fZGVzY3JpcHRpb24YAyABKAsyHC5nb29nbGUucHJvdG9i",
            "dWYuU3RyaW5nVmFsdWUSRgoSY2FsY3VsYXRpb25fYW1vdW50GAQgASgLMiou",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5EZWNpbWFsVmFsdWUSMgoM",
            "Y2hlY2tfbnVtYmVyGAUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEkQKCWNpdGVfZGF0ZRgGIAEoCzIxLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5kdG8uRnV6enlEYXRlVGltZU9mZnNldBIyCgxjaXRlX2Rpc3BsYXkY",
            "ByABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSMAoMY3JlYXRl",
            "ZF9kYXRlGAggASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBI1Cg9j",
            "dXN0b21faWNvbl91cmkYCSABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
            "VmFsdWUSMQoLZGVzY3JpcHRpb24YCiABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSOAoSZGV0YWlsX2Rlc2NyaXB0aW9uGAsgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjkKE2Rpc3BsYXlfZGVzY3JpcHRp",
            "b24YDCABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOgoUZG9j",
            "dW1lbnRfc291cmNlX3R5cGUYDSABKAsyHC5nb29nbGUucHJvdG9idWYuU3Ry",
            "aW5nVmFsdWUSOAoSZW5kX2l0ZW1fa2V5X3ZhbHVlGA4gASgLMhwuZ29vZ2xl",
            "LnByb3RvYnVmLlN0cmluZ1ZhbHVlEgoKAmlkGA8gASgJEhIKCmlzX2RlbGV0",
            "ZWQYECABKAgSFwoPaXRlbV9jaXRlX29yZGVyGBEgASgFEjQKDml0ZW1fY2l0",
            "ZV90eXBlGBIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEi8K",
            "CWl0ZW1fdHlwZRgTIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1",
            "ZRINCgVwYWdlcxgUIAEoBRI6ChRzdGFydF9pdGVtX2tleV92YWx1ZRgVIAEo",
            "CzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5ChNzdW1tYXJ5X2Rl",
            "c2NyaXB0aW9uGBYgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
            "EjoKDXN1bW1hcnlfbW9uZXkYFyABKAsyIy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuZHRvLk1vbmV5EjkKEWJhbmtfYWNjb3VudF9saW5rGBggASgLMh4u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSOwoTYmFua19zdGF0ZW1l",
            "bnRfbGluaxgZIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "EkIKGmJhbmtfdHJhbnNhY3Rpb25fdHlwZV9saW5rGBogASgLMh4uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSRgoddHJhbnNhY3Rpb25fZGV0YWls",
            "X2l0ZW1fbGlua3MYGyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGlua3MSOgoSZG9jdW1lbnRfYmFzZV9saW5rGBwgASgLMh4uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmtCIKoCHUluOERldmVsb3BtZW50LkZpbmFu",
            "Y2lhbHMuRHRvYgZwcm90bzM="));
      // Property names pair by position with the message's fields, so the first name maps to the
      // first field and so on. Reordering or dropping one would mis-wire reflection access. The
      // nulls state that the file declares no top-level enums or extensions and that the message
      // has no oneofs, nested enums, extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.DecimalValueReflection.Descriptor, global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, global::SolreTro.DataTypes.Dto.MoneyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Financials.Dto.BankTransaction), global::SolreTro.Financials.Dto.BankTransaction.Parser, new[]{ "AccountNumberDisplayDescription", "Amount", "BankTransactionDescription", "CalculationAmount", "CheckNumber", "CiteDate", "CiteDisplay", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "DocumentSourceType", "EndItemKeyValue", "Id", "IsDeleted", "ItemCiteOrder", "ItemCiteType", "ItemType", "Pages", "StartItemKeyValue", "SummaryDescription", "SummaryMoney", "BankAccountLink", "BankStatementLink", "BankTransactionTypeLink", "TransactionDetailItemLinks", "DocumentBaseLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
