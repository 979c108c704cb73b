/*
 * Builds the Protocol Buffers file descriptor for the CourtActivityAttachment message once, in the
 * static constructor, and exposes it through Descriptor. The constructor decodes an embedded
 * Base64 descriptor and resolves it against the already-built Timestamp, Wrappers, Link and Links
 * descriptors. It also binds the CourtActivityAttachment CLR type, its parser and its property
 * names to the message, which protobuf reflection and parsing use.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
using System;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

/// <summary>Holder for reflection information generated from CourtActivityAttachment.proto</summary>
public static class CourtActivityAttachmentReflection {
  #region Descriptor
  /// <summary>File descriptor for CourtActivityAttachment.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    // The static constructor always runs before this getter's first use, so callers see a fully
    // built descriptor or get a TypeInitializationException.
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned only in the static constructor and not changed after.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once per application domain; if decoding or descriptor building throws, the type stays
  /// unusable for the rest of the process.
  /// </summary>
  static CourtActivityAttachmentReflection() {
    // The joined string pieces form one Base64 payload, which decodes to the serialized descriptor
    // bytes.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "Ch1Db3VydEFjdGl2aXR5QXR0YWNobWVudC5wcm90bxI1aW44ZGV2ZWxvcG1l",
          "bnQuY29uZmlndXJhdGlvbnBhY2thZ2UuaW52ZXN0aWdhdGlvbi5kdG8aH2dv",
          "b2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdvb2dsZS9wcm90b2J1",
          "Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90bxoLTGlua3MucHJvdG8iwAYK",
          "F0NvdXJ0QWN0aXZpdHlBdHRhY2htZW50EjAKDGNyZWF0ZWRfZGF0ZRgBIAEo",
          "CzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25f",
          "dXJpGAIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjEKC2Rl",
          "c2NyaXB0aW9uGAMgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
          "EjgKEmRldGFpbF9kZXNjcmlwdGlvbhgEIAEoCzIcLmdvb2dsZS5wcm90b2J1",
          "Zi5TdHJpbmdWYWx1ZRI5ChNkaXNwbGF5X2Rlc2NyaXB0aW9uGAUgASgLMhwu",
          "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEgoKAmlkGAYgASgJEhIKCmlz",
          "X2RlbGV0ZWQYByABKAgSOwoTY2hhcmdlZF9lbnRpdHlfbGluaxgIIAEoCzIe",
          "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEjUKDGVudGl0eV9saW5r",
          "cxgJIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJLCiNj",
          "b3VydF9hY3Rpdml0eV9hdHRhY2htZW50X3R5cGVfbGluaxgKIAEoCzIeLmlu",
          "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEjUKDWRvY3VtZW50X2xpbmsY",
          "CyABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxIyCgpqdXJv",
          "cl9saW5rGAwgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsS",
          "OwoTanVyb3JfcXVlc3Rpb25fbGluaxgNIAEoCzIeLmluOGRldmVsb3BtZW50",
          "LmRhdGF0eXBlcy5MaW5rEkgKIHRlc3RpZnlpbmdfd2l0bmVzc19xdWVzdGlv",
          "bl9saW5rGA4gASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsS",
          "QQoZdHJpYWxfanVyeV9zZWxlY3Rpb25fbGluaxgPIAEoCzIeLmluOGRldmVs",
          "b3BtZW50LmRhdGF0eXBlcy5MaW5rQjiqAjVJbjhEZXZlbG9wbWVudC5Db25m",
          "aWd1cmF0aW9uUGFja2FnZS5JbnZlc3RpZ2F0aW9uLkR0b2IGcHJvdG8z"));
    // Dependencies must be listed so every imported file resolves; property names pair with
    // message fields by position, so their order must match the field order; the null arguments
    // mean no oneofs, enums, extensions or nested types.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.CourtActivityAttachment), global::SolreTro.ConfigurationPackage.Investigation.Dto.CourtActivityAttachment.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "ChargedEntityLink", "EntityLinks", "CourtActivityAttachmentTypeLink", "DocumentLink", "JurorLink", "JurorQuestionLink", "TestifyingWitnessQuestionLink", "TrialJurySelectionLink" }, null, null, null, null)
        }));
  }
  #endregion
}

}

#endregion Designer generated code
