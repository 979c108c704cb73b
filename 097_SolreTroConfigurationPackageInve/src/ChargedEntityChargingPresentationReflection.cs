/*
 * Builds the protobuf file descriptor for the ChargedEntityChargingPresentation message once, when
 * the class is first used, and exposes it through Descriptor. The static constructor decodes an
 * embedded serialized descriptor and links it against the timestamp, wrapper, Link and Links file
 * descriptors. It then registers the generated message class, its parser and its property names,
 * so reflection can map each field to a CLR property.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from ChargedEntityChargingPresentation.proto</summary>
  public static class ChargedEntityChargingPresentationReflection {

    #region Descriptor
    /// <summary>File descriptor for ChargedEntityChargingPresentation.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor finishes before any static member is read, so this getter never
      // returns an unassigned field.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor below and never replaced afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per application domain, before the first access to Descriptor.
    /// </summary>
    static ChargedEntityChargingPresentationReflection() {
      // The base64 text is split across lines only for layout, so concatenating the pieces
      // restores one serialized descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CidDaGFyZ2VkRW50aXR5Q2hhcmdpbmdQcmVzZW50YXRpb24ucHJvdG8SNWlu",
            "OGRldmVsb3BtZW50LmNvbmZpZ3VyYXRpb25wYWNrYWdlLmludmVzdGlnYXRp",
            "b24uZHRvGh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvGh5nb29n",
            "bGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8aCkxpbmsucHJvdG8aC0xpbmtz",
            "LnByb3RvIqsGCiFDaGFyZ2VkRW50aXR5Q2hhcmdpbmdQcmVzZW50YXRpb24S",
            "GQoRYXJyZXN0ZWRfcHJpb3JfdG8YASABKAgSHwoXYXJyZXN0ZWRfd2FycmFu",
            "dF9pc3N1ZWQYAiABKAgSMAoMY3JlYXRlZF9kYXRlGAMgASgLMhouZ29vZ2xl",
            "LnByb3RvYnVmLlRpbWVzdGFtcBI1Cg9jdXN0b21faWNvbl91cmkYBCABKAsy",
            "HC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOAoSZGV0YWlsX2Rlc2Ny",
            "aXB0aW9uGAUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjkK",
            "E2Rpc3BsYXlfZGVzY3JpcHRpb24YBiABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSCgoCaWQYByABKAkSEgoKaXNfZGVsZXRlZBgIIAEoCBI3",
            "Cg5hdHRvcm5leV9saW5rcxgJIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rcxJHCh5jaGFyZ2VkX2VudGl0eV92aW9sYXRpb25fbGlua3MY",
            "CiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSSAofY291",
            "cnRfYWN0aXZpdHlfYXR0YWNobWVudF9saW5rcxgLIAEoCzIfLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxJEChxjaGFyZ2VkX2VudGl0eV9kZWNp",
            "c2lvbl9saW5rGAwgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmsSQgoaY2hhcmdpbmdfcHJlc2VudGF0aW9uX2xpbmsYDSABKAsyHi5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI4ChBjb3VydF92ZW51ZV9saW5r",
            "GA4gASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSPAoUcGVy",
            "c29uX2J1c2luZXNzX2xpbmsYDyABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua0I4qgI1SW44RGV2ZWxvcG1lbnQuQ29uZmlndXJhdGlvblBh",
            "Y2thZ2UuSW52ZXN0aWdhdGlvbi5EdG9iBnByb3RvMw=="));
      // Reading each dependency's Descriptor runs that class's own initialization first, so
      // imported message types resolve while this file is built.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.ChargedEntityChargingPresentation), global::SolreTro.ConfigurationPackage.Investigation.Dto.ChargedEntityChargingPresentation.Parser, new[]{ "ArrestedPriorTo", "ArrestedWarrantIssued", "CreatedDate", "CustomIconUri", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "AttorneyLinks", "ChargedEntityViolationLinks", "CourtActivityAttachmentLinks", "ChargedEntityDecisionLink", "ChargingPresentationLink", "CourtVenueLink", "PersonBusinessLink" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
