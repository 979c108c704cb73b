#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Entities.Dto {

  /// <summary>Holder for reflection information generated from OtherEntity.proto</summary>
  public static class OtherEntityReflection {

    #region Descriptor
    /// <summary>File descriptor for OtherEntity.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // C# runs the static constructor before any static member is first used, so this never
      // returns the field unassigned; if that constructor throws, reading the property raises
      // TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor assigns this, and nothing shown changes it afterward.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, and safely across threads. Reading each dependency's Descriptor
    /// property here first triggers that class's own static setup. As a result, the Timestamp,
    /// Wrappers, Link and Links descriptors exist before this descriptor is built from them.
    /// </summary>
    static OtherEntityReflection() {
      // The chunks are joined into one base64 string before decoding; the split only keeps source
      // lines short. If any character stops being valid base64, FromBase64String throws
      // FormatException, and the whole type fails to initialize.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFPdGhlckVudGl0eS5wcm90bxIbaW44ZGV2ZWxvcG1lbnQuZW50aXRpZXMu",
            "ZHRvGh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvGh5nb29nbGUv",
            "cHJvdG9idWYvd3JhcHBlcnMucHJvdG8aCkxpbmsucHJvdG8aC0xpbmtzLnBy",
            "b3RvIuQNCgtPdGhlckVudGl0eRIwCgxjcmVhdGVkX2RhdGUYASABKAsyGi5n",
            "b29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUKD2N1c3RvbV9pY29uX3VyaRgC",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIxCgtkZXNjcmlw",
            "dGlvbhgDIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI4ChJk",
            "ZXRhaWxfZGVzY3JpcHRpb24YBCABKAsyHC5nb29nbGUucHJvdG9idWYuU3Ry",
            "aW5nVmFsdWUSOQoTZGlzcGxheV9kZXNjcmlwdGlvbhgFIAEoCzIcLmdvb2ds",
            "ZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI9ChdlbnRpdHlfdHlwZV9kZXNjcmlw",
            "dGlvbhgGIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIKCgJp",
            "ZBgHIAEoCRISCgppc19kZWxldGVkGAggASgIEiIKGm9ubHlfb25lX3dheV9k",
            "ZWNvbmZsaWN0aW9uGAkgASgIEj4KGHVzZXJfZGVmaW5lZF9lbnRpdHlfdHlw",
            "ZRgKIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI2Cg1hZGRy",
            "ZXNzX2xpbmtzGAsgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEjMKCmJvYXRfbGlua3MYDCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSNwoOYnVzaW5lc3NfbGlua3MYDSABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOQoQZGV2aWNlX2lfZF9saW5rcxgO",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI0CgtlbWFp",
            "bF9saW5rcxgPIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxI2Cg1pX21fZV9pX2xpbmtzGBAgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEjoKEWlfcF9hZGRyZXNzX2xpbmtzGBEgASgLMh8uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjUKDHBlcnNvbl9saW5rcxgS",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI4Cg9wX2df",
            "cF9rZXlfbGlua3MYEyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGlua3MSPAoTcF9nX3Bfa2V5X2lfZF9saW5rcxgUIAEoCzIfLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxI7ChJwaG9uZV9udW1iZXJfbGlua3MY",
            "FSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNAoLcGxh",
            "bmVfbGlua3MYFiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSNQoMZW50aXR5X2xpbmtzGBcgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEj0KFHJlbGF0ZWRfZW50aXR5X2xpbmtzGBggASgLMh8u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjoKEXVzZXJfaGFuZGxl",
            "X2xpbmtzGBkgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
            "EjYKDXZlaGljbGVfbGlua3MYGiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSRwoedmlydHVhbF9jdXJyZW5jeV9hZGRyZXNzX2xpbmtz",
            "GBsgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjoKEXdl",
            "Yl9hZGRyZXNzX2xpbmtzGBwgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtzEjoKEWFjdGlvbl9pdGVtX2xpbmtzGB0gASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkAKF2VudGl0eV9pZGVudGlmaWVy",
            "X2xpbmtzGB4gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
            "EjMKCm5vdGVfbGlua3MYHyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSMgoJdGFnX2xpbmtzGCAgASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtzQh6qAhtJbjhEZXZlbG9wbWVudC5FbnRpdGllcy5E",
            "dG9iBnByb3RvMw=="));
      // The dependency array must supply every file the descriptor bytes import, or building the
      // descriptor fails. In the outer type info, the two nulls mean no top-level enums or
      // extensions. The property names are listed in field order so reflection can bind each field
      // to its CLR property. The four trailing nulls mean the message declares no oneofs, nested
      // enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Entities.Dto.OtherEntity), global::SolreTro.Entities.Dto.OtherEntity.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EntityTypeDescription", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "UserDefinedEntityType", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "ActionItemLinks", "EntityIdentifierLinks", "NoteLinks", "TagLinks" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
