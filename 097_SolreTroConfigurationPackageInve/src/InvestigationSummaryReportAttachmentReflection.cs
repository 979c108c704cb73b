/*
 * Builds the protobuf file descriptor for the InvestigationSummaryReportAttachment message once,
 * when the class is first used, and exposes it to reflection-based code. The static constructor
 * decodes an embedded serialized descriptor, links it to the descriptors of five dependency files,
 * and registers the generated message class with its parser and property names. Descriptor then
 * hands out that cached result.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  #region Messages
  /// <summary>
  /// Holder for reflection information generated from InvestigationSummaryReportAttachment.proto
  /// </summary>
  public static class InvestigationSummaryReportAttachmentReflection {

    #region Descriptor
    /// <summary>File descriptor for InvestigationSummaryReportAttachment.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this runs the static constructor first, so callers never see the field before it
      // has been assigned.
      get { return descriptor; }
    }
    /// <summary>
    /// This is assigned only in the static constructor and never changes afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once before the first use of the class. If decoding or building throws
    /// here, that access and every later access to Descriptor throw TypeInitializationException
    /// instead.
    /// </summary>
    static InvestigationSummaryReportAttachmentReflection() {
      // The string pieces are joined and then base64-decoded into the serialized descriptor bytes.
      // A corrupted piece would make FromBase64String throw FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CipJbnZlc3RpZ2F0aW9uU3VtbWFyeVJlcG9ydEF0dGFjaG1lbnQucHJvdG8S",
            "NWluOGRldmVsb3BtZW50LmNvbmZpZ3VyYXRpb25wYWNrYWdlLmludmVzdGln",
            "YXRpb24uZHRvGhlGdXp6eURhdGVUaW1lT2Zmc2V0LnByb3RvGh9nb29nbGUv",
            "cHJvdG9idWYvdGltZXN0YW1wLnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3Jh",
            "cHBlcnMucHJvdG8aCkxpbmsucHJvdG8aC0xpbmtzLnByb3RvIokICiRJbnZl",
            "c3RpZ2F0aW9uU3VtbWFyeVJlcG9ydEF0dGFjaG1lbnQSRAoJY2l0ZV9kYXRl",
            "GAEgASgLMjEuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5GdXp6eURh",
            "dGVUaW1lT2Zmc2V0EjIKDGNpdGVfZGlzcGxheRgCIAEoCzIcLmdvb2dsZS5w",
            "cm90b2J1Zi5TdHJpbmdWYWx1ZRIwCgxjcmVhdGVkX2RhdGUYAyABKAsyGi5n",
            "b29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUKD2N1c3RvbV9pY29uX3VyaRgE",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIxCgtkZXNjcmlw",
            "dGlvbhgFIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI4ChJk",
            "ZXRhaWxfZGVzY3JpcHRpb24YBiABKAsyHC5nb29nbGUucHJvdG9idWYuU3Ry",
            "aW5nVmFsdWUSOQoTZGlzcGxheV9kZXNjcmlwdGlvbhgHIAEoCzIcLmdvb2ds",
            "ZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI6ChRkb2N1bWVudF9zb3VyY2VfdHlw",
            "ZRgIIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI4ChJlbmRf",
            "aXRlbV9rZXlfdmFsdWUYCSABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
            "VmFsdWUSDAoEaGlkZRgKIAEoCBIKCgJpZBgLIAEoCRISCgppc19kZWxldGVk",
            "GAwgASgIEhcKD2l0ZW1fY2l0ZV9vcmRlchgNIAEoBRI0Cg5pdGVtX2NpdGVf",
            "dHlwZRgOIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIvCglp",
            "dGVtX3R5cGUYDyABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUS",
            "KgoEbmFtZRgQIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIN",
            "CgVwYWdlcxgRIAEoBRI6ChRzdGFydF9pdGVtX2tleV92YWx1ZRgSIAEoCzIc",
            "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI1CgxyZXBvcnRfbGlua3MY",
            "EyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSSAofaXRl",
            "bXNfY2l0ZWRfaW5fYXR0YWNobWVudF9saW5rcxgUIAEoCzIfLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChJkb2N1bWVudF9iYXNlX2xpbmsY",
            "FSABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua0I4qgI1SW44",
            "RGV2ZWxvcG1lbnQuQ29uZmlndXJhdGlvblBhY2thZ2UuSW52ZXN0aWdhdGlv",
            "bi5EdG9iBnByb3RvMw=="));
      // Reading each dependency's Descriptor forces those reflection classes to initialize first,
      // so the imports can be resolved. The single GeneratedClrTypeInfo ties the message to its
      // CLR type, its Parser and 21 property names, which the runtime pairs with the descriptor's
      // fields in order. The nulls mean there are no file-level enums or extensions, and the
      // message has no oneofs, nested enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.InvestigationSummaryReportAttachment), global::SolreTro.ConfigurationPackage.Investigation.Dto.InvestigationSummaryReportAttachment.Parser, new[]{ "CiteDate", "CiteDisplay", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "DocumentSourceType", "EndItemKeyValue", "Hide", "Id", "IsDeleted", "ItemCiteOrder", "ItemCiteType", "ItemType", "Name", "Pages", "StartItemKeyValue", "ReportLinks", "ItemsCitedInAttachmentLinks", "DocumentBaseLink" }, null, null, null, null)
            }));
    }
    #endregion
  }
  #endregion
}
#pragma warning restore 1591, 0612, 3021, 8981
#endregion Designer generated code
