/*
 * Builds and exposes the protobuf file descriptor for the InvestigationSummaryReportSubject
 * message. A static constructor decodes the embedded serialized descriptor, links it to its
 * imported descriptors and binds the message to its C# type and parser. Callers read the result
 * through Descriptor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using SolreTro.DataTypes;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from InvestigationSummaryReportSubject.proto</summary>
  public static class InvestigationSummaryReportSubjectReflection {

    #region Descriptor
    /// <summary>File descriptor for InvestigationSummaryReportSubject.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has already assigned this field when it is read, because C# runs
      // that constructor before the first access to any static member.
      get { return descriptor; }
    }
    /// <summary>
    /// This field is assigned only in the static constructor below.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of the class; if decoding or building throws, later accesses to the
    /// class fail as well.
    /// </summary>
    static InvestigationSummaryReportSubjectReflection() {
      // The base64 chunks are joined into one string and decoded into the serialized descriptor
      // bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CidJbnZlc3RpZ2F0aW9uU3VtbWFyeVJlcG9ydFN1YmplY3QucHJvdG8SNWlu",
            "OGRldmVsb3BtZW50LmNvbmZpZ3VyYXRpb25wYWNrYWdlLmludmVzdGlnYXRp",
            "b24uZHRvGh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvGh5nb29n",
            "bGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8aCkxpbmsucHJvdG8aC0xpbmtz",
            "LnByb3RvIv4FCiFJbnZlc3RpZ2F0aW9uU3VtbWFyeVJlcG9ydFN1YmplY3QS",
            "MAoMY3JlYXRlZF9kYXRlGAEgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVz",
            "dGFtcBI1Cg9jdXN0b21faWNvbl91cmkYAiABKAsyHC5nb29nbGUucHJvdG9i",
            "dWYuU3RyaW5nVmFsdWUSOAoSZGV0YWlsX2Rlc2NyaXB0aW9uGAMgASgLMhwu",
            "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjkKE2Rpc3BsYXlfZGVzY3Jp",
            "cHRpb24YBCABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSDAoE",
            "aGlkZRgFIAEoCBIKCgJpZBgGIAEoCRISCgppc19kZWxldGVkGAcgASgIEg0K",
            "BW9yZGVyGAggASgFEjgKEGNvdXJ0X3ZlbnVlX2xpbmsYCSABKAsyHi5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxJJCiFpbnZlc3RpZ2F0aW9uX3N1",
            "bW1hcnlfcmVwb3J0X2xpbmsYCiABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGluaxJXCi9pbnZlc3RpZ2F0aW9uX3N1bW1hcnlfcmVwb3J0X3Nl",
            "Y3Rpb25fdGl0bGVfbGluaxgLIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rEkMKGmludmVzdGlnYXRpb25fbnVtYmVyX2xpbmtzGAwgASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEl0KNGludmVzdGln",
            "YXRpb25fc3VtbWFyeV9yZXBvcnRfc3ViamVjdF92aW9sYXRpb25fbGlua3MY",
            "DSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPAoUcGVy",
            "c29uX2J1c2luZXNzX2xpbmsYDiABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua0I4qgI1SW44RGV2ZWxvcG1lbnQuQ29uZmlndXJhdGlvblBh",
            "Y2thZ2UuSW52ZXN0aWdhdGlvbi5EdG9iBnByb3RvMw=="));
      // The dependency descriptors must be supplied because the serialized file refers to their
      // types. The fourteen property names bind the descriptor's fields to the C# properties in
      // order. The four trailing nulls mean the message has no oneofs, nested enums, extensions or
      // nested types. The outer nulls mean the file declares no top-level enums or extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.InvestigationSummaryReportSubject), global::SolreTro.ConfigurationPackage.Investigation.Dto.InvestigationSummaryReportSubject.Parser, new[]{ "CreatedDate", "CustomIconUri", "DetailDescription", "DisplayDescription", "Hide", "Id", "IsDeleted", "Order", "CourtVenueLink", "InvestigationSummaryReportLink", "InvestigationSummaryReportSectionTitleLink", "InvestigationNumberLinks", "InvestigationSummaryReportSubjectViolationLinks", "PersonBusinessLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
