/*
 * Builds, on first use of the class, the file descriptor for MailCover.proto from an embedded
 * serialized descriptor. It links that descriptor to the descriptors of the files it imports and
 * registers the MailCover type, its parser and its property names so that reflection can map proto
 * fields to C# properties.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from MailCover.proto</summary>
  public static partial class MailCoverReflection {

    #region Descriptor
    /// <summary>
    /// Reading this property runs the static constructor first, so the descriptor is already built
    /// when it is returned.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static MailCoverReflection() {
      // The string pieces are joined and Base64-decoded into the serialized file descriptor;
      // corrupted text would make Convert.FromBase64String throw FormatException during type
      // initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9NYWlsQ292ZXIucHJvdG8SNWluOGRldmVsb3BtZW50LmNvbmZpZ3VyYXRp",
            "b25wYWNrYWdlLmludmVzdGlnYXRpb24uZHRvGhlGdXp6eURhdGVUaW1lT2Zm",
            "c2V0LnByb3RvGh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvGh5n",
            "b29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8aCkxpbmsucHJvdG8aC0xp",
            "bmtzLnByb3RvItcHCglNYWlsQ292ZXISMAoMY3JlYXRlZF9kYXRlGAEgASgL",
            "MhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBI1Cg9jdXN0b21faWNvbl91",
            "cmkYAiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSSAoNZGF0",
            "ZV9hcHByb3ZlZBgDIAEoCzIxLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5k",
            "dG8uRnV6enlEYXRlVGltZU9mZnNldBJICg1kYXRlX3RpbWVfZW5kGAQgASgL",
            "MjEuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5GdXp6eURhdGVUaW1l",
            "T2Zmc2V0EkoKD2RhdGVfdGltZV9zdGFydBgFIAEoCzIxLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5kdG8uRnV6enlEYXRlVGltZU9mZnNldBI4ChJkZXRh",
            "aWxfZGVzY3JpcHRpb24YBiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
            "VmFsdWUSOQoTZGlzcGxheV9kZXNjcmlwdGlvbhgHIAEoCzIcLmdvb2dsZS5w",
            "cm90b2J1Zi5TdHJpbmdWYWx1ZRIKCgJpZBgIIAEoCRISCgppc19kZWxldGVk",
            "GAkgASgIEjYKEHJlZmVyZW5jZV9udW1iZXIYCiABKAsyHC5nb29nbGUucHJv",
            "dG9idWYuU3RyaW5nVmFsdWUSQgoaaW52ZXN0aWdhdGlvbl9wcm9qZWN0X2xp",
            "bmsYCyABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI1Cg1s",
            "b2NhdGlvbl9saW5rGAwgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmsSNwoOZG9jdW1lbnRfbGlua3MYDSABKAsyHy5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGlua3MSQwoaaW52ZXN0aWdhdGlvbl9udW1iZXJfbGlu",
            "a3MYDiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPwoW",
            "bWFpbF9jb3Zlcl9ncm91cF9saW5rcxgPIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxI/ChZuYW1lc19vbl9yZXF1ZXN0X2xpbmtzGBAg",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjkKEXJlcXVl",
            "c3RlZF9ieV9saW5rGBEgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmtCOKoCNUluOERldmVsb3BtZW50LkNvbmZpZ3VyYXRpb25QYWNrYWdl",
            "LkludmVzdGlnYXRpb24uRHRvYgZwcm90bzM="));
      // Reading each dependency's Descriptor first initializes those classes. The leading nulls
      // mean the file declares no enums and no extensions at top level. The 17 property names must
      // follow the field order in the serialized descriptor, because reflection pairs them by
      // position. The trailing nulls mean MailCover has no oneofs, nested enums or nested
      // messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.MailCover), global::SolreTro.ConfigurationPackage.Investigation.Dto.MailCover.Parser, new[]{ "CreatedDate", "CustomIconUri", "DateApproved", "DateTimeEnd", "DateTimeStart", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "ReferenceNumber", "InvestigationProjectLink", "LocationLink", "DocumentLinks", "InvestigationNumberLinks", "MailCoverGroupLinks", "NamesOnRequestLinks", "RequestedByLink" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
