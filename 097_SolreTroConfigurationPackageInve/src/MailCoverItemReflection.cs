/*
 * Builds the protobuf file descriptor for the MailCoverItem message. The static constructor
 * decodes embedded descriptor bytes, links them to the descriptors of the timestamp, wrapper,
 * fuzzy date and link types, and registers MailCoverItem with its parser and twelve property
 * names. Descriptor exposes the result.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto;

public static partial class MailCoverItemReflection {

  #region Descriptor
  /// <summary>File descriptor for MailCoverItem.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    // Set by the static constructor, which the runtime runs before the first static member access.
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Reading each dependency's Descriptor forces that type's static initialisation first, so each
  /// descriptor this one refers to already exists when it is linked.
  /// </summary>
  static MailCoverItemReflection() {
    // The concatenated base64 text becomes the serialized descriptor bytes.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChNNYWlsQ292ZXJJdGVtLnByb3RvEjVpbjhkZXZlbG9wbWVudC5jb25maWd1",
          "cmF0aW9ucGFja2FnZS5pbnZlc3RpZ2F0aW9uLmR0bxoZRnV6enlEYXRlVGlt",
          "ZU9mZnNldC5wcm90bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90",
          "bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3Rv",
          "GgtMaW5rcy5wcm90byLsBAoNTWFpbENvdmVySXRlbRIwCgxjcmVhdGVkX2Rh",
          "dGUYASABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUKD2N1c3Rv",
          "bV9pY29uX3VyaRgCIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1",
          "ZRI4ChJkZXRhaWxfZGVzY3JpcHRpb24YAyABKAsyHC5nb29nbGUucHJvdG9i",
          "dWYuU3RyaW5nVmFsdWUSOQoTZGlzcGxheV9kZXNjcmlwdGlvbhgEIAEoCzIc",
          "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIKCgJpZBgFIAEoCRISCgpp",
          "c19kZWxldGVkGAYgASgIEhMKC2l0ZW1fbnVtYmVyGAcgASgFEkYKC2xldHRl",
          "cl9kYXRlGAggASgLMjEuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5G",
          "dXp6eURhdGVUaW1lT2Zmc2V0EjkKEWFkZHJlc3NfZnJvbV9saW5rGAkgASgL",
          "Mh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSPQoVbWFpbF9jb3Zl",
          "cl9ncm91cF9saW5rGAogASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
          "LkxpbmsSQwoabWFpbF9jb3Zlcl9pdGVtX2Zyb21fbGlua3MYCyABKAsyHy5p",
          "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSQQoYbWFpbF9jb3Zlcl9p",
          "dGVtX3RvX2xpbmtzGAwgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
          "LkxpbmtzQjiqAjVJbjhEZXZlbG9wbWVudC5Db25maWd1cmF0aW9uUGFja2Fn",
          "ZS5JbnZlc3RpZ2F0aW9uLkR0b2IGcHJvdG8z"));
    // Property names are matched by position to the message's fields in the descriptor, so their
    // order must follow the descriptor's field order.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.MailCoverItem), global::SolreTro.ConfigurationPackage.Investigation.Dto.MailCoverItem.Parser, new[]{ "CreatedDate", "CustomIconUri", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "ItemNumber", "LetterDate", "AddressFromLink", "MailCoverGroupLink", "MailCoverItemFromLinks", "MailCoverItemToLinks" }, null, null, null, null)
        }));
  }
  #endregion

}

#endregion Designer generated code
