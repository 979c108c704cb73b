#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Project.UI.Dto {

  /// <summary>Holder for reflection information generated from AccordionPane.proto</summary>
  public static class AccordionPaneReflection {

    #region Descriptor
    /// <summary>File descriptor for AccordionPane.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static AccordionPaneReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNBY2NvcmRpb25QYW5lLnByb3RvEh1pbjhkZXZlbG9wbWVudC5wcm9qZWN0",
            "LnVpLmR0bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29v",
            "Z2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3RvIrYECg1B",
            "Y2NvcmRpb25QYW5lEjAKDGNyZWF0ZWRfZGF0ZRgBIAEoCzIaLmdvb2dsZS5w",
            "cm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAIgASgLMhwu",
            "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEg4KBmhlaWdodBgDIAEoARIK",
            "CgJpZBgEIAEoCRISCgppc19kZWxldGVkGAUgASgIEhMKC2lzX2V4cGFuZGVk",
            "GAYgASgIEgwKBGxlZnQYByABKAESEgoKbWF4X2hlaWdodBgIIAEoARIRCglt",
            "YXhfd2lkdGgYCSABKAESEgoKbWluX2hlaWdodBgKIAEoARIRCgltaW5fd2lk",
            "dGgYCyABKAESDQoFb3JkZXIYDCABKAUSKwoFdGl0bGUYDSABKAsyHC5nb29n",
            "bGUucHJvdG9idWYuU3RyaW5nVmFsdWUSCwoDdG9wGA4gASgBEjsKFXVfaV9m",
            "YWN0b3J5X3R5cGVfbmFtZRgPIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
            "bmdWYWx1ZRINCgV3aWR0aBgQIAEoARIPCgd6X2luZGV4GBEgASgFEjkKEWNv",
            "bnRlbnRfcGFuZV9saW5rGBIgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmsSOgoSdV9pX2NvbnRhaW5lcl9saW5rGBMgASgLMh4uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtCIKoCHUluOERldmVsb3BtZW50LlBy",
            "b2plY3QuVUkuRHRvYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.UI.Dto.AccordionPane), global::SolreTro.Project.UI.Dto.AccordionPane.Parser, new[]{ "CreatedDate", "CustomIconUri", "Height", "Id", "IsDeleted", "IsExpanded", "Left", "MaxHeight", "MaxWidth", "MinHeight", "MinWidth", "Order", "Title", "Top", "UIFactoryTypeName", "Width", "ZIndex", "ContentPaneLink", "UIContainerLink" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
