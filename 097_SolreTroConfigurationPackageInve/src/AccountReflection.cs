/*
 * Builds the protobuf file descriptor that describes the Account message and its fields, and makes
 * it available through a static property. The static constructor turns a base64 text into
 * descriptor bytes. It passes those bytes, together with the descriptors of the files
 * Account.proto depends on, to FileDescriptor.FromGeneratedCode. That call links the Account CLR
 * type, its parser and its property names to the message. The runtime runs this constructor before
 * Descriptor is first read, so callers only ever see the finished descriptor.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from Account.proto</summary>
  public static class AccountReflection {
    #region Descriptor
    /// <summary>File descriptor for Account.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before the first access to this getter, so it
      // returns the descriptor already built there. If building it threw, every read of this
      // property raises TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// This field is assigned in exactly one place, the static constructor, and no other shown code
    /// writes to it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs a static constructor at most once per application domain and blocks other
    /// threads until it finishes. Because of that, the descriptor is built once even when several
    /// threads touch the class at the same moment.
    /// </summary>
    static AccountReflection() {
      // The pieces are joined back into one base64 string and decoded into the serialized file
      // descriptor bytes in protobuf wire format. Convert.FromBase64String throws FormatException
      // if any piece is altered so that the joined text is no longer valid base64. The bytes must
      // stay consistent with the dependency list and property names passed below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1BY2NvdW50LnByb3RvEjVpbjhkZXZlbG9wbWVudC5jb25maWd1cmF0aW9u",
            "cGFja2FnZS5pbnZlc3RpZ2F0aW9uLmR0bxoOQ3VycmVuY3kucHJvdG8aGUZ1",
            "enp5RGF0ZVRpbWVPZmZzZXQucHJvdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1l",
            "c3RhbXAucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90bxoK",
            "TGluay5wcm90bxoLTGlua3MucHJvdG8aC01vbmV5LnByb3RvIpogCgdBY2Nv",
            "dW50EjAKCmFiYV9udW1iZXIYASABKAsyHC5nb29nbGUucHJvdG9idWYuU3Ry",
            "aW5nVmFsdWUSSwoQY2xvc2VfZnV6enlfZGF0ZRgCIAEoCzIxLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5kdG8uRnV6enlEYXRlVGltZU9mZnNldBIwCgxj",
            "cmVhdGVkX2RhdGUYAyABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1w",
            "EjgKCGN1cnJlbmN5GAQgASgLMiYuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LmR0by5DdXJyZW5jeRI1Cg9jdXN0b21faWNvbl91cmkYBSABKAsyHC5nb29n",
            "bGUucHJvdG9idWYuU3RyaW5nVmFsdWUSMQoLZGVzY3JpcHRpb24YBiABKAsy",
            "HC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOAoSZGV0YWlsX2Rlc2Ny",
            "aXB0aW9uGAcgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjkK",
            "E2Rpc3BsYXlfZGVzY3JpcHRpb24YCCABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSSgodZW5kaW5nX2Jhbmtfc3RhdGVtZW50X2JhbGFuY2UY",
            "CSABKAsyIy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLk1vbmV5EkAK",
            "GmVuZGluZ19iYW5rX3N0YXRlbWVudF9kYXRlGAogASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEj0KF2VudGl0eV90eXBlX2Rlc2NyaXB0aW9u",
            "GAsgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEgoKAmlkGAwg",
            "ASgJEhIKCmlzX2RlbGV0ZWQYDSABKAgSLgoIbmlja25hbWUYDiABKAsyHC5n",
            "b29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSLAoGbnVtYmVyGA8gASgLMhwu",
            "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEh0KFW51bWJlcl9kZWNpbWFs",
            "X3BsYWNlcxgQIAEoBRIiChpvbmx5X29uZV93YXlfZGVjb25mbGljdGlvbhgR",
            "IAEoCBJKCg9vcGVuX2Z1enp5X2RhdGUYEiABKAsyMS5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuZHRvLkZ1enp5RGF0ZVRpbWVPZmZzZXQSTAofc3RhcnRp",
            "bmdfYmFua19zdGF0ZW1lbnRfYmFsYW5jZRgTIAEoCzIjLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5kdG8uTW9uZXkSQgocc3RhcnRpbmdfYmFua19zdGF0",
            "ZW1lbnRfZGF0ZRgUIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1",
            "ZRI7ChJhY2NvdW50X3R5cGVfbGlua3MYFSABKAsyHy5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGlua3MSRgoeY291cnRfYWN0aXZpdHlfYXR0YWNobWVu",
            "dF9saW5rGBYgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsS",
            "TgolZW50aXR5X2RvY3VtZW50X3BhZ2VfYW5ub3RhdGlvbl9saW5rcxgXIAEo",
            "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJXCi5zZWFyY2hf",
            "d2FycmFudF9lbnRpdGllc19wb3NzaWJsZV9wcmVzZW50X2xpbmtzGBggASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEk4KJXNlYXJjaF93",
            "YXJyYW50X2VudGl0aWVzX3ByZXNlbnRfbGlua3MYGSABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNgoNYWRkcmVzc19saW5rcxgaIAEo",
            "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxIzCgpib2F0X2xp",
            "bmtzGBsgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjcK",
            "DmJ1c2luZXNzX2xpbmtzGBwgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtzEjkKEGRldmljZV9pX2RfbGlua3MYHSABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNAoLZW1haWxfbGlua3MYHiABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNgoNaV9tX2VfaV9s",
            "aW5rcxgfIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6",
            "ChFpX3BfYWRkcmVzc19saW5rcxggIAEoCzIfLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rcxI1CgxwZXJzb25fbGlua3MYISABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOAoPcF9nX3Bfa2V5X2xpbmtzGCIg",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjwKE3BfZ19w",
            "X2tleV9pX2RfbGlua3MYIyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSOwoScGhvbmVfbnVtYmVyX2xpbmtzGCQgASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjQKC3BsYW5lX2xpbmtzGCUgASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjUKDGVudGl0eV9s",
            "aW5rcxgmIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI9",
            "ChRyZWxhdGVkX2VudGl0eV9saW5rcxgnIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxI6ChF1c2VyX2hhbmRsZV9saW5rcxgoIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI2Cg12ZWhpY2xlX2xp",
            "bmtzGCkgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkcK",
            "HnZpcnR1YWxfY3VycmVuY3lfYWRkcmVzc19saW5rcxgqIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChF3ZWJfYWRkcmVzc19saW5r",
            "cxgrIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI5ChFh",
            "Y2NvdW50X3R5cGVfbGluaxgsIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rEjgKD2JhbmtfaXRlbV9saW5rcxgtIAEoCzIfLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxI9ChRiYW5rX3N0YXRlbWVudF9saW5r",
            "cxguIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI/ChZi",
            "YW5rX3RyYW5zYWN0aW9uX2xpbmtzGC8gASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtzEj8KF2NhbGN1bGF0aW9uX21ldGhvZF9saW5rGDAg",
            "ASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSOgoRYWN0aW9u",
            "X2l0ZW1fbGlua3MYMSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGlua3MSPwoWZW50aXR5X3JvbGVfdHlwZV9saW5rcxgyIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJAChdlbnRpdHlfaWRlbnRpZmll",
            "cl9saW5rcxgzIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxIzCgpmYWN0X2xpbmtzGDQgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtzEjMKCm5vdGVfbGlua3MYNSABKAsyHy5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGlua3MSQgoaaW52ZXN0aWdhdGlvbl9wcm9qZWN0X2xp",
            "bmsYNiABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxJDChpp",
            "bnZlc3RpZ2F0aW9uX3JlcG9ydF9saW5rcxg3IAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rcxJNCiRpbnZlc3RpZ2F0aW9uX3JlcG9ydF9w",
            "YXJhZ3JhcGhfbGlua3MYOCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSMgoJdGFnX2xpbmtzGDkgASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtzEj0KFGp1cm9yX3F1ZXN0aW9uX2xpbmtzGDogASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjgKEGxvY2tfc3Rh",
            "dHVzX2xpbmsYOyABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "axJDChptYWlsX2NvdmVyX2l0ZW1fZnJvbV9saW5rcxg8IAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJBChhtYWlsX2NvdmVyX2l0ZW1f",
            "dG9fbGlua3MYPSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSNwoOZXZpZGVuY2VfbGlua3MYPiABKAsyHy5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuTGlua3MSTQokc2VhcmNoX3dhcnJhbnRfc2VhcmNoX2xvY2F0",
            "aW9uX2xpbmtzGD8gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEkAKGHNlYXJjaF93YXJyYW50X2l0ZW1fbGluaxhAIAEoCzIeLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rElQKK2RvY3VtZW50X3Byb2R1Y3Rp",
            "b25fcmVxdWVzdF9zZXJ2ZWRfdG9fbGlua3MYQSABKAsyHy5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGlua3MSXQo0dW5kZXJjb3Zlcl9vcGVyYXRpb25f",
            "ZW50aXRpZXNfcG9zc2libGVfcHJlc2VudF9saW5rcxhCIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJUCit1bmRlcmNvdmVyX29wZXJh",
            "dGlvbl9lbnRpdGllc19wcmVzZW50X2xpbmtzGEMgASgLMh8uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmtzQjiqAjVJbjhEZXZlbG9wbWVudC5Db25m",
            "aWd1cmF0aW9uUGFja2FnZS5JbnZlc3RpZ2F0aW9uLkR0b2IGcHJvdG8z"));
      // Each dependency's Descriptor property is read while this array is built, which runs those
      // classes' static constructors first. As a result, their descriptors exist before
      // FromGeneratedCode resolves the field types that refer to them. The outer
      // GeneratedClrTypeInfo passes null for file-level enums and extensions and lists only
      // Account. The inner entry supplies Account's parser and one property name per field,
      // matched to the fields in the order they appear in the descriptor. The following nulls mean
      // no oneof names, nested enums, extensions or nested messages. Reflection uses these names
      // to find the Account properties, so renaming or reordering a property without updating this
      // list breaks accessor lookup. Reading Account.Parser here also runs Account's own static
      // initialisation.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.CurrencyReflection.Descriptor, global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, global::SolreTro.DataTypes.Dto.MoneyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.Account), global::SolreTro.ConfigurationPackage.Investigation.Dto.Account.Parser, new[]{ "AbaNumber", "CloseFuzzyDate", "CreatedDate", "Currency", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EndingBankStatementBalance", "EndingBankStatementDate", "EntityTypeDescription", "Id", "IsDeleted", "Nickname", "Number", "NumberDecimalPlaces", "OnlyOneWayDeconfliction", "OpenFuzzyDate", "StartingBankStatementBalance", "StartingBankStatementDate", "AccountTypeLinks", "CourtActivityAttachmentLink", "EntityDocumentPageAnnotationLinks", "SearchWarrantEntitiesPossiblePresentLinks", "SearchWarrantEntitiesPresentLinks", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "AccountTypeLink", "BankItemLinks", "BankStatementLinks", "BankTransactionLinks", "CalculationMethodLink", "ActionItemLinks", "EntityRoleTypeLinks", "EntityIdentifierLinks", "FactLinks", "NoteLinks", "InvestigationProjectLink", "InvestigationReportLinks", "InvestigationReportParagraphLinks", "TagLinks", "JurorQuestionLinks", "LockStatusLink", "MailCoverItemFromLinks", "MailCoverItemToLinks", "EvidenceLinks", "SearchWarrantSearchLocationLinks", "SearchWarrantItemLink", "DocumentProductionRequestServedToLinks", "UndercoverOperationEntitiesPossiblePresentLinks", "UndercoverOperationEntitiesPresentLinks" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
