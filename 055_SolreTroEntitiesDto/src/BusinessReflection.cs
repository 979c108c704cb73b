/*
 * Builds the protobuf file descriptor for the Business message once per process and exposes it for
 * reflection. The static constructor decodes an embedded serialized descriptor and resolves it
 * against the descriptors of the files it depends on: timestamp, wrappers, Link and Links. It then
 * binds the Business message to its CLR class and parser. Callers read Descriptor, and the type
 * initializer has finished before that read returns.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Entities.Dto {

/// <summary>
/// A static holder with no instances; it owns the descriptor for this proto file.
/// </summary>
public static class BusinessReflection {

  #region Descriptor
  /// <summary>
  /// Returns the descriptor built by the static constructor, so callers can look up message and
  /// field metadata without parsing proto source.
  /// </summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Set only in the static constructor and never reassigned, so every reader gets the same
  /// instance.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// The runtime runs this once, before any static member is first used, even when several threads
  /// touch the class at the same time. Any exception here surfaces as a TypeInitializationException
  /// on every later access.
  /// </summary>
  static BusinessReflection() {
    // The base64 text is split across literals only to keep lines short. string.Concat joins them
    // back in order before decoding, so altering or reordering a piece makes decoding or
    // descriptor parsing fail when the type initializes.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
            "Cg5CdXNpbmVzcy5wcm90bxIbaW44ZGV2ZWxvcG1lbnQuZW50aXRpZXMuZHRv",
            "Gh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvGh5nb29nbGUvcHJv",
            "dG9idWYvd3JhcHBlcnMucHJvdG8aCkxpbmsucHJvdG8aC0xpbmtzLnByb3Rv",
            "Iv8NCghCdXNpbmVzcxIwCgxjcmVhdGVkX2RhdGUYASABKAsyGi5nb29nbGUu",
            "cHJvdG9idWYuVGltZXN0YW1wEjUKD2N1c3RvbV9pY29uX3VyaRgCIAEoCzIc",
            "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIxCgtkZXNjcmlwdGlvbhgD",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI4ChJkZXRhaWxf",
            "ZGVzY3JpcHRpb24YBCABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFs",
            "dWUSOQoTZGlzcGxheV9kZXNjcmlwdGlvbhgFIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5TdHJpbmdWYWx1ZRI9ChdlbnRpdHlfdHlwZV9kZXNjcmlwdGlvbhgG",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIKCgJpZBgHIAEo",
            "CRISCgppc19kZWxldGVkGAggASgIEiIKGm9ubHlfb25lX3dheV9kZWNvbmZs",
            "aWN0aW9uGAkgASgIEikKA3RpbhgKIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5T",
            "dHJpbmdWYWx1ZRIxCgt0aW5fZGlzcGxheRgLIAEoCzIcLmdvb2dsZS5wcm90",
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
    // The dependency array must supply every file the encoded data imports, or building the
    // descriptor fails. The property names must line up with the message's fields in declaration
    // order and match properties on Business, because the library binds field accessors through
    // these names. The file-level nulls mean no top-level enums or extensions. The four trailing
    // nulls mean no oneofs, nested enums, extensions or nested messages.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Entities.Dto.Business), global::SolreTro.Entities.Dto.Business.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EntityTypeDescription", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "Tin", "TinDisplay", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "ActionItemLinks", "EntityIdentifierLinks", "NoteLinks", "TagLinks" }, null, null, null, null)
        }));
  }
  #endregion

}

}
#endregion Designer generated code
