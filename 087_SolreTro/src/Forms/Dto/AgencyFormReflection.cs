/*
 * Builds, once per process, the protobuf file descriptor that AgencyForm.Descriptor reads its
 * message type from, binding the serialized schema to the AgencyForm class and its parser.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Forms.Dto {

  /// <summary>Holder for reflection information generated from AgencyForm.proto</summary>
  public static partial class AgencyFormReflection {

    #region Descriptor
    /// <summary>File descriptor for AgencyForm.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Non-null once the static constructor has run, and the runtime runs that constructor before
      // this getter executes.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once before first use; reading each dependency's Descriptor triggers those classes' own
    /// initialisation first, so their descriptors are ready when this one is built.
    /// </summary>
    static AgencyFormReflection() {
      // The Base64 text decodes to a serialized descriptor of the schema file, and it has to stay
      // consistent with the field numbers and property names used in AgencyForm.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBBZ2VuY3lGb3JtLnByb3RvEhhpbjhkZXZlbG9wbWVudC5mb3Jtcy5kdG8a",
            "EkRlY2ltYWxWYWx1ZS5wcm90bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFt",
            "cC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5r",
            "LnByb3RvGgtMaW5rcy5wcm90byK9BQoKQWdlbmN5Rm9ybRIbChNhbGxvd19h",
            "Y3Rvcl90b19zaWduGAEgASgIEjAKDGNyZWF0ZWRfZGF0ZRgCIAEoCzIaLmdv",
            "b2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAMg",
            "ASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjEKC2Rlc2NyaXB0",
            "aW9uGAQgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjgKEmRl",
            "dGFpbF9kZXNjcmlwdGlvbhgFIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
            "bmdWYWx1ZRI5ChNkaXNwbGF5X2Rlc2NyaXB0aW9uGAYgASgLMhwuZ29vZ2xl",
            "LnByb3RvYnVmLlN0cmluZ1ZhbHVlEgoKAmlkGAcgASgJEhIKCmlzX2RlbGV0",
            "ZWQYCCABKAgSKgoEbmFtZRgJIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
            "bmdWYWx1ZRIsCgZudW1iZXIYCiABKAsyHC5nb29nbGUucHJvdG9idWYuU3Ry",
            "aW5nVmFsdWUSLAoGc291cmNlGAsgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlEjsKB3ZlcnNpb24YDCABKAsyKi5pbjhkZXZlbG9wbWVudC5k",
            "YXRhdHlwZXMuZHRvLkRlY2ltYWxWYWx1ZRIzCgpmb3JtX2xpbmtzGA0gASgL",
            "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjMKCm5vdGVfbGlu",
            "a3MYDiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSMgoJ",
            "dGFnX2xpbmtzGA8gASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzQhuqAhhJbjhEZXZlbG9wbWVudC5Gb3Jtcy5EdG9iBnByb3RvMw=="));
      // FromGeneratedCode parses those bytes, resolves the five dependency files, and binds
      // message 0 to AgencyForm with its Parser and the fifteen property names in field-number
      // order, which reflection and JSON formatting use to reach each property.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.DecimalValueReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Forms.Dto.AgencyForm), global::SolreTro.Forms.Dto.AgencyForm.Parser, new[]{ "AllowActorToSign", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "Name", "Number", "Source", "Version", "FormLinks", "NoteLinks", "TagLinks" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
