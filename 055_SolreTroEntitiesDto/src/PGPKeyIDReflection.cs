#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Entities.Dto {

  /// <summary>Holder for reflection information generated from PGPKeyID.proto</summary>
  public static partial class PGPKeyIDReflection {

    #region Descriptor
    /// <summary>File descriptor for PGPKeyID.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The CLR finishes the static constructor before this getter first runs, so the getter
      // returns the descriptor built there without any lazy check.
      get { return descriptor; }
    }
    /// <summary>
    /// This field is assigned only in the static constructor, and no other code shown writes to it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this at most once per application domain and blocks other threads until it
    /// finishes. If it throws, for example on malformed Base64 or an unresolvable dependency, every
    /// later access to the class raises TypeInitializationException.
    /// </summary>
    static PGPKeyIDReflection() {
      // The concatenated pieces form one Base64 text that becomes the serialized descriptor bytes,
      // and Convert.FromBase64String throws FormatException if that text is invalid.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5QR1BLZXlJRC5wcm90bxIbaW44ZGV2ZWxvcG1lbnQuZW50aXRpZXMuZHRv",
            "Gh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvGh5nb29nbGUvcHJv",
            "dG9idWYvd3JhcHBlcnMucHJvdG8aCkxpbmsucHJvdG8aC0xpbmtzLnByb3Rv",
            "IqENCghQR1BLZXlJRBIwCgxjcmVhdGVkX2RhdGUYASABKAsyGi5nb29nbGUu",
            "cHJvdG9idWYuVGltZXN0YW1wEjUKD2N1c3RvbV9pY29uX3VyaRgCIAEoCzIc",
            "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIxCgtkZXNjcmlwdGlvbhgD",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI4ChJkZXRhaWxf",
            "ZGVzY3JpcHRpb24YBCABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFs",
            "dWUSOQoTZGlzcGxheV9kZXNjcmlwdGlvbhgFIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5TdHJpbmdWYWx1ZRI9ChdlbnRpdHlfdHlwZV9kZXNjcmlwdGlvbhgG",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIKCgJpZBgHIAEo",
            "CRISCgppc19kZWxldGVkGAggASgIEiIKGm9ubHlfb25lX3dheV9kZWNvbmZs",
            "aWN0aW9uGAkgASgIEjYKDWFkZHJlc3NfbGlua3MYCiABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSMwoKYm9hdF9saW5rcxgLIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI3Cg5idXNpbmVzc19s",
            "aW5rcxgMIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI5",
            "ChBkZXZpY2VfaV9kX2xpbmtzGA0gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEjQKC2VtYWlsX2xpbmtzGA4gASgLMh8uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmtzEjYKDWlfbV9lX2lfbGlua3MYDyABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoRaV9wX2FkZHJl",
            "c3NfbGlua3MYECABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSNQoMcGVyc29uX2xpbmtzGBEgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEjgKD3BfZ19wX2tleV9saW5rcxgSIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI8ChNwX2dfcF9rZXlfaV9kX2xp",
            "bmtzGBMgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjsK",
            "EnBob25lX251bWJlcl9saW5rcxgUIAEoCzIfLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rcxI0CgtwbGFuZV9saW5rcxgVIAEoCzIfLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxI1CgxlbnRpdHlfbGlua3MYFiABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPQoUcmVsYXRlZF9l",
            "bnRpdHlfbGlua3MYFyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGlua3MSOgoRdXNlcl9oYW5kbGVfbGlua3MYGCABKAsyHy5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGlua3MSNgoNdmVoaWNsZV9saW5rcxgZIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJHCh52aXJ0dWFsX2N1",
            "cnJlbmN5X2FkZHJlc3NfbGlua3MYGiABKAsyHy5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuTGlua3MSOgoRd2ViX2FkZHJlc3NfbGlua3MYGyABKAsyHy5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoRYWN0aW9uX2l0ZW1f",
            "bGlua3MYHCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MS",
            "QAoXZW50aXR5X2lkZW50aWZpZXJfbGlua3MYHSABKAsyHy5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGlua3MSMwoKbm90ZV9saW5rcxgeIAEoCzIfLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxIyCgl0YWdfbGlua3MYHyAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3NCHqoCG0luOERl",
            "dmVsb3BtZW50LkVudGl0aWVzLkR0b2IGcHJvdG8z"));
      // FromGeneratedCode parses the bytes and resolves imported types only against the dependency
      // array, so each imported file's descriptor must appear there. The inner
      // GeneratedClrTypeInfo binds the message to the PGPKeyID class and its Parser. Its property
      // names must line up with the message's fields in declaration order, because reflection
      // pairs each name with a field by position. The trailing nulls mean no oneofs, nested enums,
      // extensions or nested messages, and the outer nulls mean no file-level enums or extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Entities.Dto.PGPKeyID), global::SolreTro.Entities.Dto.PGPKeyID.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EntityTypeDescription", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "ActionItemLinks", "EntityIdentifierLinks", "NoteLinks", "TagLinks" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
