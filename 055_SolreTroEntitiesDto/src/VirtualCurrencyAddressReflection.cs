#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;

namespace SolreTro.Entities.Dto {

  /// <summary>Holder for reflection information generated from VirtualCurrencyAddress.proto</summary>
  public static class VirtualCurrencyAddressReflection {

    #region Descriptor
    /// <summary>File descriptor for VirtualCurrencyAddress.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this getter's first use, so it returns the
      // descriptor built there.
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor assigns this field.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs at most once per application domain. If decoding or descriptor building throws here,
    /// the type fails to initialize, and every later use of this class throws
    /// TypeInitializationException.
    /// </summary>
    static VirtualCurrencyAddressReflection() {
      // The concatenated pieces form a single Base64 string holding the serialized descriptor.
      // Convert.FromBase64String throws FormatException on invalid text, which would fail type
      // initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChxWaXJ0dWFsQ3VycmVuY3lBZGRyZXNzLnByb3RvEhtpbjhkZXZlbG9wbWVu",
            "dC5lbnRpdGllcy5kdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJv",
            "dG8aHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90",
            "bxoLTGlua3MucHJvdG8ing4KFlZpcnR1YWxDdXJyZW5jeUFkZHJlc3MSMAoK",
            "YmxvY2tjaGFpbhgBIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1",
            "ZRIwCgxjcmVhdGVkX2RhdGUYAiABKAsyGi5nb29nbGUucHJvdG9idWYuVGlt",
            "ZXN0YW1wEjUKD2N1c3RvbV9pY29uX3VyaRgDIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5TdHJpbmdWYWx1ZRIxCgtkZXNjcmlwdGlvbhgEIAEoCzIcLmdvb2ds",
            "ZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI4ChJkZXRhaWxfZGVzY3JpcHRpb24Y",
            "BSABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOQoTZGlzcGxh",
            "eV9kZXNjcmlwdGlvbhgGIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdW",
            "YWx1ZRI9ChdlbnRpdHlfdHlwZV9kZXNjcmlwdGlvbhgHIAEoCzIcLmdvb2ds",
            "ZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIKCgJpZBgIIAEoCRISCgppc19kZWxl",
            "dGVkGAkgASgIEiIKGm9ubHlfb25lX3dheV9kZWNvbmZsaWN0aW9uGAogASgI",
            "EjsKFXZpcnR1YWxfY3VycmVuY3lfbmFtZRgLIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5TdHJpbmdWYWx1ZRI2Cg1hZGRyZXNzX2xpbmtzGAwgASgLMh8uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjMKCmJvYXRfbGlua3MYDSAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNwoOYnVzaW5l",
            "c3NfbGlua3MYDiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSOQoQZGV2aWNlX2lfZF9saW5rcxgPIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxI0CgtlbWFpbF9saW5rcxgQIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI2Cg1pX21fZV9pX2xpbmtzGBEg",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjoKEWlfcF9h",
            "ZGRyZXNzX2xpbmtzGBIgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmtzEjUKDHBlcnNvbl9saW5rcxgTIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxI4Cg9wX2dfcF9rZXlfbGlua3MYFCABKAsyHy5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPAoTcF9nX3Bfa2V5X2lf",
            "ZF9saW5rcxgVIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxI7ChJwaG9uZV9udW1iZXJfbGlua3MYFiABKAsyHy5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGlua3MSNAoLcGxhbmVfbGlua3MYFyABKAsyHy5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNQoMZW50aXR5X2xpbmtzGBgg",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEj0KFHJlbGF0",
            "ZWRfZW50aXR5X2xpbmtzGBkgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtzEjoKEXVzZXJfaGFuZGxlX2xpbmtzGBogASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjYKDXZlaGljbGVfbGlua3MYGyAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSRwoedmlydHVh",
            "bF9jdXJyZW5jeV9hZGRyZXNzX2xpbmtzGBwgASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEjoKEXdlYl9hZGRyZXNzX2xpbmtzGB0gASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjoKEWFjdGlvbl9p",
            "dGVtX2xpbmtzGB4gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEkAKF2VudGl0eV9pZGVudGlmaWVyX2xpbmtzGB8gASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjMKCm5vdGVfbGlua3MYICABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSMgoJdGFnX2xpbmtz",
            "GCEgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzQh6qAhtJ",
            "bjhEZXZlbG9wbWVudC5FbnRpdGllcy5EdG9iBnByb3RvMw=="));
      // The dependency array must include the descriptor of every file the encoded proto imports,
      // so that fields referring to their message types can be resolved. The outer type info
      // carries no top-level enums and holds one message. Its 33 property names are matched by
      // position to that message's fields, so "Blockchain" binds to the first field and "TagLinks"
      // to the last. Adding, removing or reordering a field in the encoded data therefore requires
      // the same change to this name list. The trailing nulls declare no oneofs, nested enums,
      // extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Entities.Dto.VirtualCurrencyAddress), global::SolreTro.Entities.Dto.VirtualCurrencyAddress.Parser, new[]{ "Blockchain", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EntityTypeDescription", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "VirtualCurrencyName", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "ActionItemLinks", "EntityIdentifierLinks", "NoteLinks", "TagLinks" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
