/*
 * Builds the Protocol Buffers file descriptor for the DocumentProductionRequest message when the
 * type is initialized and exposes it through a read-only property. The static constructor turns
 * the embedded base64 text into bytes and passes them to FileDescriptor.FromGeneratedCode. It also
 * passes the descriptors of the four files this one depends on, and the message's CLR type, parser
 * and property names.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from DocumentProductionRequest.proto</summary>
  public static class DocumentProductionRequestReflection {

    #region Descriptor
    /// <summary>File descriptor for DocumentProductionRequest.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this triggers the static constructor first, so callers get a built descriptor; if
      // construction threw, access raises TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Set once in the static constructor and never reassigned afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this once, before first use of the class. Reading the dependency Descriptor
    /// properties below initializes those reflection classes before this descriptor is built.
    /// </summary>
    static DocumentProductionRequestReflection() {
      // The string chunks join into one base64 payload holding the serialized descriptor bytes.
      // Convert.FromBase64String throws FormatException on malformed text, which would surface as
      // a type-initialization failure.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9Eb2N1bWVudFByb2R1Y3Rpb25SZXF1ZXN0LnByb3RvEjVpbjhkZXZlbG9w",
            "bWVudC5jb25maWd1cmF0aW9ucGFja2FnZS5pbnZlc3RpZ2F0aW9uLmR0bxoZ",
            "RnV6enlEYXRlVGltZU9mZnNldC5wcm90bxofZ29vZ2xlL3Byb3RvYnVmL3Rp",
            "bWVzdGFtcC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3Rv",
            "GgpMaW5rLnByb3RvIrgJChlEb2N1bWVudFByb2R1Y3Rpb25SZXF1ZXN0EjAK",
            "DGNyZWF0ZWRfZGF0ZRgBIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3Rh",
            "bXASNQoPY3VzdG9tX2ljb25fdXJpGAIgASgLMhwuZ29vZ2xlLnByb3RvYnVm",
            "LlN0cmluZ1ZhbHVlEjgKEmRldGFpbF9kZXNjcmlwdGlvbhgDIAEoCzIcLmdv",
            "b2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5ChNkaXNwbGF5X2Rlc2NyaXB0",
            "aW9uGAQgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEk0KJ2Rv",
            "Y3VtZW50X3Byb2R1Y3Rpb25fcmVxdWVzdF90eXBlX3N0cmluZxgFIAEoCzIc",
            "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRJDCghkdWVfZGF0ZRgGIAEo",
            "CzIxLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5kdG8uRnV6enlEYXRlVGlt",
            "ZU9mZnNldBIKCgJpZBgHIAEoCRISCgppc19kZWxldGVkGAggASgIEkgKDXJl",
            "Y2VpdmVkX2RhdGUYCSABKAsyMS5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "ZHRvLkZ1enp5RGF0ZVRpbWVPZmZzZXQSOgoUcmVxdWVzdF9kaXNwbGF5X2Rh",
            "dGUYCiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOwoVcmVx",
            "dWVzdF9zdGF0dXNfc3RyaW5nGAsgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlEjsKFXNlcnZlZF9hdF9kZXNjcmlwdGlvbhgMIAEoCzIcLmdv",
            "b2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRJGCgtzZXJ2ZWRfZGF0ZRgNIAEo",
            "CzIxLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5kdG8uRnV6enlEYXRlVGlt",
            "ZU9mZnNldBI2ChBzZXJ2ZWRfdG9fc3RyaW5nGA4gASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEjUKDWRvY3VtZW50X2xpbmsYDyABKAsyHi5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxJPCidkb2N1bWVudF9wcm9k",
            "dWN0aW9uX3JlcXVlc3Rfc3RhdHVzX2xpbmsYECABKAsyHi5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGluaxJNCiVkb2N1bWVudF9wcm9kdWN0aW9uX3Jl",
            "cXVlc3RfdHlwZV9saW5rGBEgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmsSQgoaaW52ZXN0aWdhdGlvbl9wcm9qZWN0X2xpbmsYEiABKAsy",
            "Hi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI2Cg5zZXJ2ZWRfYXRf",
            "bGluaxgTIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEjYK",
            "DnNlcnZlZF90b19saW5rGBQgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtCOKoCNUluOERldmVsb3BtZW50LkNvbmZpZ3VyYXRpb25QYWNr",
            "YWdlLkludmVzdGlnYXRpb24uRHRvYgZwcm90bzM="));
      // The outer GeneratedClrTypeInfo has null enums and extensions, so the file declares neither
      // at top level. The single nested entry binds the message to its CLR type and parser, with
      // 20 property names that must stay in the same order as the descriptor's fields. The
      // trailing nulls mean no oneofs, nested enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.DocumentProductionRequest), global::SolreTro.ConfigurationPackage.Investigation.Dto.DocumentProductionRequest.Parser, new[]{ "CreatedDate", "CustomIconUri", "DetailDescription", "DisplayDescription", "DocumentProductionRequestTypeString", "DueDate", "Id", "IsDeleted", "ReceivedDate", "RequestDisplayDate", "RequestStatusString", "ServedAtDescription", "ServedDate", "ServedToString", "DocumentLink", "DocumentProductionRequestStatusLink", "DocumentProductionRequestTypeLink", "InvestigationProjectLink", "ServedAtLink", "ServedToLink" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion Designer generated code
