/*
 * Builds the protobuf file descriptor for the line-annotation message once per process and exposes
 * it through a static property. The static constructor decodes embedded Base64 text into a
 * serialized descriptor. It passes that to FileDescriptor.FromGeneratedCode along with the
 * descriptors it depends on (timestamp, wrapper and Link types) and the CLR type mapping for
 * DocumentPageAnnotationLine. Reading Descriptor runs the static constructor first, so the field
 * is already set when it is returned.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Documents.Dto {

  /// <summary>Holder for reflection information generated from DocumentPageAnnotationLine.proto</summary>
  public static class DocumentPageAnnotationLineReflection {

    #region Descriptor
    /// <summary>File descriptor for DocumentPageAnnotationLine.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field assigned by the static constructor, which the runtime always runs before
      // this getter first executes.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, inside the static constructor, and not written anywhere else here.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs at most once, on first use of the class; if it throws, every later use of the class
    /// fails with a TypeInitializationException.
    /// </summary>
    static DocumentPageAnnotationLineReflection() {
      // The Base64 text is split into chunks and joined with string.Concat; the decoded bytes are
      // the serialized descriptor that FromGeneratedCode parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiBEb2N1bWVudFBhZ2VBbm5vdGF0aW9uTGluZS5wcm90bxIcaW44ZGV2ZWxv",
            "cG1lbnQuZG9jdW1lbnRzLmR0bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFt",
            "cC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5r",
            "LnByb3RvIqcJChpEb2N1bWVudFBhZ2VBbm5vdGF0aW9uTGluZRIsCgZhdXRo",
            "b3IYASABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSFAoMYm9y",
            "ZGVyX3dpZHRoGAIgASgCEhIKCmNhbl9kZWxldGUYAyABKAgSEAoIY2FuX2Vk",
            "aXQYBCABKAgSEAoIY2FuX21vdmUYBSABKAgSEgoKY2FuX3Jlc2l6ZRgGIAEo",
            "CBISCgpjYW5fcm90YXRlGAcgASgIEhIKCmNhbl9zZWxlY3QYCCABKAgSMAoM",
            "Y3JlYXRlZF9kYXRlGAkgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFt",
            "cBIxCg1jcmVhdGlvbl90aW1lGAogASgLMhouZ29vZ2xlLnByb3RvYnVmLlRp",
            "bWVzdGFtcBI1Cg9jdXN0b21faWNvbl91cmkYCyABKAsyHC5nb29nbGUucHJv",
            "dG9idWYuU3RyaW5nVmFsdWUSMQoLZGVzY3JpcHRpb24YDCABKAsyHC5nb29n",
            "bGUucHJvdG9idWYuU3RyaW5nVmFsdWUSDAoEZmlsbBgNIAEoCBIOCgZoZWln",
            "aHQYDiABKAISCgoCaWQYDyABKAkSEgoKaXNfZGVsZXRlZBgQIAEoCBIMCgRs",
            "ZWZ0GBEgASgCEjUKEW1vZGlmaWNhdGlvbl90aW1lGBIgASgLMhouZ29vZ2xl",
            "LnByb3RvYnVmLlRpbWVzdGFtcBIPCgdvcGFjaXR5GBMgASgCEhcKD3ByZXZl",
            "bnRfYnVybmluZxgUIAEoCBIRCglwcmludGFibGUYFSABKAgSEAoIcm90YXRp",
            "b24YFiABKAISDgoGc3Ryb2tlGBcgASgIEi0KB3N1YmplY3QYGCABKAsyHC5n",
            "b29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSKQoDdGFnGBkgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEgsKA3RvcBgaIAEoAhIqCgR0eXBl",
            "GBsgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEg8KB3Zpc2li",
            "bGUYHCABKAgSDQoFd2lkdGgYHSABKAISDgoGem9yZGVyGB4gASgFEkMKG2Rv",
            "Y3VtZW50X3BhZ2VfZnJhZ21lbnRfbGluaxgfIAEoCzIeLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rEjoKEmRvY3VtZW50X3BhZ2VfbGluaxggIAEo",
            "CzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEjUKDWRhc2hfY2Fw",
            "X2xpbmsYISABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI3",
            "Cg9kYXNoX3N0eWxlX2xpbmsYIiABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGluaxI0CgxlbmRfY2FwX2xpbmsYIyABKAsyHi5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGluaxI2Cg5zdGFydF9jYXBfbGluaxgkIAEoCzIe",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rQh+qAhxJbjhEZXZlbG9w",
            "bWVudC5Eb2N1bWVudHMuRHRvYgZwcm90bzM="));
      // The dependency array must contain the descriptor of each file the serialized descriptor
      // imports. The name array must list the message's fields in order so reflection can map each
      // one to its CLR property; the 36 names here run from Author to StartCapLink. The nulls mean
      // the file declares no enums or extensions, and the message has no oneofs, nested enums,
      // extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Documents.Dto.DocumentPageAnnotationLine), global::SolreTro.Documents.Dto.DocumentPageAnnotationLine.Parser, new[]{ "Author", "BorderWidth", "CanDelete", "CanEdit", "CanMove", "CanResize", "CanRotate", "CanSelect", "CreatedDate", "CreationTime", "CustomIconUri", "Description", "Fill", "Height", "Id", "IsDeleted", "Left", "ModificationTime", "Opacity", "PreventBurning", "Printable", "Rotation", "Stroke", "Subject", "Tag", "Top", "Type", "Visible", "Width", "Zorder", "DocumentPageFragmentLink", "DocumentPageLink", "DashCapLink", "DashStyleLink", "EndCapLink", "StartCapLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
