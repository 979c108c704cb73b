/*
 * Builds the protobuf file descriptor for the DigitalFile message once, so the runtime can reflect
 * over that message type. A static constructor decodes an embedded serialized descriptor from
 * Base64. It then resolves that descriptor against its four dependency descriptors (Timestamp,
 * wrappers, Link and Links) and binds the DigitalFile class, its parser and eighteen property
 * names to it. The public Descriptor property only returns the cached result.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from DigitalFile.proto</summary>
  public static class DigitalFileReflection {

    #region Descriptor
    /// <summary>File descriptor for DigitalFile.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property triggers the static constructor first if it has not run yet, so
      // callers never see an unset value.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor below; no other shown code writes it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this at most once, before the class is first used; if it throws, later uses
    /// of the type fail with a TypeInitializationException.
    /// </summary>
    static DigitalFileReflection() {
      // The pieces are joined before decoding, so where the string is split carries no meaning,
      // but any change to its content must stay consistent with the DigitalFile class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFEaWdpdGFsRmlsZS5wcm90bxI1aW44ZGV2ZWxvcG1lbnQuY29uZmlndXJh",
            "dGlvbnBhY2thZ2UuaW52ZXN0aWdhdGlvbi5kdG8aH2dvb2dsZS9wcm90b2J1",
            "Zi90aW1lc3RhbXAucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5w",
            "cm90bxoKTGluay5wcm90bxoLTGlua3MucHJvdG8ikAcKC0RpZ2l0YWxGaWxl",
            "Ei4KCGJsb2JfdXJpGAEgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEjAKDGNyZWF0ZWRfZGF0ZRgCIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5U",
            "aW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAMgASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEjgKEmRldGFpbF9kZXNjcmlwdGlvbhgEIAEo",
            "CzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5ChNkaXNwbGF5X2Rl",
            "c2NyaXB0aW9uGAUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
            "EjQKDmZpbGVfZXh0ZW5zaW9uGAYgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlEi8KCWZpbGVfaGFzaBgHIAEoCzIcLmdvb2dsZS5wcm90b2J1",
            "Zi5TdHJpbmdWYWx1ZRI5ChNmaWxlX2hhc2hfYWxnb3JpdGhtGAggASgLMhwu",
            "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEi8KCWZpbGVfbmFtZRgJIAEo",
            "CzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIRCglmaWxlX3NpemUY",
            "CiABKAMSCgoCaWQYCyABKAkSLwoLaW1wb3J0X2RhdGUYDCABKAsyGi5nb29n",
            "bGUucHJvdG9idWYuVGltZXN0YW1wEhIKCmlzX2RlbGV0ZWQYDSABKAgSQgoa",
            "aW52ZXN0aWdhdGlvbl9wcm9qZWN0X2xpbmsYDiABKAsyHi5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGluaxIyCgl0YWdfbGlua3MYDyABKAsyHy5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSQAoYcGFyZW50X2RpZ2l0YWxf",
            "ZmlsZV9saW5rGBAgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmsSQQoYY2hpbGRfZGlnaXRhbF9maWxlX2xpbmtzGBEgASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEj8KF3ZpZXdhYmxlX2ZpbGVfdHlw",
            "ZV9saW5rGBIgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtC",
            "OKoCNUluOERldmVsb3BtZW50LkNvbmZpZ3VyYXRpb25QYWNrYWdlLkludmVz",
            "dGlnYXRpb24uRHRvYgZwcm90bzM="));
      // Dependency descriptors are passed so that message-typed fields referring to those files
      // can be resolved, and the property names are matched to the message's fields by position,
      // so their order must follow the field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.DigitalFile), global::SolreTro.ConfigurationPackage.Investigation.Dto.DigitalFile.Parser, new[]{ "BlobUri", "CreatedDate", "CustomIconUri", "DetailDescription", "DisplayDescription", "FileExtension", "FileHash", "FileHashAlgorithm", "FileName", "FileSize", "Id", "ImportDate", "IsDeleted", "InvestigationProjectLink", "TagLinks", "ParentDigitalFileLink", "ChildDigitalFileLinks", "ViewableFileTypeLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
