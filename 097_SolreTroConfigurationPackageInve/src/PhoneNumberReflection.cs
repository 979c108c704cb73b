/*
 * Builds, once per process, the protobuf file descriptor for the PhoneNumber message and exposes
 * it through the static Descriptor property. The static constructor joins an embedded base64 text
 * and decodes it into serialized descriptor bytes. It passes those bytes to
 * FileDescriptor.FromGeneratedCode, along with the descriptors of the files this one imports and a
 * table binding the message to its CLR type, parser and property names. Reading Descriptor first
 * runs that constructor, which in turn reads the Timestamp, wrapper, Link and Links descriptors,
 * so those dependencies are built before this one. Protobuf reflection then uses the result to
 * locate PhoneNumber's fields by name or number.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from PhoneNumber.proto</summary>
  public static class PhoneNumberReflection {
    #region Descriptor
    /// <summary>File descriptor for PhoneNumber.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has already run before this getter executes, so callers see a fully
      // built descriptor rather than null. If that constructor threw, every access raises a
      // TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never reassigned afterwards, so every caller
    /// shares the same instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs a static constructor exactly once, before first use of the class, and
    /// serializes concurrent first accesses. Building the descriptor therefore needs no explicit
    /// locking.
    /// </summary>
    static PhoneNumberReflection() {
      // The string pieces are concatenated in order and then base64-decoded into one serialized
      // descriptor. Dropping, reordering or editing any piece either makes
      // Convert.FromBase64String throw a FormatException or produces bytes that the descriptor
      // parser rejects or misreads.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFQaG9uZU51bWJlci5wcm90bxI1aW44ZGV2ZWxvcG1lbnQuY29uZmlndXJh",
            "dGlvbnBhY2thZ2UuaW52ZXN0aWdhdGlvbi5kdG8aH2dvb2dsZS9wcm90b2J1",
            "Zi90aW1lc3RhbXAucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5w",
            "cm90bxoKTGluay5wcm90bxoLTGlua3MucHJvdG8ighkKC1Bob25lTnVtYmVy",
            "EjAKDGNyZWF0ZWRfZGF0ZRgBIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1l",
            "c3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAIgASgLMhwuZ29vZ2xlLnByb3Rv",
            "YnVmLlN0cmluZ1ZhbHVlEjEKC2Rlc2NyaXB0aW9uGAMgASgLMhwuZ29vZ2xl",
            "LnByb3RvYnVmLlN0cmluZ1ZhbHVlEjgKEmRldGFpbF9kZXNjcmlwdGlvbhgE",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5ChNkaXNwbGF5",
            "X2Rlc2NyaXB0aW9uGAUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEj0KF2VudGl0eV90eXBlX2Rlc2NyaXB0aW9uGAYgASgLMhwuZ29vZ2xl",
            "LnByb3RvYnVmLlN0cmluZ1ZhbHVlEi8KCWV4dGVuc2lvbhgHIAEoCzIcLmdv",
            "b2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIKCgJpZBgIIAEoCRISCgppc19k",
            "ZWxldGVkGAkgASgIEiIKGm9ubHlfb25lX3dheV9kZWNvbmZsaWN0aW9uGAog",
            "ASgIEkYKHmNvdXJ0X2FjdGl2aXR5X2F0dGFjaG1lbnRfbGluaxgLIAEoCzIe",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEk4KJWVudGl0eV9kb2N1",
            "bWVudF9wYWdlX2Fubm90YXRpb25fbGlua3MYDCABKAsyHy5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGlua3MSVwouc2VhcmNoX3dhcnJhbnRfZW50aXRp",
            "ZXNfcG9zc2libGVfcHJlc2VudF9saW5rcxgNIAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rcxJOCiVzZWFyY2hfd2FycmFudF9lbnRpdGll",
            "c19wcmVzZW50X2xpbmtzGA4gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtzEjYKDWFkZHJlc3NfbGlua3MYDyABKAsyHy5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGlua3MSMwoKYm9hdF9saW5rcxgQIAEoCzIfLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI3Cg5idXNpbmVzc19saW5r",
            "cxgRIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI5ChBk",
            "ZXZpY2VfaV9kX2xpbmtzGBIgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtzEjQKC2VtYWlsX2xpbmtzGBMgASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEjYKDWlfbV9lX2lfbGlua3MYFCABKAsyHy5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoRaV9wX2FkZHJlc3Nf",
            "bGlua3MYFSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MS",
            "NQoMcGVyc29uX2xpbmtzGBYgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtzEjgKD3BfZ19wX2tleV9saW5rcxgXIAEoCzIfLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxI8ChNwX2dfcF9rZXlfaV9kX2xpbmtz",
            "GBggASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjsKEnBo",
            "b25lX251bWJlcl9saW5rcxgZIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rcxI0CgtwbGFuZV9saW5rcxgaIAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rcxI1CgxlbnRpdHlfbGlua3MYGyABKAsyHy5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPQoUcmVsYXRlZF9lbnRp",
            "dHlfbGlua3MYHCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSOgoRdXNlcl9oYW5kbGVfbGlua3MYHSABKAsyHy5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGlua3MSNgoNdmVoaWNsZV9saW5rcxgeIAEoCzIfLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJHCh52aXJ0dWFsX2N1cnJl",
            "bmN5X2FkZHJlc3NfbGlua3MYHyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSOgoRd2ViX2FkZHJlc3NfbGlua3MYICABKAsyHy5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoRYWN0aW9uX2l0ZW1fbGlu",
            "a3MYISABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPwoW",
            "ZW50aXR5X3JvbGVfdHlwZV9saW5rcxgiIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxJAChdlbnRpdHlfaWRlbnRpZmllcl9saW5rcxgj",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxIzCgpmYWN0",
            "X2xpbmtzGCQgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
            "EjMKCm5vdGVfbGlua3MYJSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSQgoaaW52ZXN0aWdhdGlvbl9wcm9qZWN0X2xpbmsYJiABKAsy",
            "Hi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxJDChppbnZlc3RpZ2F0",
            "aW9uX3JlcG9ydF9saW5rcxgnIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rcxJNCiRpbnZlc3RpZ2F0aW9uX3JlcG9ydF9wYXJhZ3JhcGhf",
            "bGlua3MYKCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MS",
            "MgoJdGFnX2xpbmtzGCkgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmtzEj0KFGp1cm9yX3F1ZXN0aW9uX2xpbmtzGCogASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkMKGm1haWxfY292ZXJfaXRlbV9m",
            "cm9tX2xpbmtzGCsgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEkEKGG1haWxfY292ZXJfaXRlbV90b19saW5rcxgsIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI5ChBwaG9uZV90b2xsX2xpbmtz",
            "GC0gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkUKHHBo",
            "b25lX3RvbGxfaXRlbV9kZXRhaWxfbGlua3MYLiABKAsyHy5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGlua3MSNwoOZXZpZGVuY2VfbGlua3MYLyABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSTQokc2VhcmNoX3dh",
            "cnJhbnRfc2VhcmNoX2xvY2F0aW9uX2xpbmtzGDAgASgLMh8uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmtzEkAKGHNlYXJjaF93YXJyYW50X2l0ZW1f",
            "bGluaxgxIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rElQK",
            "K2RvY3VtZW50X3Byb2R1Y3Rpb25fcmVxdWVzdF9zZXJ2ZWRfdG9fbGlua3MY",
            "MiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSXQo0dW5k",
            "ZXJjb3Zlcl9vcGVyYXRpb25fZW50aXRpZXNfcG9zc2libGVfcHJlc2VudF9s",
            "aW5rcxgzIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJU",
            "Cit1bmRlcmNvdmVyX29wZXJhdGlvbl9lbnRpdGllc19wcmVzZW50X2xpbmtz",
            "GDQgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzQjiqAjVJ",
            "bjhEZXZlbG9wbWVudC5Db25maWd1cmF0aW9uUGFja2FnZS5JbnZlc3RpZ2F0",
            "aW9uLkR0b2IGcHJvdG8z"));
      // The dependency array supplies the already-built descriptors for the imported files, so
      // type references such as Timestamp, StringValue, Link and Links can be resolved. It must
      // correspond to the imports recorded in the decoded bytes. In the type table, the first two
      // nulls mean the file declares no top-level enums or extensions, and the single entry covers
      // the PhoneNumber message. The 52 property names, CreatedDate through
      // UndercoverOperationEntitiesPresentLinks, are matched by position to the message's fields
      // in declaration order. Reordering or renaming one side without the other would bind
      // accessors to the wrong fields. The four trailing nulls state that the message has no
      // oneofs, nested enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.PhoneNumber), global::SolreTro.ConfigurationPackage.Investigation.Dto.PhoneNumber.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EntityTypeDescription", "Extension", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "CourtActivityAttachmentLink", "EntityDocumentPageAnnotationLinks", "SearchWarrantEntitiesPossiblePresentLinks", "SearchWarrantEntitiesPresentLinks", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "ActionItemLinks", "EntityRoleTypeLinks", "EntityIdentifierLinks", "FactLinks", "NoteLinks", "InvestigationProjectLink", "InvestigationReportLinks", "InvestigationReportParagraphLinks", "TagLinks", "JurorQuestionLinks", "MailCoverItemFromLinks", "MailCoverItemToLinks", "PhoneTollLinks", "PhoneTollItemDetailLinks", "EvidenceLinks", "SearchWarrantSearchLocationLinks", "SearchWarrantItemLink", "DocumentProductionRequestServedToLinks", "UndercoverOperationEntitiesPossiblePresentLinks", "UndercoverOperationEntitiesPresentLinks" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
