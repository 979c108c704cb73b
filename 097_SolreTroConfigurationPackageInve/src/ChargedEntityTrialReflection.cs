/*
 * Builds the protobuf descriptor for the ChargedEntityTrial message once, the first time the class
 * is used, and exposes it through a read-only property. The static constructor decodes the
 * embedded descriptor bytes. It passes them to the Protobuf runtime along with the descriptors of
 * the Timestamp, Wrappers, Link and Links files they depend on. The runtime then binds the
 * generated ChargedEntityTrial class and its parser to the message, so reflection can reach each
 * field by the listed property name.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from ChargedEntityTrial.proto</summary>
  public static class ChargedEntityTrialReflection {

    #region Descriptor
    /// <summary>
    /// Only the static constructor assigns this. The runtime runs that constructor before
    /// Descriptor is read, so the getter never sees null unless construction threw.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs at most once per application domain. If decoding or building fails, this throws, and
    /// every later use of the class fails with a TypeInitializationException.
    /// </summary>
    static ChargedEntityTrialReflection() {
      // The Base64 text is split into fixed pieces and joined before decoding. Only the whole
      // concatenation is valid input.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhDaGFyZ2VkRW50aXR5VHJpYWwucHJvdG8SNWluOGRldmVsb3BtZW50LmNv",
            "bmZpZ3VyYXRpb25wYWNrYWdlLmludmVzdGlnYXRpb24uZHRvGh9nb29nbGUv",
            "cHJvdG9idWYvdGltZXN0YW1wLnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3Jh",
            "cHBlcnMucHJvdG8aCkxpbmsucHJvdG8aC0xpbmtzLnByb3RvIuUGChJDaGFy",
            "Z2VkRW50aXR5VHJpYWwSMAoMY3JlYXRlZF9kYXRlGAEgASgLMhouZ29vZ2xl",
            "LnByb3RvYnVmLlRpbWVzdGFtcBI1Cg9jdXN0b21faWNvbl91cmkYAiABKAsy",
            "HC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOAoSZGV0YWlsX2Rlc2Ny",
            "aXB0aW9uGAMgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjkK",
            "E2Rpc3BsYXlfZGVzY3JpcHRpb24YBCABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSCgoCaWQYBSABKAkSEgoKaW5fY3VzdG9keRgGIAEoCBIS",
            "Cgppc19kZWxldGVkGAcgASgIEjcKDmF0dG9ybmV5X2xpbmtzGAggASgLMh8u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkcKHmNoYXJnZWRfZW50",
            "aXR5X3Zpb2xhdGlvbl9saW5rcxgJIAEoCzIfLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rcxJICh9jb3VydF9hY3Rpdml0eV9hdHRhY2htZW50X2xp",
            "bmtzGAogASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkQK",
            "HGNoYXJnZWRfZW50aXR5X2RlY2lzaW9uX2xpbmsYCyABKAsyHi5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGluaxI7ChJ0cmlhbF9hcHBlYWxfbGlua3MY",
            "DCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSQgoaY2hh",
            "cmdpbmdfcHJlc2VudGF0aW9uX2xpbmsYDSABKAsyHi5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGluaxI4ChBjb3VydF92ZW51ZV9saW5rGA4gASgLMh4u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSPAoUcGVyc29uX2J1c2lu",
            "ZXNzX2xpbmsYDyABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "axIyCgp0cmlhbF9saW5rGBAgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtCOKoCNUluOERldmVsb3BtZW50LkNvbmZpZ3VyYXRpb25QYWNr",
            "YWdlLkludmVzdGlnYXRpb24uRHRvYgZwcm90bzM="));
      // Reading each dependency's Descriptor runs that file's static constructor first, so the
      // Timestamp, StringValue, Link and Links types can resolve. The single nested entry maps the
      // one message to its class, its parser and its property names in field order. Its four nulls
      // mean no oneofs, nested enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.ChargedEntityTrial), global::SolreTro.ConfigurationPackage.Investigation.Dto.ChargedEntityTrial.Parser, new[]{ "CreatedDate", "CustomIconUri", "DetailDescription", "DisplayDescription", "Id", "InCustody", "IsDeleted", "AttorneyLinks", "ChargedEntityViolationLinks", "CourtActivityAttachmentLinks", "ChargedEntityDecisionLink", "TrialAppealLinks", "ChargingPresentationLink", "CourtVenueLink", "PersonBusinessLink", "TrialLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
