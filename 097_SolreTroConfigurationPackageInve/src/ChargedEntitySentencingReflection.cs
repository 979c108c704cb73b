/*
 * Builds the protobuf file descriptor for the ChargedEntitySentencing message once per process and
 * exposes it for reflection. The static constructor decodes an embedded base64 blob into
 * serialized descriptor bytes. It links those bytes with the descriptors of the imported files and
 * binds the message to its CLR type, parser and property names. Code that reads Descriptor
 * triggers this setup first.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  public static class ChargedEntitySentencingReflection {
    #region Descriptor
    /// <summary>
    /// Assigned only in the static constructor, so by the time the Descriptor getter returns,
    /// construction has already run.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    public static pbr::FileDescriptor Descriptor { get { return descriptor; } }
    /// <summary>
    /// The runtime runs this exactly once, before the first access to any static member. If it
    /// throws, later uses of the class raise TypeInitializationException.
    /// </summary>
    static ChargedEntitySentencingReflection() {
      // The concatenated chunks form one base64 string; the bytes must stay unchanged, since any
      // edit corrupts the serialized descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch1DaGFyZ2VkRW50aXR5U2VudGVuY2luZy5wcm90bxI1aW44ZGV2ZWxvcG1l",
            "bnQuY29uZmlndXJhdGlvbnBhY2thZ2UuaW52ZXN0aWdhdGlvbi5kdG8aH2dv",
            "b2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdvb2dsZS9wcm90b2J1",
            "Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90bxoLTGlua3MucHJvdG8aC01v",
            "bmV5LnByb3RvIrsHChdDaGFyZ2VkRW50aXR5U2VudGVuY2luZxIwCgxjcmVh",
            "dGVkX2RhdGUYASABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUK",
            "D2N1c3RvbV9pY29uX3VyaRgCIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
            "bmdWYWx1ZRIKCgJpZBgDIAEoCRISCgppc19kZWxldGVkGAQgASgIEkgKG3Jl",
            "c3RpdHV0aW9uX2FjY2VwdGVkX2Ftb3VudBgFIAEoCzIjLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5kdG8uTW9uZXkSTgohcmVzdGl0dXRpb25fcmVjb21t",
            "ZW5kYXRpb25fYW1vdW50GAYgASgLMiMuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLmR0by5Nb25leRI3ChFzZW50ZW5jZV9hY2NlcHRlZBgHIAEoCzIcLmdv",
            "b2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI9ChdzZW50ZW5jZV9yZWNvbW1l",
            "bmRhdGlvbhgIIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI3",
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
            "dHlwZXMuTGluaxI3Cg9zZW50ZW5jaW5nX2xpbmsYECABKAsyHi5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua0I4qgI1SW44RGV2ZWxvcG1lbnQuQ29u",
            "ZmlndXJhdGlvblBhY2thZ2UuSW52ZXN0aWdhdGlvbi5EdG9iBnByb3RvMw=="));
      // The dependency array passes the five imported file descriptors, which must be built before
      // this one can resolve its field types. The two leading nulls mean the file declares no
      // top-level enums or extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, global::SolreTro.DataTypes.Dto.MoneyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.ChargedEntitySentencing), global::SolreTro.ConfigurationPackage.Investigation.Dto.ChargedEntitySentencing.Parser, new[]{ "CreatedDate", "CustomIconUri", "Id", "IsDeleted", "RestitutionAcceptedAmount", "RestitutionRecommendationAmount", "SentenceAccepted", "SentenceRecommendation", "AttorneyLinks", "ChargedEntityViolationLinks", "CourtActivityAttachmentLinks", "ChargedEntityDecisionLink", "ChargingPresentationLink", "CourtVenueLink", "PersonBusinessLink", "SentencingLink" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion Designer generated code
