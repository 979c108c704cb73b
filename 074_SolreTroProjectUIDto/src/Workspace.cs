/*
 * Holds a workspace record of thirty numbered fields (three timestamps, seven position and size
 * doubles, two integers, a flag, an id, five nullable strings and nine nested link messages) and
 * moves it to and from the protocol buffers wire format. Values come in through the property
 * setters, through MergeFrom with another instance, or through InternalMergeFrom, which reads tag
 * by tag from a ParseContext. They leave through InternalWriteTo, and CalculateSize predicts the
 * exact byte count that write produces, so the two must change together field for field. Scalars
 * at their default and null references are left off the wire, while strings that allow null and
 * message fields keep null as their "absent" marker. Tags the class does not recognise are kept in
 * _unknownFields and written back out, so reading a message and writing it again does not drop
 * them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace SolreTro.Project.UI.Dto;

#region Messages
/// <summary>
/// The debugger shows each instance through ToString, so a watch window displays the JSON
/// diagnostic text without quotes around it.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class Workspace : pb::IMessage<Workspace>
    , pb::IBufferMessage {
  /// <summary>
  /// One parser is shared by all callers, and its factory returns a fresh empty Workspace for every
  /// parse, so parsed messages never share field state.
  /// </summary>
  private static readonly pb::MessageParser<Workspace> _parser = new pb::MessageParser<Workspace>(() => new Workspace());
  /// <summary>
  /// Collects fields read from input whose tags match no case in InternalMergeFrom. It stays null
  /// until the first such field appears, and InternalWriteTo writes it after all known fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Workspace> Parser { get { return _parser; } }

  /// <summary>
  /// Leaves every number at zero, IsDeleted false, Id as the empty string, and all nullable
  /// strings, timestamps and links null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Workspace() {
  }

  /// <summary>
  /// Value fields and strings are assigned directly, which is enough because strings are immutable.
  /// Each non-null timestamp or link is replaced by the result of its own Clone method, a null
  /// stays null, and the unknown-field set is cloned at the end.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Workspace(Workspace other) : this() {
    createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
    customIconUri_ = other.customIconUri_;
    height_ = other.height_;
    id_ = other.id_;
    isDeleted_ = other.isDeleted_;
    lastAccessDate_ = other.lastAccessDate_ != null ? other.lastAccessDate_.Clone() : null;
    left_ = other.left_;
    maxHeight_ = other.maxHeight_;
    maxWidth_ = other.maxWidth_;
    minHeight_ = other.minHeight_;
    minWidth_ = other.minWidth_;
    order_ = other.order_;
    title_ = other.title_;
    top_ = other.top_;
    uIFactoryTypeName_ = other.uIFactoryTypeName_;
    viewModelTypeName_ = other.viewModelTypeName_;
    viewTypeName_ = other.viewTypeName_;
    width_ = other.width_;
    zIndex_ = other.zIndex_;
    multiviewPaneLinks_ = other.multiviewPaneLinks_ != null ? other.multiviewPaneLinks_.Clone() : null;
    uIContainerLinks_ = other.uIContainerLinks_ != null ? other.uIContainerLinks_.Clone() : null;
    floatingPanelLinks_ = other.floatingPanelLinks_ != null ? other.floatingPanelLinks_.Clone() : null;
    workspaceFolderLink_ = other.workspaceFolderLink_ != null ? other.workspaceFolderLink_.Clone() : null;
    contentPanelLink_ = other.contentPanelLink_ != null ? other.contentPanelLink_.Clone() : null;
    dockLocationLink_ = other.dockLocationLink_ != null ? other.dockLocationLink_.Clone() : null;
    ownerLink_ = other.ownerLink_ != null ? other.ownerLink_.Clone() : null;
    projectLink_ = other.projectLink_ != null ? other.projectLink_.Clone() : null;
    uIContainerLink_ = other.uIContainerLink_ != null ? other.uIContainerLink_.Clone() : null;
    description_ = other.description_;
    lastModifiedDate_ = other.lastModifiedDate_ != null ? other.lastModifiedDate_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Workspace Clone() {
    // Goes through the copy constructor, so it follows the same per-field copy rules.
    return new Workspace(this);
  }

  /// <summary>Field number for the "CreatedDate" field.</summary>
  public const int CreatedDateFieldNumber = 1;
  /// <summary>
  /// Null means the timestamp is absent: writing and sizing skip it, and reading creates an
  /// instance the first time tag 10 arrives.
  /// </summary>
  private global::Google.Protobuf.WellKnownTypes.Timestamp createdDate_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Google.Protobuf.WellKnownTypes.Timestamp CreatedDate {
    get { return createdDate_; }
    set {
      createdDate_ = value;
    }
  }

  /// <summary>Field number for the "CustomIconUri" field.</summary>
  public const int CustomIconUriFieldNumber = 2;
  /// <summary>
  /// The 18 is the wire tag (2 &lt;&lt; 3) | 2, a length-delimited field. The string travels inside
  /// a wrapper message, which lets a null value (field absent) be told apart from an empty string;
  /// a plain string field cannot make that distinction.
  /// </summary>
  private readonly static pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(18);
  /// <summary>
  /// Unlike Id, the setter takes null, and null is how the value is marked absent.
  /// </summary>
  private string customIconUri_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string CustomIconUri {
    get { return customIconUri_; }
    set {
      customIconUri_ = value;
    }
  }

  /// <summary>Field number for the "Height" field.</summary>
  public const int HeightFieldNumber = 3;
  /// <summary>
  /// Height is written as a fixed 64-bit value under tag 25, which is (3 &lt;&lt; 3) | 1. Zero is
  /// the default and is never written.
  /// </summary>
  private double height_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double Height {
    get { return height_; }
    set {
      height_ = value;
    }
  }

  /// <summary>Field number for the "Id" field.</summary>
  public const int IdFieldNumber = 4;
  /// <summary>
  /// Starts as the empty string rather than null, so the Id.Length checks in hashing, writing,
  /// sizing and merging never meet a null.
  /// </summary>
  private string id_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Id {
    get { return id_; }
    set {
      // Throws ArgumentNullException for null, which keeps the non-null rule. An empty Id counts
      // as unset and is left off the wire.
      id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "IsDeleted" field.</summary>
  public const int IsDeletedFieldNumber = 5;
  /// <summary>
  /// Written as a one-byte varint under tag 40, which is (5 &lt;&lt; 3) | 0, and only when true.
  /// </summary>
  private bool isDeleted_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsDeleted {
    get { return isDeleted_; }
    set {
      isDeleted_ = value;
    }
  }

  /// <summary>Field number for the "LastAccessDate" field.</summary>
  public const int LastAccessDateFieldNumber = 6;
  /// <summary>
  /// Follows the same null-means-absent rule as CreatedDate, under tag 50, which is (6 &lt;&lt; 3)
  /// | 2.
  /// </summary>
  private global::Google.Protobuf.WellKnownTypes.Timestamp lastAccessDate_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Google.Protobuf.WellKnownTypes.Timestamp LastAccessDate {
    get { return lastAccessDate_; }
    set {
      lastAccessDate_ = value;
    }
  }

  /// <summary>Field number for the "Left" field.</summary>
  public const int LeftFieldNumber = 7;
  /// <summary>
  /// Tag 57 is (7 &lt;&lt; 3) | 1. Like the other doubles, it is skipped when it equals 0D.
  /// </summary>
  private double left_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double Left {
    get { return left_; }
    set {
      left_ = value;
    }
  }

  /// <summary>Field number for the "MaxHeight" field.</summary>
  public const int MaxHeightFieldNumber = 8;
  private double maxHeight_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double MaxHeight {
    get { return maxHeight_; }
    set {
      maxHeight_ = value;
    }
  }

  /// <summary>Field number for the "MaxWidth" field.</summary>
  public const int MaxWidthFieldNumber = 9;
  private double maxWidth_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double MaxWidth {
    get { return maxWidth_; }
    set {
      maxWidth_ = value;
    }
  }

  /// <summary>Field number for the "MinHeight" field.</summary>
  public const int MinHeightFieldNumber = 10;
  private double minHeight_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double MinHeight {
    get { return minHeight_; }
    set {
      minHeight_ = value;
    }
  }

  /// <summary>Field number for the "MinWidth" field.</summary>
  public const int MinWidthFieldNumber = 11;
  private double minWidth_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double MinWidth {
    get { return minWidth_; }
    set {
      minWidth_ = value;
    }
  }

  /// <summary>Field number for the "Order" field.</summary>
  public const int OrderFieldNumber = 12;
  /// <summary>
  /// A plain int32 varint under tag 96. A negative value takes ten bytes on the wire, because int32
  /// varints sign-extend to 64 bits.
  /// </summary>
  private int order_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Order {
    get { return order_; }
    set {
      order_ = value;
    }
  }

  /// <summary>Field number for the "Title" field.</summary>
  public const int TitleFieldNumber = 13;
  /// <summary>
  /// Tag 106 is (13 &lt;&lt; 3) | 2. The string is wrapped as CustomIconUri is, so null and "" stay
  /// distinct.
  /// </summary>
  private readonly static pb::FieldCodec<string> _single_title_codec = pb::FieldCodec.ForClassWrapper<string>(106);
  private string title_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Title {
    get { return title_; }
    set {
      title_ = value;
    }
  }

  /// <summary>Field number for the "Top" field.</summary>
  public const int TopFieldNumber = 14;
  private double top_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double Top {
    get { return top_; }
    set {
      top_ = value;
    }
  }

  /// <summary>Field number for the "UIFactoryTypeName" field.</summary>
  public const int UIFactoryTypeNameFieldNumber = 15;
  /// <summary>
  /// Tag 122 is (15 &lt;&lt; 3) | 2, the last wrapper tag that fits in one byte.
  /// </summary>
  private readonly static pb::FieldCodec<string> _single_uIFactoryTypeName_codec = pb::FieldCodec.ForClassWrapper<string>(122);
  private string uIFactoryTypeName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string UIFactoryTypeName {
    get { return uIFactoryTypeName_; }
    set {
      uIFactoryTypeName_ = value;
    }
  }

  /// <summary>Field number for the "ViewModelTypeName" field.</summary>
  public const int ViewModelTypeNameFieldNumber = 16;
  /// <summary>
  /// Tag 130 is (16 &lt;&lt; 3) | 2. Because it is above 127, the codec writes it as two varint
  /// bytes.
  /// </summary>
  private readonly static pb::FieldCodec<string> _single_viewModelTypeName_codec = pb::FieldCodec.ForClassWrapper<string>(130);
  private string viewModelTypeName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ViewModelTypeName {
    get { return viewModelTypeName_; }
    set {
      viewModelTypeName_ = value;
    }
  }

  /// <summary>Field number for the "ViewTypeName" field.</summary>
  public const int ViewTypeNameFieldNumber = 17;
  private readonly static pb::FieldCodec<string> _single_viewTypeName_codec = pb::FieldCodec.ForClassWrapper<string>(138);
  private string viewTypeName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ViewTypeName {
    get { return viewTypeName_; }
    set {
      viewTypeName_ = value;
    }
  }

  /// <summary>Field number for the "Width" field.</summary>
  public const int WidthFieldNumber = 18;
  /// <summary>
  /// Field 18 as a double gives tag (18 &lt;&lt; 3) | 1 = 145, which needs two varint bytes. That
  /// is why the writer emits 145, 1 and the size counts 2 + 8.
  /// </summary>
  private double width_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double Width {
    get { return width_; }
    set {
      width_ = value;
    }
  }

  /// <summary>Field number for the "ZIndex" field.</summary>
  public const int ZIndexFieldNumber = 19;
  /// <summary>
  /// Varint int32 under tag 152, which is (19 &lt;&lt; 3) | 0, written as the two bytes 152, 1.
  /// </summary>
  private int zIndex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ZIndex {
    get { return zIndex_; }
    set {
      zIndex_ = value;
    }
  }

  /// <summary>Field number for the "MultiviewPaneLinks" field.</summary>
  public const int MultiviewPaneLinksFieldNumber = 20;
  /// <summary>
  /// Nested link collection, null when absent, tagged 162, 1, which is field 20 length-delimited.
  /// Reading merges repeated occurrences into one instance.
  /// </summary>
  private global::SolreTro.DataTypes.Links multiviewPaneLinks_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::SolreTro.DataTypes.Links MultiviewPaneLinks {
    get { return multiviewPaneLinks_; }
    set {
      multiviewPaneLinks_ = value;
    }
  }

  /// <summary>Field number for the "UIContainerLinks" field.</summary>
  public const int UIContainerLinksFieldNumber = 21;
  private global::SolreTro.DataTypes.Links uIContainerLinks_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::SolreTro.DataTypes.Links UIContainerLinks {
    get { return uIContainerLinks_; }
    set {
      uIContainerLinks_ = value;
    }
  }

  /// <summary>Field number for the "FloatingPanelLinks" field.</summary>
  public const int FloatingPanelLinksFieldNumber = 22;
  private global::SolreTro.DataTypes.Links floatingPanelLinks_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::SolreTro.DataTypes.Links FloatingPanelLinks {
    get { return floatingPanelLinks_; }
    set {
      floatingPanelLinks_ = value;
    }
  }

  /// <summary>Field number for the "WorkspaceFolderLink" field.</summary>
  public const int WorkspaceFolderLinkFieldNumber = 23;
  /// <summary>
  /// Single nested link under field 23 (tag bytes 186, 1). It follows the same null and merge rules
  /// as the link collections.
  /// </summary>
  private global::SolreTro.DataTypes.Link workspaceFolderLink_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::SolreTro.DataTypes.Link WorkspaceFolderLink {
    get { return workspaceFolderLink_; }
    set {
      workspaceFolderLink_ = value;
    }
  }

  /// <summary>Field number for the "ContentPanelLink" field.</summary>
  public const int ContentPanelLinkFieldNumber = 24;
  private global::SolreTro.DataTypes.Link contentPanelLink_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::SolreTro.DataTypes.Link ContentPanelLink {
    get { return contentPanelLink_; }
    set {
      contentPanelLink_ = value;
    }
  }

  /// <summary>Field number for the "DockLocationLink" field.</summary>
  public const int DockLocationLinkFieldNumber = 25;
  private global::SolreTro.DataTypes.Link dockLocationLink_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::SolreTro.DataTypes.Link DockLocationLink {
    get { return dockLocationLink_; }
    set {
      dockLocationLink_ = value;
    }
  }

  /// <summary>Field number for the "OwnerLink" field.</summary>
  public const int OwnerLinkFieldNumber = 26;
  private global::SolreTro.DataTypes.Link ownerLink_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::SolreTro.DataTypes.Link OwnerLink {
    get { return ownerLink_; }
    set {
      ownerLink_ = value;
    }
  }

  /// <summary>Field number for the "ProjectLink" field.</summary>
  public const int ProjectLinkFieldNumber = 27;
  private global::SolreTro.DataTypes.Link projectLink_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::SolreTro.DataTypes.Link ProjectLink {
    get { return projectLink_; }
    set {
      projectLink_ = value;
    }
  }

  /// <summary>Field number for the "UIContainerLink" field.</summary>
  public const int UIContainerLinkFieldNumber = 28;
  private global::SolreTro.DataTypes.Link uIContainerLink_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::SolreTro.DataTypes.Link UIContainerLink {
    get { return uIContainerLink_; }
    set {
      uIContainerLink_ = value;
    }
  }

  /// <summary>Field number for the "Description" field.</summary>
  public const int DescriptionFieldNumber = 29;
  /// <summary>
  /// Tag 234 is (29 &lt;&lt; 3) | 2. It is wrapped like the other nullable strings.
  /// </summary>
  private readonly static pb::FieldCodec<string> _single_description_codec = pb::FieldCodec.ForClassWrapper<string>(234);
  private string description_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Description {
    get { return description_; }
    set {
      description_ = value;
    }
  }

  /// <summary>Field number for the "LastModifiedDate" field.</summary>
  public const int LastModifiedDateFieldNumber = 30;
  /// <summary>
  /// Tag 242 is (30 &lt;&lt; 3) | 2, written as 242, 1. This is the highest field number here.
  /// </summary>
  private global::Google.Protobuf.WellKnownTypes.Timestamp lastModifiedDate_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Google.Protobuf.WellKnownTypes.Timestamp LastModifiedDate {
    get { return lastModifiedDate_; }
    set {
      lastModifiedDate_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as cast yields null for any other type, and the typed overload then returns false.
    return Equals(other as Workspace);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Workspace other) {
    // A null argument is never equal, and the same reference is equal at once without comparing
    // fields.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and one null as unequal, and otherwise defers to the
    // timestamp's own Equals.
    if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
    // String operators compare by value, so null and "" count as different, matching the wrapper
    // encoding that keeps them apart.
    if (CustomIconUri != other.CustomIconUri) return false;
    // Compares raw bit patterns, so a NaN equals a NaN with the same bits, while 0.0 and -0.0 are
    // unequal.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Height, other.Height)) return false;
    if (Id != other.Id) return false;
    if (IsDeleted != other.IsDeleted) return false;
    if (!object.Equals(LastAccessDate, other.LastAccessDate)) return false;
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
    if (!object.Equals(UIContainerLinks, other.UIContainerLinks)) return false;
    if (!object.Equals(FloatingPanelLinks, other.FloatingPanelLinks)) return false;
    if (!object.Equals(WorkspaceFolderLink, other.WorkspaceFolderLink)) return false;
    if (!object.Equals(ContentPanelLink, other.ContentPanelLink)) return false;
    if (!object.Equals(DockLocationLink, other.DockLocationLink)) return false;
    if (!object.Equals(OwnerLink, other.OwnerLink)) return false;
    if (!object.Equals(ProjectLink, other.ProjectLink)) return false;
    if (!object.Equals(UIContainerLink, other.UIContainerLink)) return false;
    if (Description != other.Description) return false;
    if (!object.Equals(LastModifiedDate, other.LastModifiedDate)) return false;
    // Unknown fields take part too, so two messages with identical known values but different
    // unrecognised tags are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // XORs the hashes of only those fields that differ from their default or are non-null,
    // starting from 1. A freshly constructed message therefore hashes to 1.
    int hash = 1;
    if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
    if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
    // Doubles are hashed by bit pattern, the same way Equals compares them.
    if (Height != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Height);
    if (Id.Length != 0) hash ^= Id.GetHashCode();
    if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
    if (lastAccessDate_ != null) hash ^= LastAccessDate.GetHashCode();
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
    if (uIContainerLinks_ != null) hash ^= UIContainerLinks.GetHashCode();
    if (floatingPanelLinks_ != null) hash ^= FloatingPanelLinks.GetHashCode();
    if (workspaceFolderLink_ != null) hash ^= WorkspaceFolderLink.GetHashCode();
    if (contentPanelLink_ != null) hash ^= ContentPanelLink.GetHashCode();
    if (dockLocationLink_ != null) hash ^= DockLocationLink.GetHashCode();
    if (ownerLink_ != null) hash ^= OwnerLink.GetHashCode();
    if (projectLink_ != null) hash ^= ProjectLink.GetHashCode();
    if (uIContainerLink_ != null) hash ^= UIContainerLink.GetHashCode();
    if (description_ != null) hash ^= Description.GetHashCode();
    if (lastModifiedDate_ != null) hash ^= LastModifiedDate.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON for diagnostics, which is also what the debugger display shows.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage calls back into InternalWriteTo through IBufferMessage, so all per-field
    // encoding lives there.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in ascending field number. Each tag byte is (number << 3) | wire type;
    // for example, 10 = (1 << 3) | 2 for a length-delimited message.
    if (createdDate_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(CreatedDate);
    }
    if (customIconUri_ != null) {
      // The codec writes its own tag plus the length-prefixed wrapper. A non-null empty string is
      // still written, which keeps it distinct from null after a round trip.
      _single_customIconUri_codec.WriteTagAndValue(ref output, CustomIconUri);
    }
    // A double equal to 0D is skipped. That includes -0.0, because it compares equal to 0D, so a
    // negative zero is not carried on the wire.
    if (Height != 0D) {
      output.WriteRawTag(25);
      output.WriteDouble(Height);
    }
    // Id is written only when non-empty, under tag 34, which is (4 << 3) | 2, as a length-prefixed
    // UTF-8 string.
    if (Id.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(Id);
    }
    if (IsDeleted != false) {
      output.WriteRawTag(40);
      output.WriteBool(IsDeleted);
    }
    if (lastAccessDate_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(LastAccessDate);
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
    // Tag 96 is (12 << 3) | 0. A zero Order is not written.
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
    if (viewModelTypeName_ != null) {
      _single_viewModelTypeName_codec.WriteTagAndValue(ref output, ViewModelTypeName);
    }
    if (viewTypeName_ != null) {
      _single_viewTypeName_codec.WriteTagAndValue(ref output, ViewTypeName);
    }
    if (Width != 0D) {
      // Two-byte tag: 145 & 0x7F = 17, with the continuation bit 0x80 set, gives the byte 145;
      // then 145 >> 7 = 1 gives the second byte.
      output.WriteRawTag(145, 1);
      output.WriteDouble(Width);
    }
    if (ZIndex != 0) {
      output.WriteRawTag(152, 1);
      output.WriteInt32(ZIndex);
    }
    if (multiviewPaneLinks_ != null) {
      // 162 = (20 << 3) | 2. The body is length-prefixed with the nested message's size.
      output.WriteRawTag(162, 1);
      output.WriteMessage(MultiviewPaneLinks);
    }
    if (uIContainerLinks_ != null) {
      output.WriteRawTag(170, 1);
      output.WriteMessage(UIContainerLinks);
    }
    if (floatingPanelLinks_ != null) {
      output.WriteRawTag(178, 1);
      output.WriteMessage(FloatingPanelLinks);
    }
    if (workspaceFolderLink_ != null) {
      output.WriteRawTag(186, 1);
      output.WriteMessage(WorkspaceFolderLink);
    }
    if (contentPanelLink_ != null) {
      output.WriteRawTag(194, 1);
      output.WriteMessage(ContentPanelLink);
    }
    if (dockLocationLink_ != null) {
      output.WriteRawTag(202, 1);
      output.WriteMessage(DockLocationLink);
    }
    if (ownerLink_ != null) {
      output.WriteRawTag(210, 1);
      output.WriteMessage(OwnerLink);
    }
    if (projectLink_ != null) {
      output.WriteRawTag(218, 1);
      output.WriteMessage(ProjectLink);
    }
    if (uIContainerLink_ != null) {
      output.WriteRawTag(226, 1);
      output.WriteMessage(UIContainerLink);
    }
    if (description_ != null) {
      _single_description_codec.WriteTagAndValue(ref output, Description);
    }
    if (lastModifiedDate_ != null) {
      output.WriteRawTag(242, 1);
      output.WriteMessage(LastModifiedDate);
    }
    // Unknown fields go out last, after every known field.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must add exactly what InternalWriteTo emits, because ToByteArray allocates its buffer from
    // this count and a parent message uses it as this message's length prefix. A field added to
    // one method but not the other corrupts the output.
    int size = 0;
    if (createdDate_ != null) {
      // One tag byte, plus ComputeMessageSize, which counts the nested body and its varint length
      // prefix.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
    }
    if (customIconUri_ != null) {
      // The codec returns the tag bytes plus the full wrapper size, so no separate tag byte is
      // added here.
      size += _single_customIconUri_codec.CalculateSizeWithTag(CustomIconUri);
    }
    if (Height != 0D) {
      // One tag byte plus eight fixed bytes: any non-zero Height, such as 12.5, adds 9.
      size += 1 + 8;
    }
    if (Id.Length != 0) {
      // ComputeStringSize counts the UTF-8 bytes plus their length varint. For example, Id "ab"
      // gives 1 + 1 + 2 = 4.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
    }
    if (IsDeleted != false) {
      // One tag byte plus one byte for true.
      size += 1 + 1;
    }
    if (lastAccessDate_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(LastAccessDate);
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
      // Order 300 needs two varint bytes, so it adds 3; any negative Order adds 1 + 10 = 11.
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
      // Field numbers 16 and above have two-byte tags here, so this is 2 + 8 = 10.
      size += 2 + 8;
    }
    if (ZIndex != 0) {
      // ZIndex 5 adds 2 + 1 = 3.
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(ZIndex);
    }
    if (multiviewPaneLinks_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(MultiviewPaneLinks);
    }
    if (uIContainerLinks_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(UIContainerLinks);
    }
    if (floatingPanelLinks_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(FloatingPanelLinks);
    }
    if (workspaceFolderLink_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(WorkspaceFolderLink);
    }
    if (contentPanelLink_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ContentPanelLink);
    }
    if (dockLocationLink_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(DockLocationLink);
    }
    if (ownerLink_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(OwnerLink);
    }
    if (projectLink_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ProjectLink);
    }
    if (uIContainerLink_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(UIContainerLink);
    }
    if (description_ != null) {
      size += _single_description_codec.CalculateSizeWithTag(Description);
    }
    if (lastModifiedDate_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(LastModifiedDate);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Workspace other) {
    // A null source leaves this instance unchanged instead of throwing.
    if (other == null) {
      return;
    }
    // Nested messages merge into the existing instance, creating an empty one first. Fields set
    // here but unset in the source therefore survive; the result is not a plain replacement.
    if (other.createdDate_ != null) {
      if (createdDate_ == null) {
        CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
      }
      CreatedDate.MergeFrom(other.CreatedDate);
    }
    // A string is copied when the source has one and either ours is null or theirs is non-empty.
    // For example, ours "A" and theirs "" stays "A", while ours null and theirs "" becomes "".
    if (other.customIconUri_ != null) {
      if (customIconUri_ == null || other.CustomIconUri != "") {
        CustomIconUri = other.CustomIconUri;
      }
    }
    // Scalars are copied only when non-default in the source, so merging can never reset a value
    // to 0 or false. For example, a source Height of 0 leaves our Height of 40 unchanged.
    if (other.Height != 0D) {
      Height = other.Height;
    }
    // Copied only when non-empty, so an unset source Id never blanks ours.
    if (other.Id.Length != 0) {
      Id = other.Id;
    }
    // Only a true value is carried over, so a merge can set IsDeleted but never clear it.
    if (other.IsDeleted != false) {
      IsDeleted = other.IsDeleted;
    }
    if (other.lastAccessDate_ != null) {
      if (lastAccessDate_ == null) {
        LastAccessDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
      }
      LastAccessDate.MergeFrom(other.LastAccessDate);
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
    if (other.multiviewPaneLinks_ != null) {
      if (multiviewPaneLinks_ == null) {
        MultiviewPaneLinks = new global::SolreTro.DataTypes.Links();
      }
      MultiviewPaneLinks.MergeFrom(other.MultiviewPaneLinks);
    }
    if (other.uIContainerLinks_ != null) {
      if (uIContainerLinks_ == null) {
        UIContainerLinks = new global::SolreTro.DataTypes.Links();
      }
      UIContainerLinks.MergeFrom(other.UIContainerLinks);
    }
    if (other.floatingPanelLinks_ != null) {
      if (floatingPanelLinks_ == null) {
        FloatingPanelLinks = new global::SolreTro.DataTypes.Links();
      }
      FloatingPanelLinks.MergeFrom(other.FloatingPanelLinks);
    }
    if (other.workspaceFolderLink_ != null) {
      if (workspaceFolderLink_ == null) {
        WorkspaceFolderLink = new global::SolreTro.DataTypes.Link();
      }
      WorkspaceFolderLink.MergeFrom(other.WorkspaceFolderLink);
    }
    if (other.contentPanelLink_ != null) {
      if (contentPanelLink_ == null) {
        ContentPanelLink = new global::SolreTro.DataTypes.Link();
      }
      ContentPanelLink.MergeFrom(other.ContentPanelLink);
    }
    if (other.dockLocationLink_ != null) {
      if (dockLocationLink_ == null) {
        DockLocationLink = new global::SolreTro.DataTypes.Link();
      }
      DockLocationLink.MergeFrom(other.DockLocationLink);
    }
    if (other.ownerLink_ != null) {
      if (ownerLink_ == null) {
        OwnerLink = new global::SolreTro.DataTypes.Link();
      }
      OwnerLink.MergeFrom(other.OwnerLink);
    }
    if (other.projectLink_ != null) {
      if (projectLink_ == null) {
        ProjectLink = new global::SolreTro.DataTypes.Link();
      }
      ProjectLink.MergeFrom(other.ProjectLink);
    }
    if (other.uIContainerLink_ != null) {
      if (uIContainerLink_ == null) {
        UIContainerLink = new global::SolreTro.DataTypes.Link();
      }
      UIContainerLink.MergeFrom(other.UIContainerLink);
    }
    if (other.description_ != null) {
      if (description_ == null || other.Description != "") {
        Description = other.Description;
      }
    }
    if (other.lastModifiedDate_ != null) {
      if (lastModifiedDate_ == null) {
        LastModifiedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
      }
      LastModifiedDate.MergeFrom(other.LastModifiedDate);
    }
    // The static call returns the combined unknown-field set, which is stored back into the field.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage calls InternalMergeFrom through IBufferMessage. Reading into an instance that
    // already has values merges into it and does not clear it first.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or at the end of the current nested message's
    // length, and that ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag without a case goes to the unknown set, including a known field number with an
          // unexpected wire type. For example, Height sent as a varint arrives as tag (3 << 3) | 0
          // = 24, not 25, and is kept rather than read.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // A message tag seen more than once merges into the same instance rather than replacing
          // it.
          if (createdDate_ == null) {
            CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
          }
          input.ReadMessage(CreatedDate);
          break;
        }
        case 18: {
          // Uses the same rule as MergeFrom: an empty string read from the wire only fills a null
          // and never overwrites existing text.
          string value = _single_customIconUri_codec.Read(ref input);
          if (customIconUri_ == null || value != "") {
            CustomIconUri = value;
          }
          break;
        }
        case 25: {
          // For scalars the last occurrence wins. Unlike MergeFrom(Workspace), an explicit 0 on
          // the wire does set the value to 0.
          Height = input.ReadDouble();
          break;
        }
        case 34: {
          // Assigned as read, even if empty, so a later Id tag overrides an earlier one.
          Id = input.ReadString();
          break;
        }
        case 40: {
          IsDeleted = input.ReadBool();
          break;
        }
        case 50: {
          if (lastAccessDate_ == null) {
            LastAccessDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
          }
          input.ReadMessage(LastAccessDate);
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
          // A negative Order arrives as a ten-byte varint and is truncated back to 32 bits by
          // ReadInt32.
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
        case 130: {
          string value = _single_viewModelTypeName_codec.Read(ref input);
          if (viewModelTypeName_ == null || value != "") {
            ViewModelTypeName = value;
          }
          break;
        }
        case 138: {
          string value = _single_viewTypeName_codec.Read(ref input);
          if (viewTypeName_ == null || value != "") {
            ViewTypeName = value;
          }
          break;
        }
        // ReadTag returns the decoded varint, so the two bytes 145, 1 arrive as the single value
        // 17 + 1 × 128 = 145, which is why the case label is 145.
        case 145: {
          Width = input.ReadDouble();
          break;
        }
        case 152: {
          ZIndex = input.ReadInt32();
          break;
        }
        case 162: {
          if (multiviewPaneLinks_ == null) {
            MultiviewPaneLinks = new global::SolreTro.DataTypes.Links();
          }
          input.ReadMessage(MultiviewPaneLinks);
          break;
        }
        case 170: {
          if (uIContainerLinks_ == null) {
            UIContainerLinks = new global::SolreTro.DataTypes.Links();
          }
          input.ReadMessage(UIContainerLinks);
          break;
        }
        case 178: {
          if (floatingPanelLinks_ == null) {
            FloatingPanelLinks = new global::SolreTro.DataTypes.Links();
          }
          input.ReadMessage(FloatingPanelLinks);
          break;
        }
        case 186: {
          if (workspaceFolderLink_ == null) {
            WorkspaceFolderLink = new global::SolreTro.DataTypes.Link();
          }
          input.ReadMessage(WorkspaceFolderLink);
          break;
        }
        case 194: {
          if (contentPanelLink_ == null) {
            ContentPanelLink = new global::SolreTro.DataTypes.Link();
          }
          input.ReadMessage(ContentPanelLink);
          break;
        }
        case 202: {
          if (dockLocationLink_ == null) {
            DockLocationLink = new global::SolreTro.DataTypes.Link();
          }
          input.ReadMessage(DockLocationLink);
          break;
        }
        case 210: {
          if (ownerLink_ == null) {
            OwnerLink = new global::SolreTro.DataTypes.Link();
          }
          input.ReadMessage(OwnerLink);
          break;
        }
        case 218: {
          if (projectLink_ == null) {
            ProjectLink = new global::SolreTro.DataTypes.Link();
          }
          input.ReadMessage(ProjectLink);
          break;
        }
        case 226: {
          if (uIContainerLink_ == null) {
            UIContainerLink = new global::SolreTro.DataTypes.Link();
          }
          input.ReadMessage(UIContainerLink);
          break;
        }
        case 234: {
          string value = _single_description_codec.Read(ref input);
          if (description_ == null || value != "") {
            Description = value;
          }
          break;
        }
        case 242: {
          if (lastModifiedDate_ == null) {
            LastModifiedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
          }
          input.ReadMessage(LastModifiedDate);
          break;
        }
      }
    }
  }

  /// <summary>
  /// Returns the first message type of the file descriptor held by WorkspaceReflection. Reflection
  /// and JSON formatting look up field names and numbers through this descriptor.
  /// </summary>
  public static pbr::MessageDescriptor Descriptor {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return WorkspaceReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // The interface member returns the same static descriptor, so reflection sees one description
    // per type rather than one per instance.
    get { return Descriptor; }
  }
}

#endregion
