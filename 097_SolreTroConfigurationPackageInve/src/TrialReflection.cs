/*
 * Builds and exposes the Protobuf file descriptor for the Trial message so the Protobuf runtime
 * can reflect over its nineteen fields. A static constructor decodes an embedded serialized
 * descriptor and links it against the descriptors of the files it imports: FuzzyDateTimeOffset,
 * Timestamp, wrappers, Link and Links. It then binds the message to the Trial CLR type, its parser
 * and its property names. Callers reach the result only through Descriptor, and reading it first
 * runs the static constructor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from Trial.proto</summary>
  public static class TrialReflection {

    #region Descriptor
    /// <summary>File descriptor for Trial.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this getter, so the field is already set,
      // unless the constructor threw; in that case every access raises a
      // TypeInitializationException.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, in the static constructor, and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per application domain, under its own lock, so concurrent first
    /// reads of Descriptor all see the same instance.
    /// </summary>
    static TrialReflection() {
      // The chunks are joined and Base64-decoded into the serialized descriptor bytes; malformed
      // text would throw FormatException here and fail type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgtUcmlhbC5wcm90bxI1aW44ZGV2ZWxvcG1lbnQuY29uZmlndXJhdGlvbnBh",
            "Y2thZ2UuaW52ZXN0aWdhdGlvbi5kdG8aGUZ1enp5RGF0ZVRpbWVPZmZzZXQu",
            "cHJvdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdvb2ds",
            "ZS9wcm90b2J1Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90bxoLTGlua3Mu",
            "cHJvdG8ihAkKBVRyaWFsEjAKDGNyZWF0ZWRfZGF0ZRgBIAEoCzIaLmdvb2ds",
            "ZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAIgASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEkwKEWRhdGVfb2NjdXJy",
            "ZWRfZW5kGAMgASgLMjEuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5G",
            "dXp6eURhdGVUaW1lT2Zmc2V0Ek4KE2RhdGVfb2NjdXJyZWRfc3RhcnQYBCAB",
            "KAsyMS5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLkZ1enp5RGF0ZVRp",
            "bWVPZmZzZXQSOAoSZGV0YWlsX2Rlc2NyaXB0aW9uGAUgASgLMhwuZ29vZ2xl",
            "LnByb3RvYnVmLlN0cmluZ1ZhbHVlEjkKE2Rpc3BsYXlfZGVzY3JpcHRpb24Y",
            "BiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSCgoCaWQYByAB",
            "KAkSEgoKaXNfZGVsZXRlZBgIIAEoCBJNChJzY2hlZHVsZWRfZGF0ZV9lbmQY",
            "CSABKAsyMS5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLkZ1enp5RGF0",
            "ZVRpbWVPZmZzZXQSTwoUc2NoZWR1bGVkX2RhdGVfc3RhcnQYCiABKAsyMS5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLkZ1enp5RGF0ZVRpbWVPZmZz",
            "ZXQSSQogY291cnRfYWN0aXZpdHlfcGFydGljaXBhbnRfbGlua3MYCyABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSQAoYY291cnRfYWN0",
            "aXZpdHlfdHlwZV9saW5rGAwgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmsSOwoTY291cnRfZGVjaXNpb25fbGluaxgNIAEoCzIeLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEjgKEGNvdXJ0X3ZlbnVlX2xpbmsY",
            "DiABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxJDChpjaGFy",
            "Z2VkX2VudGl0eV90cmlhbF9saW5rcxgPIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxI7ChJ0cmlhbF9hcHBlYWxfbGlua3MYECABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOQoQdHJpYWxfanVy",
            "eV9saW5rcxgRIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxI+ChV0cmlhbF9vYmplY3Rpb25fbGlua3MYEiABKAsyHy5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGlua3MSPgoVdHJpYWxfc3RhdGVtZW50X2xpbmtz",
            "GBMgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzQjiqAjVJ",
            "bjhEZXZlbG9wbWVudC5Db25maWd1cmF0aW9uUGFja2FnZS5JbnZlc3RpZ2F0",
            "aW9uLkR0b2IGcHJvdG8z"));
      // Each dependency descriptor must be supplied so field types such as Timestamp or Links
      // resolve; reading them also initializes those reflection classes first. The nineteen
      // property names must follow the descriptor's field order. At file level there are no enums
      // or extensions, and for Trial the four nulls mean no oneofs, nested enums, extensions or
      // nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.Trial), global::SolreTro.ConfigurationPackage.Investigation.Dto.Trial.Parser, new[]{ "CreatedDate", "CustomIconUri", "DateOccurredEnd", "DateOccurredStart", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "ScheduledDateEnd", "ScheduledDateStart", "CourtActivityParticipantLinks", "CourtActivityTypeLink", "CourtDecisionLink", "CourtVenueLink", "ChargedEntityTrialLinks", "TrialAppealLinks", "TrialJuryLinks", "TrialObjectionLinks", "TrialStatementLinks" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
