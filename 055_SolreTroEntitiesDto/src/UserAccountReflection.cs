/*
 * Builds the protobuf reflection metadata for the UserAccount message so the Google.Protobuf
 * runtime can describe, parse and inspect it. A static constructor decodes an embedded Base64
 * serialized descriptor and links it to the descriptors it depends on: Timestamp, the wrapper
 * types, Link and Links. It also binds the serialized message to the UserAccount CLR type, its
 * parser and its property names. The Descriptor property hands out the finished object, and
 * reading it first forces the static constructor to run.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Entities.Dto {

  /// <summary>Holder for reflection information generated from UserAccount.proto</summary>
  public static class UserAccountReflection {

    #region Descriptor
    /// <summary>File descriptor for UserAccount.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this first read, so callers need no
      // initialization call of their own.
      get { return descriptor; }
    }
    /// <summary>
    /// This field is assigned only in the static constructor and has no setter, so it holds one
    /// descriptor for the life of the process.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per process and blocks concurrent first readers. If anything here
    /// throws, every later use of the class throws TypeInitializationException instead.
    /// </summary>
    static UserAccountReflection() {
      // The serialized descriptor is split into concatenated string chunks. If the text is not
      // valid Base64, FromBase64String throws FormatException, and the failure surfaces through
      // the type initializer.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFVc2VyQWNjb3VudC5wcm90bxIbaW44ZGV2ZWxvcG1lbnQuZW50aXRpZXMu",
            "ZHRvGh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvGh5nb29nbGUv",
            "cHJvdG9idWYvd3JhcHBlcnMucHJvdG8aCkxpbmsucHJvdG8aC0xpbmtzLnBy",
            "b3RvIqQNCgtVc2VyQWNjb3VudBIwCgxjcmVhdGVkX2RhdGUYASABKAsyGi5n",
            "b29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUKD2N1c3RvbV9pY29uX3VyaRgC",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIxCgtkZXNjcmlw",
            "dGlvbhgDIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI4ChJk",
            "ZXRhaWxfZGVzY3JpcHRpb24YBCABKAsyHC5nb29nbGUucHJvdG9idWYuU3Ry",
            "aW5nVmFsdWUSOQoTZGlzcGxheV9kZXNjcmlwdGlvbhgFIAEoCzIcLmdvb2ds",
            "ZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI9ChdlbnRpdHlfdHlwZV9kZXNjcmlw",
            "dGlvbhgGIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIKCgJp",
            "ZBgHIAEoCRISCgppc19kZWxldGVkGAggASgIEiIKGm9ubHlfb25lX3dheV9k",
            "ZWNvbmZsaWN0aW9uGAkgASgIEjYKDWFkZHJlc3NfbGlua3MYCiABKAsyHy5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSMwoKYm9hdF9saW5rcxgL",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI3Cg5idXNp",
            "bmVzc19saW5rcxgMIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
            "aW5rcxI5ChBkZXZpY2VfaV9kX2xpbmtzGA0gASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEjQKC2VtYWlsX2xpbmtzGA4gASgLMh8uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjYKDWlfbV9lX2lfbGlua3MY",
            "DyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoRaV9w",
            "X2FkZHJlc3NfbGlua3MYECABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSNQoMcGVyc29uX2xpbmtzGBEgASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEjgKD3BfZ19wX2tleV9saW5rcxgSIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI8ChNwX2dfcF9rZXlf",
            "aV9kX2xpbmtzGBMgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEjsKEnBob25lX251bWJlcl9saW5rcxgUIAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rcxI0CgtwbGFuZV9saW5rcxgVIAEoCzIfLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI1CgxlbnRpdHlfbGlua3MY",
            "FiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPQoUcmVs",
            "YXRlZF9lbnRpdHlfbGlua3MYFyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSOgoRdXNlcl9oYW5kbGVfbGlua3MYGCABKAsyHy5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNgoNdmVoaWNsZV9saW5rcxgZ",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJHCh52aXJ0",
            "dWFsX2N1cnJlbmN5X2FkZHJlc3NfbGlua3MYGiABKAsyHy5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGlua3MSOgoRd2ViX2FkZHJlc3NfbGlua3MYGyAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoRYWN0aW9u",
            "X2l0ZW1fbGlua3MYHCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGlua3MSQAoXZW50aXR5X2lkZW50aWZpZXJfbGlua3MYHSABKAsyHy5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSMwoKbm90ZV9saW5rcxgeIAEo",
            "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxIyCgl0YWdfbGlu",
            "a3MYHyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3NCHqoC",
            "G0luOERldmVsb3BtZW50LkVudGl0aWVzLkR0b2IGcHJvdG8z"));
      // The dependency array must correspond to the imports recorded in the serialized descriptor;
      // a mismatch makes building the descriptor fail. Each name in the string array is matched,
      // in order, to a field of the serialized message so reflection can reach the matching
      // UserAccount property. Reordering, adding or renaming entries without changing the
      // serialized data breaks that mapping. The trailing nulls mean the message registers no
      // oneofs, nested enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Entities.Dto.UserAccount), global::SolreTro.Entities.Dto.UserAccount.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EntityTypeDescription", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "ActionItemLinks", "EntityIdentifierLinks", "NoteLinks", "TagLinks" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
