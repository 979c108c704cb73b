/*
 * Builds and exposes the protobuf file descriptor for the investigation summary report section
 * title message, so the protobuf runtime can reflect over that message's fields. The static
 * constructor decodes an embedded base64 blob into serialized descriptor bytes, then links them
 * against the descriptors of the timestamp, wrapper, Link and Links files it depends on. The
 * result is stored once in a static field and read through the Descriptor property.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from InvestigationSummaryReportSectionTitleDefault.proto</summary>
  public static class InvestigationSummaryReportSectionTitleDefaultReflection {

    #region Descriptor
    /// <summary>
    /// Reading this property runs the static constructor on first use, so the descriptor is built
    /// lazily and only once per application domain.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor writes this field.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// If building the descriptor throws here, every later access to this class fails with a
    /// TypeInitializationException.
    /// </summary>
    static InvestigationSummaryReportSectionTitleDefaultReflection() {
      // The base64 text is split across string literals and joined before decoding; the decoded
      // bytes are the serialized file descriptor that FromGeneratedCode parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CjNJbnZlc3RpZ2F0aW9uU3VtbWFyeVJlcG9ydFNlY3Rpb25UaXRsZURlZmF1",
            "bHQucHJvdG8SNWluOGRldmVsb3BtZW50LmNvbmZpZ3VyYXRpb25wYWNrYWdl",
            "LmludmVzdGlnYXRpb24uZHRvGh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1w",
            "LnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8aCkxpbmsu",
            "cHJvdG8aC0xpbmtzLnByb3RvIqYICi1JbnZlc3RpZ2F0aW9uU3VtbWFyeVJl",
            "cG9ydFNlY3Rpb25UaXRsZURlZmF1bHQSGgoSYWxsb3dfdXNlcl9zZWN0aW9u",
            "GAEgASgIEhAKCGNhbl9tb3ZlGAIgASgIEhUKDWNpdGVkX3NlY3Rpb24YAyAB",
            "KAgSMAoMY3JlYXRlZF9kYXRlGAQgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRp",
            "bWVzdGFtcBI1Cg9jdXN0b21faWNvbl91cmkYBSABKAsyHC5nb29nbGUucHJv",
            "dG9idWYuU3RyaW5nVmFsdWUSOAoSZGV0YWlsX2Rlc2NyaXB0aW9uGAYgASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjkKE2Rpc3BsYXlfZGVz",
            "Y3JpcHRpb24YByABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUS",
            "GAoQZGlzcGxheV9pbl90X29fYxgIIAEoCBIMCgRoaWRlGAkgASgIEgoKAmlk",
            "GAogASgJEhIKCmlzX2RlbGV0ZWQYCyABKAgSDQoFb3JkZXIYDCABKAUSEAoI",
            "cmVxdWlyZWQYDSABKAgSFwoPc3ViamVjdF9zZWN0aW9uGA4gASgIEisKBXRp",
            "dGxlGA8gASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEhQKDHVz",
            "ZXJfY3JlYXRlZBgQIAEoCBI4ChBhZ2VuY3lfZm9ybV9saW5rGBEgASgLMh4u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSZgo+aW52ZXN0aWdhdGlv",
            "bl9zdW1tYXJ5X3JlcG9ydF9zZWN0aW9uX3RpdGxlX2RlZmF1bHRfcGFyZW50",
            "X2xpbmsYEiABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxJn",
            "Cj5pbnZlc3RpZ2F0aW9uX3N1bW1hcnlfcmVwb3J0X3NlY3Rpb25fdGl0bGVf",
            "ZGVmYXVsdF9jaGlsZF9saW5rcxgTIAEoCzIfLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rcxIzCgtyZXBvcnRfbGluaxgUIAEoCzIeLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rEkQKG3JlcG9ydF9zZWN0aW9uX2RldGFp",
            "bF9saW5rcxgVIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxJCChpyZXBvcnRfc2VjdGlvbl9wYXJlbnRfbGluaxgWIAEoCzIeLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEkMKGnJlcG9ydF9zZWN0aW9uX2No",
            "aWxkX2xpbmtzGBcgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzQjiqAjVJbjhEZXZlbG9wbWVudC5Db25maWd1cmF0aW9uUGFja2FnZS5J",
            "bnZlc3RpZ2F0aW9uLkR0b2IGcHJvdG8z"));
      // The dependency descriptors are loaded first because the message refers to their types. The
      // property-name array pairs, in order, with the message's fields, which gives the generated
      // C# accessors names such as DisplayInTOC. The nulls mean no file-level enums or extensions
      // are registered, and the message registers no oneofs, nested enums, extensions or nested
      // types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.InvestigationSummaryReportSectionTitleDefault), global::SolreTro.ConfigurationPackage.Investigation.Dto.InvestigationSummaryReportSectionTitleDefault.Parser, new[]{ "AllowUserSection", "CanMove", "CitedSection", "CreatedDate", "CustomIconUri", "DetailDescription", "DisplayDescription", "DisplayInTOC", "Hide", "Id", "IsDeleted", "Order", "Required", "SubjectSection", "Title", "UserCreated", "AgencyFormLink", "InvestigationSummaryReportSectionTitleDefaultParentLink", "InvestigationSummaryReportSectionTitleDefaultChildLinks", "ReportLink", "ReportSectionDetailLinks", "ReportSectionParentLink", "ReportSectionChildLinks" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
