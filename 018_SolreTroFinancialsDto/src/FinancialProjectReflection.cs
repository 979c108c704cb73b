/*
 * Builds and exposes the protobuf file descriptor for FinancialProject.proto, which
 * reflection-based serialization uses to map wire fields to FinancialProject properties. The
 * static constructor decodes embedded descriptor bytes and links them against six dependency
 * descriptors. Reading those dependency descriptors forces their static initializers to run first.
 * It then registers the FinancialProject CLR type, its parser and its property names.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Financials.Dto {

  /// <summary>Holder for reflection information generated from FinancialProject.proto</summary>
  public static class FinancialProjectReflection {

    #region Descriptor
    /// <summary>File descriptor for FinancialProject.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this first read, so callers get the
      // finished descriptor. If construction threw, this access throws TypeInitializationException
      // instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Static constructor, so the descriptor is built once, lazily and thread-safely, on first use
    /// of this class.
    /// </summary>
    static FinancialProjectReflection() {
      // The concatenated chunks must stay byte-for-byte as emitted. Any edit makes
      // FromBase64String throw FormatException or makes descriptor parsing fail.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZGaW5hbmNpYWxQcm9qZWN0LnByb3RvEh1pbjhkZXZlbG9wbWVudC5maW5h",
            "bmNpYWxzLmR0bxoOQ3VycmVuY3kucHJvdG8aGUZ1enp5RGF0ZVRpbWVPZmZz",
            "ZXQucHJvdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdv",
            "b2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90bxoLTGlu",
            "a3MucHJvdG8iqggKEEZpbmFuY2lhbFByb2plY3QSLwoLY3JlYXRlX2RhdGUY",
            "ASABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjAKDGNyZWF0ZWRf",
            "ZGF0ZRgCIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASOAoIY3Vy",
            "cmVuY3kYAyABKAsyJi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLkN1",
            "cnJlbmN5EjUKD2N1c3RvbV9pY29uX3VyaRgEIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5TdHJpbmdWYWx1ZRIWCg5kYXlzX2luX3N0YXR1cxgFIAEoBRI5ChNk",
            "YXlzX2luX3N0YXR1c190ZXh0GAYgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlEjgKEmRldGFpbF9kZXNjcmlwdGlvbhgHIAEoCzIcLmdvb2ds",
            "ZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5ChNkaXNwbGF5X2Rlc2NyaXB0aW9u",
            "GAggASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEgoKAmlkGAkg",
            "ASgJEhIKCmlzX2RlbGV0ZWQYCiABKAgSKgoEbmFtZRgLIAEoCzIcLmdvb2ds",
            "ZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRJGCgtzdGF0dXNfZGF0ZRgMIAEoCzIx",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5kdG8uRnV6enlEYXRlVGltZU9m",
            "ZnNldBI3ChFzdGF0dXNfZGF0ZV9sYWJlbBgNIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5TdHJpbmdWYWx1ZRIxCgtzdGF0dXNfdGV4dBgOIAEoCzIcLmdvb2ds",
            "ZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI/ChZpbXBvcnRfZmlsZV90eXBlX2xp",
            "bmtzGA8gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkIK",
            "GXNwZWxsaW5nX3N1Z2dlc3Rpb25fbGlua3MYECABKAsyHy5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGlua3MSQgoaY29uZmlndXJhdGlvbl9wYWNrYWdl",
            "X2xpbmsYESABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI7",
            "ChJpZ25vcmVfd29yZHNfbGlua3MYEiABKAsyHy5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuTGlua3MSNQoNbWV0YWRhdGFfbGluaxgTIAEoCzIeLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEj0KFHNwZWxsaW5nX3dvcmRzX2xp",
            "bmtzGBQgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzQiCq",
            "Ah1JbjhEZXZlbG9wbWVudC5GaW5hbmNpYWxzLkR0b2IGcHJvdG8z"));
      // Imports named in the bytes are resolved against this dependency array. The outer info has
      // no file-level enums or extensions and one message type. The twenty property names must
      // follow the message's field order, and the four nulls mean no oneofs, nested enums,
      // extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.CurrencyReflection.Descriptor, global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Financials.Dto.FinancialProject), global::SolreTro.Financials.Dto.FinancialProject.Parser, new[]{ "CreateDate", "CreatedDate", "Currency", "CustomIconUri", "DaysInStatus", "DaysInStatusText", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "Name", "StatusDate", "StatusDateLabel", "StatusText", "ImportFileTypeLinks", "SpellingSuggestionLinks", "ConfigurationPackageLink", "IgnoreWordsLinks", "MetadataLink", "SpellingWordsLinks" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
