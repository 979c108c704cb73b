/*
 * Builds and publishes the protobuf reflection descriptor for the IdentityHearing message. A
 * static constructor decodes the embedded descriptor bytes, links them to the descriptors of the
 * files they import, and registers the generated IdentityHearing class with its parser and
 * property names. The Descriptor property then returns that cached object, so reading it for the
 * first time triggers all of this setup.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from IdentityHearing.proto</summary>
  public static class IdentityHearingReflection {

    #region Descriptor
    /// <summary>
    /// Assigned once by the static constructor and never changed afterwards, so every caller shares
    /// the same descriptor instance.
    /// </summary>
    static pbr::FileDescriptor descriptor;
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// The runtime runs this constructor once, before the first access to any member, so Descriptor
    /// is never observed as unset.
    /// </summary>
    static IdentityHearingReflection() {
      // The base64 pieces are joined and decoded into the serialized descriptor that
      // FromGeneratedCode parses below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVJZGVudGl0eUhlYXJpbmcucHJvdG8SNWluOGRldmVsb3BtZW50LmNvbmZp",
            "Z3VyYXRpb25wYWNrYWdlLmludmVzdGlnYXRpb24uZHRvGhlGdXp6eURhdGVU",
            "aW1lT2Zmc2V0LnByb3RvGh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnBy",
            "b3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8aCkxpbmsucHJv",
            "dG8aC0xpbmtzLnByb3RvIrsHCg9JZGVudGl0eUhlYXJpbmcSMAoMY3JlYXRl",
            "ZF9kYXRlGAEgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBI1Cg9j",
            "dXN0b21faWNvbl91cmkYAiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
            "VmFsdWUSTAoRZGF0ZV9vY2N1cnJlZF9lbmQYAyABKAsyMS5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuZHRvLkZ1enp5RGF0ZVRpbWVPZmZzZXQSTgoTZGF0",
            "ZV9vY2N1cnJlZF9zdGFydBgEIAEoCzIxLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5kdG8uRnV6enlEYXRlVGltZU9mZnNldBI4ChJkZXRhaWxfZGVzY3Jp",
            "cHRpb24YBSABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOQoT",
            "ZGlzcGxheV9kZXNjcmlwdGlvbhgGIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5T",
            "dHJpbmdWYWx1ZRIKCgJpZBgHIAEoCRISCgppc19kZWxldGVkGAggASgIEhgK",
            "EHByb2NlZWRfYXNfbmFtZWQYCSABKAgSTQoSc2NoZWR1bGVkX2RhdGVfZW5k",
            "GAogASgLMjEuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5GdXp6eURh",
            "dGVUaW1lT2Zmc2V0Ek8KFHNjaGVkdWxlZF9kYXRlX3N0YXJ0GAsgASgLMjEu",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5GdXp6eURhdGVUaW1lT2Zm",
            "c2V0Ek4KJmNoYXJnZWRfZW50aXR5X2luaXRpYWxfYXBwZWFyYW5jZV9saW5r",
            "GAwgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSSQogY291",
            "cnRfYWN0aXZpdHlfcGFydGljaXBhbnRfbGlua3MYDSABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSQAoYY291cnRfYWN0aXZpdHlfdHlw",
            "ZV9saW5rGA4gASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsS",
            "OwoTY291cnRfZGVjaXNpb25fbGluaxgPIAEoCzIeLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rEjgKEGNvdXJ0X3ZlbnVlX2xpbmsYECABKAsyHi5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua0I4qgI1SW44RGV2ZWxvcG1l",
            "bnQuQ29uZmlndXJhdGlvblBhY2thZ2UuSW52ZXN0aWdhdGlvbi5EdG9iBnBy",
            "b3RvMw=="));
      // Each dependency's Descriptor is read here, which runs that class's own static setup first,
      // so imported types are resolved before this file's fields refer to them. The two nulls mean
      // no file-level enums or extensions. The sixteen property names must match the descriptor's
      // field order so reflection binds each field to the right accessor, and the four trailing
      // nulls declare no oneofs, nested enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.IdentityHearing), global::SolreTro.ConfigurationPackage.Investigation.Dto.IdentityHearing.Parser, new[]{ "CreatedDate", "CustomIconUri", "DateOccurredEnd", "DateOccurredStart", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "ProceedAsNamed", "ScheduledDateEnd", "ScheduledDateStart", "ChargedEntityInitialAppearanceLink", "CourtActivityParticipantLinks", "CourtActivityTypeLink", "CourtDecisionLink", "CourtVenueLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
