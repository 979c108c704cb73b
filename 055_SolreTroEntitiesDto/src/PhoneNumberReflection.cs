#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Entities.Dto {

  /// <summary>Holder for reflection information generated from PhoneNumber.proto</summary>
  public static class PhoneNumberReflection {

    #region Descriptor
    /// <summary>File descriptor for PhoneNumber.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this getter's first use, so the field is
      // already set. If the constructor threw, every access instead raises
      // TypeInitializationException.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor and read only through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first access to any member of this class, so the descriptor is built
    /// lazily and only one time.
    /// </summary>
    static PhoneNumberReflection() {
      // The base64 pieces are joined and decoded into the bytes of the serialized descriptor. If
      // the text is malformed, FromBase64String throws FormatException, which reaches callers as
      // TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFQaG9uZU51bWJlci5wcm90bxIbaW44ZGV2ZWxvcG1lbnQuZW50aXRpZXMu",
            "ZHRvGh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvGh5nb29nbGUv",
            "cHJvdG9idWYvd3JhcHBlcnMucHJvdG8aCkxpbmsucHJvdG8aC0xpbmtzLnBy",
            "b3RvItUNCgtQaG9uZU51bWJlchIwCgxjcmVhdGVkX2RhdGUYASABKAsyGi5n",
            "b29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUKD2N1c3RvbV9pY29uX3VyaRgC",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIxCgtkZXNjcmlw",
            "dGlvbhgDIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI4ChJk",
            "ZXRhaWxfZGVzY3JpcHRpb24YBCABKAsyHC5nb29nbGUucHJvdG9idWYuU3Ry",
            "aW5nVmFsdWUSOQoTZGlzcGxheV9kZXNjcmlwdGlvbhgFIAEoCzIcLmdvb2ds",
            "ZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI9ChdlbnRpdHlfdHlwZV9kZXNjcmlw",
            "dGlvbhgGIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIvCgll",
            "eHRlbnNpb24YByABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUS",
            "CgoCaWQYCCABKAkSEgoKaXNfZGVsZXRlZBgJIAEoCBIiChpvbmx5X29uZV93",
            "YXlfZGVjb25mbGljdGlvbhgKIAEoCBI2Cg1hZGRyZXNzX2xpbmtzGAsgASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjMKCmJvYXRfbGlu",
            "a3MYDCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNwoO",
            "YnVzaW5lc3NfbGlua3MYDSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSOQoQZGV2aWNlX2lfZF9saW5rcxgOIAEoCzIfLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxI0CgtlbWFpbF9saW5rcxgPIAEoCzIf",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI2Cg1pX21fZV9pX2xp",
            "bmtzGBAgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjoK",
            "EWlfcF9hZGRyZXNzX2xpbmtzGBEgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEjUKDHBlcnNvbl9saW5rcxgSIAEoCzIfLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxI4Cg9wX2dfcF9rZXlfbGlua3MYEyAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPAoTcF9nX3Bf",
            "a2V5X2lfZF9saW5rcxgUIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBl",
            "cy5MaW5rcxI7ChJwaG9uZV9udW1iZXJfbGlua3MYFSABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNAoLcGxhbmVfbGlua3MYFiABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNQoMZW50aXR5X2xp",
            "bmtzGBcgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEj0K",
            "FHJlbGF0ZWRfZW50aXR5X2xpbmtzGBggASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtzEjoKEXVzZXJfaGFuZGxlX2xpbmtzGBkgASgLMh8u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjYKDXZlaGljbGVfbGlu",
            "a3MYGiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSRwoe",
            "dmlydHVhbF9jdXJyZW5jeV9hZGRyZXNzX2xpbmtzGBsgASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjoKEXdlYl9hZGRyZXNzX2xpbmtz",
            "GBwgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjoKEWFj",
            "dGlvbl9pdGVtX2xpbmtzGB0gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtzEkAKF2VudGl0eV9pZGVudGlmaWVyX2xpbmtzGB4gASgLMh8u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjMKCm5vdGVfbGlua3MY",
            "HyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSMgoJdGFn",
            "X2xpbmtzGCAgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
            "Qh6qAhtJbjhEZXZlbG9wbWVudC5FbnRpdGllcy5EdG9iBnByb3RvMw=="));
      // The dependency array supplies descriptors for Timestamp, the wrapper types, Link and Links
      // so that field types referring to them can be resolved. At file level there are no enums or
      // extensions, and there is one message. For that message, the null arguments mean no oneofs,
      // nested enums, extensions or nested types. Its 32 property names are paired with the
      // descriptor's fields by position, so their count and order must match the message's fields
      // exactly.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Entities.Dto.PhoneNumber), global::SolreTro.Entities.Dto.PhoneNumber.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EntityTypeDescription", "Extension", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "ActionItemLinks", "EntityIdentifierLinks", "NoteLinks", "TagLinks" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
