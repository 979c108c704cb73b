#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Project.UI.Dto {

  /// <summary>Holder for reflection information generated from CanvasItem.proto</summary>
  public static class CanvasItemReflection {

    #region Descriptor
    /// <summary>File descriptor for CanvasItem.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Touching this property is enough to trigger the one-time descriptor build, including
      // decoding the embedded schema and resolving its imports.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never replaced afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The static constructor runs once, before the first access to Descriptor, so every reader
    /// sees the same fully built descriptor and no locking is needed.
    /// </summary>
    static CanvasItemReflection() {
      // The base64 text is the serialized descriptor of the schema file; it must stay
      // byte-for-byte in step with the field number constants and the property name list below, or
      // parsing and reflection will disagree about fields.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBDYW52YXNJdGVtLnByb3RvEh1pbjhkZXZlbG9wbWVudC5wcm9qZWN0LnVp",
            "LmR0bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29vZ2xl",
            "L3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3RvIocFCgpDYW52",
            "YXNJdGVtEjAKDGNyZWF0ZWRfZGF0ZRgBIAEoCzIaLmdvb2dsZS5wcm90b2J1",
            "Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAIgASgLMhwuZ29vZ2xl",
            "LnByb3RvYnVmLlN0cmluZ1ZhbHVlEg4KBmhlaWdodBgDIAEoARIKCgJpZBgE",
            "IAEoCRISCgppc19kZWxldGVkGAUgASgIEhIKCmlzX3Zpc2libGUYBiABKAgS",
            "DAoEbGVmdBgHIAEoARISCgptYXhfaGVpZ2h0GAggASgBEhEKCW1heF93aWR0",
            "aBgJIAEoARISCgptaW5faGVpZ2h0GAogASgBEhEKCW1pbl93aWR0aBgLIAEo",
            "ARINCgVvcmRlchgMIAEoBRIrCgV0aXRsZRgNIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5TdHJpbmdWYWx1ZRILCgN0b3AYDiABKAESOwoVdV9pX2ZhY3Rvcnlf",
            "dHlwZV9uYW1lGA8gASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
            "Eg0KBXdpZHRoGBAgASgBEg8KB3pfaW5kZXgYESABKAUSOgoScGFyZW50X2Nh",
            "bnZhc19saW5rGBIgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmsSOQoRbW9kZWxfb2JqZWN0X2xpbmsYEyABKAsyHi5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGluaxI6ChJ1X2lfY29udGFpbmVyX2xpbmsYFCABKAsy",
            "Hi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxIXCg9tb2RlbF9vYmpl",
            "Y3RfaWQYFSABKAlCIKoCHUluOERldmVsb3BtZW50LlByb2plY3QuVUkuRHRv",
            "YgZwcm90bzM="));
      // The dependency array must list the timestamp, wrapper and link descriptors before this one
      // can be built, because the embedded schema imports those files and building fails if an
      // import cannot be resolved.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.UI.Dto.CanvasItem), global::SolreTro.Project.UI.Dto.CanvasItem.Parser, new[]{ "CreatedDate", "CustomIconUri", "Height", "Id", "IsDeleted", "IsVisible", "Left", "MaxHeight", "MaxWidth", "MinHeight", "MinWidth", "Order", "Title", "Top", "UIFactoryTypeName", "Width", "ZIndex", "ParentCanvasLink", "ModelObjectLink", "UIContainerLink", "ModelObjectId" }, null, null, null, null)
          }));
    }
    #endregion

  }
#region Messages
public sealed partial class CanvasItem : pb::IMessage<CanvasItem>
    , pb::IBufferMessage
{
    /// <summary>Field number for the "created_date" field.</summary>
    public const int CreatedDateFieldNumber = 1;

    /// <summary>Field number for the "custom_icon_uri" field.</summary>
    public const int CustomIconUriFieldNumber = 2;

    /// <summary>Field number for the "height" field.</summary>
    public const int HeightFieldNumber = 3;

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 4;

    /// <summary>Field number for the "is_deleted" field.</summary>
    public const int IsDeletedFieldNumber = 5;

    /// <summary>Field number for the "is_visible" field.</summary>
    public const int IsVisibleFieldNumber = 6;

    /// <summary>Field number for the "left" field.</summary>
    public const int LeftFieldNumber = 7;

    /// <summary>Field number for the "max_height" field.</summary>
    public const int MaxHeightFieldNumber = 8;

    /// <summary>Field number for the "max_width" field.</summary>
    public const int MaxWidthFieldNumber = 9;

    /// <summary>Field number for the "min_height" field.</summary>
    public const int MinHeightFieldNumber = 10;

    /// <summary>Field number for the "min_width" field.</summary>
    public const int MinWidthFieldNumber = 11;

    /// <summary>Field number for the "order" field.</summary>
    public const int OrderFieldNumber = 12;

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 13;

    /// <summary>Field number for the "top" field.</summary>
    public const int TopFieldNumber = 14;

    /// <summary>Field number for the "u_i_factory_type_name" field.</summary>
    public const int UIFactoryTypeNameFieldNumber = 15;

    /// <summary>Field number for the "width" field.</summary>
    public const int WidthFieldNumber = 16;

    /// <summary>Field number for the "z_index" field.</summary>
    public const int ZIndexFieldNumber = 17;

    /// <summary>Field number for the "parent_canvas_link" field.</summary>
    public const int ParentCanvasLinkFieldNumber = 18;

    /// <summary>Field number for the "model_object_link" field.</summary>
    public const int ModelObjectLinkFieldNumber = 19;

    /// <summary>Field number for the "u_i_container_link" field.</summary>
    public const int UIContainerLinkFieldNumber = 20;

    /// <summary>Field number for the "model_object_id" field.</summary>
    public const int ModelObjectIdFieldNumber = 21;
}
#endregion
}

#endregion Designer generated code
