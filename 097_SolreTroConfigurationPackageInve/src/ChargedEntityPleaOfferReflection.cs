#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from ChargedEntityPleaOffer.proto</summary>
  public static class ChargedEntityPleaOfferReflection {

    #region Descriptor
    /// <summary>File descriptor for ChargedEntityPleaOffer.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this getter is first used, so readers get
      // the built descriptor; if building it throws, every access raises
      // TypeInitializationException.
      get { return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor and never reassigned afterwards in this class.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decoding must happen before FromGeneratedCode, because that call parses the bytes the decode
    /// produces.
    /// </summary>
    static ChargedEntityPleaOfferReflection() {
      // The string pieces are joined, then base64-decoded into the serialized descriptor bytes.
      // Any edit to a piece changes the bytes, so decoding or parsing fails when the type first
      // initializes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChxDaGFyZ2VkRW50aXR5UGxlYU9mZmVyLnByb3RvEjVpbjhkZXZlbG9wbWVu",
            "dC5jb25maWd1cmF0aW9ucGFja2FnZS5pbnZlc3RpZ2F0aW9uLmR0bxofZ29v",
            "Z2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVm",
            "L3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3RvGgtMaW5rcy5wcm90bxoLTW9u",
            "ZXkucHJvdG8i8wgKFkNoYXJnZWRFbnRpdHlQbGVhT2ZmZXISMAoMY3JlYXRl",
            "ZF9kYXRlGAEgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBI1Cg9j",
            "dXN0b21faWNvbl91cmkYAiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
            "VmFsdWUSOAoSZGV0YWlsX2Rlc2NyaXB0aW9uGAMgASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEjkKE2Rpc3BsYXlfZGVzY3JpcHRpb24YBCAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSCgoCaWQYBSABKAkS",
            "EgoKaXNfZGVsZXRlZBgGIAEoCBJIChtyZXN0aXR1dGlvbl9hY2NlcHRlZF9h",
            "bW91bnQYByABKAsyIy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLk1v",
            "bmV5Ek4KIXJlc3RpdHV0aW9uX3JlY29tbWVuZGF0aW9uX2Ftb3VudBgIIAEo",
            "CzIjLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5kdG8uTW9uZXkSNwoRc2Vu",
            "dGVuY2VfYWNjZXB0ZWQYCSABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
            "VmFsdWUSPQoXc2VudGVuY2VfcmVjb21tZW5kYXRpb24YCiABKAsyHC5nb29n",
            "bGUucHJvdG9idWYuU3RyaW5nVmFsdWUSNwoOYXR0b3JuZXlfbGlua3MYCyAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSRwoeY2hhcmdl",
            "ZF9lbnRpdHlfdmlvbGF0aW9uX2xpbmtzGAwgASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEkgKH2NvdXJ0X2FjdGl2aXR5X2F0dGFjaG1l",
            "bnRfbGlua3MYDSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSRAocY2hhcmdlZF9lbnRpdHlfZGVjaXNpb25fbGluaxgOIAEoCzIeLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEkIKGmNoYXJnaW5nX3ByZXNl",
            "bnRhdGlvbl9saW5rGA8gASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmsSOAoQY291cnRfdmVudWVfbGluaxgQIAEoCzIeLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rEjwKFHBlcnNvbl9idXNpbmVzc19saW5rGBEg",
            "ASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSNwoPcGxlYV9v",
            "ZmZlcl9saW5rGBIgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmsSQgoacGxlYV9vZmZlcl9yZXNvbHV0aW9uX2xpbmsYEyABKAsyHi5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua0I4qgI1SW44RGV2ZWxvcG1lbnQu",
            "Q29uZmlndXJhdGlvblBhY2thZ2UuSW52ZXN0aWdhdGlvbi5EdG9iBnByb3Rv",
            "Mw=="));
      // Reading each dependency's Descriptor triggers that class's own static initialization
      // first, so they resolve before this file. The outer type info has no top-level enums or
      // extensions and lists one message. Its 19 property names map, in order, to the message's
      // fields, and the four trailing nulls mean no oneofs, nested enums, extensions or nested
      // messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, global::SolreTro.DataTypes.Dto.MoneyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.ChargedEntityPleaOffer), global::SolreTro.ConfigurationPackage.Investigation.Dto.ChargedEntityPleaOffer.Parser, new[]{ "CreatedDate", "CustomIconUri", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "RestitutionAcceptedAmount", "RestitutionRecommendationAmount", "SentenceAccepted", "SentenceRecommendation", "AttorneyLinks", "ChargedEntityViolationLinks", "CourtActivityAttachmentLinks", "ChargedEntityDecisionLink", "ChargingPresentationLink", "CourtVenueLink", "PersonBusinessLink", "PleaOfferLink", "PleaOfferResolutionLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
