/*
 * Builds the protobuf file descriptor for the Note message once per process and registers Note and
 * its parser with it. The static constructor turns the embedded Base64 text into descriptor bytes
 * and links them to the descriptors it depends on; Descriptor then returns that cached result.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace SolreTro.Project.Dto;

public static class NoteReflection
{
  #region Descriptor
  /// <summary>File descriptor for Note.proto</summary>
  public static pbr::FileDescriptor Descriptor {
	  get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// The runtime runs this static constructor before the first access to Descriptor, so readers
  /// never see the field unset.
  /// </summary>
  static NoteReflection() {
	byte[] descriptorData = global::System.Convert.FromBase64String(
		string.Concat(
	  "CgpOb3RlLnByb3RvEhppbjhkZXZlbG9wbWVudC5wcm9qZWN0LmR0bxofZ29v",
	  "Z2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVm",
	  "L3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3RvGgtMaW5rcy5wcm90byLHAgoE",
	  "Tm90ZRIwCgxjcmVhdGVkX2RhdGUYASABKAsyGi5nb29nbGUucHJvdG9idWYu",
	  "VGltZXN0YW1wEjUKD2N1c3RvbV9pY29uX3VyaRgCIAEoCzIcLmdvb2dsZS5w",
	  "cm90b2J1Zi5TdHJpbmdWYWx1ZRIxCgtkZXNjcmlwdGlvbhgDIAEoCzIcLmdv",
	  "b2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIKCgJpZBgEIAEoCRISCgppc19k",
	  "ZWxldGVkGAUgASgIEjcKDm5vdGVhYmxlX2xpbmtzGAYgASgLMh8uaW44ZGV2",
	  "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkoKImRvY3VtZW50X3BhZ2VfYW5u",
	  "b3RhdGlvbl9iYXNlX2xpbmsYByABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRh",
	  "dHlwZXMuTGlua0IdqgIaSW44RGV2ZWxvcG1lbnQuUHJvamVjdC5EdG9iBnBy",
	  "b3RvMw=="));
	// The dependency array supplies the Timestamp, wrapper, Link and Links descriptors the bytes
	// refer to; each listed name must match a public property on Note.
	descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
		new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
		new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
		  new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.Dto.Note), global::SolreTro.Project.Dto.Note.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "Id", "IsDeleted", "NoteableLinks", "DocumentPageAnnotationBaseLink" }, null, null, null, null)
		}));
  }
  #endregion

}
