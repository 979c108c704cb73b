/*
 * Builds the protobuf file descriptor for ReportSection.proto once, when the class is first used,
 * and exposes it through Descriptor. The static constructor decodes an embedded Base64 descriptor
 * and links it to the descriptors of the files it imports. It also registers the ReportSection CLR
 * type with its parser and property names, so protobuf reflection over ReportSection messages
 * works from this descriptor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;

namespace SolreTro.Reports.Dto
{
    /// <summary>
    /// Holder for reflection information generated from ReportSection.proto
    /// </summary>
    public static partial class ReportSectionReflection
    {
        #region Descriptor
        /// <summary>
        /// Assigned only in the static constructor, so any read of Descriptor sees the built value.
        /// </summary>
        private static pbr::FileDescriptor descriptor;

        /// <summary>
        /// File descriptor for ReportSection.proto
        /// </summary>
        public static pbr::FileDescriptor Descriptor => descriptor;

        /// <summary>
        /// The runtime runs this before the first access to any static member of the class. If
        /// building the descriptor throws, every later access fails with
        /// TypeInitializationException instead of returning null.
        /// </summary>
        static ReportSectionReflection()
        {
            // The Base64 text is one serialized descriptor split into fragments that string.Concat
            // joins back together. Changing any fragment by hand corrupts it and makes parsing
            // fail.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                    "ChNSZXBvcnRTZWN0aW9uLnByb3RvEhppbjhkZXZlbG9wbWVudC5yZXBvcnRz",
                    "LmR0bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29vZ2xl",
                    "L3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3RvGgtMaW5rcy5w",
                    "cm90byLLBQoNUmVwb3J0U2VjdGlvbhIaChJhbGxvd191c2VyX3NlY3Rpb24Y",
                    "ASABKAgSEAoIY2FuX21vdmUYAiABKAgSMAoMY3JlYXRlZF9kYXRlGAMgASgL",
                    "MhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBI1Cg9jdXN0b21faWNvbl91",
                    "cmkYBCABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOAoSZGV0",
                    "YWlsX2Rlc2NyaXB0aW9uGAUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmlu",
                    "Z1ZhbHVlEjkKE2Rpc3BsYXlfZGVzY3JpcHRpb24YBiABKAsyHC5nb29nbGUu",
                    "cHJvdG9idWYuU3RyaW5nVmFsdWUSGAoQZGlzcGxheV9pbl90X29fYxgHIAEo",
                    "CBIMCgRoaWRlGAggASgIEgoKAmlkGAkgASgJEhIKCmlzX2RlbGV0ZWQYCiAB",
                    "KAgSDQoFb3JkZXIYCyABKAUSEAoIcmVxdWlyZWQYDCABKAgSKwoFdGl0bGUY",
                    "DSABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSFAoMdXNlcl9j",
                    "cmVhdGVkGA4gASgIEjMKC3JlcG9ydF9saW5rGA8gASgLMh4uaW44ZGV2ZWxv",
                    "cG1lbnQuZGF0YXR5cGVzLkxpbmsSRAobcmVwb3J0X3NlY3Rpb25fZGV0YWls",
                    "X2xpbmtzGBAgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
                    "EkIKGnJlcG9ydF9zZWN0aW9uX3BhcmVudF9saW5rGBEgASgLMh4uaW44ZGV2",
                    "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSQwoacmVwb3J0X3NlY3Rpb25fY2hp",
                    "bGRfbGlua3MYEiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
                    "a3NCHaoCGkluOERldmVsb3BtZW50LlJlcG9ydHMuRHRvYgZwcm90bzM="));
            // The dependency array must correspond to the imports recorded in the serialized
            // descriptor. The property names map by position to the message's fields, so their
            // order follows the field order. The outer nulls register no file-level enums or
            // extensions. The four trailing nulls register no oneofs, nested enums, extensions or
            // nested messages.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[]
                {
                    global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor,
                    global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor,
                    global::SolreTro.DataTypes.LinkReflection.Descriptor,
                    global::SolreTro.DataTypes.LinksReflection.Descriptor,
                },
                new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[]
                {
                    new pbr::GeneratedClrTypeInfo(
                        typeof(global::SolreTro.Reports.Dto.ReportSection),
                        global::SolreTro.Reports.Dto.ReportSection.Parser,
                        new[]
                        {
                            "AllowUserSection", "CanMove", "CreatedDate", "CustomIconUri",
                            "DetailDescription", "DisplayDescription", "DisplayInTOC", "Hide",
                            "Id", "IsDeleted", "Order", "Required", "Title", "UserCreated",
                            "ReportLink", "ReportSectionDetailLinks", "ReportSectionParentLink",
                            "ReportSectionChildLinks",
                        },
                        null, null, null, null),
                }));
        }
        #endregion
    }
}

#endregion Designer generated code
