/*
 * Builds the protobuf file descriptor for the TabularDataPane message once and exposes it through
 * a read-only property. The static constructor decodes the embedded base64 descriptor bytes. It
 * then links them to the descriptors of the four files they depend on and binds the one message to
 * its CLR type, parser and property names. Reading Descriptor triggers that constructor first, so
 * callers never see the field unset.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Project.UI.Dto {

  /// <summary>Holder for reflection information generated from TabularDataPane.proto</summary>
  public static class TabularDataPaneReflection {

    #region Descriptor
    /// <summary>File descriptor for TabularDataPane.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // If the static constructor threw, every access here throws TypeInitializationException
      // instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, thread-safely, before the first use of any member of the class.
    /// </summary>
    static TabularDataPaneReflection() {
      // A malformed base64 string would throw FormatException here, which surfaces as a type
      // initialization failure.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVUYWJ1bGFyRGF0YVBhbmUucHJvdG8SHWluOGRldmVsb3BtZW50LnByb2pl",
            "Y3QudWkuZHRvGh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvGh5n",
            "b29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8aCkxpbmsucHJvdG8aC0xp",
            "bmtzLnByb3RvIo0GCg9UYWJ1bGFyRGF0YVBhbmUSMAoMY3JlYXRlZF9kYXRl",
            "GAEgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBI1Cg9jdXN0b21f",
            "aWNvbl91cmkYAiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUS",
            "DgoGaGVpZ2h0GAMgASgBEgoKAmlkGAQgASgJEhIKCmlzX2RlbGV0ZWQYBSAB",
            "KAgSDAoEbGVmdBgGIAEoARISCgptYXhfaGVpZ2h0GAcgASgBEhEKCW1heF93",
            "aWR0aBgIIAEoARISCgptaW5faGVpZ2h0GAkgASgBEhEKCW1pbl93aWR0aBgK",
            "IAEoARINCgVvcmRlchgLIAEoBRIrCgV0aXRsZRgMIAEoCzIcLmdvb2dsZS5w",
            "cm90b2J1Zi5TdHJpbmdWYWx1ZRILCgN0b3AYDSABKAESOwoVdV9pX2ZhY3Rv",
            "cnlfdHlwZV9uYW1lGA4gASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEjoKFHZpZXdfbW9kZWxfdHlwZV9uYW1lGA8gASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEjQKDnZpZXdfdHlwZV9uYW1lGBAgASgLMhwu",
            "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEg0KBXdpZHRoGBEgASgBEg8K",
            "B3pfaW5kZXgYEiABKAUSPQoUbXVsdGl2aWV3X3BhbmVfbGlua3MYEyABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoSZG9ja19sb2Nh",
            "dGlvbl9saW5rGBQgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmsSOgoSdV9pX2NvbnRhaW5lcl9saW5rGBUgASgLMh4uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmsSNgoOd29ya3NwYWNlX2xpbmsYFiABKAsyHi5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua0IgqgIdSW44RGV2ZWxvcG1l",
            "bnQuUHJvamVjdC5VSS5EdG9iBnByb3RvMw=="));
      // The 22 property names map to the message's fields in declaration order, so they must stay
      // aligned with the encoded descriptor. The nulls mean there are no top-level enums or
      // extensions, and the message has no oneofs, nested enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.UI.Dto.TabularDataPane), global::SolreTro.Project.UI.Dto.TabularDataPane.Parser, new[]{ "CreatedDate", "CustomIconUri", "Height", "Id", "IsDeleted", "Left", "MaxHeight", "MaxWidth", "MinHeight", "MinWidth", "Order", "Title", "Top", "UIFactoryTypeName", "ViewModelTypeName", "ViewTypeName", "Width", "ZIndex", "MultiviewPaneLinks", "DockLocationLink", "UIContainerLink", "WorkspaceLink" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
