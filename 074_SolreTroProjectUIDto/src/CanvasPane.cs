/*
 * Holds one pane's layout record as a Protocol Buffers message: position, size and size limits,
 * ordering, a creation timestamp, optional text values, five nested link messages, zoom and
 * viewport offsets, plus any fields that were not recognized while parsing. Serializing goes from
 * WriteTo through the library's WriteRawMessage into InternalWriteTo, which emits each non-default
 * field in field-number order and then the unknown ones, and CalculateSize must count exactly the
 * bytes that path writes. Parsing runs the other way, from Parser or MergeFrom(CodedInputStream)
 * into InternalMergeFrom, which dispatches on each wire tag. The copy constructor, Equals,
 * GetHashCode and MergeFrom(CanvasPane) walk the same field list, so a field added to one of them
 * has to be added to all of them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code

namespace SolreTro.Project.UI.Dto {
  /// <summary>
  /// The debugger shows an instance as its ToString text, which is the JSON diagnostic form. The
  /// interfaces let the Protocol Buffers runtime parse it, write it and deep-clone it, and the
  /// IBufferMessage members are the span-based read and write paths that the stream entry points
  /// forward to.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
  public sealed class CanvasPane : pb::IMessage<CanvasPane>
      , global::System.IEquatable<CanvasPane>, pb::IDeepCloneable<CanvasPane>, pb::IBufferMessage {
    /// <summary>
    /// One shared parser for all parsing entry points. Its factory starts each parse from a fresh
    /// instance with every field at its default.
    /// </summary>
    private static readonly pb::MessageParser<CanvasPane> _parser = new pb::MessageParser<CanvasPane>(() => new CanvasPane());
    /// <summary>
    /// Stays null until a tag with no matching case is read. It collects those fields so that they
    /// are written back out after the known ones and a round trip keeps them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Static entry point for parsing, for example Parser.ParseFrom(bytes), which builds a new
    /// instance and fills it through InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CanvasPane> Parser { get { return _parser; } }

    /// <summary>
    /// Looks up the first message type in the file descriptor held by CanvasPaneReflection.
    /// Reflection-based tools such as the JSON formatter used by ToString rely on this to find
    /// field names and numbers.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SolreTro.Project.UI.Dto.CanvasPaneReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Satisfies the non-generic IMessage contract by returning the same static descriptor, so
    /// typed and untyped callers see one schema.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its default: doubles and ints at 0, IsDeleted false, Id as the empty
    /// string, and the timestamp, optional strings and links as null, which means absent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CanvasPane() {
    }

    /// <summary>
    /// Deep copy. After the copy, changing a nested message on either instance does not affect the
    /// other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CanvasPane(CanvasPane other) : this() {
      // The timestamp is a mutable message, so it is cloned rather than shared. A null source
      // stays null, which keeps the field absent in the copy.
      createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
      // Strings are immutable, so assigning the same reference is enough, and null passes through
      // unchanged because these setters do not check for null.
      CustomIconUri = other.CustomIconUri;
      height_ = other.height_;
      // Id is copied into the field directly. This skips the null check in the setter, which
      // cannot fail here because the source's id_ was itself set through that setter or left at
      // its default.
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
      ViewModelTypeName = other.ViewModelTypeName;
      ViewTypeName = other.ViewTypeName;
      width_ = other.width_;
      zIndex_ = other.zIndex_;
      // Each link message is cloned on its own, so two panes never share a Links or Link instance
      // after copying.
      multiviewPaneLinks_ = other.multiviewPaneLinks_ != null ? other.multiviewPaneLinks_.Clone() : null;
      itemLinks_ = other.itemLinks_ != null ? other.itemLinks_.Clone() : null;
      dockLocationLink_ = other.dockLocationLink_ != null ? other.dockLocationLink_.Clone() : null;
      uIContainerLink_ = other.uIContainerLink_ != null ? other.uIContainerLink_.Clone() : null;
      workspaceLink_ = other.workspaceLink_ != null ? other.workspaceLink_.Clone() : null;
      zoomAmount_ = other.zoomAmount_;
      viewportX_ = other.viewportX_;
      viewportY_ = other.viewportY_;
      // The unknown-field set is cloned as well; a null set stays null.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Returns a fresh deep copy made by the copy constructor above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CanvasPane Clone() {
      return new CanvasPane(this);
    }

    /// <summary>Field number for the "created_date" field.</summary>
    public const int CreatedDateFieldNumber = 1;
    /// <summary>
    /// Null means the timestamp is absent. Output skips it, and MergeFrom creates it on demand
    /// before merging into it.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp createdDate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CreatedDate {
      get { return createdDate_; }
      set {
        createdDate_ = value;
      }
    }

    /// <summary>Field number for the "custom_icon_uri" field.</summary>
    public const int CustomIconUriFieldNumber = 2;
    /// <summary>
    /// Codec for a string carried in a nested wrapper message. Tag 18 is (2 &lt;&lt; 3) | 2: field
    /// 2 with the length-delimited wire type.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(18);
    /// <summary>
    /// Null and the empty string are different states here. Null is not written at all, while "" is
    /// written as an empty wrapper and parses back as "".
    /// </summary>
    private string customIconUri_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CustomIconUri {
      get { return customIconUri_; }
      set {
        customIconUri_ = value;
      }
    }

    /// <summary>Field number for the "height" field.</summary>
    public const int HeightFieldNumber = 3;
    /// <summary>
    /// Like every double field here, a value of 0 is never written, and that includes negative
    /// zero, because -0.0 == 0D is true. After a round trip such a field reads back as plain 0.
    /// </summary>
    private double height_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Height {
      get { return height_; }
      set {
        height_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 4;
    /// <summary>
    /// Starts at "" instead of null. Id is a plain proto3 string, so "" is its default and the
    /// value that is left out of the output.
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Id {
      get { return id_; }
      set {
        // Throws ArgumentNullException on null. Code that reads Id.Length, such as GetHashCode and
        // InternalWriteTo, relies on this to never find null.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "is_deleted" field.</summary>
    public const int IsDeletedFieldNumber = 5;
    private bool isDeleted_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsDeleted {
      get { return isDeleted_; }
      set {
        isDeleted_ = value;
      }
    }

    /// <summary>Field number for the "left" field.</summary>
    public const int LeftFieldNumber = 6;
    private double left_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Left {
      get { return left_; }
      set {
        left_ = value;
      }
    }

    /// <summary>Field number for the "max_height" field.</summary>
    public const int MaxHeightFieldNumber = 7;
    private double maxHeight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MaxHeight {
      get { return maxHeight_; }
      set {
        maxHeight_ = value;
      }
    }

    /// <summary>Field number for the "max_width" field.</summary>
    public const int MaxWidthFieldNumber = 8;
    private double maxWidth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MaxWidth {
      get { return maxWidth_; }
      set {
        maxWidth_ = value;
      }
    }

    /// <summary>Field number for the "min_height" field.</summary>
    public const int MinHeightFieldNumber = 9;
    private double minHeight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MinHeight {
      get { return minHeight_; }
      set {
        minHeight_ = value;
      }
    }

    /// <summary>Field number for the "min_width" field.</summary>
    public const int MinWidthFieldNumber = 10;
    private double minWidth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MinWidth {
      get { return minWidth_; }
      set {
        minWidth_ = value;
      }
    }

    /// <summary>Field number for the "order" field.</summary>
    public const int OrderFieldNumber = 11;
    /// <summary>
    /// Plain int32 with default 0. When it is written, a negative value takes ten bytes on the wire
    /// because it is sign-extended to 64 bits as a varint.
    /// </summary>
    private int order_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order {
      get { return order_; }
      set {
        order_ = value;
      }
    }

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 12;
    /// <summary>
    /// Tag 98 is (12 &lt;&lt; 3) | 2, field 12 length-delimited. It follows the same
    /// null-versus-empty rules as CustomIconUri.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_title_codec = pb::FieldCodec.ForClassWrapper<string>(98);
    private string title_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Title {
      get { return title_; }
      set {
        title_ = value;
      }
    }

    /// <summary>Field number for the "top" field.</summary>
    public const int TopFieldNumber = 13;
    private double top_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Top {
      get { return top_; }
      set {
        top_ = value;
      }
    }

    /// <summary>Field number for the "UIFactoryTypeName" field.</summary>
    public const int UIFactoryTypeNameFieldNumber = 14;
    /// <summary>
    /// Tag 114 is (14 &lt;&lt; 3) | 2. The value is a wrapped string like Title, so null means
    /// absent.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_uIFactoryTypeName_codec = pb::FieldCodec.ForClassWrapper<string>(114);
    private string uIFactoryTypeName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string UIFactoryTypeName {
      get { return uIFactoryTypeName_; }
      set {
        uIFactoryTypeName_ = value;
      }
    }

    /// <summary>Field number for the "ViewModelTypeName" field.</summary>
    public const int ViewModelTypeNameFieldNumber = 15;
    /// <summary>
    /// Tag 122 is (15 &lt;&lt; 3) | 2, the last tag in this message that fits in one byte.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_viewModelTypeName_codec = pb::FieldCodec.ForClassWrapper<string>(122);
    private string viewModelTypeName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ViewModelTypeName {
      get { return viewModelTypeName_; }
      set {
        viewModelTypeName_ = value;
      }
    }

    /// <summary>Field number for the "ViewTypeName" field.</summary>
    public const int ViewTypeNameFieldNumber = 16;
    /// <summary>
    /// Tag 130 is (16 &lt;&lt; 3) | 2. Values of 128 and above need a two-byte varint (130, 1), and
    /// the codec accounts for that when it writes and sizes the field.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_viewTypeName_codec = pb::FieldCodec.ForClassWrapper<string>(130);
    private string viewTypeName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ViewTypeName {
      get { return viewTypeName_; }
      set {
        viewTypeName_ = value;
      }
    }

    /// <summary>Field number for the "width" field.</summary>
    public const int WidthFieldNumber = 17;
    private double width_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Width {
      get { return width_; }
      set {
        width_ = value;
      }
    }

    /// <summary>Field number for the "z_index" field.</summary>
    public const int ZIndexFieldNumber = 18;
    /// <summary>
    /// Field 18 and all fields after it have two-byte tags, so their size terms start with 2
    /// instead of 1.
    /// </summary>
    private int zIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ZIndex {
      get { return zIndex_; }
      set {
        zIndex_ = value;
      }
    }

    /// <summary>Field number for the "MultiviewPaneLinks" field.</summary>
    public const int MultiviewPaneLinksFieldNumber = 19;
    /// <summary>
    /// Nested message. Null means absent, and a non-null instance is written even when it is empty,
    /// which preserves the fact that it is present.
    /// </summary>
    private global::SolreTro.DataTypes.Links multiviewPaneLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links MultiviewPaneLinks {
      get { return multiviewPaneLinks_; }
      set {
        multiviewPaneLinks_ = value;
      }
    }

    /// <summary>Field number for the "ItemLinks" field.</summary>
    public const int ItemLinksFieldNumber = 20;
    private global::SolreTro.DataTypes.Links itemLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links ItemLinks {
      get { return itemLinks_; }
      set {
        itemLinks_ = value;
      }
    }

    /// <summary>Field number for the "DockLocationLink" field.</summary>
    public const int DockLocationLinkFieldNumber = 21;
    /// <summary>
    /// Single nested link message. Reading, merging and cloning follow the same rules as the Links
    /// fields above it.
    /// </summary>
    private global::SolreTro.DataTypes.Link dockLocationLink_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link DockLocationLink {
      get { return dockLocationLink_; }
      set {
        dockLocationLink_ = value;
      }
    }

    /// <summary>Field number for the "UIContainerLink" field.</summary>
    public const int UIContainerLinkFieldNumber = 22;
    private global::SolreTro.DataTypes.Link uIContainerLink_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link UIContainerLink {
      get { return uIContainerLink_; }
      set {
        uIContainerLink_ = value;
      }
    }

    /// <summary>Field number for the "WorkspaceLink" field.</summary>
    public const int WorkspaceLinkFieldNumber = 23;
    private global::SolreTro.DataTypes.Link workspaceLink_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link WorkspaceLink {
      get { return workspaceLink_; }
      set {
        workspaceLink_ = value;
      }
    }

    /// <summary>Field number for the "ZoomAmount" field.</summary>
    public const int ZoomAmountFieldNumber = 24;
    /// <summary>
    /// Defaults to 0 like the other doubles, so an unset zoom and an explicit zoom of 0 cannot be
    /// told apart after serialization.
    /// </summary>
    private double zoomAmount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double ZoomAmount {
      get { return zoomAmount_; }
      set {
        zoomAmount_ = value;
      }
    }

    /// <summary>Field number for the "ViewportX" field.</summary>
    public const int ViewportXFieldNumber = 25;
    private double viewportX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double ViewportX {
      get { return viewportX_; }
      set {
        viewportX_ = value;
      }
    }

    /// <summary>Field number for the "ViewportY" field.</summary>
    public const int ViewportYFieldNumber = 26;
    private double viewportY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double ViewportY {
      get { return viewportY_; }
      set {
        viewportY_ = value;
      }
    }

    /// <summary>
    /// Returns false for null or for any object that is not a CanvasPane, because the as-cast
    /// yields null and the typed overload rejects null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as CanvasPane);
    }

    /// <summary>
    /// Compares field by field in field-number order and stops at the first difference. Two
    /// instances that hold the same values are equal even when they are different objects.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CanvasPane other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a null and a non-null as different, then falls
      // back to the nested message's own value equality.
      if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
      // The string operators compare ordinally and distinguish null from "", so a pane with no
      // icon URI and one with an empty icon URI are not equal.
      if (CustomIconUri != other.CustomIconUri) return false;
      // Compares the raw bits of the two doubles. Two NaNs with the same bits are equal, which
      // plain == would reject, and 0.0 differs from -0.0.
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
      if (ViewModelTypeName != other.ViewModelTypeName) return false;
      if (ViewTypeName != other.ViewTypeName) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Width, other.Width)) return false;
      if (ZIndex != other.ZIndex) return false;
      if (!object.Equals(MultiviewPaneLinks, other.MultiviewPaneLinks)) return false;
      if (!object.Equals(ItemLinks, other.ItemLinks)) return false;
      if (!object.Equals(DockLocationLink, other.DockLocationLink)) return false;
      if (!object.Equals(UIContainerLink, other.UIContainerLink)) return false;
      if (!object.Equals(WorkspaceLink, other.WorkspaceLink)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ZoomAmount, other.ZoomAmount)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ViewportX, other.ViewportX)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ViewportY, other.ViewportY)) return false;
      // The unknown fields must match as well, so two panes that differ only in unrecognized data
      // are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in a hash only for fields that hold a non-default value. Equal
      // instances have equal values, so they always produce the same result.
      int hash = 1;
      // Null nested messages are skipped, so the result matches for instances whose absent fields
      // agree.
      if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
      if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
      // Uses the bitwise comparer's hash so that it agrees with the bitwise equality in Equals.
      if (Height != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Height);
      // Id is never null, so testing its length is enough to skip the default "".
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
      if (viewModelTypeName_ != null) hash ^= ViewModelTypeName.GetHashCode();
      if (viewTypeName_ != null) hash ^= ViewTypeName.GetHashCode();
      if (Width != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Width);
      if (ZIndex != 0) hash ^= ZIndex.GetHashCode();
      if (multiviewPaneLinks_ != null) hash ^= MultiviewPaneLinks.GetHashCode();
      if (itemLinks_ != null) hash ^= ItemLinks.GetHashCode();
      if (dockLocationLink_ != null) hash ^= DockLocationLink.GetHashCode();
      if (uIContainerLink_ != null) hash ^= UIContainerLink.GetHashCode();
      if (workspaceLink_ != null) hash ^= WorkspaceLink.GetHashCode();
      if (ZoomAmount != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ZoomAmount);
      if (ViewportX != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ViewportX);
      if (ViewportY != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ViewportY);
      // Unknown fields feed into the hash only when at least one was kept while parsing.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Builds a JSON-style text through the library's diagnostic formatter. The output is
      // intended for reading, not for storing or parsing.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the runtime, which calls InternalWriteTo below with a write context over this
      // stream.
      output.WriteRawMessage(this);
    }
    /// <summary>
    /// Writes each present field as its tag bytes followed by its value, in ascending field number.
    /// Every test here has to match the corresponding test in CalculateSize, or the size that was
    /// computed up front will be wrong.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (createdDate_ != null) {
        // Tag 10 is (1 << 3) | 2. WriteMessage writes a length prefix and then the timestamp's
        // bytes.
        output.WriteRawTag(10);
        output.WriteMessage(CreatedDate);
      }
      if (customIconUri_ != null) {
        // Writes tag 18, then the wrapper message that holds the string. An empty string still
        // produces the tag and an empty wrapper.
        _single_customIconUri_codec.WriteTagAndValue(ref output, CustomIconUri);
      }
      if (Height != 0D) {
        // Tag 25 is (3 << 3) | 1. Wire type 1 is a fixed 8-byte little-endian double.
        output.WriteRawTag(25);
        output.WriteDouble(Height);
      }
      if (Id.Length != 0) {
        // Tag 34 is (4 << 3) | 2: a length prefix followed by the UTF-8 bytes of Id.
        output.WriteRawTag(34);
        output.WriteString(Id);
      }
      if (IsDeleted != false) {
        // Tag 40 is (5 << 3) | 0, a varint. Only true reaches this point, and it is written as the
        // single byte 1.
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
        // Tag 88 is (11 << 3) | 0, with Order written as a varint.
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
      if (viewModelTypeName_ != null) {
        _single_viewModelTypeName_codec.WriteTagAndValue(ref output, ViewModelTypeName);
      }
      if (viewTypeName_ != null) {
        _single_viewTypeName_codec.WriteTagAndValue(ref output, ViewTypeName);
      }
      if (Width != 0D) {
        // Field 17 with wire type 1 gives 137. Because that exceeds 127, the varint is the two
        // bytes 137 and 1.
        output.WriteRawTag(137, 1);
        output.WriteDouble(Width);
      }
      if (ZIndex != 0) {
        // Field 18 with wire type 0 gives 144, which is written as the two-byte varint 144, 1.
        output.WriteRawTag(144, 1);
        output.WriteInt32(ZIndex);
      }
      if (multiviewPaneLinks_ != null) {
        // (19 << 3) | 2 is 154, written as 154, 1, followed by a length prefix and the Links
        // bytes.
        output.WriteRawTag(154, 1);
        output.WriteMessage(MultiviewPaneLinks);
      }
      if (itemLinks_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(ItemLinks);
      }
      if (dockLocationLink_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(DockLocationLink);
      }
      if (uIContainerLink_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(UIContainerLink);
      }
      if (workspaceLink_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(WorkspaceLink);
      }
      if (ZoomAmount != 0D) {
        // (24 << 3) | 1 is 193, written as 193, 1, followed by the 8 raw bytes of the double.
        output.WriteRawTag(193, 1);
        output.WriteDouble(ZoomAmount);
      }
      if (ViewportX != 0D) {
        output.WriteRawTag(201, 1);
        output.WriteDouble(ViewportX);
      }
      if (ViewportY != 0D) {
        output.WriteRawTag(209, 1);
        output.WriteDouble(ViewportY);
      }
      // Unknown fields are written last, after all the known ones, so their original position
      // among the known fields is not kept.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Adds tag length plus value length for each field that InternalWriteTo would write, under
      // exactly the same conditions.
      int size = 0;
      if (createdDate_ != null) {
        // One byte for tag 10. ComputeMessageSize already includes the length prefix of the nested
        // timestamp.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
      }
      if (customIconUri_ != null) {
        // The codec counts the tag, the wrapper's length prefix and the string inside it.
        size += _single_customIconUri_codec.CalculateSizeWithTag(CustomIconUri);
      }
      if (Height != 0D) {
        // One tag byte plus 8 bytes for a fixed64 double.
        size += 1 + 8;
      }
      if (Id.Length != 0) {
        // One tag byte plus a varint length and the UTF-8 byte count of Id.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (IsDeleted != false) {
        // One tag byte plus one byte for the true value.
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
        // ComputeInt32Size gives 1 to 5 bytes for a non-negative value and 10 for a negative one.
        // For example, Order 300 costs 1 + 2 = 3 bytes.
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
      if (viewModelTypeName_ != null) {
        size += _single_viewModelTypeName_codec.CalculateSizeWithTag(ViewModelTypeName);
      }
      if (viewTypeName_ != null) {
        size += _single_viewTypeName_codec.CalculateSizeWithTag(ViewTypeName);
      }
      if (Width != 0D) {
        // Two tag bytes (137, 1) plus the 8-byte double.
        size += 2 + 8;
      }
      if (ZIndex != 0) {
        // Two tag bytes (144, 1) plus the varint length of ZIndex.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ZIndex);
      }
      if (multiviewPaneLinks_ != null) {
        // Two tag bytes plus the length-prefixed size of the nested Links message.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MultiviewPaneLinks);
      }
      if (itemLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ItemLinks);
      }
      if (dockLocationLink_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DockLocationLink);
      }
      if (uIContainerLink_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(UIContainerLink);
      }
      if (workspaceLink_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(WorkspaceLink);
      }
      if (ZoomAmount != 0D) {
        size += 2 + 8;
      }
      if (ViewportX != 0D) {
        size += 2 + 8;
      }
      if (ViewportY != 0D) {
        size += 2 + 8;
      }
      if (_unknownFields != null) {
        // Unknown fields report their own encoded size, tags included.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CanvasPane other) {
      // Merging null leaves this instance unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Nested messages are merged recursively instead of replaced, so a field set only on this
      // side survives. A missing target is created first so that it can be merged into.
      if (other.createdDate_ != null) {
        if (createdDate_ == null) {
          CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        CreatedDate.MergeFrom(other.CreatedDate);
      }
      if (other.customIconUri_ != null) {
        // Copies the value when this side has none or the other side's value is not empty. For
        // example, null merged with "" becomes "", "a" merged with "" stays "a", and "a" merged
        // with "b" becomes "b".
        if (customIconUri_ == null || other.CustomIconUri != "") {
          CustomIconUri = other.CustomIconUri;
        }
      }
      // Scalars are overwritten only by non-default values, so if the other pane has Height 0 this
      // pane keeps its own Height.
      if (other.Height != 0D) {
        Height = other.Height;
      }
      // An empty Id on the other side never clears this side's Id.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      // Only true is copied, so merging can set IsDeleted but can never reset it to false.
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
      if (other.viewModelTypeName_ != null) {
        if (viewModelTypeName_ == null || other.ViewModelTypeName != "") {
          ViewModelTypeName = other.ViewModelTypeName;
        }
      }
      if (other.viewTypeName_ != null) {
        if (viewTypeName_ == null || other.ViewTypeName != "") {
          ViewTypeName = other.ViewTypeName;
        }
      }
      if (other.Width != 0D) {
        Width = other.Width;
      }
      if (other.ZIndex != 0) {
        ZIndex = other.ZIndex;
      }
      // Same recursive merge as the timestamp. The Links instance of the other pane is never
      // stored here, only merged into an instance this pane owns.
      if (other.multiviewPaneLinks_ != null) {
        if (multiviewPaneLinks_ == null) {
          MultiviewPaneLinks = new global::SolreTro.DataTypes.Links();
        }
        MultiviewPaneLinks.MergeFrom(other.MultiviewPaneLinks);
      }
      if (other.itemLinks_ != null) {
        if (itemLinks_ == null) {
          ItemLinks = new global::SolreTro.DataTypes.Links();
        }
        ItemLinks.MergeFrom(other.ItemLinks);
      }
      if (other.dockLocationLink_ != null) {
        if (dockLocationLink_ == null) {
          DockLocationLink = new global::SolreTro.DataTypes.Link();
        }
        DockLocationLink.MergeFrom(other.DockLocationLink);
      }
      if (other.uIContainerLink_ != null) {
        if (uIContainerLink_ == null) {
          UIContainerLink = new global::SolreTro.DataTypes.Link();
        }
        UIContainerLink.MergeFrom(other.UIContainerLink);
      }
      if (other.workspaceLink_ != null) {
        if (workspaceLink_ == null) {
          WorkspaceLink = new global::SolreTro.DataTypes.Link();
        }
        WorkspaceLink.MergeFrom(other.WorkspaceLink);
      }
      if (other.ZoomAmount != 0D) {
        ZoomAmount = other.ZoomAmount;
      }
      if (other.ViewportX != 0D) {
        ViewportX = other.ViewportX;
      }
      if (other.ViewportY != 0D) {
        ViewportY = other.ViewportY;
      }
      // Appends the other pane's unknown fields to this pane's set, creating the set if needed.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Hands off to the runtime, which calls InternalMergeFrom below with a parse context over
      // this stream.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      // Reads tags until the end of input and merges each field into the current values. Because
      // of that, parsing into an instance that is not empty behaves like MergeFrom, not like a
      // replacement.
      uint tag;
      // A tag of 0 marks the end of this message's data, either the end of the input or the end of
      // the length-limited block of a nested message.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag without a case, including a known field number sent with an unexpected wire
            // type, is saved in the unknown-field set rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // If the timestamp appears more than once, later occurrences merge into the existing
          // instance rather than replace it.
          case 10: {
            if (createdDate_ == null) {
              CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CreatedDate);
            break;
          }
          case 18: {
            // Reads the wrapper and applies the same rule as MergeFrom: a repeated empty value
            // does not overwrite a non-empty one that came earlier.
            string value = _single_customIconUri_codec.Read(ref input);
            if (customIconUri_ == null || value != "") {
              customIconUri_ = value;
            }
            break;
          }
          case 25: {
            // For scalar fields the last occurrence in the input wins, and even an explicit 0 read
            // here overwrites the current value.
            Height = input.ReadDouble();
            break;
          }
          case 34: {
            // ReadString returns an empty string for zero-length data, so the null check in the
            // setter cannot fail here.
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
            // The value is read as a varint, so a negative Order that was written with ten bytes
            // comes back as the same int.
            Order = input.ReadInt32();
            break;
          }
          case 98: {
            string value = _single_title_codec.Read(ref input);
            if (title_ == null || value != "") {
              title_ = value;
            }
            break;
          }
          case 105: {
            Top = input.ReadDouble();
            break;
          }
          case 114: {
            string value = _single_uIFactoryTypeName_codec.Read(ref input);
            if (uIFactoryTypeName_ == null || value != "") {
              uIFactoryTypeName_ = value;
            }
            break;
          }
          case 122: {
            string value = _single_viewModelTypeName_codec.Read(ref input);
            if (viewModelTypeName_ == null || value != "") {
              viewModelTypeName_ = value;
            }
            break;
          }
          case 130: {
            string value = _single_viewTypeName_codec.Read(ref input);
            if (viewTypeName_ == null || value != "") {
              viewTypeName_ = value;
            }
            break;
          }
          case 137: {
            // ReadTag returns the decoded tag number, so the two bytes 137, 1 arrive here as the
            // single value 137.
            Width = input.ReadDouble();
            break;
          }
          case 144: {
            ZIndex = input.ReadInt32();
            break;
          }
          // Nested Links data is read into the existing instance, creating it on first sight, so
          // split occurrences are combined.
          case 154: {
            if (multiviewPaneLinks_ == null) {
              MultiviewPaneLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(MultiviewPaneLinks);
            break;
          }
          case 162: {
            if (itemLinks_ == null) {
              ItemLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(ItemLinks);
            break;
          }
          case 170: {
            if (dockLocationLink_ == null) {
              DockLocationLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(DockLocationLink);
            break;
          }
          case 178: {
            if (uIContainerLink_ == null) {
              UIContainerLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(UIContainerLink);
            break;
          }
          case 186: {
            if (workspaceLink_ == null) {
              WorkspaceLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(WorkspaceLink);
            break;
          }
          // Tag 193 is (24 << 3) | 1, a fixed 8-byte double that was written as the two-byte tag
          // 193, 1.
          case 193: {
            ZoomAmount = input.ReadDouble();
            break;
          }
          case 201: {
            ViewportX = input.ReadDouble();
            break;
          }
          case 209: {
            ViewportY = input.ReadDouble();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
