/*
 * Builds and exposes the protobuf reflection descriptor for the AccordionPanel message at runtime.
 * A static constructor decodes an embedded serialized file descriptor and links it against the
 * Timestamp, wrapper, Link and Links descriptors it depends on. It then binds the message to the
 * AccordionPanel CLR type and its parser. Callers reach the result only through the Descriptor
 * property, which the type initializer fills before first access.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using sc = global::System.Collections;
using scg = global::System.Collections.Generic;
namespace SolreTro.Project.UI.Dto {

  /// <summary>Holder for reflection information generated from AccordionPanel.proto</summary>
  public static class AccordionPanelReflection {

    #region Descriptor
    /// <summary>File descriptor for AccordionPanel.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built by the static constructor; if that constructor threw, every
      // access raises TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Written once, in the static constructor, and read only through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per process; reading each dependency's Descriptor property
    /// triggers that class's own initializer first, so dependencies are ready before this file is
    /// built.
    /// </summary>
    static AccordionPanelReflection() {
      // The chunks are joined and then base64-decoded, so a damaged chunk makes FromBase64String
      // throw FormatException during type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRBY2NvcmRpb25QYW5lbC5wcm90bxIdaW44ZGV2ZWxvcG1lbnQucHJvamVj",
            "dC51aS5kdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdv",
            "b2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90bxoLTGlu",
            "a3MucHJvdG8i1QYKDkFjY29yZGlvblBhbmVsEjAKDGNyZWF0ZWRfZGF0ZRgB",
            "IAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2lj",
            "b25fdXJpGAIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEg4K",
            "BmhlaWdodBgDIAEoARIKCgJpZBgEIAEoCRISCgppc19kZWxldGVkGAUgASgI",
            "EhEKCWlzX3Bpbm5lZBgGIAEoCBIMCgRsZWZ0GAcgASgBEhIKCm1heF9oZWln",
            "aHQYCCABKAESEQoJbWF4X3dpZHRoGAkgASgBEhIKCm1pbl9oZWlnaHQYCiAB",
            "KAESEQoJbWluX3dpZHRoGAsgASgBEg0KBW9yZGVyGAwgASgFEisKBXRpdGxl",
            "GA0gASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEgsKA3RvcBgO",
            "IAEoARI7ChV1X2lfZmFjdG9yeV90eXBlX25hbWUYDyABKAsyHC5nb29nbGUu",
            "cHJvdG9idWYuU3RyaW5nVmFsdWUSOgoUdmlld19tb2RlbF90eXBlX25hbWUY",
            "ECABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSNAoOdmlld190",
            "eXBlX25hbWUYESABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUS",
            "DQoFd2lkdGgYEiABKAESDwoHel9pbmRleBgTIAEoBRI9ChRtdWx0aXZpZXdf",
            "cGFuZV9saW5rcxgUIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rcxI6ChJkb2NrX2xvY2F0aW9uX2xpbmsYFSABKAsyHi5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGluaxI0CgtwYW5lc19saW5rcxgWIAEoCzIfLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChJ1X2lfY29udGFpbmVy",
            "X2xpbmsYFyABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI2",
            "Cg53b3Jrc3BhY2VfbGluaxgYIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rQiCqAh1JbjhEZXZlbG9wbWVudC5Qcm9qZWN0LlVJLkR0b2IG",
            "cHJvdG8z"));
      // The name array maps, in order, the message's 24 fields to generated property names from
      // CreatedDate to WorkspaceLink. The trailing nulls mean the message declares no oneofs,
      // nested messages or enums.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.UI.Dto.AccordionPanel), global::SolreTro.Project.UI.Dto.AccordionPanel.Parser, new[]{ "CreatedDate", "CustomIconUri", "Height", "Id", "IsDeleted", "IsPinned", "Left", "MaxHeight", "MaxWidth", "MinHeight", "MinWidth", "Order", "Title", "Top", "UIFactoryTypeName", "ViewModelTypeName", "ViewTypeName", "Width", "ZIndex", "MultiviewPaneLinks", "DockLocationLink", "PanesLinks", "UIContainerLink", "WorkspaceLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
