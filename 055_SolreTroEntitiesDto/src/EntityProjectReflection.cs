/*
 * Builds the Protocol Buffers file descriptor for the EntityProject message once, in a static
 * constructor, and exposes it through a read-only property. The constructor turns an embedded
 * Base64 blob into descriptor bytes. It then passes those bytes to FromGeneratedCode, together
 * with the descriptors of the files this one depends on and the mapping from the message to its
 * CLR class and parser. Code that needs reflection over EntityProject reads Descriptor, and the
 * runtime finishes the static constructor before that read.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace SolreTro.Entities.Dto {

  /// <summary>Holder for reflection information generated from EntityProject.proto</summary>
  public static class EntityProjectReflection {

    #region Descriptor
    /// <summary>File descriptor for EntityProject.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The CLR runs the static constructor before this getter executes, so the field is already
      // assigned when it is returned.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only once, inside the static constructor. Nothing else in this class assigns it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR's type-initialization rules run this once per application domain, and the run is
    /// thread-safe, so the descriptor is never built twice.
    /// </summary>
    static EntityProjectReflection() {
      // The chunks are joined into one Base64 string before decoding. A malformed string makes
      // FromBase64String throw, and that failure would surface as a TypeInitializationException
      // the first time the class is used.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNFbnRpdHlQcm9qZWN0LnByb3RvEhtpbjhkZXZlbG9wbWVudC5lbnRpdGll",
            "cy5kdG8aDkN1cnJlbmN5LnByb3RvGhlGdXp6eURhdGVUaW1lT2Zmc2V0LnBy",
            "b3RvGh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvGh5nb29nbGUv",
            "cHJvdG9idWYvd3JhcHBlcnMucHJvdG8aCkxpbmsucHJvdG8aC0xpbmtzLnBy",
            "b3RvItsICg1FbnRpdHlQcm9qZWN0Ei8KC2NyZWF0ZV9kYXRlGAEgASgLMhou",
            "Z29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBIwCgxjcmVhdGVkX2RhdGUYAiAB",
            "KAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjgKCGN1cnJlbmN5GAMg",
            "ASgLMiYuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5DdXJyZW5jeRI1",
            "Cg9jdXN0b21faWNvbl91cmkYBCABKAsyHC5nb29nbGUucHJvdG9idWYuU3Ry",
            "aW5nVmFsdWUSFgoOZGF5c19pbl9zdGF0dXMYBSABKAUSOQoTZGF5c19pbl9z",
            "dGF0dXNfdGV4dBgGIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1",
            "ZRI4ChJkZXRhaWxfZGVzY3JpcHRpb24YByABKAsyHC5nb29nbGUucHJvdG9i",
            "dWYuU3RyaW5nVmFsdWUSOQoTZGlzcGxheV9kZXNjcmlwdGlvbhgIIAEoCzIc",
            "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIKCgJpZBgJIAEoCRISCgpp",
            "c19kZWxldGVkGAogASgIEioKBG5hbWUYCyABKAsyHC5nb29nbGUucHJvdG9i",
            "dWYuU3RyaW5nVmFsdWUSRgoLc3RhdHVzX2RhdGUYDCABKAsyMS5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuZHRvLkZ1enp5RGF0ZVRpbWVPZmZzZXQSNwoR",
            "c3RhdHVzX2RhdGVfbGFiZWwYDSABKAsyHC5nb29nbGUucHJvdG9idWYuU3Ry",
            "aW5nVmFsdWUSMQoLc3RhdHVzX3RleHQYDiABKAsyHC5nb29nbGUucHJvdG9i",
            "dWYuU3RyaW5nVmFsdWUSPwoWaW1wb3J0X2ZpbGVfdHlwZV9saW5rcxgPIAEo",
            "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJCChlzcGVsbGlu",
            "Z19zdWdnZXN0aW9uX2xpbmtzGBAgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmtzEjIKCXRhZ19saW5rcxgRIAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rcxJCChpjb25maWd1cmF0aW9uX3BhY2thZ2Vf",
            "bGluaxgSIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEjsK",
            "Emlnbm9yZV93b3Jkc19saW5rcxgTIAEoCzIfLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rcxI1Cg1tZXRhZGF0YV9saW5rGBQgASgLMh4uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSPQoUc3BlbGxpbmdfd29yZHNfbGlu",
            "a3MYFSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3NCHqoC",
            "G0luOERldmVsb3BtZW50LkVudGl0aWVzLkR0b2IGcHJvdG8z"));
      // Reading each dependency's Descriptor property first runs that class's own static
      // constructor. The two outer nulls mean the file itself maps to no CLR type. The
      // property-name array is matched to the message's fields by position, so its order must
      // follow the field order in the descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.CurrencyReflection.Descriptor, global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Entities.Dto.EntityProject), global::SolreTro.Entities.Dto.EntityProject.Parser, new[]{ "CreateDate", "CreatedDate", "Currency", "CustomIconUri", "DaysInStatus", "DaysInStatusText", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "Name", "StatusDate", "StatusDateLabel", "StatusText", "ImportFileTypeLinks", "SpellingSuggestionLinks", "TagLinks", "ConfigurationPackageLink", "IgnoreWordsLinks", "MetadataLink", "SpellingWordsLinks" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
