/*
 * Builds the Protocol Buffers file descriptor for the DetentionHearing message once and exposes it
 * through a static property. The static constructor decodes embedded descriptor bytes, resolves
 * them against the descriptors of the files they depend on, and binds the result to the
 * DetentionHearing C# type and its parser. Callers and the message type read Descriptor to get
 * field metadata for reflection-based work.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from DetentionHearing.proto</summary>
  public static class DetentionHearingReflection {

    #region Descriptor
    /// <summary>File descriptor for DetentionHearing.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property triggers the static constructor first, so the descriptor is already
      // built whenever a value is returned; if that construction threw, access raises a
      // TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this at most once per type, before the first static member access, and
    /// serializes concurrent first accesses, so the descriptor is built exactly once.
    /// </summary>
    static DetentionHearingReflection() {
      // The base64 pieces are joined into one string before decoding, because the serialized
      // descriptor only makes sense as a whole; a malformed string would make FromBase64String
      // throw and fail type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZEZXRlbnRpb25IZWFyaW5nLnByb3RvEjVpbjhkZXZlbG9wbWVudC5jb25m",
            "aWd1cmF0aW9ucGFja2FnZS5pbnZlc3RpZ2F0aW9uLmR0bxoZRnV6enlEYXRl",
            "VGltZU9mZnNldC5wcm90bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5w",
            "cm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnBy",
            "b3RvGgtMaW5rcy5wcm90bxoLTW9uZXkucHJvdG8iuQkKEERldGVudGlvbkhl",
            "YXJpbmcSMAoMY3JlYXRlZF9kYXRlGAEgASgLMhouZ29vZ2xlLnByb3RvYnVm",
            "LlRpbWVzdGFtcBI1Cg9jdXN0b21faWNvbl91cmkYAiABKAsyHC5nb29nbGUu",
            "cHJvdG9idWYuU3RyaW5nVmFsdWUSTAoRZGF0ZV9vY2N1cnJlZF9lbmQYAyAB",
            "KAsyMS5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLkZ1enp5RGF0ZVRp",
            "bWVPZmZzZXQSTgoTZGF0ZV9vY2N1cnJlZF9zdGFydBgEIAEoCzIxLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5kdG8uRnV6enlEYXRlVGltZU9mZnNldBI4",
            "ChJkZXRhaWxfZGVzY3JpcHRpb24YBSABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSOQoTZGlzcGxheV9kZXNjcmlwdGlvbhgGIAEoCzIcLmdv",
            "b2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIPCgdncmFudGVkGAcgASgIEgoK",
            "AmlkGAggASgJEhIKCmlzX2RlbGV0ZWQYCSABKAgSOgoNcG9zdGVkX2Ftb3Vu",
            "dBgKIAEoCzIjLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5kdG8uTW9uZXkS",
            "RgoLcG9zdGVkX2RhdGUYCyABKAsyMS5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuZHRvLkZ1enp5RGF0ZVRpbWVPZmZzZXQSOwoOcmVsZWFzZV9hbW91bnQY",
            "DCABKAsyIy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLk1vbmV5Ek0K",
            "EnNjaGVkdWxlZF9kYXRlX2VuZBgNIAEoCzIxLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5kdG8uRnV6enlEYXRlVGltZU9mZnNldBJPChRzY2hlZHVsZWRf",
            "ZGF0ZV9zdGFydBgOIAEoCzIxLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5k",
            "dG8uRnV6enlEYXRlVGltZU9mZnNldBJOCiZjaGFyZ2VkX2VudGl0eV9pbml0",
            "aWFsX2FwcGVhcmFuY2VfbGluaxgPIAEoCzIeLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rEkkKIGNvdXJ0X2FjdGl2aXR5X3BhcnRpY2lwYW50X2xp",
            "bmtzGBAgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkAK",
            "GGNvdXJ0X2FjdGl2aXR5X3R5cGVfbGluaxgRIAEoCzIeLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rEjsKE2NvdXJ0X2RlY2lzaW9uX2xpbmsYEiAB",
            "KAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI4ChBjb3VydF92",
            "ZW51ZV9saW5rGBMgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmsSQwobZGV0ZW50aW9uX3JlbGVhc2VfdHlwZV9saW5rGBQgASgLMh4uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtCOKoCNUluOERldmVsb3BtZW50",
            "LkNvbmZpZ3VyYXRpb25QYWNrYWdlLkludmVzdGlnYXRpb24uRHRvYgZwcm90",
            "bzM="));
      // Each dependency's Descriptor is read here, which initializes those reflection classes
      // first so cross-file message references can resolve. The outer type info has null enums and
      // extensions and one nested entry for the message, whose property-name array binds accessors
      // to the descriptor's fields in the listed order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, global::SolreTro.DataTypes.Dto.MoneyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.DetentionHearing), global::SolreTro.ConfigurationPackage.Investigation.Dto.DetentionHearing.Parser, new[]{ "CreatedDate", "CustomIconUri", "DateOccurredEnd", "DateOccurredStart", "DetailDescription", "DisplayDescription", "Granted", "Id", "IsDeleted", "PostedAmount", "PostedDate", "ReleaseAmount", "ScheduledDateEnd", "ScheduledDateStart", "ChargedEntityInitialAppearanceLink", "CourtActivityParticipantLinks", "CourtActivityTypeLink", "CourtDecisionLink", "CourtVenueLink", "DetentionReleaseTypeLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
