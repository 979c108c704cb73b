/*
 * Builds the protobuf file descriptor for the rectangle annotation message once per process and
 * exposes it to the Google.Protobuf reflection API. The static constructor decodes an embedded
 * base64 descriptor and links it against the descriptors it imports: Timestamp, the wrapper types
 * and Link. It then binds the DocumentPageAnnotationRectangle CLR type, with its parser and
 * property names, to that descriptor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Documents.Dto {

public static class DocumentPageAnnotationRectangleReflection {
  /// <summary>
  /// Assigned only by the static constructor, which the runtime runs before Descriptor is first
  /// read, so callers see it already built.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }

  static DocumentPageAnnotationRectangleReflection() {
    // The concatenated text decodes to the serialized descriptor bytes. A malformed string would
    // throw here, and the error would surface as a TypeInitializationException on first use of the
    // class.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "CiVEb2N1bWVudFBhZ2VBbm5vdGF0aW9uUmVjdGFuZ2xlLnByb3RvEhxpbjhk",
          "ZXZlbG9wbWVudC5kb2N1bWVudHMuZHRvGh9nb29nbGUvcHJvdG9idWYvdGlt",
          "ZXN0YW1wLnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8a",
          "CkxpbmsucHJvdG8i6ggKH0RvY3VtZW50UGFnZUFubm90YXRpb25SZWN0YW5n",
          "bGUSLAoGYXV0aG9yGAEgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
          "bHVlEhQKDGJvcmRlcl93aWR0aBgCIAEoAhISCgpjYW5fZGVsZXRlGAMgASgI",
          "EhAKCGNhbl9lZGl0GAQgASgIEhAKCGNhbl9tb3ZlGAUgASgIEhIKCmNhbl9y",
          "ZXNpemUYBiABKAgSEgoKY2FuX3JvdGF0ZRgHIAEoCBISCgpjYW5fc2VsZWN0",
          "GAggASgIEjAKDGNyZWF0ZWRfZGF0ZRgJIAEoCzIaLmdvb2dsZS5wcm90b2J1",
          "Zi5UaW1lc3RhbXASMQoNY3JlYXRpb25fdGltZRgKIAEoCzIaLmdvb2dsZS5w",
          "cm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAsgASgLMhwu",
          "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjEKC2Rlc2NyaXB0aW9uGAwg",
          "ASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEgwKBGZpbGwYDSAB",
          "KAgSDgoGaGVpZ2h0GA4gASgCEgoKAmlkGA8gASgJEhIKCmlzX2RlbGV0ZWQY",
          "ECABKAgSDAoEbGVmdBgRIAEoAhI1ChFtb2RpZmljYXRpb25fdGltZRgSIAEo",
          "CzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASDwoHb3BhY2l0eRgTIAEo",
          "AhIXCg9wcmV2ZW50X2J1cm5pbmcYFCABKAgSEQoJcHJpbnRhYmxlGBUgASgI",
          "EhUKDXJhZGl1c19mYWN0b3IYFiABKAISEAoIcm90YXRpb24YFyABKAISEwoL",
          "c3F1YXJlZF9ib3gYGCABKAgSDgoGc3Ryb2tlGBkgASgIEi0KB3N1YmplY3QY",
          "GiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSKQoDdGFnGBsg",
          "ASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEgsKA3RvcBgcIAEo",
          "AhIqCgR0eXBlGB0gASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
          "Eg8KB3Zpc2libGUYHiABKAgSDQoFd2lkdGgYHyABKAISDgoGem9yZGVyGCAg",
          "ASgFEkMKG2RvY3VtZW50X3BhZ2VfZnJhZ21lbnRfbGluaxghIAEoCzIeLmlu",
          "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEjoKEmRvY3VtZW50X3BhZ2Vf",
          "bGluaxgiIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEjUK",
          "DWRhc2hfY2FwX2xpbmsYIyABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
          "ZXMuTGluaxI3Cg9kYXNoX3N0eWxlX2xpbmsYJCABKAsyHi5pbjhkZXZlbG9w",
          "bWVudC5kYXRhdHlwZXMuTGlua0IfqgIcSW44RGV2ZWxvcG1lbnQuRG9jdW1l",
          "bnRzLkR0b2IGcHJvdG8z"));
    // Reading the imported Descriptor properties runs their own static constructors first, so type
    // references in this file can resolve. The 36 property names are matched to the message's
    // fields by position, so their order and count must follow the descriptor. The four trailing
    // nulls register no oneofs, nested enums, extensions or nested messages, and the outer nulls
    // register no file-level enums or extensions.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Documents.Dto.DocumentPageAnnotationRectangle), global::SolreTro.Documents.Dto.DocumentPageAnnotationRectangle.Parser, new[]{ "Author", "BorderWidth", "CanDelete", "CanEdit", "CanMove", "CanResize", "CanRotate", "CanSelect", "CreatedDate", "CreationTime", "CustomIconUri", "Description", "Fill", "Height", "Id", "IsDeleted", "Left", "ModificationTime", "Opacity", "PreventBurning", "Printable", "RadiusFactor", "Rotation", "SquaredBox", "Stroke", "Subject", "Tag", "Top", "Type", "Visible", "Width", "Zorder", "DocumentPageFragmentLink", "DocumentPageLink", "DashCapLink", "DashStyleLink" }, null, null, null, null)
        }));
  }
}

}
#endregion Designer generated code
