/*
 * Builds and exposes the protobuf file descriptor for the TabPanel message type. A static
 * constructor decodes an embedded Base64 descriptor and links it to the descriptors of the
 * Timestamp and wrapper well-known types and the Link and Links types. It then registers the
 * TabPanel class with its parser and property names. The Descriptor property returns that result,
 * and the static constructor always runs before first access.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Project.UI.Dto {

  /// <summary>Holder for reflection information generated from TabPanel.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public static class TabPanelReflection {
    #region Descriptor
    /// <summary>File descriptor for TabPanel.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached field and does no work of its own, because the static constructor has
      // already filled it.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, in the static constructor, and shared by every caller of Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once before any member is first used; if decoding or descriptor building throws, the
    /// runtime wraps the error in TypeInitializationException and the class stays unusable.
    /// </summary>
    static TabPanelReflection() {
      // The chunks are joined before decoding because the Base64 text is only valid as one whole
      // string.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5UYWJQYW5lbC5wcm90bxIdaW44ZGV2ZWxvcG1lbnQucHJvamVjdC51aS5k",
            "dG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdvb2dsZS9w",
            "cm90b2J1Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90bxoLTGlua3MucHJv",
            "dG8izwYKCFRhYlBhbmVsEjAKDGNyZWF0ZWRfZGF0ZRgBIAEoCzIaLmdvb2ds",
            "ZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAIgASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEg4KBmhlaWdodBgDIAEo",
            "ARIKCgJpZBgEIAEoCRISCgppc19kZWxldGVkGAUgASgIEhEKCWlzX3Bpbm5l",
            "ZBgGIAEoCBIMCgRsZWZ0GAcgASgBEhIKCm1heF9oZWlnaHQYCCABKAESEQoJ",
            "bWF4X3dpZHRoGAkgASgBEhIKCm1pbl9oZWlnaHQYCiABKAESEQoJbWluX3dp",
            "ZHRoGAsgASgBEg0KBW9yZGVyGAwgASgFEisKBXRpdGxlGA0gASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEgsKA3RvcBgOIAEoARI7ChV1X2lf",
            "ZmFjdG9yeV90eXBlX25hbWUYDyABKAsyHC5nb29nbGUucHJvdG9idWYuU3Ry",
            "aW5nVmFsdWUSOgoUdmlld19tb2RlbF90eXBlX25hbWUYECABKAsyHC5nb29n",
            "bGUucHJvdG9idWYuU3RyaW5nVmFsdWUSNAoOdmlld190eXBlX25hbWUYESAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSDQoFd2lkdGgYEiAB",
            "KAESDwoHel9pbmRleBgTIAEoBRI9ChRtdWx0aXZpZXdfcGFuZV9saW5rcxgU",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChJkb2Nr",
            "X2xvY2F0aW9uX2xpbmsYFSABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGluaxI0CgtwYW5lc19saW5rcxgWIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxI6ChJ1X2lfY29udGFpbmVyX2xpbmsYFyABKAsy",
            "Hi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI2Cg53b3Jrc3BhY2Vf",
            "bGluaxgYIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rQiCq",
            "Ah1JbjhEZXZlbG9wbWVudC5Qcm9qZWN0LlVJLkR0b2IGcHJvdG8z"));
      // The names array maps the message fields, in order, to TabPanel properties; the null
      // arguments mean no file-level enums or extensions, and no oneofs, nested enums, extensions
      // or nested types for TabPanel.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.UI.Dto.TabPanel), global::SolreTro.Project.UI.Dto.TabPanel.Parser, new[]{ "CreatedDate", "CustomIconUri", "Height", "Id", "IsDeleted", "IsPinned", "Left", "MaxHeight", "MaxWidth", "MinHeight", "MinWidth", "Order", "Title", "Top", "UIFactoryTypeName", "ViewModelTypeName", "ViewTypeName", "Width", "ZIndex", "MultiviewPaneLinks", "DockLocationLink", "PanesLinks", "UIContainerLink", "WorkspaceLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
