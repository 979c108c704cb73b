/*
 * Builds the protobuf file descriptor for the DocumentPageAnnotationBase message and exposes it
 * once, so that Google.Protobuf reflection can map the message to its C# class. A static
 * constructor decodes an embedded serialized descriptor and links it with the Timestamp, Wrappers
 * and Link descriptors it imports. The Descriptor property then hands out that one shared
 * instance.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Documents.Dto {

  /// <summary>Holder for reflection information generated from DocumentPageAnnotationBase.proto</summary>
  public static class DocumentPageAnnotationBaseReflection {

    #region Descriptor
    /// <summary>File descriptor for DocumentPageAnnotationBase.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // This is not null when read, because the runtime runs the static constructor, which assigns
      // the field, before any static member is first used.
      get { return descriptor; }
    }
    /// <summary>
    /// This field is set only in the static constructor and is shared by all callers.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, under its own lock. Reading each dependency's Descriptor
    /// property here first runs those classes' own static initialization.
    /// </summary>
    static DocumentPageAnnotationBaseReflection() {
      // The pieces join into one base64 string. If it is malformed, decoding or building throws,
      // and each later use of this class fails with a TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiBEb2N1bWVudFBhZ2VBbm5vdGF0aW9uQmFzZS5wcm90bxIcaW44ZGV2ZWxv",
            "cG1lbnQuZG9jdW1lbnRzLmR0bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFt",
            "cC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5r",
            "LnByb3RvIoQHChpEb2N1bWVudFBhZ2VBbm5vdGF0aW9uQmFzZRIsCgZhdXRo",
            "b3IYASABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSEgoKY2Fu",
            "X2RlbGV0ZRgCIAEoCBIQCghjYW5fZWRpdBgDIAEoCBIQCghjYW5fbW92ZRgE",
            "IAEoCBISCgpjYW5fcmVzaXplGAUgASgIEhIKCmNhbl9yb3RhdGUYBiABKAgS",
            "EgoKY2FuX3NlbGVjdBgHIAEoCBIwCgxjcmVhdGVkX2RhdGUYCCABKAsyGi5n",
            "b29nbGUucHJvdG9idWYuVGltZXN0YW1wEjEKDWNyZWF0aW9uX3RpbWUYCSAB",
            "KAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUKD2N1c3RvbV9pY29u",
            "X3VyaRgKIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIxCgtk",
            "ZXNjcmlwdGlvbhgLIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1",
            "ZRIOCgZoZWlnaHQYDCABKAISCgoCaWQYDSABKAkSEgoKaXNfZGVsZXRlZBgO",
            "IAEoCBIMCgRsZWZ0GA8gASgCEjUKEW1vZGlmaWNhdGlvbl90aW1lGBAgASgL",
            "MhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBIXCg9wcmV2ZW50X2J1cm5p",
            "bmcYESABKAgSEQoJcHJpbnRhYmxlGBIgASgIEhAKCHJvdGF0aW9uGBMgASgC",
            "Ei0KB3N1YmplY3QYFCABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFs",
            "dWUSKQoDdGFnGBUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
            "EgsKA3RvcBgWIAEoAhIqCgR0eXBlGBcgASgLMhwuZ29vZ2xlLnByb3RvYnVm",
            "LlN0cmluZ1ZhbHVlEg8KB3Zpc2libGUYGCABKAgSDQoFd2lkdGgYGSABKAIS",
            "DgoGem9yZGVyGBogASgFEkMKG2RvY3VtZW50X3BhZ2VfZnJhZ21lbnRfbGlu",
            "axgbIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEjoKEmRv",
            "Y3VtZW50X3BhZ2VfbGluaxgcIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rQh+qAhxJbjhEZXZlbG9wbWVudC5Eb2N1bWVudHMuRHRvYgZw",
            "cm90bzM="));
      // The dependency descriptors must cover the files the descriptor imports. The inner type
      // info ties the message class to its parser and its property names, which are matched to the
      // fields in order. The null arguments mean there are no oneofs, nested enums, extensions or
      // nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Documents.Dto.DocumentPageAnnotationBase), global::SolreTro.Documents.Dto.DocumentPageAnnotationBase.Parser, new[]{ "Author", "CanDelete", "CanEdit", "CanMove", "CanResize", "CanRotate", "CanSelect", "CreatedDate", "CreationTime", "CustomIconUri", "Description", "Height", "Id", "IsDeleted", "Left", "ModificationTime", "PreventBurning", "Printable", "Rotation", "Subject", "Tag", "Top", "Type", "Visible", "Width", "Zorder", "DocumentPageFragmentLink", "DocumentPageLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
