/*
 * Builds the protobuf file descriptor for the EntityIdentifier message once, when the class is
 * first used, and exposes it through a read-only property. The static constructor decodes an
 * embedded base64 descriptor and resolves it against five dependency descriptors for fuzzy dates,
 * timestamps, wrapper types, Link and Links. It then registers the EntityIdentifier CLR type with
 * its parser and property names. Callers need no setup order, because the runtime runs the static
 * constructor before Descriptor is first read. Reading each dependency's Descriptor property
 * during construction also starts those classes' own initialization first.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace SolreTro.Entities.Dto
{
  /// <summary>Holder for reflection information generated from EntityIdentifier.proto</summary>
  public static class EntityIdentifierReflection {

    #region Descriptor
    /// <summary>
    /// Assigned only inside the static constructor and never changed afterwards, so every caller
    /// shares one descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Needs no lazy check or lock because C# runs the static constructor, exactly once, before
    /// this getter first executes.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static EntityIdentifierReflection() {
      // The text is decoded to bytes first, because FromGeneratedCode takes the serialized
      // descriptor as a byte array. If the text were malformed, FromBase64String would throw a
      // FormatException. Thrown from a static constructor, that surfaces as a
      // TypeInitializationException, and the class then stays unusable for the rest of the
      // process.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZFbnRpdHlJZGVudGlmaWVyLnByb3RvEhtpbjhkZXZlbG9wbWVudC5lbnRp",
            "dGllcy5kdG8aGUZ1enp5RGF0ZVRpbWVPZmZzZXQucHJvdG8aH2dvb2dsZS9w",
            "cm90b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFw",
            "cGVycy5wcm90bxoKTGluay5wcm90bxoLTGlua3MucHJvdG8i8g4KEEVudGl0",
            "eUlkZW50aWZpZXISEgoKY2FuX2RlbGV0ZRgBIAEoCBIwCgxjcmVhdGVkX2Rh",
            "dGUYAiABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUKD2N1c3Rv",
            "bV9pY29uX3VyaRgDIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1",
            "ZRIxCgtkZXNjcmlwdGlvbhgEIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
            "bmdWYWx1ZRI5ChNkaXNwbGF5X2Rlc2NyaXB0aW9uGAUgASgLMhwuZ29vZ2xl",
            "LnByb3RvYnVmLlN0cmluZ1ZhbHVlEkMKCGVuZF9kYXRlGAYgASgLMjEuaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5GdXp6eURhdGVUaW1lT2Zmc2V0",
            "EkMKHWVudGl0eV9pZGVudGlmaWVyX2VkaXRvcl90eXBlGAcgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEkMKHWVudGl0eV9pZGVudGlmaWVy",
            "X3R5cGVfc3RyaW5nGAggASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEgoKAmlkGAkgASgJEhIKCmlzX2RlbGV0ZWQYCiABKAgSNwoRc2hvcnRf",
            "ZGVzY3JpcHRpb24YCyABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFs",
            "dWUSRQoKc3RhcnRfZGF0ZRgMIAEoCzIxLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5kdG8uRnV6enlEYXRlVGltZU9mZnNldBI9ChRlbnRpdHlfYWRkcmVz",
            "c19saW5rcxgNIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "cxI6ChFlbnRpdHlfYm9hdF9saW5rcxgOIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxI+ChVlbnRpdHlfYnVzaW5lc3NfbGlua3MYDyAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSQAoXZW50aXR5",
            "X2RldmljZV9pX2RfbGlua3MYECABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSOwoSZW50aXR5X2VtYWlsX2xpbmtzGBEgASgLMh8uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEj0KFGVudGl0eV9pX21fZV9p",
            "X2xpbmtzGBIgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
            "EkEKGGVudGl0eV9pX3BfYWRkcmVzc19saW5rcxgTIAEoCzIfLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxI8ChNlbnRpdHlfcGVyc29uX2xpbmtz",
            "GBQgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEj8KFmVu",
            "dGl0eV9wX2dfcF9rZXlfbGlua3MYFSABKAsyHy5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuTGlua3MSQwoaZW50aXR5X3BfZ19wX2tleV9pX2RfbGlua3MY",
            "FiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSQgoZZW50",
            "aXR5X3Bob25lX251bWJlcl9saW5rcxgXIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxI7ChJlbnRpdHlfcGxhbmVfbGlua3MYGCABKAsy",
            "Hy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNQoMZW50aXR5X2xp",
            "bmtzGBkgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEj0K",
            "FHJlbGF0ZWRfZW50aXR5X2xpbmtzGBogASgLMh8uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmtzEkEKGGVudGl0eV91c2VyX2hhbmRsZV9saW5rcxgb",
            "IAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI9ChRlbnRp",
            "dHlfdmVoaWNsZV9saW5rcxgcIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rcxJOCiVlbnRpdHlfdmlydHVhbF9jdXJyZW5jeV9hZGRyZXNz",
            "X2xpbmtzGB0gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtz",
            "EkEKGGVudGl0eV93ZWJfYWRkcmVzc19saW5rcxgeIAEoCzIfLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxIzCgtlbnRpdHlfbGluaxgfIAEoCzIe",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEkMKG2VudGl0eV9pZGVu",
            "dGlmaWVyX3R5cGVfbGluaxggIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rQh6qAhtJbjhEZXZlbG9wbWVudC5FbnRpdGllcy5EdG9iBnBy",
            "b3RvMw=="));
      // The top-level type info passes null for file-level enums and extensions and holds one
      // message entry. That entry lists 32 property names, from CanDelete through
      // EntityIdentifierTypeLink. Protobuf pairs these names with the message's fields by
      // position, so changing the field order without changing the names would bind accessors to
      // the wrong fields. The four trailing nulls mean the message has no oneofs, nested enums,
      // extensions or nested types. The dependency descriptors must already be built when this
      // runs, which reading their Descriptor properties ensures.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Entities.Dto.EntityIdentifier), global::SolreTro.Entities.Dto.EntityIdentifier.Parser, new[]{ "CanDelete", "CreatedDate", "CustomIconUri", "Description", "DisplayDescription", "EndDate", "EntityIdentifierEditorType", "EntityIdentifierTypeString", "Id", "IsDeleted", "ShortDescription", "StartDate", "EntityAddressLinks", "EntityBoatLinks", "EntityBusinessLinks", "EntityDeviceIDLinks", "EntityEmailLinks", "EntityIMEILinks", "EntityIPAddressLinks", "EntityPersonLinks", "EntityPGPKeyLinks", "EntityPGPKeyIDLinks", "EntityPhoneNumberLinks", "EntityPlaneLinks", "EntityLinks", "RelatedEntityLinks", "EntityUserHandleLinks", "EntityVehicleLinks", "EntityVirtualCurrencyAddressLinks", "EntityWebAddressLinks", "EntityLink", "EntityIdentifierTypeLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
