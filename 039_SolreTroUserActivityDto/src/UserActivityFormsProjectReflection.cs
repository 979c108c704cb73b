#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.UserActivity.Dto {

  /// <summary>Holder for reflection information generated from UserActivityFormsProject.proto</summary>
  public static class UserActivityFormsProjectReflection {

    #region Descriptor
    /// <summary>File descriptor for UserActivityFormsProject.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Any outside read of Descriptor runs the static constructor first, so callers outside this
      // class never see the field unset.
      get { return descriptor; }
    }
    /// <summary>
    /// Set once in the static constructor and not reassigned anywhere shown.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of the class; if decoding or descriptor building throws, the type
    /// fails to initialize and every later access throws TypeInitializationException.
    /// </summary>
    static UserActivityFormsProjectReflection() {
      // The chunks are joined into one string before decoding, so where the literal is split has
      // no effect on the bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch5Vc2VyQWN0aXZpdHlGb3Jtc1Byb2plY3QucHJvdG8SH2luOGRldmVsb3Bt",
            "ZW50LnVzZXJhY3Rpdml0eS5kdG8aDkN1cnJlbmN5LnByb3RvGhlGdXp6eURh",
            "dGVUaW1lT2Zmc2V0LnByb3RvGh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1w",
            "LnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8aCkxpbmsu",
            "cHJvdG8aC0xpbmtzLnByb3RvIrIIChhVc2VyQWN0aXZpdHlGb3Jtc1Byb2pl",
            "Y3QSLwoLY3JlYXRlX2RhdGUYASABKAsyGi5nb29nbGUucHJvdG9idWYuVGlt",
            "ZXN0YW1wEjAKDGNyZWF0ZWRfZGF0ZRgCIAEoCzIaLmdvb2dsZS5wcm90b2J1",
            "Zi5UaW1lc3RhbXASOAoIY3VycmVuY3kYAyABKAsyJi5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuZHRvLkN1cnJlbmN5EjUKD2N1c3RvbV9pY29uX3VyaRgE",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIWCg5kYXlzX2lu",
            "X3N0YXR1cxgFIAEoBRI5ChNkYXlzX2luX3N0YXR1c190ZXh0GAYgASgLMhwu",
            "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjgKEmRldGFpbF9kZXNjcmlw",
            "dGlvbhgHIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5ChNk",
            "aXNwbGF5X2Rlc2NyaXB0aW9uGAggASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlEgoKAmlkGAkgASgJEhIKCmlzX2RlbGV0ZWQYCiABKAgSKgoE",
            "bmFtZRgLIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRJGCgtz",
            "dGF0dXNfZGF0ZRgMIAEoCzIxLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5k",
            "dG8uRnV6enlEYXRlVGltZU9mZnNldBI3ChFzdGF0dXNfZGF0ZV9sYWJlbBgN",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIxCgtzdGF0dXNf",
            "dGV4dBgOIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI/ChZp",
            "bXBvcnRfZmlsZV90eXBlX2xpbmtzGA8gASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtzEkIKGXNwZWxsaW5nX3N1Z2dlc3Rpb25fbGlua3MY",
            "ECABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSQgoaY29u",
            "ZmlndXJhdGlvbl9wYWNrYWdlX2xpbmsYESABKAsyHi5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGluaxI7ChJpZ25vcmVfd29yZHNfbGlua3MYEiABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNQoNbWV0YWRhdGFf",
            "bGluaxgTIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEj0K",
            "FHNwZWxsaW5nX3dvcmRzX2xpbmtzGBQgASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtzQiKqAh9JbjhEZXZlbG9wbWVudC5Vc2VyQWN0aXZp",
            "dHkuRHRvYgZwcm90bzM="));
      // Reading each dependency's Descriptor here initializes those reflection classes before this
      // one finishes. The property-name array maps message fields to C# properties by position, so
      // its order must match the field order inside the descriptor bytes. The null arguments mean
      // there are no enums, extensions, oneofs or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.CurrencyReflection.Descriptor, global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.UserActivity.Dto.UserActivityFormsProject), global::SolreTro.UserActivity.Dto.UserActivityFormsProject.Parser, new[]{ "CreateDate", "CreatedDate", "Currency", "CustomIconUri", "DaysInStatus", "DaysInStatusText", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "Name", "StatusDate", "StatusDateLabel", "StatusText", "ImportFileTypeLinks", "SpellingSuggestionLinks", "ConfigurationPackageLink", "IgnoreWordsLinks", "MetadataLink", "SpellingWordsLinks" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
