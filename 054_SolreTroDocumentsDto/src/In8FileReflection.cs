/*
 * Builds, once, the protobuf file descriptor for the In8File message from a serialized descriptor
 * embedded as Base64 text, giving In8File its reflection metadata. The static constructor decodes
 * the text into bytes. It links the result with the descriptors of four dependency files and maps
 * the message to the In8File CLR type, its parser and sixteen property names. Callers read the
 * result through Descriptor, and the runtime runs the static constructor before that first access.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Documents.Dto {

  /// <summary>Holder for reflection information generated from In8File.proto</summary>
  public static class In8FileReflection {
    #region Descriptor
    /// <summary>File descriptor for In8File.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached descriptor, so later calls do no decoding or rebuilding.
      get { return descriptor; }
    }
    /// <summary>
    /// Set only in the static constructor and shared by every reader of Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static In8FileReflection() {
      // The parts are joined before decoding, and invalid Base64 makes FromBase64String throw
      // FormatException, which surfaces as TypeInitializationException on first use of this class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1JbjhGaWxlLnByb3RvEhxpbjhkZXZlbG9wbWVudC5kb2N1bWVudHMuZHRv",
            "Gh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvGh5nb29nbGUvcHJv",
            "dG9idWYvd3JhcHBlcnMucHJvdG8aCkxpbmsucHJvdG8aC0xpbmtzLnByb3Rv",
            "IpQGCgdJbjhGaWxlEi4KCGJsb2JfdXJpGAEgASgLMhwuZ29vZ2xlLnByb3Rv",
            "YnVmLlN0cmluZ1ZhbHVlEjAKDGNyZWF0ZWRfZGF0ZRgCIAEoCzIaLmdvb2ds",
            "ZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAMgASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjgKEmRldGFpbF9kZXNj",
            "cmlwdGlvbhgEIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5",
            "ChNkaXNwbGF5X2Rlc2NyaXB0aW9uGAUgASgLMhwuZ29vZ2xlLnByb3RvYnVm",
            "LlN0cmluZ1ZhbHVlEjQKDmZpbGVfZXh0ZW5zaW9uGAYgASgLMhwuZ29vZ2xl",
            "LnByb3RvYnVmLlN0cmluZ1ZhbHVlEi8KCWZpbGVfaGFzaBgHIAEoCzIcLmdv",
            "b2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5ChNmaWxlX2hhc2hfYWxnb3Jp",
            "dGhtGAggASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEi8KCWZp",
            "bGVfbmFtZRgJIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIR",
            "CglmaWxlX3NpemUYCiABKAMSCgoCaWQYCyABKAkSLwoLaW1wb3J0X2RhdGUY",
            "DCABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEhIKCmlzX2RlbGV0",
            "ZWQYDSABKAgSQAoYcGFyZW50X2RpZ2l0YWxfZmlsZV9saW5rGA4gASgLMh4u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSQQoYY2hpbGRfZGlnaXRh",
            "bF9maWxlX2xpbmtzGA8gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmtzEj8KF3ZpZXdhYmxlX2ZpbGVfdHlwZV9saW5rGBAgASgLMh4uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtCH6oCHEluOERldmVsb3BtZW50",
            "LkRvY3VtZW50cy5EdG9iBnByb3RvMw=="));
      // Reading each dependency's Descriptor runs that class's own static setup first. The
      // property names must line up by position with the message's fields so each field binds to
      // its CLR property.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Documents.Dto.In8File), global::SolreTro.Documents.Dto.In8File.Parser, new[]{ "BlobUri", "CreatedDate", "CustomIconUri", "DetailDescription", "DisplayDescription", "FileExtension", "FileHash", "FileHashAlgorithm", "FileName", "FileSize", "Id", "ImportDate", "IsDeleted", "ParentDigitalFileLink", "ChildDigitalFileLinks", "ViewableFileTypeLink" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
