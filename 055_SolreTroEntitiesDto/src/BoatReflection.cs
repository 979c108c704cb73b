/*
 * Builds and exposes the Protocol Buffers file descriptor for the Boat message, which the
 * Google.Protobuf runtime uses to reflect over Boat's fields. The static constructor decodes an
 * embedded base64 descriptor and links it to the descriptors of the files it imports: Timestamp,
 * the wrapper types, Link and Links. It then binds the Boat CLR type and its parser to that
 * message. The Descriptor property returns this result, which is built once and shared by all
 * callers.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Entities.Dto {

  /// <summary>Holder for reflection information generated from Boat.proto</summary>
  public static class BoatReflection {

    #region Descriptor
    /// <summary>File descriptor for Boat.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // No work happens here, because the CLR runs the static constructor before any static member
      // of the class is first used, so a successful read always sees the finished descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor assigns this field, so after initialization it holds the same
    /// instance for the whole application domain.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this constructor at most once and serializes concurrent first accesses. If any
    /// step throws, the type stays unusable and every later access raises
    /// TypeInitializationException instead of returning a partial descriptor.
    /// </summary>
    static BoatReflection() {
      // The string pieces are joined before decoding, so only the full concatenation is valid
      // base64. FromBase64String throws FormatException on malformed input. The resulting bytes
      // are the serialized descriptor that FromGeneratedCode parses below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgpCb2F0LnByb3RvEhtpbjhkZXZlbG9wbWVudC5lbnRpdGllcy5kdG8aH2dv",
            "b2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdvb2dsZS9wcm90b2J1",
            "Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90bxoLTGlua3MucHJvdG8itQ4K",
            "BEJvYXQSLwoJYm9hdF9uYW1lGAEgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlEjAKDGNyZWF0ZWRfZGF0ZRgCIAEoCzIaLmdvb2dsZS5wcm90",
            "b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAMgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjEKC2Rlc2NyaXB0aW9uGAQgASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjgKEmRldGFpbF9kZXNj",
            "cmlwdGlvbhgFIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5",
            "ChNkaXNwbGF5X2Rlc2NyaXB0aW9uGAYgASgLMhwuZ29vZ2xlLnByb3RvYnVm",
            "LlN0cmluZ1ZhbHVlEj0KF2VudGl0eV90eXBlX2Rlc2NyaXB0aW9uGAcgASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEikKA2hpZBgIIAEoCzIc",
            "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIKCgJpZBgJIAEoCRISCgpp",
            "c19kZWxldGVkGAogASgIEiIKGm9ubHlfb25lX3dheV9kZWNvbmZsaWN0aW9u",
            "GAsgASgIEjYKDWFkZHJlc3NfbGlua3MYDCABKAsyHy5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGlua3MSMwoKYm9hdF9saW5rcxgNIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI3Cg5idXNpbmVzc19saW5rcxgO",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI5ChBkZXZp",
            "Y2VfaV9kX2xpbmtzGA8gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmtzEjQKC2VtYWlsX2xpbmtzGBAgASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtzEjYKDWlfbV9lX2lfbGlua3MYESABKAsyHy5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoRaV9wX2FkZHJlc3NfbGlu",
            "a3MYEiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNQoM",
            "cGVyc29uX2xpbmtzGBMgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmtzEjgKD3BfZ19wX2tleV9saW5rcxgUIAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rcxI8ChNwX2dfcF9rZXlfaV9kX2xpbmtzGBUg",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjsKEnBob25l",
            "X251bWJlcl9saW5rcxgWIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBl",
            "cy5MaW5rcxI0CgtwbGFuZV9saW5rcxgXIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxI1CgxlbnRpdHlfbGlua3MYGCABKAsyHy5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSPQoUcmVsYXRlZF9lbnRpdHlf",
            "bGlua3MYGSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MS",
            "OgoRdXNlcl9oYW5kbGVfbGlua3MYGiABKAsyHy5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuTGlua3MSNgoNdmVoaWNsZV9saW5rcxgbIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJHCh52aXJ0dWFsX2N1cnJlbmN5",
            "X2FkZHJlc3NfbGlua3MYHCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSOgoRd2ViX2FkZHJlc3NfbGlua3MYHSABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoRZ3BzX3RyYWNrZXJfbGlua3MY",
            "HiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoRYWN0",
            "aW9uX2l0ZW1fbGlua3MYHyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGlua3MSQAoXZW50aXR5X2lkZW50aWZpZXJfbGlua3MYICABKAsyHy5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSMwoKbm90ZV9saW5rcxgh",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxIyCgl0YWdf",
            "bGlua3MYIiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3NC",
            "HqoCG0luOERldmVsb3BtZW50LkVudGl0aWVzLkR0b2IGcHJvdG8z"));
      // The dependency array must supply the descriptors of every file the serialized descriptor
      // imports, so that field types such as Timestamp, StringValue and Links resolve. Reading
      // each dependency's Descriptor property also initializes those classes first. The type info
      // maps the message to Boat and its Parser. Its property names are matched in order to the
      // message's declared fields, so adding or reordering a field requires this list to change
      // with it. The null arguments declare no file-level enums or extensions, and no oneofs,
      // nested enums, extensions or nested messages inside Boat.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Entities.Dto.Boat), global::SolreTro.Entities.Dto.Boat.Parser, new[]{ "BoatName", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EntityTypeDescription", "Hid", "Id", "IsDeleted", "OnlyOneWayDeconfliction", "AddressLinks", "BoatLinks", "BusinessLinks", "DeviceIDLinks", "EmailLinks", "IMEILinks", "IPAddressLinks", "PersonLinks", "PGPKeyLinks", "PGPKeyIDLinks", "PhoneNumberLinks", "PlaneLinks", "EntityLinks", "RelatedEntityLinks", "UserHandleLinks", "VehicleLinks", "VirtualCurrencyAddressLinks", "WebAddressLinks", "GpsTrackerLinks", "ActionItemLinks", "EntityIdentifierLinks", "NoteLinks", "TagLinks" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
