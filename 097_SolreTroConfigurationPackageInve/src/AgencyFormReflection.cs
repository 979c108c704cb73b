/*
 * Builds the protobuf file descriptor for AgencyForm.proto once per process and exposes it through
 * a static property. The static constructor decodes the embedded base64 text into descriptor
 * bytes. It then passes those bytes, with the descriptors of five imported files, to
 * FileDescriptor.FromGeneratedCode, which links the message to the AgencyForm type, its parser and
 * its sixteen property names. The type initializer runs before the first read of Descriptor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from AgencyForm.proto</summary>
  public static class AgencyFormReflection {

    #region Descriptor
    /// <summary>File descriptor for AgencyForm.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the value set by the static constructor, so callers cannot see it unset; if
      // construction threw, each access raises TypeInitializationException.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this once, thread-safely, before any static member of the class is used.
    /// </summary>
    static AgencyFormReflection() {
      // The chunks are joined and base64-decoded into serialized descriptor bytes, and altering
      // any chunk breaks parsing when the class is first touched.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBBZ2VuY3lGb3JtLnByb3RvEjVpbjhkZXZlbG9wbWVudC5jb25maWd1cmF0",
            "aW9ucGFja2FnZS5pbnZlc3RpZ2F0aW9uLmR0bxoSRGVjaW1hbFZhbHVlLnBy",
            "b3RvGh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvGh5nb29nbGUv",
            "cHJvdG9idWYvd3JhcHBlcnMucHJvdG8aCkxpbmsucHJvdG8aC0xpbmtzLnBy",
            "b3RvIp4GCgpBZ2VuY3lGb3JtEhsKE2FsbG93X2FjdG9yX3RvX3NpZ24YASAB",
            "KAgSMAoMY3JlYXRlZF9kYXRlGAIgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRp",
            "bWVzdGFtcBI1Cg9jdXN0b21faWNvbl91cmkYAyABKAsyHC5nb29nbGUucHJv",
            "dG9idWYuU3RyaW5nVmFsdWUSMQoLZGVzY3JpcHRpb24YBCABKAsyHC5nb29n",
            "bGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOAoSZGV0YWlsX2Rlc2NyaXB0aW9u",
            "GAUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjkKE2Rpc3Bs",
            "YXlfZGVzY3JpcHRpb24YBiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
            "VmFsdWUSCgoCaWQYByABKAkSEgoKaXNfZGVsZXRlZBgIIAEoCBIqCgRuYW1l",
            "GAkgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEiwKBm51bWJl",
            "chgKIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIsCgZzb3Vy",
            "Y2UYCyABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOwoHdmVy",
            "c2lvbhgMIAEoCzIqLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5kdG8uRGVj",
            "aW1hbFZhbHVlEjMKCmZvcm1fbGlua3MYDSABKAsyHy5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGlua3MSMwoKbm90ZV9saW5rcxgOIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJfCjdpbnZlc3RpZ2F0aW9uX3N1",
            "bW1hcnlfcmVwb3J0X3NlY3Rpb25fdGl0bGVfZGVmYXVsdF9saW5rGA8gASgL",
            "Mh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSMgoJdGFnX2xpbmtz",
            "GBAgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzQjiqAjVJ",
            "bjhEZXZlbG9wbWVudC5Db25maWd1cmF0aW9uUGFja2FnZS5JbnZlc3RpZ2F0",
            "aW9uLkR0b2IGcHJvdG8z"));
      // Reading each dependency's Descriptor runs that class's own initializer first. The property
      // names are matched to the message fields by position, so their order must follow the field
      // order. The null arguments mean no enums, oneofs or nested types are registered.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.DecimalValueReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.AgencyForm), global::SolreTro.ConfigurationPackage.Investigation.Dto.AgencyForm.Parser, new[]{ "AllowActorToSign", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "Name", "Number", "Source", "Version", "FormLinks", "NoteLinks", "InvestigationSummaryReportSectionTitleDefaultLink", "TagLinks" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
