/*
 * Holds the protobuf file descriptor for the address detail message, built once by a static
 * constructor from embedded bytes. It depends on the Country, Timestamp and Wrappers descriptors
 * and links the AddressDetail type to its parser and to its fifteen property names.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Project.Dto {

public static class AddressDetailReflection {

  #region Descriptor
  /// <summary>
  /// Assigned only in the static constructor, so reading Descriptor always triggers that
  /// constructor first.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Decodes the embedded descriptor bytes. The dependency descriptors are resolved in the order
  /// the array lists them.
  /// </summary>
  static AddressDetailReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChNBZGRyZXNzRGV0YWlsLnByb3RvEhppbjhkZXZlbG9wbWVudC5wcm9qZWN0",
          "LmR0bxoNQ291bnRyeS5wcm90bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFt",
          "cC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvIr4FCg1B",
          "ZGRyZXNzRGV0YWlsEioKBGNpdHkYASABKAsyHC5nb29nbGUucHJvdG9idWYu",
          "U3RyaW5nVmFsdWUSNgoHY291bnRyeRgCIAEoCzIlLmluOGRldmVsb3BtZW50",
          "LmRhdGF0eXBlcy5kdG8uQ291bnRyeRIwCgpjb3VudHJ5X2lkGAMgASgLMhwu",
          "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjAKDGNyZWF0ZWRfZGF0ZRgE",
          "IAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2lj",
          "b25fdXJpGAUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjgK",
          "EmRldGFpbF9kZXNjcmlwdGlvbhgGIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5T",
          "dHJpbmdWYWx1ZRI5ChNkaXNwbGF5X2Rlc2NyaXB0aW9uGAcgASgLMhwuZ29v",
          "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjIKDGZ1bGxfYWRkcmVzcxgIIAEo",
          "CzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIKCgJpZBgJIAEoCRIS",
          "Cgppc19kZWxldGVkGAogASgIEisKBWxpbmUxGAsgASgLMhwuZ29vZ2xlLnBy",
          "b3RvYnVmLlN0cmluZ1ZhbHVlEisKBWxpbmUyGAwgASgLMhwuZ29vZ2xlLnBy",
          "b3RvYnVmLlN0cmluZ1ZhbHVlEisKBWxpbmUzGA0gASgLMhwuZ29vZ2xlLnBy",
          "b3RvYnVmLlN0cmluZ1ZhbHVlEjEKC3Bvc3RhbF9jb2RlGA4gASgLMhwuZ29v",
          "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEisKBXN0YXRlGA8gASgLMhwuZ29v",
          "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlQh2qAhpJbjhEZXZlbG9wbWVudC5Q",
          "cm9qZWN0LkR0b2IGcHJvdG8z"));
    // The names array gives one CLR property per field, in field order. AddressDetail.Parser lets
    // reflection-based code parse the message without knowing its type.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.CountryReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.Dto.AddressDetail), global::SolreTro.Project.Dto.AddressDetail.Parser, new[]{ "City", "Country", "CountryId", "CreatedDate", "CustomIconUri", "DetailDescription", "DisplayDescription", "FullAddress", "Id", "IsDeleted", "Line1", "Line2", "Line3", "PostalCode", "State" }, null, null, null, null)
          }));
  }
  #endregion

}

}

#endregion Designer generated code
