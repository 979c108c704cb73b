/*
 * Builds, once per type initialization, the protobuf reflection descriptor for a file declaring a
 * PromissoryNote message. A serialized descriptor kept as Base64 text is decoded to bytes and
 * passed to FileDescriptor.FromGeneratedCode. That call also receives the descriptors of the files
 * it imports and a GeneratedClrTypeInfo binding the PromissoryNote class and its parser to the
 * message. The Descriptor property is the only way out, and its getter can only run after the
 * static constructor has stored the result.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Financials.Dto {

  /// <summary>Holder for reflection information generated from PromissoryNote.proto</summary>
  public static class PromissoryNoteReflection {

    #region Descriptor
    /// <summary>File descriptor for PromissoryNote.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property triggers the static constructor first, so the field is already
      // assigned when it is returned.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, at the end of the static constructor; nothing else writes it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this once and guards it against concurrent first use; if it throws, every later
    /// use of the class fails with a TypeInitializationException.
    /// </summary>
    static PromissoryNoteReflection() {
      // The concatenated chunks form one Base64 text whose bytes are a serialized file descriptor;
      // text that is not valid Base64 makes FromBase64String throw a FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRQcm9taXNzb3J5Tm90ZS5wcm90bxIdaW44ZGV2ZWxvcG1lbnQuZmluYW5j",
            "aWFscy5kdG8aEkRlY2ltYWxWYWx1ZS5wcm90bxoZRnV6enlEYXRlVGltZU9m",
            "ZnNldC5wcm90bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoe",
            "Z29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3RvGgtN",
            "b25leS5wcm90byKZCQoOUHJvbWlzc29yeU5vdGUSRAoJY2l0ZV9kYXRlGAEg",
            "ASgLMjEuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5GdXp6eURhdGVU",
            "aW1lT2Zmc2V0EjIKDGNpdGVfZGlzcGxheRgCIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5TdHJpbmdWYWx1ZRIwCgxjcmVhdGVkX2RhdGUYAyABKAsyGi5nb29n",
            "bGUucHJvdG9idWYuVGltZXN0YW1wEjUKD2N1c3RvbV9pY29uX3VyaRgEIAEo",
            "CzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIxCgtkZXNjcmlwdGlv",
            "bhgFIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI4ChJkZXRh",
            "aWxfZGVzY3JpcHRpb24YBiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
            "VmFsdWUSOQoTZGlzcGxheV9kZXNjcmlwdGlvbhgHIAEoCzIcLmdvb2dsZS5w",
            "cm90b2J1Zi5TdHJpbmdWYWx1ZRI6ChRkb2N1bWVudF9zb3VyY2VfdHlwZRgI",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI4ChJlbmRfaXRl",
            "bV9rZXlfdmFsdWUYCSABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFs",
            "dWUSPgoRZmFjZV92YWx1ZV9hbW91bnQYCiABKAsyIy5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuZHRvLk1vbmV5EgoKAmlkGAsgASgJEkEKDWludGVyZXN0",
            "X3JhdGUYDCABKAsyKi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLkRl",
            "Y2ltYWxWYWx1ZRISCgppc19kZWxldGVkGA0gASgIEhcKD2l0ZW1fY2l0ZV9v",
            "cmRlchgOIAEoBRI0Cg5pdGVtX2NpdGVfdHlwZRgPIAEoCzIcLmdvb2dsZS5w",
            "cm90b2J1Zi5TdHJpbmdWYWx1ZRIvCglpdGVtX3R5cGUYECABKAsyHC5nb29n",
            "bGUucHJvdG9idWYuU3RyaW5nVmFsdWUSSAoNbm90ZV9kYXRlX2VuZBgRIAEo",
            "CzIxLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5kdG8uRnV6enlEYXRlVGlt",
            "ZU9mZnNldBIaChJudW1iZXJfb2ZfcGF5bWVudHMYEiABKAUSDQoFcGFnZXMY",
            "EyABKAUSOwoOcGF5bWVudF9hbW91bnQYFCABKAsyIy5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuZHRvLk1vbmV5EjoKFHN0YXJ0X2l0ZW1fa2V5X3ZhbHVl",
            "GBUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjkKE3N1bW1h",
            "cnlfZGVzY3JpcHRpb24YFiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
            "VmFsdWUSOgoSZG9jdW1lbnRfYmFzZV9saW5rGBcgASgLMh4uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmtCIKoCHUluOERldmVsb3BtZW50LkZpbmFu",
            "Y2lhbHMuRHRvYgZwcm90bzM="));
      // Reading each dependency's Descriptor initializes those classes first, so imported message
      // types resolve here. The 23 property names are matched to the message's fields by position,
      // so they must stay in field order. The nulls say the message has no oneofs, nested types,
      // enums or extensions, and the file declares no top-level enums or extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.DecimalValueReflection.Descriptor, global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.Dto.MoneyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Financials.Dto.PromissoryNote), global::SolreTro.Financials.Dto.PromissoryNote.Parser, new[]{ "CiteDate", "CiteDisplay", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "DocumentSourceType", "EndItemKeyValue", "FaceValueAmount", "Id", "InterestRate", "IsDeleted", "ItemCiteOrder", "ItemCiteType", "ItemType", "NoteDateEnd", "NumberOfPayments", "Pages", "PaymentAmount", "StartItemKeyValue", "SummaryDescription", "DocumentBaseLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
