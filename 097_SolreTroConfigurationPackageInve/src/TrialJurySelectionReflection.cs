/*
 * Builds the protobuf reflection descriptor for TrialJurySelection once per process. A static
 * constructor decodes an embedded base64 blob into serialized descriptor bytes. It passes them to
 * FileDescriptor.FromGeneratedCode with the descriptors of four imported files and a type table
 * that binds the TrialJurySelection class, its parser and eleven property names. Descriptor then
 * returns that cached object.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from TrialJurySelection.proto</summary>
  public static class TrialJurySelectionReflection {

    #region Descriptor
    /// <summary>File descriptor for TrialJurySelection.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this first read, so callers never see the
      // field unset.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor and shared by every caller afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static TrialJurySelectionReflection() {
      // The string pieces are joined and then decoded as one base64 value, so editing any piece by
      // hand breaks the descriptor. It must be regenerated instead.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhUcmlhbEp1cnlTZWxlY3Rpb24ucHJvdG8SNWluOGRldmVsb3BtZW50LmNv",
            "bmZpZ3VyYXRpb25wYWNrYWdlLmludmVzdGlnYXRpb24uZHRvGh9nb29nbGUv",
            "cHJvdG9idWYvdGltZXN0YW1wLnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3Jh",
            "cHBlcnMucHJvdG8aCkxpbmsucHJvdG8aC0xpbmtzLnByb3RvIsEEChJUcmlh",
            "bEp1cnlTZWxlY3Rpb24SMAoMY3JlYXRlZF9kYXRlGAEgASgLMhouZ29vZ2xl",
            "LnByb3RvYnVmLlRpbWVzdGFtcBI1Cg9jdXN0b21faWNvbl91cmkYAiABKAsy",
            "HC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOAoSZGV0YWlsX2Rlc2Ny",
            "aXB0aW9uGAMgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjkK",
            "E2Rpc3BsYXlfZGVzY3JpcHRpb24YBCABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSCgoCaWQYBSABKAkSEgoKaXNfZGVsZXRlZBgGIAEoCBIm",
            "Ch5udW1iZXJvZl9wZXJlbXB0b3J5X2NoYWxsZW5nZXMYByABKAUSNwoPdHJp",
            "YWxfanVyeV9saW5rGAggASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmsSSAofY291cnRfYWN0aXZpdHlfYXR0YWNobWVudF9saW5rcxgJIAEo",
            "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI5ChBqdXJvcl9w",
            "b29sX2xpbmtzGAogASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEkcKHnRyaWFsX2p1cnlfcXVlc3Rpb25uYWlyZV9saW5rcxgLIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rc0I4qgI1SW44RGV2ZWxv",
            "cG1lbnQuQ29uZmlndXJhdGlvblBhY2thZ2UuSW52ZXN0aWdhdGlvbi5EdG9i",
            "BnByb3RvMw=="));
      // The dependency descriptors are resolved first because the embedded file imports them. The
      // eleven names are matched to the message's fields in order, so adding a field means
      // regenerating both this list and the encoded bytes.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.TrialJurySelection), global::SolreTro.ConfigurationPackage.Investigation.Dto.TrialJurySelection.Parser, new[]{ "CreatedDate", "CustomIconUri", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "NumberofPeremptoryChallenges", "TrialJuryLink", "CourtActivityAttachmentLinks", "JurorPoolLinks", "TrialJuryQuestionnaireLinks" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
