/*
 * Holds one dockable pane record as a Protocol Buffers message and converts it to and from the
 * protobuf binary format. The fields are the pane's creation timestamp, its size and position
 * doubles, its min and max bounds, its order and z-index, a title and three type-name strings, and
 * four links to other records. Five of the strings are nullable wrapper fields, so absent and
 * empty are different values. Writing runs through WriteTo and InternalWriteTo, with CalculateSize
 * giving the matching byte count. Reading runs through Parser or MergeFrom(CodedInputStream) into
 * InternalMergeFrom, and tags it does not recognise are kept in _unknownFields so they are written
 * back out unchanged.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Project.UI.Dto {
#region Messages
/// <summary>
/// The debugger shows an instance by its ToString output, which is the JSON diagnostic form rather
/// than the type name.
/// </summary>
[global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
public sealed class
    WorkspaceDockablePaneBase : pb::IMessage<WorkspaceDockablePaneBase>, pb::IBufferMessage {
    /// <summary>
    /// Stays null until parsing meets a tag that no case handles. It is then copied by Clone,
    /// compared in Equals, hashed, sized and written back out, so unrecognised data survives a
    /// read-modify-write cycle.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// One shared parser whose factory makes a fresh empty instance for each parse, so parsed
    /// messages never share state through it.
    /// </summary>
    private static readonly pb::MessageParser<WorkspaceDockablePaneBase> _parser = new(() => new WorkspaceDockablePaneBase());

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<WorkspaceDockablePaneBase> Parser => _parser;

    /// <summary>
    /// Resolves to the first message type listed by the WorkspaceDockablePaneBaseReflection
    /// descriptor. It is used for reflection and JSON formatting, not by the hand-written binary
    /// paths below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor => WorkspaceDockablePaneBaseReflection.Descriptor.MessageTypes[0];

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WorkspaceDockablePaneBase() { }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WorkspaceDockablePaneBase(WorkspaceDockablePaneBase other) : this() {
        createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
        // The wrapper-string fields are copied through their properties. The setters do no checks,
        // so a null source value stays null in the copy.
        CustomIconUri = other.CustomIconUri;
        height_ = other.height_;
        // id_ is copied through the backing field, which skips the setter's null check; the
        // source's id_ can only hold a non-null value anyway.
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
        multiviewPaneLinks_ = other.multiviewPaneLinks_ != null ? other.multiviewPaneLinks_.Clone() : null;
        dockLocationLink_ = other.dockLocationLink_ != null ? other.dockLocationLink_.Clone() : null;
        uIContainerLink_ = other.uIContainerLink_ != null ? other.uIContainerLink_.Clone() : null;
        workspaceLink_ = other.workspaceLink_ != null ? other.workspaceLink_.Clone() : null;
        // UnknownFieldSet.Clone makes an independent copy, or null when the source had no unknown
        // fields.
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WorkspaceDockablePaneBase Clone() {
        // Delegates to the copy constructor, so Clone is a full deep copy including unknown
        // fields.
        return new WorkspaceDockablePaneBase(this);
    }

    /// <summary>Field number for the "createdDate" field.</summary>
    public const int CreatedDateFieldNumber = 1;
    /// <summary>
    /// Null means the timestamp is absent, which differs from a timestamp set to the epoch. When
    /// null, nothing is written for field 1 on the wire.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp createdDate_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CreatedDate {
        get { return createdDate_; }
        set {
            createdDate_ = value;
        }
    }

    /// <summary>Field number for the "customIconUri" field.</summary>
    public const int CustomIconUriFieldNumber = 2;
    /// <summary>
    /// Nullable wrapper field: null means not present, while an empty string is a real value that
    /// is still written, as a wrapper holding "".
    /// </summary>
    private string customIconUri_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CustomIconUri {
        get { return customIconUri_; }
        set {
            customIconUri_ = value;
        }
    }

    /// <summary>Field number for the "height" field.</summary>
    public const int HeightFieldNumber = 3;
    private double height_;

    [global::System.Diagnostics.DebuggerNonUserCode]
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
    /// Plain proto3 string: it starts as "" and can never be null, so the other methods may read
    /// Id.Length without a null check.
    /// </summary>
    private string id_ = "";

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Id {
        get { return id_; }
        set {
            // Throws ArgumentNullException when given null, which keeps id_ non-null. To clear the
            // id, assign "" instead.
            id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "isDeleted" field.</summary>
    public const int IsDeletedFieldNumber = 5;
    private bool isDeleted_;

    [global::System.Diagnostics.DebuggerNonUserCode]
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

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Left {
        get { return left_; }
        set {
            left_ = value;
        }
    }

    /// <summary>Field number for the "maxHeight" field.</summary>
    public const int MaxHeightFieldNumber = 7;
    private double maxHeight_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MaxHeight {
        get { return maxHeight_; }
        set {
            maxHeight_ = value;
        }
    }

    /// <summary>Field number for the "maxWidth" field.</summary>
    public const int MaxWidthFieldNumber = 8;
    private double maxWidth_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MaxWidth {
        get { return maxWidth_; }
        set {
            maxWidth_ = value;
        }
    }

    /// <summary>Field number for the "minHeight" field.</summary>
    public const int MinHeightFieldNumber = 9;
    private double minHeight_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MinHeight {
        get { return minHeight_; }
        set {
            minHeight_ = value;
        }
    }

    /// <summary>Field number for the "minWidth" field.</summary>
    public const int MinWidthFieldNumber = 10;
    private double minWidth_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MinWidth {
        get { return minWidth_; }
        set {
            minWidth_ = value;
        }
    }

    /// <summary>Field number for the "order" field.</summary>
    public const int OrderFieldNumber = 11;
    private int order_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order {
        get { return order_; }
        set {
            order_ = value;
        }
    }

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 12;
    private string title_;

    [global::System.Diagnostics.DebuggerNonUserCode]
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

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Top {
        get { return top_; }
        set {
            top_ = value;
        }
    }

    /// <summary>Field number for the "UIFactoryTypeName" field.</summary>
    public const int UIFactoryTypeNameFieldNumber = 14;
    private string uIFactoryTypeName_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string UIFactoryTypeName {
        get { return uIFactoryTypeName_; }
        set {
            uIFactoryTypeName_ = value;
        }
    }

    /// <summary>Field number for the "viewModelTypeName" field.</summary>
    public const int ViewModelTypeNameFieldNumber = 15;
    private string viewModelTypeName_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ViewModelTypeName {
        get { return viewModelTypeName_; }
        set {
            viewModelTypeName_ = value;
        }
    }

    /// <summary>Field number for the "viewTypeName" field.</summary>
    public const int ViewTypeNameFieldNumber = 16;
    private string viewTypeName_;

    [global::System.Diagnostics.DebuggerNonUserCode]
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

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Width {
        get { return width_; }
        set {
            width_ = value;
        }
    }

    /// <summary>Field number for the "zIndex" field.</summary>
    public const int ZIndexFieldNumber = 18;
    private int zIndex_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ZIndex {
        get { return zIndex_; }
        set {
            zIndex_ = value;
        }
    }

    /// <summary>Field number for the "multiviewPaneLinks" field.</summary>
    public const int MultiviewPaneLinksFieldNumber = 19;
    /// <summary>
    /// The one field of type Links, not Link. Like the other message fields it is null until set or
    /// read, and it is merged rather than replaced when more data arrives.
    /// </summary>
    private global::SolreTro.DataTypes.Links multiviewPaneLinks_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links MultiviewPaneLinks {
        get { return multiviewPaneLinks_; }
        set {
            multiviewPaneLinks_ = value;
        }
    }

    /// <summary>Field number for the "dockLocationLink" field.</summary>
    public const int DockLocationLinkFieldNumber = 20;
    private global::SolreTro.DataTypes.Link dockLocationLink_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link DockLocationLink {
        get { return dockLocationLink_; }
        set {
            dockLocationLink_ = value;
        }
    }

    /// <summary>Field number for the "UIContainerLink" field.</summary>
    public const int UIContainerLinkFieldNumber = 21;
    private global::SolreTro.DataTypes.Link uIContainerLink_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link UIContainerLink {
        get { return uIContainerLink_; }
        set {
            uIContainerLink_ = value;
        }
    }

    /// <summary>Field number for the "workspaceLink" field.</summary>
    public const int WorkspaceLinkFieldNumber = 22;
    private global::SolreTro.DataTypes.Link workspaceLink_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link WorkspaceLink {
        get { return workspaceLink_; }
        set {
            workspaceLink_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
        // A cast that fails gives null, so comparing with null or with any other type ends in the
        // null check of the typed overload and returns false.
        return Equals(other as WorkspaceDockablePaneBase);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(WorkspaceDockablePaneBase other) {
        // Null is never equal; the same reference is always equal and skips the field-by-field
        // walk.
        if (ReferenceEquals(other, null)) {
            return false;
        }

        if (ReferenceEquals(other, this)) {
            return true;
        }

        // object.Equals treats two nulls as equal and otherwise calls the Timestamp's own value
        // equality, so an absent timestamp differs from one set to zero.
        if (!object.Equals(CreatedDate, other.CreatedDate)) {
            return false;
        }

        // String == compares by value and treats null and "" as different, matching the wrapper
        // semantics of this field.
        if (CustomIconUri != other.CustomIconUri) {
            return false;
        }

        // Doubles are compared by bit pattern, so NaN equals NaN and 0.0 differs from -0.0, unlike
        // the == operator.
        if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Height, other.Height)) {
            return false;
        }

        if (Id != other.Id) {
            return false;
        }

        if (IsDeleted != other.IsDeleted) {
            return false;
        }

        if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Left, other.Left)) {
            return false;
        }

        if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MaxHeight, other.MaxHeight)) {
            return false;
        }

        if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MaxWidth, other.MaxWidth)) {
            return false;
        }

        if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MinHeight, other.MinHeight)) {
            return false;
        }

        if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MinWidth, other.MinWidth)) {
            return false;
        }

        if (Order != other.Order) {
            return false;
        }

        if (Title != other.Title) {
            return false;
        }

        if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Top, other.Top)) {
            return false;
        }

        if (UIFactoryTypeName != other.UIFactoryTypeName) {
            return false;
        }

        if (ViewModelTypeName != other.ViewModelTypeName) {
            return false;
        }

        if (ViewTypeName != other.ViewTypeName) {
            return false;
        }

        if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Width, other.Width)) {
            return false;
        }

        if (ZIndex != other.ZIndex) {
            return false;
        }

        // The link messages are compared by value through their own Equals, with null equal only
        // to null.
        if (!object.Equals(MultiviewPaneLinks, other.MultiviewPaneLinks)) {
            return false;
        }

        if (!object.Equals(DockLocationLink, other.DockLocationLink)) {
            return false;
        }

        if (!object.Equals(UIContainerLink, other.UIContainerLink)) {
            return false;
        }

        if (!object.Equals(WorkspaceLink, other.WorkspaceLink)) {
            return false;
        }

        // The static object.Equals lets two null unknown-field sets match, and otherwise compares
        // their contents.
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
        // Starts at 1 and XORs in each field that is not at its default. For example, a message
        // with only Order = 3 hashes to 1 ^ 3.GetHashCode(), which is 2.
        int hash = 1;
        if (createdDate_ != null) {
            hash ^= CreatedDate.GetHashCode();
        }

        if (customIconUri_ != null) {
            hash ^= CustomIconUri.GetHashCode();
        }

        // The double terms use the same bitwise comparer as Equals. -0.0 compares equal to 0D
        // here, so it adds nothing to the hash, just as 0.0 does.
        if (Height != 0D) {
            hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Height);
        }

        // Only a non-empty Id contributes. An empty Id and a never-set Id both leave the hash
        // unchanged, consistent with both being "".
        if (Id.Length != 0) {
            hash ^= Id.GetHashCode();
        }

        if (IsDeleted != false) {
            hash ^= IsDeleted.GetHashCode();
        }

        if (Left != 0D) {
            hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Left);
        }

        if (MaxHeight != 0D) {
            hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MaxHeight);
        }

        if (MaxWidth != 0D) {
            hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MaxWidth);
        }

        if (MinHeight != 0D) {
            hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MinHeight);
        }

        if (MinWidth != 0D) {
            hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MinWidth);
        }

        if (Order != 0) {
            hash ^= Order.GetHashCode();
        }

        // Wrapper strings contribute whenever they are non-null, so an empty but present title
        // changes the hash while an absent one does not.
        if (title_ != null) {
            hash ^= Title.GetHashCode();
        }

        if (Top != 0D) {
            hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Top);
        }

        if (uIFactoryTypeName_ != null) {
            hash ^= UIFactoryTypeName.GetHashCode();
        }

        if (viewModelTypeName_ != null) {
            hash ^= ViewModelTypeName.GetHashCode();
        }

        if (viewTypeName_ != null) {
            hash ^= ViewTypeName.GetHashCode();
        }

        if (Width != 0D) {
            hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Width);
        }

        if (ZIndex != 0) {
            hash ^= ZIndex.GetHashCode();
        }

        if (multiviewPaneLinks_ != null) {
            hash ^= MultiviewPaneLinks.GetHashCode();
        }

        if (dockLocationLink_ != null) {
            hash ^= DockLocationLink.GetHashCode();
        }

        if (uIContainerLink_ != null) {
            hash ^= UIContainerLink.GetHashCode();
        }

        if (workspaceLink_ != null) {
            hash ^= WorkspaceLink.GetHashCode();
        }

        // Unknown fields take part in the hash, just as they do in Equals, so two messages
        // differing only in unknown data hash apart.
        if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
        }

        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
        // Returns the JSON rendering used for diagnostics and for the DebuggerDisplay above. It is
        // meant for reading, not for the binary format.
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
        // WriteRawMessage hands the work to InternalWriteTo through IBufferMessage, so both public
        // write paths emit the same bytes.
        output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (createdDate_ != null) {
            // Each raw tag is (field number << 3) | wire type. Here 10 is 1 << 3 | 2, meaning
            // field 1 as a length-delimited message, followed by its length and bytes.
            output.WriteRawTag(10);
            output.WriteMessage(CreatedDate);
        }

        if (customIconUri_ != null) {
            // The wrapper codec writes its own tag, 18, which is 2 << 3 | 2, and then a nested
            // StringValue holding the text. An empty but non-null value is still written.
            _single_customIconUri_codec.WriteTagAndValue(ref output, CustomIconUri);
        }

        if (Height != 0D) {
            // 25 is 3 << 3 | 1: field 3 with the fixed 64-bit wire type, followed by the eight
            // bytes of the double.
            output.WriteRawTag(25);
            output.WriteDouble(Height);
        }

        if (Id.Length != 0) {
            // 34 is 4 << 3 | 2. Id is skipped when empty, so the proto3 default is never sent.
            output.WriteRawTag(34);
            output.WriteString(Id);
        }

        if (IsDeleted != false) {
            // 40 is 5 << 3 | 0, a varint. A bool is written only when true, taking one byte.
            output.WriteRawTag(40);
            output.WriteBool(IsDeleted);
        }

        // The double fields are skipped when equal to 0D. That includes -0.0, which therefore
        // comes back as 0.0 after a round trip.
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
            // Field 17 needs a two-byte varint tag: 17 << 3 | 1 = 137, which is written as 0x89
            // 0x01 because 137 is above 127. Every field from 16 up takes two tag bytes.
            output.WriteRawTag(137, 1);
            output.WriteDouble(Width);
        }

        if (ZIndex != 0) {
            // 18 << 3 | 0 = 144 gives two tag bytes, 144 and 1, followed by the Int32 varint.
            output.WriteRawTag(144, 1);
            output.WriteInt32(ZIndex);
        }

        if (multiviewPaneLinks_ != null) {
            // 19 << 3 | 2 = 154. The link messages for fields 20 to 22 follow the same pattern
            // with tags 162, 170 and 178.
            output.WriteRawTag(154, 1);
            output.WriteMessage(MultiviewPaneLinks);
        }

        if (dockLocationLink_ != null) {
            output.WriteRawTag(162, 1);
            output.WriteMessage(DockLocationLink);
        }

        if (uIContainerLink_ != null) {
            output.WriteRawTag(170, 1);
            output.WriteMessage(UIContainerLink);
        }

        if (workspaceLink_ != null) {
            output.WriteRawTag(178, 1);
            output.WriteMessage(WorkspaceLink);
        }

        if (_unknownFields != null) {
            // Unknown fields go last, after all known fields, in the order they were read.
            _unknownFields.WriteTo(ref output);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
        // Must add up to exactly the bytes InternalWriteTo writes, field for field under the same
        // conditions, because the length prefix a parent writes for this message comes from this
        // total.
        int size = 0;
        if (createdDate_ != null) {
            // One tag byte plus the size of the nested message, where ComputeMessageSize includes
            // the message's own length prefix.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
        }

        if (customIconUri_ != null) {
            // CalculateSizeWithTag already includes the tag, which is why no constant is added
            // here.
            size += _single_customIconUri_codec.CalculateSizeWithTag(CustomIconUri);
        }

        if (Height != 0D) {
            // A double is always one tag byte plus eight fixed bytes, whatever its value.
            size += 1 + 8;
        }

        if (Id.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
        }

        if (IsDeleted != false) {
            // One tag byte plus one byte for the varint encoding of true.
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
            // Int32 is a varint. Negative values take ten bytes, which ComputeInt32Size accounts
            // for.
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
            // Fields numbered 16 and above use a two-byte tag, so 2 + 8 here and 2 + … for the
            // fields after it.
            size += 2 + 8;
        }

        if (ZIndex != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(ZIndex);
        }

        if (multiviewPaneLinks_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(MultiviewPaneLinks);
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

        if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
        }

        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(WorkspaceDockablePaneBase other) {
        // Merging from null does nothing.
        if (other == null) {
            return;
        }

        if (other.createdDate_ != null) {
            // Message fields are merged, not replaced. A missing target is first created empty and
            // then merged into, so fields set in both keep the other's values and fields set only
            // here stay as they are.
            if (createdDate_ == null) {
                CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }

            CreatedDate.MergeFrom(other.CreatedDate);
        }

        if (other.customIconUri_ != null) {
            // A non-null incoming wrapper string replaces the current one, except that an empty
            // incoming value only fills a target that is still null. A non-empty current value is
            // never overwritten by "".
            if (customIconUri_ == null || other.CustomIconUri != "") {
                CustomIconUri = other.CustomIconUri;
            }
        }

        // Scalars are copied only when the source holds a non-default value, so a zero or false in
        // other never clears a value set here.
        if (other.Height != 0D) {
            Height = other.Height;
        }

        // An empty source Id leaves the current Id unchanged.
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

        // Combines both sets of unknown fields; the result stays null when both are null.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
        // ReadRawMessage calls InternalMergeFrom through IBufferMessage. Reading merges into the
        // current contents rather than clearing them first.
        input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // ReadTag returns 0 at the end of the input or at the current length limit of a nested
        // message, which ends the loop.
        while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
                default:
                    // Any tag not listed below, including a known field number sent with an
                    // unexpected wire type, is stored in the unknown-field set instead of being
                    // dropped.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                // If the timestamp appears more than once, later occurrences merge into the
                // existing instance instead of replacing it.
                case 10: {
                    if (createdDate_ == null) {
                        CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
                    }

                    input.ReadMessage(CreatedDate);
                    break;
                }
                case 18: {
                    string value = _single_customIconUri_codec.Read(ref input);
                    // Same rule as MergeFrom: an empty decoded value only sets a field that is
                    // still null, so "" never overwrites a non-empty value already held.
                    if (customIconUri_ == null || value != "") {
                        CustomIconUri = value;
                    }

                    break;
                }
                case 25: {
                    // Scalar fields are plain assignments, so when a tag repeats, the last value
                    // read wins.
                    Height = input.ReadDouble();
                    break;
                }
                case 34: {
                    // Goes through the Id setter; ReadString does not return null, so the null
                    // check there does not fail.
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
                    string value = _single_title_codec.Read(ref input);
                    if (title_ == null || value != "") {
                        Title = value;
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
                        UIFactoryTypeName = value;
                    }

                    break;
                }
                case 122: {
                    string value = _single_viewModelTypeName_codec.Read(ref input);
                    if (viewModelTypeName_ == null || value != "") {
                        ViewModelTypeName = value;
                    }

                    break;
                }
                case 130: {
                    string value = _single_viewTypeName_codec.Read(ref input);
                    if (viewTypeName_ == null || value != "") {
                        ViewTypeName = value;
                    }

                    break;
                }
                case 137: {
                    // Case 137 matches the two-byte tag written for Width because ReadTag returns
                    // the decoded varint value, not the raw first byte.
                    Width = input.ReadDouble();
                    break;
                }
                case 144: {
                    ZIndex = input.ReadInt32();
                    break;
                }
                case 154: {
                    // Creates the Links holder before reading so that ReadMessage merges into it;
                    // repeated occurrences accumulate as in MergeFrom.
                    if (multiviewPaneLinks_ == null) {
                        MultiviewPaneLinks = new global::SolreTro.DataTypes.Links();
                    }

                    input.ReadMessage(MultiviewPaneLinks);
                    break;
                }
                case 162: {
                    if (dockLocationLink_ == null) {
                        DockLocationLink = new global::SolreTro.DataTypes.Link();
                    }

                    input.ReadMessage(DockLocationLink);
                    break;
                }
                case 170: {
                    if (uIContainerLink_ == null) {
                        UIContainerLink = new global::SolreTro.DataTypes.Link();
                    }

                    input.ReadMessage(UIContainerLink);
                    break;
                }
                case 178: {
                    if (workspaceLink_ == null) {
                        WorkspaceLink = new global::SolreTro.DataTypes.Link();
                    }

                    input.ReadMessage(WorkspaceLink);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Codecs for the five nullable string fields. Each is built for one tag, 18, 98, 114, 122 and
    /// 130, which are field numbers 2, 12, 14, 15 and 16, shifted left by 3, with wire type 2. Each
    /// wraps its value in a nested StringValue message on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(18);
    private static readonly pb::FieldCodec<string> _single_title_codec = pb::FieldCodec.ForClassWrapper<string>(98);
    private static readonly pb::FieldCodec<string> _single_uIFactoryTypeName_codec = pb::FieldCodec.ForClassWrapper<string>(114);
    private static readonly pb::FieldCodec<string> _single_viewModelTypeName_codec = pb::FieldCodec.ForClassWrapper<string>(122);
    private static readonly pb::FieldCodec<string> _single_viewTypeName_codec = pb::FieldCodec.ForClassWrapper<string>(130);
}
#endregion Messages
}
#endregion Designer generated code
