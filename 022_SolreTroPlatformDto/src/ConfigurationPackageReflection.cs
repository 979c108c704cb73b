/*
 * Builds the protobuf file descriptor for the ConfigurationPackage message once per process and
 * exposes it through a static property. The static constructor decodes an embedded serialized
 * descriptor and links it against the descriptors it imports: the well-known timestamp and wrapper
 * types and the Link type. It also binds the ConfigurationPackage class, its parser and its
 * property names to the message. Readers only touch Descriptor; the runtime runs the static
 * constructor before that first access, so the descriptor is built before the getter returns it.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Platform.Dto {

  /// <summary>Holder for reflection information generated from ConfigurationPackage.proto</summary>
  public static partial class ConfigurationPackageReflection {

    #region Descriptor
    /// <summary>File descriptor for ConfigurationPackage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached descriptor without rebuilding it. If building it threw in the static
      // constructor, every later access fails with a TypeInitializationException instead of
      // returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor, so after type initialization it holds the one
    /// shared descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the first static member access, and other threads block
    /// until it finishes, so concurrent readers see one fully built descriptor.
    /// </summary>
    static ConfigurationPackageReflection() {
      // The string pieces are joined and then decoded from base64 into the serialized descriptor
      // bytes. Invalid base64 would make Convert.FromBase64String throw a FormatException, which
      // surfaces as a type initialization failure.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpDb25maWd1cmF0aW9uUGFja2FnZS5wcm90bxIbaW44ZGV2ZWxvcG1lbnQu",
            "cGxhdGZvcm0uZHRvGh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3Rv",
            "Gh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8aCkxpbmsucHJvdG8i",
            "oAwKFENvbmZpZ3VyYXRpb25QYWNrYWdlEjAKDGNyZWF0ZWRfZGF0ZRgBIAEo",
            "CzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25f",
            "dXJpGAIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEkcKIWV4",
            "dGVuZGVkX29iamVjdF92aXNpdG9yX3R5cGVfbmFtZRgDIAEoCzIcLmdvb2ds",
            "ZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIKCgJpZBgEIAEoCRISCgppc19kZWxl",
            "dGVkGAUgASgIEjcKEW1hbnVmYWN0dXJlcl9uYW1lGAYgASgLMhwuZ29vZ2xl",
            "LnByb3RvYnVmLlN0cmluZ1ZhbHVlEjYKEG1hbnVmYWN0dXJlcl91cmwYByAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSQAoabWV0YWRhdGFf",
            "ZmFjdG9yeV90eXBlX25hbWUYCCABKAsyHC5nb29nbGUucHJvdG9idWYuU3Ry",
            "aW5nVmFsdWUSKgoEbmFtZRgJIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
            "bmdWYWx1ZRI2ChBwYWNrYWdlX2ZpbGVfdXJpGAogASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEjAKCnBhY2thZ2VfaWQYCyABKAsyHC5nb29n",
            "bGUucHJvdG9idWYuU3RyaW5nVmFsdWUSFAoMcGFja2FnZV9zaXplGAwgASgD",
            "ElgKMnByb2plY3RfYWRkaXRpb25hbF9tYXBwaW5nX3R5cGVfcHJvdmlkZXJf",
            "dHlwZV9uYW1lGA0gASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
            "EkQKHnByb2plY3RfaWNvbl90ZW1wbGF0ZV9rZXlfbmFtZRgOIAEoCzIcLmdv",
            "b2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRJNCidwcm9qZWN0X21hcHBpbmdf",
            "Y29uZmlndXJhdGlvbl90eXBlX25hbWUYDyABKAsyHC5nb29nbGUucHJvdG9i",
            "dWYuU3RyaW5nVmFsdWUSUwotcHJvamVjdF9tZXNzYWdlX2Rlc2NyaXB0b3Jf",
            "cHJvdmlkZXJfdHlwZV9uYW1lGBAgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlElEKK3Byb2plY3RfcXVlcnlfc3RyYXRlZ2llc19wcm92aWRl",
            "cl90eXBlX25hbWUYESABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFs",
            "dWUSOwoVcHJvamVjdF9yZXNvdXJjZXNfdXJpGBIgASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEkwKJnByb2plY3RfdHlwZV9maWx0ZXJfcHJv",
            "dmlkZXJfdHlwZV9uYW1lGBMgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmlu",
            "Z1ZhbHVlEjcKEXByb2plY3RfdHlwZV9uYW1lGBQgASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEkMKHXByb2plY3RfdV9pX2ZhY3RvcnlfdHlw",
            "ZV9uYW1lGBUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEkwK",
            "JnByb2plY3Rfdmlld19tb2RlbHNfcHJvdmlkZXJfdHlwZV9uYW1lGBYgASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEkoKJHByb2plY3Rfd29y",
            "a2Zsb3dzX3Byb3ZpZGVyX3R5cGVfbmFtZRgXIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5TdHJpbmdWYWx1ZRItCgd2ZXJzaW9uGBggASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEjcKD2VudGVycHJpc2VfbGluaxgZIAEoCzIe",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEjUKDW1ldGFkYXRhX2xp",
            "bmsYGiABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua0IeqgIb",
            "SW44RGV2ZWxvcG1lbnQuUGxhdGZvcm0uRHRvYgZwcm90bzM="));
      // The dependency array has to supply every imported file's descriptor so the message's
      // timestamp, wrapper and Link field types can be resolved. The property names are matched by
      // position to the message's fields, so their order must follow the field order in the
      // descriptor. The four trailing nulls declare no oneofs, nested enums, extensions or nested
      // messages for ConfigurationPackage.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Platform.Dto.ConfigurationPackage), global::SolreTro.Platform.Dto.ConfigurationPackage.Parser, new[]{ "CreatedDate", "CustomIconUri", "ExtendedObjectVisitorTypeName", "Id", "IsDeleted", "ManufacturerName", "ManufacturerUrl", "MetadataFactoryTypeName", "Name", "PackageFileUri", "PackageId", "PackageSize", "ProjectAdditionalMappingTypeProviderTypeName", "ProjectIconTemplateKeyName", "ProjectMappingConfigurationTypeName", "ProjectMessageDescriptorProviderTypeName", "ProjectQueryStrategiesProviderTypeName", "ProjectResourcesUri", "ProjectTypeFilterProviderTypeName", "ProjectTypeName", "ProjectUIFactoryTypeName", "ProjectViewModelsProviderTypeName", "ProjectWorkflowsProviderTypeName", "Version", "EnterpriseLink", "MetadataLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
