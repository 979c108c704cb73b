/*
 * Builds the protobuf reflection descriptor for the TestifyingWitness message once, on first use.
 * A static constructor base64-decodes an embedded serialized file descriptor and links it with the
 * descriptors of five dependency files. It then registers the generated CLR type, its parser and
 * its property names. Other code reads the result only through the Descriptor property.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {
#region Messages
/// <summary>
/// Holds only static state, so there is one descriptor per application domain, shared by every
/// caller.
/// </summary>
public static class TestifyingWitnessReflection {

  #region Descriptor
  /// <summary>
  /// Any access to this property first runs the static constructor, so callers get a built
  /// descriptor. If construction threw, the access throws a TypeInitializationException instead.
  /// </summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned once, in the static constructor, and never reassigned afterward.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// The CLR runs this once, before the first static member access, and blocks other threads until
  /// it finishes.
  /// </summary>
  static TestifyingWitnessReflection() {
    // The chunks are concatenated into one base64 string and decoded to the descriptor bytes.
    // Malformed base64 would throw a FormatException, which surfaces as a type initialization
    // failure.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChdUZXN0aWZ5aW5nV2l0bmVzcy5wcm90bxI1aW44ZGV2ZWxvcG1lbnQuY29u",
          "ZmlndXJhdGlvbnBhY2thZ2UuaW52ZXN0aWdhdGlvbi5kdG8aGUZ1enp5RGF0",
          "ZVRpbWVPZmZzZXQucHJvdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAu",
          "cHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90bxoKTGluay5w",
          "cm90bxoLTGlua3MucHJvdG8ivgoKEVRlc3RpZnlpbmdXaXRuZXNzEiYKHmFu",
          "dGljaXBhdGVkX2xlbmd0aG9mX3Rlc3RpbW9ueRgBIAEoBRIwCgxjcmVhdGVk",
          "X2RhdGUYAiABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUKD2N1",
          "c3RvbV9pY29uX3VyaRgDIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdW",
          "YWx1ZRJMChFkYXRlX29jY3VycmVkX2VuZBgEIAEoCzIxLmluOGRldmVsb3Bt",
          "ZW50LmRhdGF0eXBlcy5kdG8uRnV6enlEYXRlVGltZU9mZnNldBJOChNkYXRl",
          "X29jY3VycmVkX3N0YXJ0GAUgASgLMjEuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
          "cGVzLmR0by5GdXp6eURhdGVUaW1lT2Zmc2V0EjgKEmRldGFpbF9kZXNjcmlw",
          "dGlvbhgGIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5ChNk",
          "aXNwbGF5X2Rlc2NyaXB0aW9uGAcgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
          "cmluZ1ZhbHVlEhYKDmV4cGVydF93aXRuZXNzGAggASgIEgoKAmlkGAkgASgJ",
          "EhIKCmlzX2RlbGV0ZWQYCiABKAgSDQoFb3JkZXIYCyABKAUSTQoSc2NoZWR1",
          "bGVkX2RhdGVfZW5kGAwgASgLMjEuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
          "LmR0by5GdXp6eURhdGVUaW1lT2Zmc2V0Ek8KFHNjaGVkdWxlZF9kYXRlX3N0",
          "YXJ0GA0gASgLMjEuaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5GdXp6",
          "eURhdGVUaW1lT2Zmc2V0Ej0KFGNvdXJ0X2V2aWRlbmNlX2xpbmtzGA4gASgL",
          "Mh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkwKI2V2aWRlbmNl",
          "X3ByZXNlbnRlZF90b193aXRuZXNzX2xpbmtzGA8gASgLMh8uaW44ZGV2ZWxv",
          "cG1lbnQuZGF0YXR5cGVzLkxpbmtzEksKI2V2aWRlbmNlX3RvX3ByZXNlbnRf",
          "dG9fd2l0bmVzc19saW5rGBAgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
          "cGVzLkxpbmsSNQoMbW90aW9uX2xpbmtzGBEgASgLMh8uaW44ZGV2ZWxvcG1l",
          "bnQuZGF0YXR5cGVzLkxpbmtzEkoKIXRlc3RpZnlpbmdfd2l0bmVzc19xdWVz",
          "dGlvbl9saW5rcxgSIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
          "aW5rcxI+ChV0cmlhbF9vYmplY3Rpb25fbGlua3MYEyABKAsyHy5pbjhkZXZl",
          "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSSQogYW50aWNpcGF0ZWRfY3Jvc3Nf",
          "cXVlc3Rpb25fbGlua3MYFCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
          "ZXMuTGlua3MSPgoVZGlyZWN0X3F1ZXN0aW9uX2xpbmtzGBUgASgLMh8uaW44",
          "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkAKF3JlZGlyZWN0X3F1ZXN0",
          "aW9uX2xpbmtzGBYgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
          "bmtzEjQKDHdpdG5lc3NfbGluaxgXIAEoCzIeLmluOGRldmVsb3BtZW50LmRh",
          "dGF0eXBlcy5MaW5rQjiqAjVJbjhEZXZlbG9wbWVudC5Db25maWd1cmF0aW9u",
          "UGFja2FnZS5JbnZlc3RpZ2F0aW9uLkR0b2IGcHJvdG8z"));
    // Reading each dependency's Descriptor here triggers that file's own static initialization, so
    // dependencies are built first. The outer type info declares no file-level enums or extensions
    // and exactly one message. The 23 property names are matched to the message's fields by
    // position, so their order must follow the field order in the serialized descriptor. The
    // trailing nulls mean the message has no oneofs, nested enums, extensions or nested messages.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.TestifyingWitness), global::SolreTro.ConfigurationPackage.Investigation.Dto.TestifyingWitness.Parser, new[]{ "AnticipatedLengthofTestimony", "CreatedDate", "CustomIconUri", "DateOccurredEnd", "DateOccurredStart", "DetailDescription", "DisplayDescription", "ExpertWitness", "Id", "IsDeleted", "Order", "ScheduledDateEnd", "ScheduledDateStart", "CourtEvidenceLinks", "EvidencePresentedToWitnessLinks", "EvidenceToPresentToWitnessLink", "MotionLinks", "TestifyingWitnessQuestionLinks", "TrialObjectionLinks", "AnticipatedCrossQuestionLinks", "DirectQuestionLinks", "RedirectQuestionLinks", "WitnessLink" }, null, null, null, null)
          }));
  }
  #endregion

}
#endregion
}
#endregion Designer generated code
