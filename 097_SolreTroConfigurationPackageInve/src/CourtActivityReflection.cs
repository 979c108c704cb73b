/*
 * Builds and exposes the protobuf file descriptor for CourtActivity.proto, which the protobuf
 * runtime uses to reflect over the CourtActivity message. A static constructor decodes embedded
 * descriptor bytes, links them to five imported file descriptors, and registers the CourtActivity
 * CLR type with its parser and property names. The descriptor is built once, before any static
 * member is first read, and is returned by the Descriptor property.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  // From CourtActivity.proto
  public static partial class CourtActivityReflection {

    #region Descriptor
    /// <summary>
    /// Assigned only in the static constructor, which runs before any static member is read, so
    /// normal access never sees it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>File descriptor for CourtActivity.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs once per application domain; if decoding or descriptor building throws, every later use
    /// of this class fails with a TypeInitializationException.
    /// </summary>
    static CourtActivityReflection() {
      // The chunks are joined before a single decode call, so splitting the base64 text over lines
      // has no effect on the resulting bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNDb3VydEFjdGl2aXR5LnByb3RvEjVpbjhkZXZlbG9wbWVudC5jb25maWd1",
            "cmF0aW9ucGFja2FnZS5pbnZlc3RpZ2F0aW9uLmR0bxoZRnV6enlEYXRlVGlt",
            "ZU9mZnNldC5wcm90bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90",
            "bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3Rv",
            "GgtMaW5rcy5wcm90byLPBgoNQ291cnRBY3Rpdml0eRIwCgxjcmVhdGVkX2Rh",
            "dGUYASABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUKD2N1c3Rv",
            "bV9pY29uX3VyaRgCIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1",
            "ZRJMChFkYXRlX29jY3VycmVkX2VuZBgDIAEoCzIxLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5kdG8uRnV6enlEYXRlVGltZU9mZnNldBJOChNkYXRlX29j",
            "Y3VycmVkX3N0YXJ0GAQgASgLMjEuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LmR0by5GdXp6eURhdGVUaW1lT2Zmc2V0EjgKEmRldGFpbF9kZXNjcmlwdGlv",
            "bhgFIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5ChNkaXNw",
            "bGF5X2Rlc2NyaXB0aW9uGAYgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmlu",
            "Z1ZhbHVlEgoKAmlkGAcgASgJEhIKCmlzX2RlbGV0ZWQYCCABKAgSTQoSc2No",
            "ZWR1bGVkX2RhdGVfZW5kGAkgASgLMjEuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLmR0by5GdXp6eURhdGVUaW1lT2Zmc2V0Ek8KFHNjaGVkdWxlZF9kYXRl",
            "X3N0YXJ0GAogASgLMjEuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5G",
            "dXp6eURhdGVUaW1lT2Zmc2V0EkkKIGNvdXJ0X2FjdGl2aXR5X3BhcnRpY2lw",
            "YW50X2xpbmtzGAsgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEkAKGGNvdXJ0X2FjdGl2aXR5X3R5cGVfbGluaxgMIAEoCzIeLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEjsKE2NvdXJ0X2RlY2lzaW9uX2xp",
            "bmsYDSABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI4ChBj",
            "b3VydF92ZW51ZV9saW5rGA4gASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtCOKoCNUluOERldmVsb3BtZW50LkNvbmZpZ3VyYXRpb25QYWNr",
            "YWdlLkludmVzdGlnYXRpb24uRHRvYgZwcm90bzM="));
      // Reading each dependency's Descriptor runs that class's own static constructor first, so
      // imported types resolve. The fourteen names are paired with the message's fields by
      // position. The nulls declare no top-level enums or extensions, and no oneofs, nested enums,
      // extensions or nested messages in CourtActivity.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.CourtActivity), global::SolreTro.ConfigurationPackage.Investigation.Dto.CourtActivity.Parser, new[]{ "CreatedDate", "CustomIconUri", "DateOccurredEnd", "DateOccurredStart", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "ScheduledDateEnd", "ScheduledDateStart", "CourtActivityParticipantLinks", "CourtActivityTypeLink", "CourtDecisionLink", "CourtVenueLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
