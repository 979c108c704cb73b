/*
 * Defines a Protocol Buffers message type for a UI element: its position, size and size limits,
 * ordering, deletion flag, a creation timestamp, three optional strings, and an embedded link to a
 * container. The static reflection class builds the file descriptor that the message's Descriptor
 * property reads. The message class covers the whole lifecycle: InternalWriteTo and CalculateSize
 * encode it, InternalMergeFrom decodes it, and MergeFrom(UIElementBase) combines two instances.
 * Each field's wire tag appears in three places: the writer, the size calculation and the reader's
 * switch. These three must agree with each other and with the embedded descriptor, or encoded data
 * will not read back into the right fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Project.UI.Dto {

  /// <summary>Holder for reflection information generated from UIElementBase.proto</summary>
  public static partial class UIElementBaseReflection {

    #region Descriptor
    /// <summary>File descriptor for UIElementBase.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor below, so Descriptor is fully built before any
    /// caller can read it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first access to Descriptor. The dependency array passes the Timestamp,
    /// wrapper and Link descriptors so the embedded file can resolve the field types it refers to.
    /// </summary>
    static UIElementBaseReflection() {
      // The descriptor bytes are stored as Base64 text in pieces and joined before decoding.
      // Editing any piece changes the schema that reflection and JSON formatting see, but not the
      // hand-written tag handling below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNVSUVsZW1lbnRCYXNlLnByb3RvEh1pbjhkZXZlbG9wbWVudC5wcm9qZWN0",
            "LnVpLmR0bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29v",
            "Z2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3RvIuYDCg1V",
            "SUVsZW1lbnRCYXNlEjAKDGNyZWF0ZWRfZGF0ZRgBIAEoCzIaLmdvb2dsZS5w",
            "cm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAIgASgLMhwu",
            "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEg4KBmhlaWdodBgDIAEoARIK",
            "CgJpZBgEIAEoCRISCgppc19kZWxldGVkGAUgASgIEgwKBGxlZnQYBiABKAES",
            "EgoKbWF4X2hlaWdodBgHIAEoARIRCgltYXhfd2lkdGgYCCABKAESEgoKbWlu",
            "X2hlaWdodBgJIAEoARIRCgltaW5fd2lkdGgYCiABKAESDQoFb3JkZXIYCyAB",
            "KAUSKwoFdGl0bGUYDCABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFs",
            "dWUSCwoDdG9wGA0gASgBEjsKFXVfaV9mYWN0b3J5X3R5cGVfbmFtZRgOIAEo",
            "CzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRINCgV3aWR0aBgPIAEo",
            "ARIPCgd6X2luZGV4GBAgASgFEjoKEnVfaV9jb250YWluZXJfbGluaxgRIAEo",
            "CzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rQiCqAh1JbjhEZXZl",
            "bG9wbWVudC5Qcm9qZWN0LlVJLkR0b2IGcHJvdG8z"));
      // Binds the single message type to its CLR type and parser. The property-name array must
      // list all 17 fields in descriptor field order, because reflection matches them by position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.UI.Dto.UIElementBase), global::SolreTro.Project.UI.Dto.UIElementBase.Parser, new[]{ "CreatedDate", "CustomIconUri", "Height", "Id", "IsDeleted", "Left", "MaxHeight", "MaxWidth", "MinHeight", "MinWidth", "Order", "Title", "Top", "UIFactoryTypeName", "Width", "ZIndex", "UIContainerLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class UIElementBase : pb::IMessage<UIElementBase>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The factory lambda gives each parse a fresh empty instance, so parsed messages never share
    /// state.
    /// </summary>
    private static readonly pb::MessageParser<UIElementBase> _parser = new pb::MessageParser<UIElementBase>(() => new UIElementBase());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<UIElementBase> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 holds because UIElementBase is the only message type registered in the reflection
      // info above.
      get { return global::SolreTro.Project.UI.Dto.UIElementBaseReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Holds any fields whose tags the reader does not recognise. Because it is written back out,
    /// data from a newer schema survives a read and re-write; it stays null until an unknown tag is
    /// seen.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UIElementBase() {
      // A partial hook; if no other part of the class implements OnConstruction, the compiler
      // drops this call.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UIElementBase(UIElementBase other) : this() {
      // Message-typed fields are cloned so the copy and the original never share a mutable
      // Timestamp or Link. Strings are immutable, so they are simply assigned.
      createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
      CustomIconUri = other.CustomIconUri;
      height_ = other.height_;
      id_ = other.id_;
      isDeleted_ = other.isDeleted_;
      left_ = other.left_;
      maxHeight_ = other.maxHeight_;
      maxWidth_ = other.maxWidth_;
      minHeight_ = other.minHeight_;
      minWidth_ = other.minWidth_;
      order_ = other.order_;
      Title = other.Title;
      top_ = other.top_;
      UIFactoryTypeName = other.UIFactoryTypeName;
      width_ = other.width_;
      zIndex_ = other.zIndex_;
      uIContainerLink_ = other.uIContainerLink_ != null ? other.uIContainerLink_.Clone() : null;
      // Unknown fields are cloned as well, so a clone re-serialises to the same bytes as its
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UIElementBase Clone() {
      return new UIElementBase(this);
    }

    /// <summary>Field number for the "created_date" field.</summary>
    public const int CreatedDateFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent, and absent message fields are neither written nor counted in
    /// the size.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp createdDate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CreatedDate {
      get { return createdDate_; }
      set {
        createdDate_ = value;
      }
    }

    /// <summary>Field number for the "custom_icon_uri" field.</summary>
    public const int CustomIconUriFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 shifted left by 3 and ORed with wire type 2 (length-delimited). The codec
    /// wraps the string in a StringValue message on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(18);
    /// <summary>
    /// Null means absent, while "" means present but empty; the codec keeps these two states apart.
    /// The Title and UIFactoryTypeName fields follow the same rule.
    /// </summary>
    private string customIconUri_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CustomIconUri {
      get { return customIconUri_; }
      set {
        customIconUri_ = value;
      }
    }

    /// <summary>Field number for the "height" field.</summary>
    public const int HeightFieldNumber = 3;
    private double height_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Height {
      get { return height_; }
      set {
        height_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 4;
    /// <summary>
    /// Starts as "" rather than null, so Id.Length is always safe to read in the methods below.
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Id {
      get { return id_; }
      set {
        // A null value throws here, which keeps the non-null invariant on id_.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "is_deleted" field.</summary>
    public const int IsDeletedFieldNumber = 5;
    private bool isDeleted_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsDeleted {
      get { return isDeleted_; }
      set {
        isDeleted_ = value;
      }
    }

    /// <summary>Field number for the "left" field.</summary>
    public const int LeftFieldNumber = 6;
    private double left_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Left {
      get { return left_; }
      set {
        left_ = value;
      }
    }

    /// <summary>Field number for the "max_height" field.</summary>
    public const int MaxHeightFieldNumber = 7;
    private double maxHeight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MaxHeight {
      get { return maxHeight_; }
      set {
        maxHeight_ = value;
      }
    }

    /// <summary>Field number for the "max_width" field.</summary>
    public const int MaxWidthFieldNumber = 8;
    private double maxWidth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MaxWidth {
      get { return maxWidth_; }
      set {
        maxWidth_ = value;
      }
    }

    /// <summary>Field number for the "min_height" field.</summary>
    public const int MinHeightFieldNumber = 9;
    private double minHeight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MinHeight {
      get { return minHeight_; }
      set {
        minHeight_ = value;
      }
    }

    /// <summary>Field number for the "min_width" field.</summary>
    public const int MinWidthFieldNumber = 10;
    private double minWidth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MinWidth {
      get { return minWidth_; }
      set {
        minWidth_ = value;
      }
    }

    /// <summary>Field number for the "order" field.</summary>
    public const int OrderFieldNumber = 11;
    private int order_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order {
      get { return order_; }
      set {
        order_ = value;
      }
    }

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 12;
    /// <summary>
    /// Tag 98 = 12 &lt;&lt; 3 | 2, the length-delimited tag for field 12.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_title_codec = pb::FieldCodec.ForClassWrapper<string>(98);
    private string title_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Title {
      get { return title_; }
      set {
        title_ = value;
      }
    }

    /// <summary>Field number for the "top" field.</summary>
    public const int TopFieldNumber = 13;
    private double top_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Top {
      get { return top_; }
      set {
        top_ = value;
      }
    }

    /// <summary>Field number for the "u_i_factory_type_name" field.</summary>
    public const int UIFactoryTypeNameFieldNumber = 14;
    /// <summary>
    /// Tag 114 = 14 &lt;&lt; 3 | 2, the length-delimited tag for field 14.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_uIFactoryTypeName_codec = pb::FieldCodec.ForClassWrapper<string>(114);
    private string uIFactoryTypeName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string UIFactoryTypeName {
      get { return uIFactoryTypeName_; }
      set {
        uIFactoryTypeName_ = value;
      }
    }

    /// <summary>Field number for the "width" field.</summary>
    public const int WidthFieldNumber = 15;
    private double width_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Width {
      get { return width_; }
      set {
        width_ = value;
      }
    }

    /// <summary>Field number for the "z_index" field.</summary>
    public const int ZIndexFieldNumber = 16;
    private int zIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ZIndex {
      get { return zIndex_; }
      set {
        zIndex_ = value;
      }
    }

    /// <summary>Field number for the "u_i_container_link" field.</summary>
    public const int UIContainerLinkFieldNumber = 17;
    /// <summary>
    /// Null means no container link; when a link is present it is written as a nested message under
    /// field 17.
    /// </summary>
    private global::SolreTro.DataTypes.Link uIContainerLink_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link UIContainerLink {
      get { return uIContainerLink_; }
      set {
        uIContainerLink_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as UIElementBase);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(UIElementBase other) {
      // Null is never equal to an instance. The reference check that follows is only a shortcut
      // for comparing an object with itself.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise calls the Timestamp's own value
      // equality.
      if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
      if (CustomIconUri != other.CustomIconUri) return false;
      // Doubles are compared by their bit patterns, not with ==. As a result, a NaN compares equal
      // to a NaN with the same bits, which == would never allow.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Height, other.Height)) return false;
      if (Id != other.Id) return false;
      if (IsDeleted != other.IsDeleted) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Left, other.Left)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MaxHeight, other.MaxHeight)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MaxWidth, other.MaxWidth)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MinHeight, other.MinHeight)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MinWidth, other.MinWidth)) return false;
      if (Order != other.Order) return false;
      if (Title != other.Title) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Top, other.Top)) return false;
      if (UIFactoryTypeName != other.UIFactoryTypeName) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Width, other.Width)) return false;
      if (ZIndex != other.ZIndex) return false;
      if (!object.Equals(UIContainerLink, other.UIContainerLink)) return false;
      // Unknown fields take part in equality, so two messages with the same known values but
      // different unrecognised data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in a hash only for fields that differ from their default. An
      // all-default message therefore hashes to 1 plus any unknown-field hash.
      int hash = 1;
      if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
      if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
      // A zero double adds nothing to the hash, matching the writer's rule of skipping zero
      // values.
      if (Height != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Height);
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
      if (Left != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Left);
      if (MaxHeight != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MaxHeight);
      if (MaxWidth != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MaxWidth);
      if (MinHeight != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MinHeight);
      if (MinWidth != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MinWidth);
      if (Order != 0) hash ^= Order.GetHashCode();
      if (title_ != null) hash ^= Title.GetHashCode();
      if (Top != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Top);
      if (uIFactoryTypeName_ != null) hash ^= UIFactoryTypeName.GetHashCode();
      if (Width != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Width);
      if (ZIndex != 0) hash ^= ZIndex.GetHashCode();
      if (uIContainerLink_ != null) hash ^= UIContainerLink.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces a JSON-style diagnostic string; the DebuggerDisplay attribute on the class shows
      // this text in the debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // The library routes this call through IBufferMessage.InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field-number order, and only when set. Message fields are
      // skipped when null, scalars when zero, false or an empty string, so defaults take no bytes.
      if (createdDate_ != null) {
        // Tag 10 = 1 << 3 | 2: field 1, length-delimited, followed by the Timestamp's length and
        // bytes.
        output.WriteRawTag(10);
        output.WriteMessage(CreatedDate);
      }
      if (customIconUri_ != null) {
        // The codec writes tag 18 and the wrapped value itself. An empty but non-null string is
        // still written, unlike Id.
        _single_customIconUri_codec.WriteTagAndValue(ref output, CustomIconUri);
      }
      if (Height != 0D) {
        // Tag 25 = 3 << 3 | 1: field 3 with wire type 1, a fixed 8-byte double.
        output.WriteRawTag(25);
        output.WriteDouble(Height);
      }
      // Id is a plain string, so an empty value is treated as the default and left out.
      if (Id.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Id);
      }
      if (IsDeleted != false) {
        // Tag 40 = 5 << 3 | 0, a varint bool.
        output.WriteRawTag(40);
        output.WriteBool(IsDeleted);
      }
      if (Left != 0D) {
        output.WriteRawTag(49);
        output.WriteDouble(Left);
      }
      if (MaxHeight != 0D) {
        output.WriteRawTag(57);
        output.WriteDouble(MaxHeight);
      }
      if (MaxWidth != 0D) {
        output.WriteRawTag(65);
        output.WriteDouble(MaxWidth);
      }
      if (MinHeight != 0D) {
        output.WriteRawTag(73);
        output.WriteDouble(MinHeight);
      }
      if (MinWidth != 0D) {
        output.WriteRawTag(81);
        output.WriteDouble(MinWidth);
      }
      if (Order != 0) {
        // Tag 88 = 11 << 3 | 0. A negative Order is written as a 10-byte varint.
        output.WriteRawTag(88);
        output.WriteInt32(Order);
      }
      if (title_ != null) {
        _single_title_codec.WriteTagAndValue(ref output, Title);
      }
      if (Top != 0D) {
        output.WriteRawTag(105);
        output.WriteDouble(Top);
      }
      if (uIFactoryTypeName_ != null) {
        _single_uIFactoryTypeName_codec.WriteTagAndValue(ref output, UIFactoryTypeName);
      }
      if (Width != 0D) {
        output.WriteRawTag(121);
        output.WriteDouble(Width);
      }
      if (ZIndex != 0) {
        // Field 16 gives tag 16 << 3 | 0 = 128, which no longer fits in 7 bits. Its varint form is
        // the two bytes 128 and 1.
        output.WriteRawTag(128, 1);
        output.WriteInt32(ZIndex);
      }
      if (uIContainerLink_ != null) {
        // Field 17 gives tag 17 << 3 | 2 = 138, encoded as the varint bytes 138 and 1, followed by
        // the Link's length and body.
        output.WriteRawTag(138, 1);
        output.WriteMessage(UIContainerLink);
      }
      // Unknown fields go last, after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Each term mirrors a branch in InternalWriteTo. If a write condition changes, the matching
      // size branch must change too, or length prefixes in enclosing messages will be wrong.
      int size = 0;
      if (createdDate_ != null) {
        // One tag byte, plus the library's size for the nested message, which includes its length
        // prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
      }
      if (customIconUri_ != null) {
        size += _single_customIconUri_codec.CalculateSizeWithTag(CustomIconUri);
      }
      if (Height != 0D) {
        // A one-byte tag plus a fixed 8-byte double, so 9 bytes in total.
        size += 1 + 8;
      }
      if (Id.Length != 0) {
        // A one-byte tag plus the length prefix and the UTF-8 bytes. For example, Id "abc" adds 1
        // + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (IsDeleted != false) {
        // A one-byte tag plus a one-byte varint for true.
        size += 1 + 1;
      }
      if (Left != 0D) {
        size += 1 + 8;
      }
      if (MaxHeight != 0D) {
        size += 1 + 8;
      }
      if (MaxWidth != 0D) {
        size += 1 + 8;
      }
      if (MinHeight != 0D) {
        size += 1 + 8;
      }
      if (MinWidth != 0D) {
        size += 1 + 8;
      }
      if (Order != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Order);
      }
      if (title_ != null) {
        size += _single_title_codec.CalculateSizeWithTag(Title);
      }
      if (Top != 0D) {
        size += 1 + 8;
      }
      if (uIFactoryTypeName_ != null) {
        size += _single_uIFactoryTypeName_codec.CalculateSizeWithTag(UIFactoryTypeName);
      }
      if (Width != 0D) {
        size += 1 + 8;
      }
      if (ZIndex != 0) {
        // The 2 counts the two tag bytes (128, 1) needed for field 16. For example, ZIndex 5 adds
        // 2 + 1 = 3 bytes.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ZIndex);
      }
      if (uIContainerLink_ != null) {
        // The 2 counts the two tag bytes (138, 1) needed for field 17.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(UIContainerLink);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(UIElementBase other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Nested messages are merged field by field into the existing instance, not replaced. An
      // empty Timestamp is created first when this side has none.
      if (other.createdDate_ != null) {
        if (createdDate_ == null) {
          CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        CreatedDate.MergeFrom(other.CreatedDate);
      }
      if (other.customIconUri_ != null) {
        // A wrapper value present in other replaces ours unless it is "" and ours is already set.
        // For example, merging Title "" into Title "A" keeps "A", but merging it into a null Title
        // sets "".
        if (customIconUri_ == null || other.CustomIconUri != "") {
          CustomIconUri = other.CustomIconUri;
        }
      }
      // A scalar in other overwrites ours only when it is non-default. A zero in other therefore
      // never clears a value we already hold.
      if (other.Height != 0D) {
        Height = other.Height;
      }
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.IsDeleted != false) {
        IsDeleted = other.IsDeleted;
      }
      if (other.Left != 0D) {
        Left = other.Left;
      }
      if (other.MaxHeight != 0D) {
        MaxHeight = other.MaxHeight;
      }
      if (other.MaxWidth != 0D) {
        MaxWidth = other.MaxWidth;
      }
      if (other.MinHeight != 0D) {
        MinHeight = other.MinHeight;
      }
      if (other.MinWidth != 0D) {
        MinWidth = other.MinWidth;
      }
      if (other.Order != 0) {
        Order = other.Order;
      }
      if (other.title_ != null) {
        if (title_ == null || other.Title != "") {
          Title = other.Title;
        }
      }
      if (other.Top != 0D) {
        Top = other.Top;
      }
      if (other.uIFactoryTypeName_ != null) {
        if (uIFactoryTypeName_ == null || other.UIFactoryTypeName != "") {
          UIFactoryTypeName = other.UIFactoryTypeName;
        }
      }
      if (other.Width != 0D) {
        Width = other.Width;
      }
      if (other.ZIndex != 0) {
        ZIndex = other.ZIndex;
      }
      if (other.uIContainerLink_ != null) {
        if (uIContainerLink_ == null) {
          UIContainerLink = new global::SolreTro.DataTypes.Link();
        }
        UIContainerLink.MergeFrom(other.UIContainerLink);
      }
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // The library calls IBufferMessage.InternalMergeFrom below with a parse context over the
      // stream.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop. Fields may arrive in any order and may repeat.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below is stored with its value in _unknownFields rather than
            // dropped. The default case's position in the switch does not affect matching.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated occurrence of a message field merges into the existing Timestamp rather
            // than replacing it.
            if (createdDate_ == null) {
              CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CreatedDate);
            break;
          }
          case 18: {
            // The same rule as MergeFrom applies: an empty wrapped string does not overwrite a
            // value already read. For example, "x" followed by "" leaves "x".
            string tmp = _single_customIconUri_codec.Read(ref input);
            if (customIconUri_ == null || tmp != "") {
              CustomIconUri = tmp;
            }
            break;
          }
          case 25: {
            // Scalar fields are plain assignments, so a later occurrence of the same tag wins.
            // Unlike MergeFrom, a zero read here does overwrite.
            Height = input.ReadDouble();
            break;
          }
          case 34: {
            // A present but empty string is assigned here, which gives the same state as the
            // default.
            Id = input.ReadString();
            break;
          }
          case 40: {
            IsDeleted = input.ReadBool();
            break;
          }
          case 49: {
            Left = input.ReadDouble();
            break;
          }
          case 57: {
            MaxHeight = input.ReadDouble();
            break;
          }
          case 65: {
            MaxWidth = input.ReadDouble();
            break;
          }
          case 73: {
            MinHeight = input.ReadDouble();
            break;
          }
          case 81: {
            MinWidth = input.ReadDouble();
            break;
          }
          case 88: {
            Order = input.ReadInt32();
            break;
          }
          case 98: {
            string tmp = _single_title_codec.Read(ref input);
            if (title_ == null || tmp != "") {
              Title = tmp;
            }
            break;
          }
          case 105: {
            Top = input.ReadDouble();
            break;
          }
          case 114: {
            string tmp = _single_uIFactoryTypeName_codec.Read(ref input);
            if (uIFactoryTypeName_ == null || tmp != "") {
              UIFactoryTypeName = tmp;
            }
            break;
          }
          case 121: {
            Width = input.ReadDouble();
            break;
          }
          // ReadTag has already decoded the two-byte varint tag, so the case label is the full
          // value 128.
          case 128: {
            ZIndex = input.ReadInt32();
            break;
          }
          // Tag 138 marks field 17; as with CreatedDate, repeated occurrences merge into one Link.
          case 138: {
            if (uIContainerLink_ == null) {
              UIContainerLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(UIContainerLink);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
