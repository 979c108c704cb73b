/*
 * Builds the protobuf file descriptor for the MotionHearing message once, when the class is first
 * used, and exposes it through Descriptor. The static constructor decodes an embedded base64
 * serialized descriptor and links it to the descriptors of the files it imports. It then binds the
 * MotionHearing CLR type to that descriptor, together with its parser and the property name for
 * each field. Reflection-based code reaches the message schema through this descriptor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from MotionHearing.proto</summary>
  public static class MotionHearingReflection {

    #region Descriptor
    /// <summary>
    /// Assigned only by the static constructor, so it is already set by the time any caller reads
    /// Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>File descriptor for MotionHearing.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached instance without any lazy building, because the runtime finishes the
      // static constructor before this getter can run.
      get { return descriptor; }
    }
    /// <summary>
    /// Runs once per application domain. If decoding or descriptor building throws here, the
    /// exception surfaces as a type initialization failure, and every later use of this class fails
    /// as well.
    /// </summary>
    static MotionHearingReflection() {
      // Reading each dependency's Descriptor runs that file's initializer first, so imported types
      // resolve. The fifteen property names are matched by position to the message fields. The
      // null arguments mean the message declares no oneofs, nested enums, extensions or nested
      // messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(
          global::System.Convert.FromBase64String(
              string.Concat(
            "ChNNb3Rpb25IZWFyaW5nLnByb3RvEjVpbjhkZXZlbG9wbWVudC5jb25maWd1",
            "cmF0aW9ucGFja2FnZS5pbnZlc3RpZ2F0aW9uLmR0bxoZRnV6enlEYXRlVGlt",
            "ZU9mZnNldC5wcm90bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90",
            "bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3Rv",
            "GgtMaW5rcy5wcm90byKGBwoNTW90aW9uSGVhcmluZxIwCgxjcmVhdGVkX2Rh",
            "dGUYASABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUKD2N1c3Rv",
            "bV9pY29uX3VyaRgCIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1",
            "ZRJMChFkYXRlX29jY3VycmVkX2VuZBgDIAEoCzIxLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5kdG8uRnV6enlEYXRlVGltZU9mZnNldBJOChNkYXRlX29j",
            "Y3VycmVkX3N0YXJ0GAQgASgLMjEuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LmR0by5GdXp6eURhdGVUaW1lT2Zmc2V0EjgKEmRldGFpbF9kZXNjcmlwdGlv",
            "bhgFIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5ChNkaXNw",
            "bGF5X2Rlc2NyaXB0aW9uGAYgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmlu",
            "Z1ZhbHVlEgoKAmlkGAcgASgJEhIKCmlzX2RlbGV0ZWQYCCABKAgSTQoSc2No",
            "ZWR1bGVkX2RhdGVfZW5kGAkgASgLMjEuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLmR0by5GdXp6eURhdGVUaW1lT2Zmc2V0Ek8KFHNjaGVkdWxlZF9kYXRl",
            "X3N0YXJ0GAogASgLMjEuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5G",
            "dXp6eURhdGVUaW1lT2Zmc2V0EkkKIGNvdXJ0X2FjdGl2aXR5X3BhcnRpY2lw",
            "YW50X2xpbmtzGAsgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmtzEkAKGGNvdXJ0X2FjdGl2aXR5X3R5cGVfbGluaxgMIAEoCzIeLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEjsKE2NvdXJ0X2RlY2lzaW9uX2xp",
            "bmsYDSABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI4ChBj",
            "b3VydF92ZW51ZV9saW5rGA4gASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmsSNQoMbW90aW9uX2xpbmtzGA8gASgLMh8uaW44ZGV2ZWxvcG1l",
            "bnQuZGF0YXR5cGVzLkxpbmtzQjiqAjVJbjhEZXZlbG9wbWVudC5Db25maWd1",
            "cmF0aW9uUGFja2FnZS5JbnZlc3RpZ2F0aW9uLkR0b2IGcHJvdG8z")),
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.MotionHearing), global::SolreTro.ConfigurationPackage.Investigation.Dto.MotionHearing.Parser, new[]{ "CreatedDate", "CustomIconUri", "DateOccurredEnd", "DateOccurredStart", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "ScheduledDateEnd", "ScheduledDateStart", "CourtActivityParticipantLinks", "CourtActivityTypeLink", "CourtDecisionLink", "CourtVenueLink", "MotionLinks" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
