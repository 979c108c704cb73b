/*
 * Builds the protobuf reflection descriptor for the TrialAppeal message once per process and
 * exposes it through a static property. The static constructor decodes the embedded serialized
 * descriptor bytes into a FileDescriptor. It links that descriptor to the descriptors of the files
 * it depends on and to the generated TrialAppeal class and its parser. The runtime runs the
 * constructor before Descriptor is first read, so readers never see it unset unless initialization
 * threw.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from TrialAppeal.proto</summary>
  public static class TrialAppealReflection {

    #region Descriptor
    /// <summary>File descriptor for TrialAppeal.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // If the static constructor threw, reading this property raises TypeInitializationException
      // instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never changed afterward.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static TrialAppealReflection() {
      // The chunks are joined before Base64 decoding, so their order matters. Malformed text would
      // make FromBase64String throw FormatException, which surfaces as a
      // TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFUcmlhbEFwcGVhbC5wcm90bxI1aW44ZGV2ZWxvcG1lbnQuY29uZmlndXJh",
            "dGlvbnBhY2thZ2UuaW52ZXN0aWdhdGlvbi5kdG8aGUZ1enp5RGF0ZVRpbWVP",
            "ZmZzZXQucHJvdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8a",
            "Hmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90bxoL",
            "TGlua3MucHJvdG8ihAgKC1RyaWFsQXBwZWFsEjAKDGNyZWF0ZWRfZGF0ZRgB",
            "IAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2lj",
            "b25fdXJpGAIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEkwK",
            "EWRhdGVfb2NjdXJyZWRfZW5kGAMgASgLMjEuaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLmR0by5GdXp6eURhdGVUaW1lT2Zmc2V0Ek4KE2RhdGVfb2NjdXJy",
            "ZWRfc3RhcnQYBCABKAsyMS5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRv",
            "LkZ1enp5RGF0ZVRpbWVPZmZzZXQSOAoSZGV0YWlsX2Rlc2NyaXB0aW9uGAUg",
            "ASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjkKE2Rpc3BsYXlf",
            "ZGVzY3JpcHRpb24YBiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFs",
            "dWUSCgoCaWQYByABKAkSEgoKaXNfZGVsZXRlZBgIIAEoCBJNChJzY2hlZHVs",
            "ZWRfZGF0ZV9lbmQYCSABKAsyMS5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "ZHRvLkZ1enp5RGF0ZVRpbWVPZmZzZXQSTwoUc2NoZWR1bGVkX2RhdGVfc3Rh",
            "cnQYCiABKAsyMS5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLkZ1enp5",
            "RGF0ZVRpbWVPZmZzZXQSQQoZY2hhcmdlZF9lbnRpdHlfdHJpYWxfbGluaxgL",
            "IAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEkkKIGNvdXJ0",
            "X2FjdGl2aXR5X3BhcnRpY2lwYW50X2xpbmtzGAwgASgLMh8uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmtzEkAKGGNvdXJ0X2FjdGl2aXR5X3R5cGVf",
            "bGluaxgNIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEjsK",
            "E2NvdXJ0X2RlY2lzaW9uX2xpbmsYDiABKAsyHi5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuTGluaxI4ChBjb3VydF92ZW51ZV9saW5rGA8gASgLMh4uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSMgoKdHJpYWxfbGluaxgQIAEo",
            "CzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEj4KFnRyaWFsX2Fw",
            "cGVhbF90eXBlX2xpbmsYESABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua0I4qgI1SW44RGV2ZWxvcG1lbnQuQ29uZmlndXJhdGlvblBhY2th",
            "Z2UuSW52ZXN0aWdhdGlvbi5EdG9iBnByb3RvMw=="));
      // Reading each dependency's Descriptor runs that class's static initialization first, so
      // those descriptors exist when this one is built. The outer type info passes null for
      // top-level enums and extensions. Its one nested entry maps TrialAppeal and its Parser to 17
      // property names, which must line up with the message's fields in order. Its null arguments
      // mean no oneofs, extensions, nested enums or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.TrialAppeal), global::SolreTro.ConfigurationPackage.Investigation.Dto.TrialAppeal.Parser, new[]{ "CreatedDate", "CustomIconUri", "DateOccurredEnd", "DateOccurredStart", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "ScheduledDateEnd", "ScheduledDateStart", "ChargedEntityTrialLink", "CourtActivityParticipantLinks", "CourtActivityTypeLink", "CourtDecisionLink", "CourtVenueLink", "TrialLink", "TrialAppealTypeLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion
