/*
 * Builds the protobuf file descriptor for FloatingPanel.proto once and exposes it so protobuf
 * reflection can describe the FloatingPanel message. The static constructor decodes the embedded
 * descriptor bytes and links them to the Timestamp, wrapper, Link and Links descriptors they
 * import. It then maps the message to its CLR type, parser and property names. Callers only read
 * Descriptor, and the runtime runs the static constructor before that first access.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Project.UI.Dto {

public static class FloatingPanelReflection {

  #region Descriptor
  /// <summary>File descriptor for FloatingPanel.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Set only by the static constructor; if that constructor throws, every later use of this class
  /// fails with TypeInitializationException.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  static FloatingPanelReflection() {
    // The serialized descriptor is stored as Base64 pieces joined with string.Concat;
    // FromBase64String throws FormatException if the joined text is malformed.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChNGbG9hdGluZ1BhbmVsLnByb3RvEh1pbjhkZXZlbG9wbWVudC5wcm9qZWN0",
          "LnVpLmR0bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29v",
          "Z2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3RvGgtMaW5r",
          "cy5wcm90byLRBQoNRmxvYXRpbmdQYW5lbBIwCgxjcmVhdGVkX2RhdGUYASAB",
          "KAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUKD2N1c3RvbV9pY29u",
          "X3VyaRgCIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIOCgZo",
          "ZWlnaHQYAyABKAESCgoCaWQYBCABKAkSEgoKaXNfZGVsZXRlZBgFIAEoCBIM",
          "CgRsZWZ0GAYgASgBEhIKCm1heF9oZWlnaHQYByABKAESEQoJbWF4X3dpZHRo",
          "GAggASgBEhIKCm1pbl9oZWlnaHQYCSABKAESEQoJbWluX3dpZHRoGAogASgB",
          "Eg0KBW9yZGVyGAsgASgFEisKBXRpdGxlGAwgASgLMhwuZ29vZ2xlLnByb3Rv",
          "YnVmLlN0cmluZ1ZhbHVlEgsKA3RvcBgNIAEoARI7ChV1X2lfZmFjdG9yeV90",
          "eXBlX25hbWUYDiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUS",
          "DQoFd2lkdGgYDyABKAESDwoHel9pbmRleBgQIAEoBRI8ChN1X2lfY29udGFp",
          "bmVyX2xpbmtzGBEgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
          "bmtzEjgKD3dvcmtzcGFjZV9saW5rcxgSIAEoCzIfLmluOGRldmVsb3BtZW50",
          "LmRhdGF0eXBlcy5MaW5rcxI6ChJjb250ZW50X3BhbmVsX2xpbmsYEyABKAsy",
          "Hi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI1Cg1sb2NhdGlvbl9s",
          "aW5rGBQgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSOgoS",
          "dV9pX2NvbnRhaW5lcl9saW5rGBUgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0",
          "YXR5cGVzLkxpbmtCIKoCHUluOERldmVsb3BtZW50LlByb2plY3QuVUkuRHRv",
          "YgZwcm90bzM="));
    // The dependency descriptors let imported field types resolve. Property names match fields by
    // position in declaration order, so each added field needs an entry at the same index. The
    // null arguments mean the message has no oneofs, nested enums, extensions or nested types, and
    // the file has no top-level enums or extensions.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.UI.Dto.FloatingPanel), global::SolreTro.Project.UI.Dto.FloatingPanel.Parser, new[]{ "CreatedDate", "CustomIconUri", "Height", "Id", "IsDeleted", "Left", "MaxHeight", "MaxWidth", "MinHeight", "MinWidth", "Order", "Title", "Top", "UIFactoryTypeName", "Width", "ZIndex", "UIContainerLinks", "WorkspaceLinks", "ContentPanelLink", "LocationLink", "UIContainerLink" }, null, null, null, null)
        }));
  }
  #endregion

}

}
#endregion Designer generated code
