#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from Form.proto</summary>
  public static class FormReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static FormReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgpGb3JtLnByb3RvEjVpbjhkZXZlbG9wbWVudC5jb25maWd1cmF0aW9ucGFj",
            "a2FnZS5pbnZlc3RpZ2F0aW9uLmR0bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVz",
            "dGFtcC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpM",
            "aW5rLnByb3RvGgtMaW5rcy5wcm90byLaBgoERm9ybRIwCgxjcmVhdGVkX2Rh",
            "dGUYASABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUKD2N1c3Rv",
            "bV9pY29uX3VyaRgCIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1",
            "ZRIwCgxkYXRlX2NyZWF0ZWQYAyABKAsyGi5nb29nbGUucHJvdG9idWYuVGlt",
            "ZXN0YW1wEjgKEmRldGFpbF9kZXNjcmlwdGlvbhgEIAEoCzIcLmdvb2dsZS5w",
            "cm90b2J1Zi5TdHJpbmdWYWx1ZRI5ChNkaXNwbGF5X2Rlc2NyaXB0aW9uGAUg",
            "ASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEgoKAmlkGAYgASgJ",
            "EhIKCmlzX2RlbGV0ZWQYByABKAgSOAoQYWdlbmN5X2Zvcm1fbGluaxgIIAEo",
            "CzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEjwKFGZvcm1faW1w",
            "b3J0YW5jZV9saW5rGAkgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmsSOAoQZm9ybV9zdGF0dXNfbGluaxgKIAEoCzIeLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rEjMKCm5vdGVfbGlua3MYCyABKAsyHy5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSQgoaaW52ZXN0aWdhdGlvbl9w",
            "cm9qZWN0X2xpbmsYDCABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGluaxJJCiFpbnZlc3RpZ2F0aW9uX3N1bW1hcnlfcmVwb3J0X2xpbmsYDSAB",
            "KAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxIyCgl0YWdfbGlu",
            "a3MYDiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOAoQ",
            "cGFyZW50X2Zvcm1fbGluaxgPIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rEj4KFWNoaWxkX2Zvcm1fbGlzdF9saW5rcxgQIAEoCzIfLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rc0I4qgI1SW44RGV2ZWxvcG1l",
            "bnQuQ29uZmlndXJhdGlvblBhY2thZ2UuSW52ZXN0aWdhdGlvbi5EdG9iBnBy",
            "b3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.Form), global::SolreTro.ConfigurationPackage.Investigation.Dto.Form.Parser, new[]{ "CreatedDate", "CustomIconUri", "DateCreated", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "AgencyFormLink", "FormImportanceLink", "FormStatusLink", "NoteLinks", "InvestigationProjectLink", "InvestigationSummaryReportLink", "TagLinks", "ParentFormLink", "ChildFormListLinks" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
