#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using wkt = global::Google.Protobuf.WellKnownTypes;
namespace SolreTro.Entities.Dto {

  /// <summary>Holder for reflection information generated from Email.proto</summary>
  public static class EmailReflection {
    #region Descriptor
    /// <summary>File descriptor for Email.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this runs the static constructor first if it has not yet run, so callers always
      // see the finished descriptor. If construction threw, every access raises
      // TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field, assigned exactly once inside the static constructor and never reassigned
    /// afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this once per application domain, under its own lock, before the first use of
    /// any static member of this class.
    /// </summary>
    static EmailReflection() {
      // The decoded bytes are handed to FromGeneratedCode together with the dependency
      // descriptors, and reading each dependency's Descriptor builds that dependency first. The
      // property-name array maps, in order, onto the message's fields in the serialized
      // descriptor. A missing, extra or reordered name would bind reflection accessors to the
      // wrong fields or fail the lookup. The four trailing nulls declare that Email has no oneofs,
      // nested enums, extensions or nested messages. The two leading nulls declare that the file
      // itself has no top-level enums or extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(
          System.Convert.FromBase64String(
            "CgtFbWFpbC5wcm90bxIbaW44ZGV2ZWxvcG1lbnQuZW50aXRpZXMuZHRvGh9n" +
            "b29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvGh5nb29nbGUvcHJvdG9i" +
            "dWYvd3JhcHBlcnMucHJvdG8aCkxpbmsucHJvdG8aC0xpbmtzLnByb3RvIp4N" +
            "CgVFbWFpbBIwCgxjcmVhdGVkX2RhdGUYASABKAsyGi5nb29nbGUucHJvdG9i" +
            "dWYuVGltZXN0YW1wEjUKD2N1c3RvbV9pY29uX3VyaRgCIAEoCzIcLmdvb2ds" +
            "ZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIxCgtkZXNjcmlwdGlvbhgDIAEoCzIc" +
            "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI4ChJkZXRhaWxfZGVzY3Jp" +
            "cHRpb24YBCABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOQoT" +
            "ZGlzcGxheV9kZXNjcmlwdGlvbhgFIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5T" +
            "dHJpbmdWYWx1ZRI9ChdlbnRpdHlfdHlwZV9kZXNjcmlwdGlvbhgGIAEoCzIc" +
            "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIKCgJpZBgHIAEoCRISCgpp" +
            "c19kZWxldGVkGAggASgIEiIKGm9ubHlfb25lX3dheV9kZWNvbmZsaWN0aW9u" +
            "GAkgASgIEjYKDWFkZHJlc3NfbGlua3MYCiABKAsyHy5pbjhkZXZlbG9wbWVu" +
            "dC5kYXRhdHlwZXMuTGlua3MSMwoKYm9hdF9saW5rcxgLIAEoCzIfLmluOGRl" +
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI3Cg5idXNpbmVzc19saW5rcxgM" +
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI5ChBkZXZp" +
            "Y2VfaV9kX2xpbmtzGA0gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz" +
            "LkxpbmtzEjQKC2VtYWlsX2xpbmtzGA4gASgLMh8uaW44ZGV2ZWxvcG1lbnQu" +
            "ZGF0YXR5cGVzLkxpbmtzEjYKDWlfbV9lX2lfbGlua3MYDyABKAsyHy5pbjhk" +
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoRaV9wX2FkZHJlc3NfbGlu" +
            "a3MYECABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNQoM" +
            "cGVyc29uX2xpbmtzGBEgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz" +
            "LkxpbmtzEjgKD3BfZ19wX2tleV9saW5rcxgSIAEoCzIfLmluOGRldmVsb3Bt" +
            "ZW50LmRhdGF0eXBlcy5MaW5rcxI8ChNwX2dfcF9rZXlfaV9kX2xpbmtzGBMg" +
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjsKEnBob25l" +
            "X251bWJlcl9saW5rcxgUIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBl" +
            "cy5MaW5rcxI0CgtwbGFuZV9saW5rcxgVIAEoCzIfLmluOGRldmVsb3BtZW50" +
            "LmRhdGF0eXBlcy5MaW5rcxI1CgxlbnRpdHlfbGlua3MYFiABKAsyHy5pbjhk" +
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPQoUcmVsYXRlZF9lbnRpdHlf" +
            "bGlua3MYFyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MS" +
            "OgoRdXNlcl9oYW5kbGVfbGlua3MYGCABKAsyHy5pbjhkZXZlbG9wbWVudC5k" +
            "YXRhdHlwZXMuTGlua3MSNgoNdmVoaWNsZV9saW5rcxgZIAEoCzIfLmluOGRl" +
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJHCh52aXJ0dWFsX2N1cnJlbmN5" +
            "X2FkZHJlc3NfbGlua3MYGiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw" +
            "ZXMuTGlua3MSOgoRd2ViX2FkZHJlc3NfbGlua3MYGyABKAsyHy5pbjhkZXZl" +
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoRYWN0aW9uX2l0ZW1fbGlua3MY" +
            "HCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSQAoXZW50" +
            "aXR5X2lkZW50aWZpZXJfbGlua3MYHSABKAsyHy5pbjhkZXZlbG9wbWVudC5k" +
            "YXRhdHlwZXMuTGlua3MSMwoKbm90ZV9saW5rcxgeIAEoCzIfLmluOGRldmVs" +
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxIyCgl0YWdfbGlua3MYHyABKAsyHy5p" +
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3NCHqoCG0luOERldmVsb3Bt" +
            "ZW50LkVudGl0aWVzLkR0b2IGcHJvdG8z"), new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Entities.Dto.Email), global::SolreTro.Entities.Dto.Email.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EntityTypeDescription", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "ActionItemLinks", "EntityIdentifierLinks", "NoteLinks", "TagLinks" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
