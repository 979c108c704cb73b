/*
 * Builds the protobuf file descriptor for the CanvasItemBase message once, in the static
 * constructor, and exposes it through Descriptor. The embedded descriptor bytes are linked against
 * the Timestamp, wrappers and Link descriptors, which must be loadable first. The CanvasItemBase
 * message is bound to its CLR type, its parser and twenty property names.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Project.UI.Dto {

  /// <summary>Holder for reflection information generated from CanvasItemBase.proto</summary>
  public static class CanvasItemBaseReflection {

    #region Descriptor
    /// <summary>File descriptor for CanvasItemBase.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this first read, so the value is set unless
      // construction threw.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only once, in the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static CanvasItemBaseReflection() {
      // The chunks are joined and then decoded from base64 into the serialized descriptor; a
      // malformed chunk makes FromBase64String throw, which fails type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRDYW52YXNJdGVtQmFzZS5wcm90bxIdaW44ZGV2ZWxvcG1lbnQucHJvamVj",
            "dC51aS5kdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdv",
            "b2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90byLyBAoO",
            "Q2FudmFzSXRlbUJhc2USMAoMY3JlYXRlZF9kYXRlGAEgASgLMhouZ29vZ2xl",
            "LnByb3RvYnVmLlRpbWVzdGFtcBI1Cg9jdXN0b21faWNvbl91cmkYAiABKAsy",
            "HC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSDgoGaGVpZ2h0GAMgASgB",
            "EgoKAmlkGAQgASgJEhIKCmlzX2RlbGV0ZWQYBSABKAgSEgoKaXNfdmlzaWJs",
            "ZRgGIAEoCBIMCgRsZWZ0GAcgASgBEhIKCm1heF9oZWlnaHQYCCABKAESEQoJ",
            "bWF4X3dpZHRoGAkgASgBEhIKCm1pbl9oZWlnaHQYCiABKAESEQoJbWluX3dp",
            "ZHRoGAsgASgBEg0KBW9yZGVyGAwgASgFEisKBXRpdGxlGA0gASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEgsKA3RvcBgOIAEoARI7ChV1X2lf",
            "ZmFjdG9yeV90eXBlX25hbWUYDyABKAsyHC5nb29nbGUucHJvdG9idWYuU3Ry",
            "aW5nVmFsdWUSDQoFd2lkdGgYECABKAESDwoHel9pbmRleBgRIAEoBRI6ChJw",
            "YXJlbnRfY2FudmFzX2xpbmsYEiABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGluaxI5ChFtb2RlbF9vYmplY3RfbGluaxgTIAEoCzIeLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEjoKEnVfaV9jb250YWluZXJfbGlu",
            "axgUIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rQiCqAh1J",
            "bjhEZXZlbG9wbWVudC5Qcm9qZWN0LlVJLkR0b2IGcHJvdG8z"));
      // The property names are matched to the message's fields in order. The four trailing nulls
      // mean no oneofs, nested enums, extensions or nested messages. The outer pair of nulls means
      // no file-level enums or extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.UI.Dto.CanvasItemBase), global::SolreTro.Project.UI.Dto.CanvasItemBase.Parser, new[]{ "CreatedDate", "CustomIconUri", "Height", "Id", "IsDeleted", "IsVisible", "Left", "MaxHeight", "MaxWidth", "MinHeight", "MinWidth", "Order", "Title", "Top", "UIFactoryTypeName", "Width", "ZIndex", "ParentCanvasLink", "ModelObjectLink", "UIContainerLink" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
