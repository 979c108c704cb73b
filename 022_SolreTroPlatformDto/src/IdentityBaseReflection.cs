/*
 * Builds the file descriptor for the IdentityBase message from an embedded serialized descriptor.
 * The build resolves its references to the Timestamp and wrapper descriptors and binds its single
 * message type to the IdentityBase class, its parser and nine property names.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Platform.Dto {

  /// <summary>Holder for reflection information generated from IdentityBase.proto</summary>
  public static partial class IdentityBaseReflection {

    #region Descriptor
    /// <summary>
    /// Set once by the static constructor and afterwards only read through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>File descriptor for IdentityBase.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion

    /// <summary>
    /// Runs once, before Descriptor is first read. The dependency array holds only the Timestamp
    /// and wrapper descriptors. The nine names map the message's fields, in declaration order, to
    /// IdentityBase properties, so their order must match the message.
    /// </summary>
    static IdentityBaseReflection() {
      descriptor = pbr::FileDescriptor.FromGeneratedCode(
          System.Convert.FromBase64String(
              "ChJJZGVudGl0eUJhc2UucHJvdG8SG2luOGRldmVsb3BtZW50LnBsYXRmb3Jt" +
              "LmR0bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29vZ2xl" +
              "L3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvIpYDCgxJZGVudGl0eUJhc2USMAoM" +
              "Y3JlYXRlZF9kYXRlGAEgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFt" +
              "cBI1Cg9jdXN0b21faWNvbl91cmkYAiABKAsyHC5nb29nbGUucHJvdG9idWYu" +
              "U3RyaW5nVmFsdWUSOQoTZGlzcGxheV9kZXNjcmlwdGlvbhgDIAEoCzIcLmdv" +
              "b2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIwCgpmaXJzdF9uYW1lGAQgASgL" +
              "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEgoKAmlkGAUgASgJEhIK" +
              "CmlzX2RlbGV0ZWQYBiABKAgSLwoJbGFzdF9uYW1lGAcgASgLMhwuZ29vZ2xl" +
              "LnByb3RvYnVmLlN0cmluZ1ZhbHVlEjEKC21pZGRsZV9uYW1lGAggASgLMhwu" +
              "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEiwKBnN1ZmZpeBgJIAEoCzIc" +
              "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZUIeqgIbSW44RGV2ZWxvcG1l" +
              "bnQuUGxhdGZvcm0uRHRvYgZwcm90bzM="),
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Platform.Dto.IdentityBase), global::SolreTro.Platform.Dto.IdentityBase.Parser, new[]{ "CreatedDate", "CustomIconUri", "DisplayDescription", "FirstName", "Id", "IsDeleted", "LastName", "MiddleName", "Suffix" }, null, null, null, null)
          }));
    }
  }
}

#endregion Designer generated code
