/*
 * Represents one accordion pane as a Google.Protobuf message: creation time, icon URI, title, size
 * and position doubles, min and max bounds, order, z-index, the soft-delete and expanded flags,
 * and two Link references. Output goes through WriteTo to InternalWriteTo. Input goes through
 * MergeFrom(CodedInputStream) or Parser to InternalMergeFrom. CalculateSize must predict exactly
 * the bytes InternalWriteTo emits. Fields left at their default (0, false, empty Id, null
 * reference) are neither written nor hashed, and MergeFrom never copies them over this pane's
 * values. Three string fields use wrapper codecs so that null and "" stay distinct, and input tags
 * that match no case are kept and written back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Project.UI.Dto;

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class AccordionPane : pb::IMessage<AccordionPane>
    , pb::IBufferMessage
{
  /// <summary>
  /// This is the shared parser. Its factory builds an empty AccordionPane that the parser then
  /// fills through the merge path, so parsing behaves like MergeFrom into a fresh instance.
  /// </summary>
  private static readonly pb::MessageParser<AccordionPane> _parser = new pb::MessageParser<AccordionPane>(() => new AccordionPane());
  /// <summary>
  /// Holds fields from the input whose tags match no case in InternalMergeFrom, and stays null
  /// until one is seen. The copy constructor, Equals, GetHashCode, CalculateSize and
  /// InternalWriteTo all carry it through, so that data survives a read-write round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<AccordionPane> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Resolves to the first message type described by AccordionPaneReflection. The index must stay
    // in step with the order of message types in that descriptor.
    get { return AccordionPaneReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AccordionPane() {
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AccordionPane(AccordionPane other) : this() {
    // Makes a deep copy. The Timestamp and Link sub-messages are cloned so that edits on the copy
    // never reach the source. Strings and value fields are assigned directly, because strings are
    // immutable.
    createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
    customIconUri_ = other.customIconUri_;
    height_ = other.height_;
    id_ = other.id_;
    isDeleted_ = other.isDeleted_;
    isExpanded_ = other.isExpanded_;
    left_ = other.left_;
    maxHeight_ = other.maxHeight_;
    maxWidth_ = other.maxWidth_;
    minHeight_ = other.minHeight_;
    minWidth_ = other.minWidth_;
    order_ = other.order_;
    title_ = other.title_;
    top_ = other.top_;
    uIFactoryTypeName_ = other.uIFactoryTypeName_;
    width_ = other.width_;
    zIndex_ = other.zIndex_;
    contentPaneLink_ = other.contentPaneLink_ != null ? other.contentPaneLink_.Clone() : null;
    uIContainerLink_ = other.uIContainerLink_ != null ? other.uIContainerLink_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AccordionPane Clone() {
    // Goes through the copy constructor, so the result shares no mutable sub-message with this
    // instance.
    return new AccordionPane(this);
  }
  
  /// <summary>Field number for the "CreatedDate" field.</summary>
  public const int CreatedDateFieldNumber = 1;
  private global::Google.Protobuf.WellKnownTypes.Timestamp createdDate_;
  /// <summary>
  ///see also google.protobuf.Timestamp
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Google.Protobuf.WellKnownTypes.Timestamp CreatedDate {
    get { return createdDate_; }
    set {
      createdDate_ = value;
    }
  }
  
  /// <summary>Field number for the "CustomIconUri" field.</summary>
  public const int CustomIconUriFieldNumber = 2;
  /// <summary>
  /// Unlike Id, this field has no null check: null means the wrapped value is absent. It is encoded
  /// through _single_customIconUri_codec rather than as a plain string field, and Title and
  /// UIFactoryTypeName follow the same pattern.
  /// </summary>
  private string customIconUri_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string CustomIconUri {
    get { return customIconUri_; }
    set {
      customIconUri_ = value;
    }
  }
  
  /// <summary>Field number for the "Height" field.</summary>
  public const int HeightFieldNumber = 3;
  private double height_;
  /// <summary>
  ///Height of the statically allocated space
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double Height {
    get { return height_; }
    set {
      height_ = value;
    }
  }
  
  /// <summary>Field number for the "Id" field.</summary>
  public const int IdFieldNumber = 4;
  /// <summary>
  /// Starts as "" and the setter rejects null, so Id.Length is always safe to read in GetHashCode,
  /// InternalWriteTo, CalculateSize and MergeFrom.
  /// </summary>
  private string id_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Id {
    get { return id_; }
    set {
      // Throws ArgumentNullException on null, which keeps id_ non-null; to clear the Id, assign ""
      // instead.
      id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  
  /// <summary>Field number for the "IsDeleted" field.</summary>
  public const int IsDeletedFieldNumber = 5;
  private bool isDeleted_;
  /// <summary>
  ///Soft delete info
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool IsDeleted {
    get { return isDeleted_; }
    set {
      isDeleted_ = value;
    }
  }
  
  /// <summary>Field number for the "IsExpanded" field.</summary>
  public const int IsExpandedFieldNumber = 6;
  private bool isExpanded_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool IsExpanded {
    get { return isExpanded_; }
    set {
      isExpanded_ = value;
    }
  }
  
  /// <summary>Field number for the "Left" field.</summary>
  public const int LeftFieldNumber = 7;
  private double left_;
  /// <summary>
  ///Positioning info _ not calculated here
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double Left {
    get { return left_; }
    set {
      left_ = value;
    }
  }
  
  /// <summary>Field number for the "MaxHeight" field.</summary>
  public const int MaxHeightFieldNumber = 8;
  private double maxHeight_;
  /// <summary>
  ///Size limiting _ not calculated here
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double MaxHeight {
    get { return maxHeight_; }
    set {
      maxHeight_ = value;
    }
  }
  
  /// <summary>Field number for the "MaxWidth" field.</summary>
  public const int MaxWidthFieldNumber = 9;
  private double maxWidth_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double MaxWidth {
    get { return maxWidth_; }
    set {
      maxWidth_ = value;
    }
  }
  
  /// <summary>Field number for the "MinHeight" field.</summary>
  public const int MinHeightFieldNumber = 10;
  private double minHeight_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double MinHeight {
    get { return minHeight_; }
    set {
      minHeight_ = value;
    }
  }
  
  /// <summary>Field number for the "MinWidth" field.</summary>
  public const int MinWidthFieldNumber = 11;
  private double minWidth_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double MinWidth {
    get { return minWidth_; }
    set {
      minWidth_ = value;
    }
  }
  
  /// <summary>Field number for the "Order" field.</summary>
  public const int OrderFieldNumber = 12;
  private int order_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int Order {
    get { return order_; }
    set {
      order_ = value;
    }
  }
  
  /// <summary>Field number for the "Title" field.</summary>
  public const int TitleFieldNumber = 13;
  private string title_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Title {
    get { return title_; }
    set {
      title_ = value;
    }
  }
  
  /// <summary>Field number for the "Top" field.</summary>
  public const int TopFieldNumber = 14;
  private double top_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double Top {
    get { return top_; }
    set {
      top_ = value;
    }
  }
  
  /// <summary>Field number for the "UIFactoryTypeName" field.</summary>
  public const int UIFactoryTypeNameFieldNumber = 15;
  private string uIFactoryTypeName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string UIFactoryTypeName {
    get { return uIFactoryTypeName_; }
    set {
      uIFactoryTypeName_ = value;
    }
  }
  
  /// <summary>Field number for the "Width" field.</summary>
  public const int WidthFieldNumber = 16;
  private double width_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double Width {
    get { return width_; }
    set {
      width_ = value;
    }
  }
  
  /// <summary>Field number for the "ZIndex" field.</summary>
  public const int ZIndexFieldNumber = 17;
  private int zIndex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int ZIndex {
    get { return zIndex_; }
    set {
      zIndex_ = value;
    }
  }
  
  /// <summary>Field number for the "ContentPaneLink" field.</summary>
  public const int ContentPaneLinkFieldNumber = 18;
  /// <summary>
  /// This nested message stays null until it is set, merged or read. A null link is neither written
  /// nor counted in the size.
  /// </summary>
  private global::SolreTro.DataTypes.Link contentPaneLink_;
  /// <summary>
  ///Link references to other statically structed entities
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::SolreTro.DataTypes.Link ContentPaneLink {
    get { return contentPaneLink_; }
    set {
      contentPaneLink_ = value;
    }
  }
  
  /// <summary>Field number for the "UIContainerLink" field.</summary>
  public const int UIContainerLinkFieldNumber = 19;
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
    // The cast yields null for any object that is not an AccordionPane, and the typed overload
    // reports null as unequal.
    return Equals(other as AccordionPane);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(AccordionPane other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two null sub-messages as equal and otherwise defers to the
    // sub-message's own Equals.
    if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
    if (CustomIconUri != other.CustomIconUri) return false;
    // Doubles are compared by bit pattern, unlike the == operator. So NaN equals a NaN with the
    // same bits, and 0.0 differs from -0.0.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Height, other.Height)) return false;
    if (Id != other.Id) return false;
    if (IsDeleted != other.IsDeleted) return false;
    if (IsExpanded != other.IsExpanded) return false;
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
    if (!object.Equals(ContentPaneLink, other.ContentPaneLink)) return false;
    if (!object.Equals(UIContainerLink, other.UIContainerLink)) return false;
    // Two panes with identical known fields still differ if they carried different unrecognised
    // input.
    return Equals(_unknownFields, other._unknownFields);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // XORs into a start value of 1 the hash of each field that is not at its default, so a pane
    // with every field at its default hashes to 1. Each term depends only on values Equals also
    // compares, so equal panes get equal hashes.
    int hash = 1;
    if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
    if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
    // Uses the same bitwise double hash as Equals, so the two agree for NaN values.
    if (Height != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Height);
    if (Id.Length != 0) hash ^= Id.GetHashCode();
    if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
    if (IsExpanded != false) hash ^= IsExpanded.GetHashCode();
    if (Left != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Left);
    if (MaxHeight != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MaxHeight);
    if (MaxWidth != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MaxWidth);
    if (MinHeight != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MinHeight);
    if (MinWidth != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MinWidth);
    if (Order != 0) hash ^= Order.GetHashCode();
    // The three wrapper strings are tested for null rather than emptiness. A Title of "" still
    // adds its hash, while a null Title adds nothing.
    if (title_ != null) hash ^= Title.GetHashCode();
    if (Top != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Top);
    if (uIFactoryTypeName_ != null) hash ^= UIFactoryTypeName.GetHashCode();
    if (Width != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Width);
    if (ZIndex != 0) hash ^= ZIndex.GetHashCode();
    if (contentPaneLink_ != null) hash ^= ContentPaneLink.GetHashCode();
    if (uIContainerLink_ != null) hash ^= UIContainerLink.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Produces the JSON text shown by the DebuggerDisplay attribute on the class.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage hands the stream's buffer to InternalWriteTo below.
      output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (createdDate_ != null) {
      // Each raw tag is the field number shifted left three bits, OR'd with the wire type. Here 10
      // = (1 << 3) | 2, a length-delimited sub-message.
      output.WriteRawTag(10);
      output.WriteMessage(CreatedDate);
    }
    if (customIconUri_ != null) {
      // The wrapper codec emits tag 18 = (2 << 3) | 2, followed by a nested message holding the
      // string. The null check here, not an emptiness check, decides whether anything is written.
      _single_customIconUri_codec.WriteTagAndValue(ref output, CustomIconUri);
    }
    if (Height != 0D) {
      // 25 = (3 << 3) | 1. Wire type 1 is a fixed 8-byte value, used for every double field in
      // this message.
      output.WriteRawTag(25);
      output.WriteDouble(Height);
    }
    if (Id.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(Id);
    }
    if (IsDeleted != false) {
      // 40 = (5 << 3) | 0, a varint. The bool and int32 fields all use wire type 0.
      output.WriteRawTag(40);
      output.WriteBool(IsDeleted);
    }
    if (IsExpanded != false) {
      output.WriteRawTag(48);
      output.WriteBool(IsExpanded);
    }
    if (Left != 0D) {
      output.WriteRawTag(57);
      output.WriteDouble(Left);
    }
    if (MaxHeight != 0D) {
      output.WriteRawTag(65);
      output.WriteDouble(MaxHeight);
    }
    if (MaxWidth != 0D) {
      output.WriteRawTag(73);
      output.WriteDouble(MaxWidth);
    }
    if (MinHeight != 0D) {
      output.WriteRawTag(81);
      output.WriteDouble(MinHeight);
    }
    if (MinWidth != 0D) {
      output.WriteRawTag(89);
      output.WriteDouble(MinWidth);
    }
    if (Order != 0) {
      output.WriteRawTag(96);
      output.WriteInt32(Order);
    }
    if (title_ != null) {
      _single_title_codec.WriteTagAndValue(ref output, Title);
    }
    if (Top != 0D) {
      output.WriteRawTag(113);
      output.WriteDouble(Top);
    }
    if (uIFactoryTypeName_ != null) {
      _single_uIFactoryTypeName_codec.WriteTagAndValue(ref output, UIFactoryTypeName);
    }
    if (Width != 0D) {
      // Field 16 gives (16 << 3) | 1 = 129, which needs two varint bytes. The low seven bits (1)
      // plus the continuation bit make 129, and 129 >> 7 = 1 is the second byte. Fields 16 to 19
      // all take two tag bytes for this reason.
      output.WriteRawTag(129, 1);
      output.WriteDouble(Width);
    }
    if (ZIndex != 0) {
      output.WriteRawTag(136, 1);
      output.WriteInt32(ZIndex);
    }
    if (contentPaneLink_ != null) {
      // 146 = (18 << 3) | 2, which encodes as the bytes 146, 1 by the same varint rule.
      output.WriteRawTag(146, 1);
      output.WriteMessage(ContentPaneLink);
    }
    if (uIContainerLink_ != null) {
      output.WriteRawTag(154, 1);
      output.WriteMessage(UIContainerLink);
    }
    if (_unknownFields != null) {
      // Unrecognised fields are appended after the known ones, so they survive a round trip.
      _unknownFields.WriteTo(ref output);
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Must add up to exactly the bytes InternalWriteTo emits, field for field and under the same
    // conditions. Any change to one of the two methods needs the same change in the other.
    int size = 0;
    if (createdDate_ != null) {
      // Counts 1 tag byte plus the sub-message's length prefix and body, which ComputeMessageSize
      // returns together.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
    }
    if (customIconUri_ != null) {
      size += _single_customIconUri_codec.CalculateSizeWithTag(CustomIconUri);
    }
    if (Height != 0D) {
      // Counts 1 tag byte plus a fixed 8-byte double.
      size += 1 + 8;
    }
    if (Id.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
    }
    if (IsDeleted != false) {
      size += 1 + 1;
    }
    if (IsExpanded != false) {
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
      // Int32 varints vary in length: small positive values take 1 byte and negative values take
      // 10.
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
      // Fields 16 and up need a 2-byte tag, matching the two-byte WriteRawTag calls above.
      size += 2 + 8;
    }
    if (ZIndex != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(ZIndex);
    }
    if (contentPaneLink_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ContentPaneLink);
    }
    if (uIContainerLink_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(UIContainerLink);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(AccordionPane other) {
    // A null source leaves this pane unchanged.
    if (other == null) {
      return;
    }
    if (other.createdDate_ != null) {
      // Sub-messages are merged field by field rather than replaced. If this pane has none yet, an
      // empty one is created first.
      if (createdDate_ == null) {
        CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
      }
      CreatedDate.MergeFrom(other.CreatedDate);
    }
    if (other.customIconUri_ != null) {
      // For wrapper strings, a set source value replaces ours, but a source "" only fills a null
      // target and never overwrites an existing value. Example: ours "A" with source "" stays "A";
      // ours null with source "" becomes "".
      if (customIconUri_ == null || other.CustomIconUri != "") {
        CustomIconUri = other.CustomIconUri;
      }
    }
    // Scalar fields are copied only when the source holds a non-default value. So merging cannot
    // reset Height, Order, IsDeleted and the like back to 0 or false; to clear them, assign the
    // property directly.
    if (other.Height != 0D) {
      Height = other.Height;
    }
    if (other.Id.Length != 0) {
      Id = other.Id;
    }
    if (other.IsDeleted != false) {
      IsDeleted = other.IsDeleted;
    }
    if (other.IsExpanded != false) {
      IsExpanded = other.IsExpanded;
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
    if (other.contentPaneLink_ != null) {
      if (contentPaneLink_ == null) {
        ContentPaneLink = new global::SolreTro.DataTypes.Link();
      }
      ContentPaneLink.MergeFrom(other.ContentPaneLink);
    }
    if (other.uIContainerLink_ != null) {
      if (uIContainerLink_ == null) {
        UIContainerLink = new global::SolreTro.DataTypes.Link();
      }
      UIContainerLink.MergeFrom(other.UIContainerLink);
    }
    // Combines both unknown-field sets, so neither side's unrecognised data is lost.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage drives InternalMergeFrom below. Existing values whose fields are absent from
    // the input stay as they are.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. If a field appears twice,
    // the later scalar value wins, while sub-messages merge both occurrences.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag without a case is kept as unknown data instead of failing. This includes a
          // known field number arriving with a different wire type, since the wire type is part of
          // the tag.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          if (createdDate_ == null) {
            CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
          }
          input.ReadMessage(CreatedDate);
          break;
        }
        case 18: {
          string value = _single_customIconUri_codec.Read(ref input);
          // Follows the same rule as MergeFrom: a decoded "" only replaces a null field.
          if (customIconUri_ == null || value != "") {
            CustomIconUri = value;
          }
          break;
        }
        case 25: {
          Height = input.ReadDouble();
          break;
        }
        case 34: {
          Id = input.ReadString();
          break;
        }
        case 40: {
          IsDeleted = input.ReadBool();
          break;
        }
        case 48: {
          IsExpanded = input.ReadBool();
          break;
        }
        case 57: {
          Left = input.ReadDouble();
          break;
        }
        case 65: {
          MaxHeight = input.ReadDouble();
          break;
        }
        case 73: {
          MaxWidth = input.ReadDouble();
          break;
        }
        case 81: {
          MinHeight = input.ReadDouble();
          break;
        }
        case 89: {
          MinWidth = input.ReadDouble();
          break;
        }
        case 96: {
          Order = input.ReadInt32();
          break;
        }
        case 106: {
          string value = _single_title_codec.Read(ref input);
          if (title_ == null || value != "") {
            Title = value;
          }
          break;
        }
        case 113: {
          Top = input.ReadDouble();
          break;
        }
        case 122: {
          string value = _single_uIFactoryTypeName_codec.Read(ref input);
          if (uIFactoryTypeName_ == null || value != "") {
            UIFactoryTypeName = value;
          }
          break;
        }
        // ReadTag returns the decoded tag, so the two bytes 129, 1 written for Width arrive here
        // as the single value 129.
        case 129: {
          Width = input.ReadDouble();
          break;
        }
        case 136: {
          ZIndex = input.ReadInt32();
          break;
        }
        case 146: {
          // Reading into an existing link merges the new data into it rather than replacing it.
          if (contentPaneLink_ == null) {
            ContentPaneLink = new global::SolreTro.DataTypes.Link();
          }
          input.ReadMessage(ContentPaneLink);
          break;
        }
        case 154: {
          if (uIContainerLink_ == null) {
            UIContainerLink = new global::SolreTro.DataTypes.Link();
          }
          input.ReadMessage(UIContainerLink);
          break;
        }
      }
    }
  }
  
  /// <summary>
  /// ForClassWrapper codecs read and write the string inside a wrapper message under the given tag,
  /// which keeps null distinct from "". The tags 18, 106 and 122 must match the cases in
  /// InternalMergeFrom.
  /// </summary>
  private static readonly pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(18);
  private static readonly pb::FieldCodec<string> _single_title_codec = pb::FieldCodec.ForClassWrapper<string>(106);
  private static readonly pb::FieldCodec<string> _single_uIFactoryTypeName_codec = pb::FieldCodec.ForClassWrapper<string>(122);

}

#endregion
