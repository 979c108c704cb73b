/*
 * Builds and exposes the protobuf reflection descriptor for the CitableItem message. The static
 * constructor decodes the embedded Base64 text into serialized descriptor bytes. It then links
 * them against four dependency descriptors and registers the CitableItem CLR type with its parser
 * and property names. The Descriptor property returns the cached result.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Documents.Dto {

  /// <summary>Holder for reflection information generated from CitableItem.proto</summary>
  public static class CitableItemReflection {

    #region Descriptor
    /// <summary>File descriptor for CitableItem.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this triggers the static constructor first, so callers get the fully built
      // descriptor or see its initialization failure as a TypeInitializationException.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, inside the static constructor, and only read through Descriptor afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static CitableItemReflection() {
      // The chunks are concatenated into one Base64 string before decoding, so a chunk boundary
      // may fall mid-token; a malformed string would throw FormatException here.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFDaXRhYmxlSXRlbS5wcm90bxIcaW44ZGV2ZWxvcG1lbnQuZG9jdW1lbnRz",
            "LmR0bxoZRnV6enlEYXRlVGltZU9mZnNldC5wcm90bxofZ29vZ2xlL3Byb3Rv",
            "YnVmL3RpbWVzdGFtcC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJz",
            "LnByb3RvGgpMaW5rLnByb3RvIrUGCgtDaXRhYmxlSXRlbRJECgljaXRlX2Rh",
            "dGUYASABKAsyMS5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLkZ1enp5",
            "RGF0ZVRpbWVPZmZzZXQSMgoMY2l0ZV9kaXNwbGF5GAIgASgLMhwuZ29vZ2xl",
            "LnByb3RvYnVmLlN0cmluZ1ZhbHVlEjAKDGNyZWF0ZWRfZGF0ZRgDIAEoCzIa",
            "Lmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJp",
            "GAQgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjEKC2Rlc2Ny",
            "aXB0aW9uGAUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjgK",
            "EmRldGFpbF9kZXNjcmlwdGlvbhgGIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5T",
            "dHJpbmdWYWx1ZRI5ChNkaXNwbGF5X2Rlc2NyaXB0aW9uGAcgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjoKFGRvY3VtZW50X3NvdXJjZV90",
            "eXBlGAggASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjgKEmVu",
            "ZF9pdGVtX2tleV92YWx1ZRgJIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
            "bmdWYWx1ZRIKCgJpZBgKIAEoCRISCgppc19kZWxldGVkGAsgASgIEhcKD2l0",
            "ZW1fY2l0ZV9vcmRlchgMIAEoBRI0Cg5pdGVtX2NpdGVfdHlwZRgNIAEoCzIc",
            "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIvCglpdGVtX3R5cGUYDiAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSDQoFcGFnZXMYDyAB",
            "KAUSOgoUc3RhcnRfaXRlbV9rZXlfdmFsdWUYECABKAsyHC5nb29nbGUucHJv",
            "dG9idWYuU3RyaW5nVmFsdWUSOgoSZG9jdW1lbnRfYmFzZV9saW5rGBEgASgL",
            "Mh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtCH6oCHEluOERldmVs",
            "b3BtZW50LkRvY3VtZW50cy5EdG9iBnByb3RvMw=="));
      // Reading each dependency's Descriptor runs that type's own static setup before this file is
      // linked. The seventeen property names pair with the message's fields in order. The null
      // arguments mean no file-level enums or extensions, and for CitableItem no oneofs, nested
      // enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Documents.Dto.CitableItem), global::SolreTro.Documents.Dto.CitableItem.Parser, new[]{ "CiteDate", "CiteDisplay", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "DocumentSourceType", "EndItemKeyValue", "Id", "IsDeleted", "ItemCiteOrder", "ItemCiteType", "ItemType", "Pages", "StartItemKeyValue", "DocumentBaseLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
