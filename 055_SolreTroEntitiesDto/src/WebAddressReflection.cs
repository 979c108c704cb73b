/*
 * Holds the reflection descriptor for the protobuf WebAddress message, which is built once in the
 * static constructor. The constructor decodes an embedded serialized descriptor and links it to
 * the descriptors it depends on: Timestamp, the wrapper types, Link and Links. It also binds the
 * WebAddress CLR type and its Parser to the descriptor's fields by property name. Callers only
 * read Descriptor, and the runtime runs the static constructor before that first read.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Entities.Dto {

  public static class WebAddressReflection {

    #region Descriptor
    /// <summary>
    /// Because the static constructor runs before this getter is first used, the value is already
    /// built here; if building it throws, the access fails with a TypeInitializationException.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor and shared by every reader of Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decoding must come before FromGeneratedCode, which needs the complete byte array.
    /// </summary>
    static WebAddressReflection() {
      // The chunks are concatenated into one base64 string, and only the joined text is valid to
      // decode. Editing any single chunk changes or corrupts the serialized descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBXZWJBZGRyZXNzLnByb3RvEhtpbjhkZXZlbG9wbWVudC5lbnRpdGllcy5k",
            "dG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdvb2dsZS9w",
            "cm90b2J1Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90bxoLTGlua3MucHJv",
            "dG8iow0KCldlYkFkZHJlc3MSMAoMY3JlYXRlZF9kYXRlGAEgASgLMhouZ29v",
            "Z2xlLnByb3RvYnVmLlRpbWVzdGFtcBI1Cg9jdXN0b21faWNvbl91cmkYAiAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSMQoLZGVzY3JpcHRp",
            "b24YAyABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOAoSZGV0",
            "YWlsX2Rlc2NyaXB0aW9uGAQgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmlu",
            "Z1ZhbHVlEjkKE2Rpc3BsYXlfZGVzY3JpcHRpb24YBSABKAsyHC5nb29nbGUu",
            "cHJvdG9idWYuU3RyaW5nVmFsdWUSPQoXZW50aXR5X3R5cGVfZGVzY3JpcHRp",
            "b24YBiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSCgoCaWQY",
            "ByABKAkSEgoKaXNfZGVsZXRlZBgIIAEoCBIiChpvbmx5X29uZV93YXlfZGVj",
            "b25mbGljdGlvbhgJIAEoCBI2Cg1hZGRyZXNzX2xpbmtzGAogASgLMh8uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjMKCmJvYXRfbGlua3MYCyAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNwoOYnVzaW5l",
            "c3NfbGlua3MYDCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a3MSOQoQZGV2aWNlX2lfZF9saW5rcxgNIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxI0CgtlbWFpbF9saW5rcxgOIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI2Cg1pX21fZV9pX2xpbmtzGA8g",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjoKEWlfcF9h",
            "ZGRyZXNzX2xpbmtzGBAgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmtzEjUKDHBlcnNvbl9saW5rcxgRIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxI4Cg9wX2dfcF9rZXlfbGlua3MYEiABKAsyHy5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPAoTcF9nX3Bfa2V5X2lf",
            "ZF9saW5rcxgTIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxI7ChJwaG9uZV9udW1iZXJfbGlua3MYFCABKAsyHy5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGlua3MSNAoLcGxhbmVfbGlua3MYFSABKAsyHy5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNQoMZW50aXR5X2xpbmtzGBYg",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEj0KFHJlbGF0",
            "ZWRfZW50aXR5X2xpbmtzGBcgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtzEjoKEXVzZXJfaGFuZGxlX2xpbmtzGBggASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjYKDXZlaGljbGVfbGlua3MYGSAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSRwoedmlydHVh",
            "bF9jdXJyZW5jeV9hZGRyZXNzX2xpbmtzGBogASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzEjoKEXdlYl9hZGRyZXNzX2xpbmtzGBsgASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjoKEWFjdGlvbl9p",
            "dGVtX2xpbmtzGBwgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEkAKF2VudGl0eV9pZGVudGlmaWVyX2xpbmtzGB0gASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjMKCm5vdGVfbGlua3MYHiABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSMgoJdGFnX2xpbmtz",
            "GB8gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzQh6qAhtJ",
            "bjhEZXZlbG9wbWVudC5FbnRpdGllcy5EdG9iBnByb3RvMw=="));
      // The dependency array supplies the already built descriptors of the files the encoded
      // descriptor imports; a missing one would leave its field types unresolved. In the outer
      // GeneratedClrTypeInfo, the two nulls mean no top-level enums or extensions. In the inner
      // one, the property names are matched to the message's fields in order, so CreatedDate pairs
      // with the first field and TagLinks with the last. Its four trailing nulls mean no oneofs,
      // nested enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] {
            global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor,
            global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor,
            global::SolreTro.DataTypes.LinkReflection.Descriptor,
            global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Entities.Dto.WebAddress), global::SolreTro.Entities.Dto.WebAddress.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EntityTypeDescription", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "ActionItemLinks", "EntityIdentifierLinks", "NoteLinks", "TagLinks" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
