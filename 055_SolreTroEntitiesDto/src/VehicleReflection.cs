#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Entities.Dto {

  /// <summary>Holder for reflection information generated from Vehicle.proto</summary>
  public static class VehicleReflection {

    #region Descriptor
    /// <summary>File descriptor for Vehicle.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor first if it has not run yet, so it does
      // not return an unset field to callers.
      get { return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor; nothing in this class assigns it again afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of the class. If base64 decoding or descriptor building throws here,
    /// later access to the class fails with a TypeInitializationException instead of retrying.
    /// </summary>
    static VehicleReflection() {
      // The chunks are joined in order and then decoded as a whole, so any change to a chunk
      // breaks decoding or the parse that follows.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1WZWhpY2xlLnByb3RvEhtpbjhkZXZlbG9wbWVudC5lbnRpdGllcy5kdG8a",
            "H2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdvb2dsZS9wcm90",
            "b2J1Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90bxoLTGlua3MucHJvdG8i",
            "6Q4KB1ZlaGljbGUSMAoMY3JlYXRlZF9kYXRlGAEgASgLMhouZ29vZ2xlLnBy",
            "b3RvYnVmLlRpbWVzdGFtcBI1Cg9jdXN0b21faWNvbl91cmkYAiABKAsyHC5n",
            "b29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSMQoLZGVzY3JpcHRpb24YAyAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOAoSZGV0YWlsX2Rl",
            "c2NyaXB0aW9uGAQgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
            "EjkKE2Rpc3BsYXlfZGVzY3JpcHRpb24YBSABKAsyHC5nb29nbGUucHJvdG9i",
            "dWYuU3RyaW5nVmFsdWUSPQoXZW50aXR5X3R5cGVfZGVzY3JpcHRpb24YBiAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSCgoCaWQYByABKAkS",
            "EgoKaXNfZGVsZXRlZBgIIAEoCBIiChpvbmx5X29uZV93YXlfZGVjb25mbGlj",
            "dGlvbhgJIAEoCBIrCgVwbGF0ZRgKIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5T",
            "dHJpbmdWYWx1ZRIzCg1zdGF0ZW9mX3BsYXRlGAsgASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEikKA3ZpbhgMIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5TdHJpbmdWYWx1ZRI2Cg1hZGRyZXNzX2xpbmtzGA0gASgLMh8uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjMKCmJvYXRfbGlua3MYDiAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNwoOYnVzaW5l",
            "c3NfbGlua3MYDyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSOQoQZGV2aWNlX2lfZF9saW5rcxgQIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxI0CgtlbWFpbF9saW5rcxgRIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI2Cg1pX21fZV9pX2xpbmtzGBIg",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjoKEWlfcF9h",
            "ZGRyZXNzX2xpbmtzGBMgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmtzEjUKDHBlcnNvbl9saW5rcxgUIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxI4Cg9wX2dfcF9rZXlfbGlua3MYFSABKAsyHy5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPAoTcF9nX3Bfa2V5X2lf",
            "ZF9saW5rcxgWIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxI7ChJwaG9uZV9udW1iZXJfbGlua3MYFyABKAsyHy5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGlua3MSNAoLcGxhbmVfbGlua3MYGCABKAsyHy5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNQoMZW50aXR5X2xpbmtzGBkg",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEj0KFHJlbGF0",
            "ZWRfZW50aXR5X2xpbmtzGBogASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtzEjoKEXVzZXJfaGFuZGxlX2xpbmtzGBsgASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjYKDXZlaGljbGVfbGlua3MYHCAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSRwoedmlydHVh",
            "bF9jdXJyZW5jeV9hZGRyZXNzX2xpbmtzGB0gASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEjoKEXdlYl9hZGRyZXNzX2xpbmtzGB4gASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjoKEWdwc190cmFj",
            "a2VyX2xpbmtzGB8gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEjoKEWFjdGlvbl9pdGVtX2xpbmtzGCAgASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEkAKF2VudGl0eV9pZGVudGlmaWVyX2xpbmtz",
            "GCEgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjMKCm5v",
            "dGVfbGlua3MYIiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSMgoJdGFnX2xpbmtzGCMgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtzQh6qAhtJbjhEZXZlbG9wbWVudC5FbnRpdGllcy5EdG9iBnBy",
            "b3RvMw=="));
      // The dependency array lists the Timestamp, wrapper, Link and Links descriptors so names the
      // Vehicle descriptor refers to can be resolved. The property-name array is matched to the
      // message's fields in their declared order, which ties each field to its generated C#
      // property, so its order must match the message. The Parser lets reflection-based code
      // create Vehicle instances. The outer null arguments register no file-level types beyond
      // this message, and the trailing nulls on the Vehicle entry add nothing further, such as
      // oneofs or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Entities.Dto.Vehicle), global::SolreTro.Entities.Dto.Vehicle.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EntityTypeDescription", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "Plate", "StateofPlate", "Vin", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "GpsTrackerLinks", "ActionItemLinks", "EntityIdentifierLinks", "NoteLinks", "TagLinks" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
