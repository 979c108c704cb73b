/*
 * Builds the protobuf file descriptor for the Invoice message once and exposes it through a
 * read-only property. The static constructor decodes an embedded base64 string into the serialized
 * descriptor bytes. It links those bytes with the descriptors of five dependency files and with
 * type info that maps the message onto the generated Invoice class, its parser and its property
 * names. The runtime runs the static constructor before any member access, so Descriptor is
 * already set when first read.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Financials.Dto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public static partial class InvoiceReflection {

    #region Descriptor
    /// <summary>
    /// Cached descriptor, assigned only in the static constructor and shared by every reader.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached instance; nothing is rebuilt per call.
      get { return descriptor; }
    }
    /// <summary>
    /// Reading each dependency's Descriptor below triggers that class's own static initialization,
    /// so dependencies are built before this file's descriptor.
    /// </summary>
    static InvoiceReflection() {
      // The string pieces are concatenated, then decoded. A malformed string would throw here and
      // surface as a TypeInitializationException on first use of the class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1JbnZvaWNlLnByb3RvEh1pbjhkZXZlbG9wbWVudC5maW5hbmNpYWxzLmR0",
            "bxoZRnV6enlEYXRlVGltZU9mZnNldC5wcm90bxofZ29vZ2xlL3Byb3RvYnVm",
            "L3RpbWVzdGFtcC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnBy",
            "b3RvGgpMaW5rLnByb3RvGgtNb25leS5wcm90byLfBwoHSW52b2ljZRJECglj",
            "aXRlX2RhdGUYASABKAsyMS5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRv",
            "LkZ1enp5RGF0ZVRpbWVPZmZzZXQSMgoMY2l0ZV9kaXNwbGF5GAIgASgLMhwu",
            "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjAKDGNyZWF0ZWRfZGF0ZRgD",
            "IAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2lj",
            "b25fdXJpGAQgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjEK",
            "C2Rlc2NyaXB0aW9uGAUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEjgKEmRldGFpbF9kZXNjcmlwdGlvbhgGIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5TdHJpbmdWYWx1ZRI5ChNkaXNwbGF5X2Rlc2NyaXB0aW9uGAcgASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjoKFGRvY3VtZW50X3Nv",
            "dXJjZV90eXBlGAggASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
            "EjgKEmVuZF9pdGVtX2tleV92YWx1ZRgJIAEoCzIcLmdvb2dsZS5wcm90b2J1",
            "Zi5TdHJpbmdWYWx1ZRIKCgJpZBgKIAEoCRI7Cg5pbnZvaWNlX2Ftb3VudBgL",
            "IAEoCzIjLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5kdG8uTW9uZXkSNAoO",
            "aW52b2ljZV9udW1iZXIYDCABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
            "VmFsdWUSEgoKaXNfZGVsZXRlZBgNIAEoCBIXCg9pdGVtX2NpdGVfb3JkZXIY",
            "DiABKAUSNAoOaXRlbV9jaXRlX3R5cGUYDyABKAsyHC5nb29nbGUucHJvdG9i",
            "dWYuU3RyaW5nVmFsdWUSLwoJaXRlbV90eXBlGBAgASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEg0KBXBhZ2VzGBEgASgFEjoKFHN0YXJ0X2l0",
            "ZW1fa2V5X3ZhbHVlGBIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEjkKE3N1bW1hcnlfZGVzY3JpcHRpb24YEyABKAsyHC5nb29nbGUucHJv",
            "dG9idWYuU3RyaW5nVmFsdWUSOgoSZG9jdW1lbnRfYmFzZV9saW5rGBQgASgL",
            "Mh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtCIKoCHUluOERldmVs",
            "b3BtZW50LkZpbmFuY2lhbHMuRHRvYgZwcm90bzM="));
      // The null arguments mean no top-level enums or extensions, and no oneofs or nested types in
      // Invoice. The twenty property names pair with the message's fields by position, so their
      // order must follow the field order in the descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.Dto.MoneyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Financials.Dto.Invoice), global::SolreTro.Financials.Dto.Invoice.Parser, new[]{ "CiteDate", "CiteDisplay", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "DocumentSourceType", "EndItemKeyValue", "Id", "InvoiceAmount", "InvoiceNumber", "IsDeleted", "ItemCiteOrder", "ItemCiteType", "ItemType", "Pages", "StartItemKeyValue", "SummaryDescription", "DocumentBaseLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
