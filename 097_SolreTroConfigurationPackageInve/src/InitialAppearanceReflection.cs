/*
 * Publishes the protobuf file descriptor for InitialAppearance.proto so the runtime can reflect
 * over the InitialAppearance message. The static constructor decodes an embedded base64 descriptor
 * and links it to five dependency descriptors: fuzzy date-time offset, Timestamp, wrappers, Link
 * and Links. It then binds the InitialAppearance CLR type, its parser and fifteen property names
 * to that descriptor. Descriptor only returns the cached result.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {
  /// <summary>Holder for reflection information generated from InitialAppearance.proto</summary>
  public static class InitialAppearanceReflection {

    #region Descriptor
    /// <summary>File descriptor for InitialAppearance.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The CLR runs the static constructor before this first static access, so callers never see
      // the field unset.
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor writes this field, and it does so once.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this once per type in a thread-safe way. If decoding or building throws, every
    /// later access fails with TypeInitializationException.
    /// </summary>
    static InitialAppearanceReflection() {
      // The fragments are joined into one base64 text before decoding, which yields the serialized
      // descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdJbml0aWFsQXBwZWFyYW5jZS5wcm90bxI1aW44ZGV2ZWxvcG1lbnQuY29u",
            "ZmlndXJhdGlvbnBhY2thZ2UuaW52ZXN0aWdhdGlvbi5kdG8aGUZ1enp5RGF0",
            "ZVRpbWVPZmZzZXQucHJvdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAu",
            "cHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90bxoKTGluay5w",
            "cm90bxoLTGlua3MucHJvdG8ipQcKEUluaXRpYWxBcHBlYXJhbmNlEjAKDGNy",
            "ZWF0ZWRfZGF0ZRgBIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXAS",
            "NQoPY3VzdG9tX2ljb25fdXJpGAIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlEkwKEWRhdGVfb2NjdXJyZWRfZW5kGAMgASgLMjEuaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5GdXp6eURhdGVUaW1lT2Zmc2V0Ek4K",
            "E2RhdGVfb2NjdXJyZWRfc3RhcnQYBCABKAsyMS5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuZHRvLkZ1enp5RGF0ZVRpbWVPZmZzZXQSOAoSZGV0YWlsX2Rl",
            "c2NyaXB0aW9uGAUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
            "EjkKE2Rpc3BsYXlfZGVzY3JpcHRpb24YBiABKAsyHC5nb29nbGUucHJvdG9i",
            "dWYuU3RyaW5nVmFsdWUSCgoCaWQYByABKAkSEgoKaXNfZGVsZXRlZBgIIAEo",
            "CBJNChJzY2hlZHVsZWRfZGF0ZV9lbmQYCSABKAsyMS5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuZHRvLkZ1enp5RGF0ZVRpbWVPZmZzZXQSTwoUc2NoZWR1",
            "bGVkX2RhdGVfc3RhcnQYCiABKAsyMS5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuZHRvLkZ1enp5RGF0ZVRpbWVPZmZzZXQSSQogY291cnRfYWN0aXZpdHlf",
            "cGFydGljaXBhbnRfbGlua3MYCyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSQAoYY291cnRfYWN0aXZpdHlfdHlwZV9saW5rGAwgASgL",
            "Mh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSOwoTY291cnRfZGVj",
            "aXNpb25fbGluaxgNIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rEjgKEGNvdXJ0X3ZlbnVlX2xpbmsYDiABKAsyHi5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGluaxJQCidjaGFyZ2VkX2VudGl0eV9pbml0aWFsX2Fw",
            "cGVhcmFuY2VfbGlua3MYDyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3NCOKoCNUluOERldmVsb3BtZW50LkNvbmZpZ3VyYXRpb25QYWNr",
            "YWdlLkludmVzdGlnYXRpb24uRHRvYgZwcm90bzM="));
      // Reading each dependency's Descriptor first triggers that type's own static initialization,
      // so the message types it refers to can be resolved. The outer nulls mean there are no
      // file-level enums or extensions. The four inner nulls mean there are no oneofs, nested
      // enums, extensions or nested messages. The property names follow the message's field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.InitialAppearance), global::SolreTro.ConfigurationPackage.Investigation.Dto.InitialAppearance.Parser, new[]{ "CreatedDate", "CustomIconUri", "DateOccurredEnd", "DateOccurredStart", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "ScheduledDateEnd", "ScheduledDateStart", "CourtActivityParticipantLinks", "CourtActivityTypeLink", "CourtDecisionLink", "CourtVenueLink", "ChargedEntityInitialAppearanceLinks" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
