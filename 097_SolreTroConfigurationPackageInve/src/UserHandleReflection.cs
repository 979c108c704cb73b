#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from UserHandle.proto</summary>
  public static partial class UserHandleReflection {

    #region Descriptor
    /// <summary>File descriptor for UserHandle.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor runs before the first access to any static member, so this getter
      // never sees an unset field. If construction throws, for example on malformed base64, every
      // access here raises a TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, inside the static constructor, and only read afterwards in the code
    /// shown, so all callers share the same descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// C# runs this once per application domain, on the first use of the class. The order of steps
    /// matters. The bytes must be decoded before FromGeneratedCode can use them. Reading each
    /// dependency's Descriptor property forces that dependency's own static initializer first, so
    /// those descriptors exist before this one is linked.
    /// </summary>
    static UserHandleReflection() {
      // The chunks are joined into one base64 string and decoded into the serialized descriptor
      // bytes. A FormatException from Convert.FromBase64String would escape the static constructor
      // and leave the class unusable for the rest of the process. Edits to any chunk must keep the
      // combined text valid base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBVc2VySGFuZGxlLnByb3RvEjVpbjhkZXZlbG9wbWVudC5jb25maWd1cmF0",
            "aW9ucGFja2FnZS5pbnZlc3RpZ2F0aW9uLmR0bxofZ29vZ2xlL3Byb3RvYnVm",
            "L3RpbWVzdGFtcC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnBy",
            "b3RvGgpMaW5rLnByb3RvGgtMaW5rcy5wcm90byLOFwoKVXNlckhhbmRsZRIw",
            "CgxjcmVhdGVkX2RhdGUYASABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0",
            "YW1wEjUKD2N1c3RvbV9pY29uX3VyaRgCIAEoCzIcLmdvb2dsZS5wcm90b2J1",
            "Zi5TdHJpbmdWYWx1ZRIxCgtkZXNjcmlwdGlvbhgDIAEoCzIcLmdvb2dsZS5w",
            "cm90b2J1Zi5TdHJpbmdWYWx1ZRI4ChJkZXRhaWxfZGVzY3JpcHRpb24YBCAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOQoTZGlzcGxheV9k",
            "ZXNjcmlwdGlvbhgFIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1",
            "ZRI9ChdlbnRpdHlfdHlwZV9kZXNjcmlwdGlvbhgGIAEoCzIcLmdvb2dsZS5w",
            "cm90b2J1Zi5TdHJpbmdWYWx1ZRIKCgJpZBgHIAEoCRISCgppc19kZWxldGVk",
            "GAggASgIEiIKGm9ubHlfb25lX3dheV9kZWNvbmZsaWN0aW9uGAkgASgIEkYK",
            "HmNvdXJ0X2FjdGl2aXR5X2F0dGFjaG1lbnRfbGluaxgKIAEoCzIeLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEk4KJWVudGl0eV9kb2N1bWVudF9w",
            "YWdlX2Fubm90YXRpb25fbGlua3MYCyABKAsyHy5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuTGlua3MSVwouc2VhcmNoX3dhcnJhbnRfZW50aXRpZXNfcG9z",
            "c2libGVfcHJlc2VudF9saW5rcxgMIAEoCzIfLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rcxJOCiVzZWFyY2hfd2FycmFudF9lbnRpdGllc19wcmVz",
            "ZW50X2xpbmtzGA0gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEjYKDWFkZHJlc3NfbGlua3MYDiABKAsyHy5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuTGlua3MSMwoKYm9hdF9saW5rcxgPIAEoCzIfLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxI3Cg5idXNpbmVzc19saW5rcxgQIAEo",
            "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI5ChBkZXZpY2Vf",
            "aV9kX2xpbmtzGBEgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEjQKC2VtYWlsX2xpbmtzGBIgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEjYKDWlfbV9lX2lfbGlua3MYEyABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoRaV9wX2FkZHJlc3NfbGlua3MY",
            "FCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNQoMcGVy",
            "c29uX2xpbmtzGBUgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEjgKD3BfZ19wX2tleV9saW5rcxgWIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxI8ChNwX2dfcF9rZXlfaV9kX2xpbmtzGBcgASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjsKEnBob25lX251",
            "bWJlcl9saW5rcxgYIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rcxI0CgtwbGFuZV9saW5rcxgZIAEoCzIfLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rcxI1CgxlbnRpdHlfbGlua3MYGiABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPQoUcmVsYXRlZF9lbnRpdHlfbGlu",
            "a3MYGyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoR",
            "dXNlcl9oYW5kbGVfbGlua3MYHCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSNgoNdmVoaWNsZV9saW5rcxgdIAEoCzIfLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxJHCh52aXJ0dWFsX2N1cnJlbmN5X2Fk",
            "ZHJlc3NfbGlua3MYHiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGlua3MSOgoRd2ViX2FkZHJlc3NfbGlua3MYHyABKAsyHy5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGlua3MSOgoRYWN0aW9uX2l0ZW1fbGlua3MYICAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPwoWZW50aXR5",
            "X3JvbGVfdHlwZV9saW5rcxghIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rcxJAChdlbnRpdHlfaWRlbnRpZmllcl9saW5rcxgiIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxIzCgpmYWN0X2xpbmtz",
            "GCMgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjMKCm5v",
            "dGVfbGlua3MYJCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSQgoaaW52ZXN0aWdhdGlvbl9wcm9qZWN0X2xpbmsYJSABKAsyHi5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxJDChppbnZlc3RpZ2F0aW9uX3Jl",
            "cG9ydF9saW5rcxgmIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rcxJNCiRpbnZlc3RpZ2F0aW9uX3JlcG9ydF9wYXJhZ3JhcGhfbGlua3MY",
            "JyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSMgoJdGFn",
            "X2xpbmtzGCggASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
            "Ej0KFGp1cm9yX3F1ZXN0aW9uX2xpbmtzGCkgASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEkMKGm1haWxfY292ZXJfaXRlbV9mcm9tX2xp",
            "bmtzGCogASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkEK",
            "GG1haWxfY292ZXJfaXRlbV90b19saW5rcxgrIAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rcxI3Cg5ldmlkZW5jZV9saW5rcxgsIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJNCiRzZWFyY2hfd2Fy",
            "cmFudF9zZWFyY2hfbG9jYXRpb25fbGlua3MYLSABKAsyHy5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGlua3MSQAoYc2VhcmNoX3dhcnJhbnRfaXRlbV9s",
            "aW5rGC4gASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSVAor",
            "ZG9jdW1lbnRfcHJvZHVjdGlvbl9yZXF1ZXN0X3NlcnZlZF90b19saW5rcxgv",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJdCjR1bmRl",
            "cmNvdmVyX29wZXJhdGlvbl9lbnRpdGllc19wb3NzaWJsZV9wcmVzZW50X2xp",
            "bmtzGDAgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzElQK",
            "K3VuZGVyY292ZXJfb3BlcmF0aW9uX2VudGl0aWVzX3ByZXNlbnRfbGlua3MY",
            "MSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3NCOKoCNUlu",
            "OERldmVsb3BtZW50LkNvbmZpZ3VyYXRpb25QYWNrYWdlLkludmVzdGlnYXRp",
            "b24uRHRvYgZwcm90bzM="));
      // The two leading nulls mean no file-level enums and no extensions are registered. The inner
      // entry ties the UserHandle type and its Parser to the single message in the file. Its four
      // trailing nulls mean the message declares no oneofs, nested enums, extensions or nested
      // types. The name array has 49 entries, from CreatedDate through
      // UndercoverOperationEntitiesPresentLinks. The library pairs each name by position with the
      // message's fields in declaration order: the first name goes to the first field, and so on.
      // Reordering, adding or dropping a name without the matching change to the serialized
      // descriptor gives a mismatch. That mismatch either makes building fail or binds reflection
      // accessors to the wrong property. Names such as DeviceIDLinks, IMEILinks and PGPKeyIDLinks
      // must match the C# property names on UserHandle exactly, since these strings are used to
      // find them.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.UserHandle), global::SolreTro.ConfigurationPackage.Investigation.Dto.UserHandle.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EntityTypeDescription", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "CourtActivityAttachmentLink", "EntityDocumentPageAnnotationLinks", "SearchWarrantEntitiesPossiblePresentLinks", "SearchWarrantEntitiesPresentLinks", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "ActionItemLinks", "EntityRoleTypeLinks", "EntityIdentifierLinks", "FactLinks", "NoteLinks", "InvestigationProjectLink", "InvestigationReportLinks", "InvestigationReportParagraphLinks", "TagLinks", "JurorQuestionLinks", "MailCoverItemFromLinks", "MailCoverItemToLinks", "EvidenceLinks", "SearchWarrantSearchLocationLinks", "SearchWarrantItemLink", "DocumentProductionRequestServedToLinks", "UndercoverOperationEntitiesPossiblePresentLinks", "UndercoverOperationEntitiesPresentLinks" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
