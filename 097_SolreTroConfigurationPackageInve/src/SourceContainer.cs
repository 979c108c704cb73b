/*
 * Holds one source container record as a protocol buffers message: a creation timestamp, four
 * optional text fields, an id, a deleted flag, and links to notes, documents, tags, box, building,
 * room, shelf, parent and child containers and a container type. Reading goes through Parser into
 * InternalMergeFrom, which dispatches each wire tag to a field and keeps unrecognised tags in
 * _unknownFields. Writing goes through InternalWriteTo, and CalculateSize must count exactly the
 * same bytes. Fields that are null, an empty Id or a false flag count as absent, so they are not
 * written and add nothing to the hash. Clone gives a deep copy, and MergeFrom combines two
 * messages field by field.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using pbwkt = global::Google.Protobuf.WellKnownTypes;

namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>
  /// Shows the JSON diagnostic text from ToString in the debugger; nq drops the surrounding quotes.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
  public sealed class SourceContainer : pb::IMessage<SourceContainer>, pb::IMessage, global::System.IEquatable<SourceContainer>, pb::IDeepCloneable<SourceContainer>, pb::IBufferMessage {
    /// <summary>
    /// One shared parser for the type; its factory makes an empty SourceContainer for each parse,
    /// which InternalMergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<SourceContainer> _parser = new pb::MessageParser<SourceContainer>(() => new SourceContainer());
    /// <summary>
    /// Holds fields whose tags InternalMergeFrom does not recognise. It stays null until such a
    /// field is read or merged. It is written, sized, compared and hashed along with the known
    /// fields, so that data survives a read-then-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Entry point for building a message from bytes, for example with Parser.ParseFrom, which
    /// fills a fresh instance through InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SourceContainer> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the first message type of the file descriptor held by SourceContainerReflection, so
      // this index must match the order of messages in that descriptor.
      get { return SourceContainerReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Returns the same static descriptor to code that holds the message only as an IMessage.
      get { return Descriptor; }
    }

    /// <summary>
    /// All fields start absent: the message and wrapper fields are null, IsDeleted is false, Id is
    /// "" and _unknownFields is null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SourceContainer() {
    }

    /// <summary>
    /// Builds a deep copy. Message fields are cloned, so later edits to the copy do not reach the
    /// original. Strings and the bool are assigned directly because they cannot be changed in
    /// place. Null message fields stay null, which keeps "not set" distinct from "set but empty".
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SourceContainer(SourceContainer other) : this() {
      createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
      // Wrapper strings go through their setters, which do no checking, so a null here is copied
      // as "absent".
      CustomIconUri = other.CustomIconUri;
      Description = other.Description;
      DetailDescription = other.DetailDescription;
      DisplayDescription = other.DisplayDescription;
      // Assigns id_ directly and so skips the null check in the Id setter; other.id_ is never null
      // because it starts as "" and its setter rejects null.
      id_ = other.id_;
      isDeleted_ = other.isDeleted_;
      noteLinks_ = other.noteLinks_ != null ? other.noteLinks_.Clone() : null;
      sourceBoxLink_ = other.sourceBoxLink_ != null ? other.sourceBoxLink_.Clone() : null;
      sourceBuildingLink_ = other.sourceBuildingLink_ != null ? other.sourceBuildingLink_.Clone() : null;
      documentBaseLinks_ = other.documentBaseLinks_ != null ? other.documentBaseLinks_.Clone() : null;
      sourceRoomLink_ = other.sourceRoomLink_ != null ? other.sourceRoomLink_.Clone() : null;
      sourceShelfLink_ = other.sourceShelfLink_ != null ? other.sourceShelfLink_.Clone() : null;
      tagLinks_ = other.tagLinks_ != null ? other.tagLinks_.Clone() : null;
      parentSourceContainerLink_ = other.parentSourceContainerLink_ != null ? other.parentSourceContainerLink_.Clone() : null;
      childSourceContainerListLinks_ = other.childSourceContainerListLinks_ != null ? other.childSourceContainerListLinks_.Clone() : null;
      sourceContainerTypeLink_ = other.sourceContainerTypeLink_ != null ? other.sourceContainerTypeLink_.Clone() : null;
      // Unknown fields are cloned too, so the copy writes the same unrecognised data as the
      // original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SourceContainer Clone() {
      // Delegates to the copy constructor, so a new field must be added there to be included in
      // clones.
      return new SourceContainer(this);
    }

    /// <summary>Field number for the "created_date" field.</summary>
    public const int CreatedDateFieldNumber = 1;
    /// <summary>
    /// Creation time as a Timestamp message; null means absent, and only then is field 1 left out
    /// of the output.
    /// </summary>
    private pbwkt::Timestamp createdDate_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbwkt::Timestamp CreatedDate {
      get { return createdDate_; }
      set { createdDate_ = value; }
    }

    /// <summary>Field number for the "custom_icon_uri" field.</summary>
    public const int CustomIconUriFieldNumber = 2;
    /// <summary>
    /// Codec for a string wrapper message on field 2. 18 is the wire tag: the field number shifted
    /// left three bits plus wire type 2 (length-delimited), 2*8+2 = 18. With this codec null means
    /// absent, while "" is a present but empty value.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(18);
    private string customIconUri_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CustomIconUri {
      get { return customIconUri_; }
      set { customIconUri_ = value; }
    }

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 3;
    /// <summary>
    /// The same wrapper codec for field 3; its tag is 3*8+2 = 26.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_description_codec = pb::FieldCodec.ForClassWrapper<string>(26);
    private string description_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Description {
      get { return description_; }
      set { description_ = value; }
    }

    /// <summary>Field number for the "detail_description" field.</summary>
    public const int DetailDescriptionFieldNumber = 4;
    /// <summary>
    /// The same wrapper codec for field 4; its tag is 4*8+2 = 34.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_detailDescription_codec = pb::FieldCodec.ForClassWrapper<string>(34);
    private string detailDescription_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DetailDescription {
      get { return detailDescription_; }
      set { detailDescription_ = value; }
    }

    /// <summary>Field number for the "display_description" field.</summary>
    public const int DisplayDescriptionFieldNumber = 5;
    /// <summary>
    /// The same wrapper codec for field 5; its tag is 5*8+2 = 42.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_displayDescription_codec = pb::FieldCodec.ForClassWrapper<string>(42);
    private string displayDescription_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DisplayDescription {
      get { return displayDescription_; }
      set { displayDescription_ = value; }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 6;
    /// <summary>
    /// A plain string field starts as "" rather than null. The empty string is both its default and
    /// the value treated as absent when writing, hashing and merging.
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Id {
      get { return id_; }
      // Throws for null (ArgumentNullException), which keeps id_ non-null so other members can
      // read Id.Length without a check.
      set { id_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    /// <summary>Field number for the "is_deleted" field.</summary>
    public const int IsDeletedFieldNumber = 7;
    /// <summary>
    /// Defaults to false, and false counts as absent, so a false flag is never written.
    /// </summary>
    private bool isDeleted_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsDeleted {
      get { return isDeleted_; }
      set { isDeleted_ = value; }
    }

    /// <summary>Field number for the "note_links" field.</summary>
    public const int NoteLinksFieldNumber = 8;
    /// <summary>
    /// Nested Links message; null means absent. The getter returns the stored instance itself, so
    /// changing the returned object changes this message.
    /// </summary>
    private global::SolreTro.DataTypes.Links noteLinks_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links NoteLinks {
      get { return noteLinks_; }
      set { noteLinks_ = value; }
    }

    /// <summary>Field number for the "source_box_link" field.</summary>
    public const int SourceBoxLinkFieldNumber = 9;
    /// <summary>
    /// A single Link message, either set or null; it follows the same absence rule as the Links
    /// fields.
    /// </summary>
    private global::SolreTro.DataTypes.Link sourceBoxLink_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link SourceBoxLink {
      get { return sourceBoxLink_; }
      set { sourceBoxLink_ = value; }
    }

    /// <summary>Field number for the "source_building_link" field.</summary>
    public const int SourceBuildingLinkFieldNumber = 10;
    private global::SolreTro.DataTypes.Link sourceBuildingLink_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link SourceBuildingLink {
      get { return sourceBuildingLink_; }
      set { sourceBuildingLink_ = value; }
    }

    /// <summary>Field number for the "document_base_links" field.</summary>
    public const int DocumentBaseLinksFieldNumber = 11;
    private global::SolreTro.DataTypes.Links documentBaseLinks_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links DocumentBaseLinks {
      get { return documentBaseLinks_; }
      set { documentBaseLinks_ = value; }
    }

    /// <summary>Field number for the "source_room_link" field.</summary>
    public const int SourceRoomLinkFieldNumber = 12;
    private global::SolreTro.DataTypes.Link sourceRoomLink_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link SourceRoomLink {
      get { return sourceRoomLink_; }
      set { sourceRoomLink_ = value; }
    }

    /// <summary>Field number for the "source_shelf_link" field.</summary>
    public const int SourceShelfLinkFieldNumber = 13;
    private global::SolreTro.DataTypes.Link sourceShelfLink_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link SourceShelfLink {
      get { return sourceShelfLink_; }
      set { sourceShelfLink_ = value; }
    }

    /// <summary>Field number for the "tag_links" field.</summary>
    public const int TagLinksFieldNumber = 14;
    private global::SolreTro.DataTypes.Links tagLinks_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links TagLinks {
      get { return tagLinks_; }
      set { tagLinks_ = value; }
    }

    /// <summary>Field number for the "parent_source_container_link" field.</summary>
    public const int ParentSourceContainerLinkFieldNumber = 15;
    /// <summary>
    /// Link to a parent container, held by this message as one Link value; null means no parent
    /// link is set.
    /// </summary>
    private global::SolreTro.DataTypes.Link parentSourceContainerLink_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link ParentSourceContainerLink {
      get { return parentSourceContainerLink_; }
      set { parentSourceContainerLink_ = value; }
    }

    /// <summary>Field number for the "child_source_container_list_links" field.</summary>
    public const int ChildSourceContainerListLinksFieldNumber = 16;
    /// <summary>
    /// Child container links, field 16. This is the first field whose tag needs two bytes on the
    /// wire.
    /// </summary>
    private global::SolreTro.DataTypes.Links childSourceContainerListLinks_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links ChildSourceContainerListLinks {
      get { return childSourceContainerListLinks_; }
      set { childSourceContainerListLinks_ = value; }
    }

    /// <summary>Field number for the "source_container_type_link" field.</summary>
    public const int SourceContainerTypeLinkFieldNumber = 17;
    private global::SolreTro.DataTypes.Link sourceContainerTypeLink_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link SourceContainerTypeLink {
      get { return sourceContainerTypeLink_; }
      set { sourceContainerTypeLink_ = value; }
    }

    /// <summary>
    /// A non-SourceContainer argument becomes null through the as cast, and the typed overload then
    /// returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SourceContainer);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SourceContainer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise calls the nested message's own
      // Equals, so a null field and a set-but-empty message are unequal.
      if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
      // Strings compare by value; a null wrapper string and "" are unequal here, which matches
      // their different meaning on the wire.
      if (CustomIconUri != other.CustomIconUri) return false;
      if (Description != other.Description) return false;
      if (DetailDescription != other.DetailDescription) return false;
      if (DisplayDescription != other.DisplayDescription) return false;
      if (Id != other.Id) return false;
      if (IsDeleted != other.IsDeleted) return false;
      if (!object.Equals(NoteLinks, other.NoteLinks)) return false;
      if (!object.Equals(SourceBoxLink, other.SourceBoxLink)) return false;
      if (!object.Equals(SourceBuildingLink, other.SourceBuildingLink)) return false;
      if (!object.Equals(DocumentBaseLinks, other.DocumentBaseLinks)) return false;
      if (!object.Equals(SourceRoomLink, other.SourceRoomLink)) return false;
      if (!object.Equals(SourceShelfLink, other.SourceShelfLink)) return false;
      if (!object.Equals(TagLinks, other.TagLinks)) return false;
      if (!object.Equals(ParentSourceContainerLink, other.ParentSourceContainerLink)) return false;
      if (!object.Equals(ChildSourceContainerListLinks, other.ChildSourceContainerListLinks)) return false;
      if (!object.Equals(SourceContainerTypeLink, other.SourceContainerTypeLink)) return false;
      // Unknown fields count too, so two messages with equal known fields but different
      // unrecognised data are not equal.
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each set field. Null fields, an empty Id and a false
      // IsDeleted add nothing, so default values hash the same as absent ones.
      int hash = 1;
      if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
      if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
      if (description_ != null) hash ^= Description.GetHashCode();
      if (detailDescription_ != null) hash ^= DetailDescription.GetHashCode();
      if (displayDescription_ != null) hash ^= DisplayDescription.GetHashCode();
      // Checks length rather than null, since Id is never null.
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      // Only true contributes to the hash.
      if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
      if (noteLinks_ != null) hash ^= NoteLinks.GetHashCode();
      if (sourceBoxLink_ != null) hash ^= SourceBoxLink.GetHashCode();
      if (sourceBuildingLink_ != null) hash ^= SourceBuildingLink.GetHashCode();
      if (documentBaseLinks_ != null) hash ^= DocumentBaseLinks.GetHashCode();
      if (sourceRoomLink_ != null) hash ^= SourceRoomLink.GetHashCode();
      if (sourceShelfLink_ != null) hash ^= SourceShelfLink.GetHashCode();
      if (tagLinks_ != null) hash ^= TagLinks.GetHashCode();
      if (parentSourceContainerLink_ != null) hash ^= ParentSourceContainerLink.GetHashCode();
      if (childSourceContainerListLinks_ != null) hash ^= ChildSourceContainerListLinks.GetHashCode();
      if (sourceContainerTypeLink_ != null) hash ^= SourceContainerTypeLink.GetHashCode();
      // Unknown fields contribute only once any have been read or merged.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Gives JSON text from JsonFormatter.ToDiagnosticString for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage enters the buffered writer, which calls InternalWriteTo below;
      // CalculateSize must report the length of exactly those bytes.
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes set fields in ascending field-number order, each as its tag followed by its value.
    /// WriteMessage adds a length prefix before each nested message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (createdDate_ != null) {
        // Tag 10 is field 1 with wire type 2: 1*8+2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(CreatedDate);
      }
      if (customIconUri_ != null) {
        // The codec writes its own tag (18) and wraps the string in a wrapper message, so no raw
        // tag is written here.
        _single_customIconUri_codec.WriteTagAndValue(ref output, CustomIconUri);
      }
      if (description_ != null) {
        _single_description_codec.WriteTagAndValue(ref output, Description);
      }
      if (detailDescription_ != null) {
        _single_detailDescription_codec.WriteTagAndValue(ref output, DetailDescription);
      }
      if (displayDescription_ != null) {
        _single_displayDescription_codec.WriteTagAndValue(ref output, DisplayDescription);
      }
      // An empty Id produces no bytes; on reading it stays at its default of "", so the round trip
      // still gives the same value.
      if (Id.Length != 0) {
        // Tag 50 is field 6 with wire type 2: 6*8+2 = 50.
        output.WriteRawTag(50);
        output.WriteString(Id);
      }
      if (IsDeleted != false) {
        // Tag 56 is field 7 with wire type 0 (varint) for the bool: 7*8+0 = 56.
        output.WriteRawTag(56);
        output.WriteBool(IsDeleted);
      }
      if (noteLinks_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(NoteLinks);
      }
      if (sourceBoxLink_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(SourceBoxLink);
      }
      if (sourceBuildingLink_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(SourceBuildingLink);
      }
      if (documentBaseLinks_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(DocumentBaseLinks);
      }
      if (sourceRoomLink_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(SourceRoomLink);
      }
      if (sourceShelfLink_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(SourceShelfLink);
      }
      if (tagLinks_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(TagLinks);
      }
      if (parentSourceContainerLink_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(ParentSourceContainerLink);
      }
      if (childSourceContainerListLinks_ != null) {
        // Field 16 needs two tag bytes. Its tag 16*8+2 = 130 does not fit in one varint byte's
        // seven bits, so it is written as 130 (low seven bits 2 plus the continuation bit)
        // followed by 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(ChildSourceContainerListLinks);
      }
      if (sourceContainerTypeLink_ != null) {
        // Field 17 has tag 17*8+2 = 138, written as 138 (low seven bits 10 plus the continuation
        // bit) followed by 1.
        output.WriteRawTag(138, 1);
        output.WriteMessage(SourceContainerTypeLink);
      }
      // Unknown fields are written after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Mirrors InternalWriteTo field by field, summing the tag bytes and encoded value of each set
    /// field. If the two disagree, the declared length will not match the bytes actually written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (createdDate_ != null) {
        // One tag byte is enough for fields 1 to 15; ComputeMessageSize counts the length prefix
        // plus the nested message body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
      }
      if (customIconUri_ != null) {
        // CalculateSizeWithTag counts the tag, the wrapper's length prefix and the wrapped string.
        size += _single_customIconUri_codec.CalculateSizeWithTag(CustomIconUri);
      }
      if (description_ != null) {
        size += _single_description_codec.CalculateSizeWithTag(Description);
      }
      if (detailDescription_ != null) {
        size += _single_detailDescription_codec.CalculateSizeWithTag(DetailDescription);
      }
      if (displayDescription_ != null) {
        size += _single_displayDescription_codec.CalculateSizeWithTag(DisplayDescription);
      }
      if (Id.Length != 0) {
        // For example, Id "abc" takes 1 tag byte + 1 length byte + 3 bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (IsDeleted != false) {
        // One tag byte plus one varint byte for true.
        size += 1 + 1;
      }
      if (noteLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NoteLinks);
      }
      if (sourceBoxLink_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SourceBoxLink);
      }
      if (sourceBuildingLink_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SourceBuildingLink);
      }
      if (documentBaseLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DocumentBaseLinks);
      }
      if (sourceRoomLink_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SourceRoomLink);
      }
      if (sourceShelfLink_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SourceShelfLink);
      }
      if (tagLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TagLinks);
      }
      if (parentSourceContainerLink_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ParentSourceContainerLink);
      }
      if (childSourceContainerListLinks_ != null) {
        // Two tag bytes for fields 16 and 17, matching the two-byte tags written in
        // InternalWriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ChildSourceContainerListLinks);
      }
      if (sourceContainerTypeLink_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SourceContainerTypeLink);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges other into this message. Set scalars and strings overwrite ours, message fields merge
    /// recursively into an existing or new instance, and fields absent in other leave ours
    /// untouched. A null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SourceContainer other) {
      if (other == null) {
        return;
      }
      if (other.createdDate_ != null) {
        // A new Timestamp is made only when ours is absent, so an existing one is merged into
        // rather than replaced.
        if (createdDate_ == null) {
          CreatedDate = new pbwkt::Timestamp();
        }
        CreatedDate.MergeFrom(other.CreatedDate);
      }
      if (other.customIconUri_ != null) {
        // Other's wrapper string replaces ours when ours is absent or other's is non-empty. For
        // example, ours "a" with other's "" keeps "a", while ours null with other's "" gives "".
        if (customIconUri_ == null || other.CustomIconUri != "") {
          CustomIconUri = other.CustomIconUri;
        }
      }
      if (other.description_ != null) {
        if (description_ == null || other.Description != "") {
          Description = other.Description;
        }
      }
      if (other.detailDescription_ != null) {
        if (detailDescription_ == null || other.DetailDescription != "") {
          DetailDescription = other.DetailDescription;
        }
      }
      if (other.displayDescription_ != null) {
        if (displayDescription_ == null || other.DisplayDescription != "") {
          DisplayDescription = other.DisplayDescription;
        }
      }
      // An empty Id in other counts as absent. For example, ours "x" with other "" stays "x", and
      // with other "y" becomes "y".
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      // Only true is copied, so a merge can never clear the flag back to false.
      if (other.IsDeleted != false) {
        IsDeleted = other.IsDeleted;
      }
      // Merges into our existing Links instance, which any caller that read NoteLinks earlier
      // still holds. How the two Links values combine is decided by Links.MergeFrom.
      if (other.noteLinks_ != null) {
        if (noteLinks_ == null) {
          NoteLinks = new global::SolreTro.DataTypes.Links();
        }
        NoteLinks.MergeFrom(other.NoteLinks);
      }
      if (other.sourceBoxLink_ != null) {
        if (sourceBoxLink_ == null) {
          SourceBoxLink = new global::SolreTro.DataTypes.Link();
        }
        SourceBoxLink.MergeFrom(other.SourceBoxLink);
      }
      if (other.sourceBuildingLink_ != null) {
        if (sourceBuildingLink_ == null) {
          SourceBuildingLink = new global::SolreTro.DataTypes.Link();
        }
        SourceBuildingLink.MergeFrom(other.SourceBuildingLink);
      }
      if (other.documentBaseLinks_ != null) {
        if (documentBaseLinks_ == null) {
          DocumentBaseLinks = new global::SolreTro.DataTypes.Links();
        }
        DocumentBaseLinks.MergeFrom(other.DocumentBaseLinks);
      }
      if (other.sourceRoomLink_ != null) {
        if (sourceRoomLink_ == null) {
          SourceRoomLink = new global::SolreTro.DataTypes.Link();
        }
        SourceRoomLink.MergeFrom(other.SourceRoomLink);
      }
      if (other.sourceShelfLink_ != null) {
        if (sourceShelfLink_ == null) {
          SourceShelfLink = new global::SolreTro.DataTypes.Link();
        }
        SourceShelfLink.MergeFrom(other.SourceShelfLink);
      }
      if (other.tagLinks_ != null) {
        if (tagLinks_ == null) {
          TagLinks = new global::SolreTro.DataTypes.Links();
        }
        TagLinks.MergeFrom(other.TagLinks);
      }
      if (other.parentSourceContainerLink_ != null) {
        if (parentSourceContainerLink_ == null) {
          ParentSourceContainerLink = new global::SolreTro.DataTypes.Link();
        }
        ParentSourceContainerLink.MergeFrom(other.ParentSourceContainerLink);
      }
      if (other.childSourceContainerListLinks_ != null) {
        if (childSourceContainerListLinks_ == null) {
          ChildSourceContainerListLinks = new global::SolreTro.DataTypes.Links();
        }
        ChildSourceContainerListLinks.MergeFrom(other.ChildSourceContainerListLinks);
      }
      if (other.sourceContainerTypeLink_ != null) {
        if (sourceContainerTypeLink_ == null) {
          SourceContainerTypeLink = new global::SolreTro.DataTypes.Link();
        }
        SourceContainerTypeLink.MergeFrom(other.SourceContainerTypeLink);
      }
      // Combines other's unrecognised fields into ours.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage enters the parse context, which calls InternalMergeFrom. Reading into a
      // message that already has data merges rather than resets, so fields the input does not set
      // keep their values.
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input and sends each one to its field. A
    /// field that appears more than once is merged or overwritten according to its case.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          // Any tag without a case, including a known field number with an unexpected wire type,
          // is kept in _unknownFields instead of failing the parse.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Repeated occurrences of field 1 merge into the same Timestamp instance instead of
            // replacing it.
            if (createdDate_ == null) {
              CreatedDate = new pbwkt::Timestamp();
            }
            input.ReadMessage(CreatedDate);
            break;
          }
          case 18: {
            string value = _single_customIconUri_codec.Read(ref input);
            // Same rule as in MergeFrom: a later empty value does not overwrite an earlier
            // non-empty one, but it does set a field that is still absent.
            if (customIconUri_ == null || value != "") {
              CustomIconUri = value;
            }
            break;
          }
          case 26: {
            string value = _single_description_codec.Read(ref input);
            if (description_ == null || value != "") {
              Description = value;
            }
            break;
          }
          case 34: {
            string value = _single_detailDescription_codec.Read(ref input);
            if (detailDescription_ == null || value != "") {
              DetailDescription = value;
            }
            break;
          }
          case 42: {
            string value = _single_displayDescription_codec.Read(ref input);
            if (displayDescription_ == null || value != "") {
              DisplayDescription = value;
            }
            break;
          }
          case 50: {
            // Unlike the wrapper strings, Id is replaced by every occurrence, even an empty one,
            // so the last value read wins.
            Id = input.ReadString();
            break;
          }
          case 56: {
            // The last value read wins, including false.
            IsDeleted = input.ReadBool();
            break;
          }
          case 66: {
            // A repeated tag 66 merges into the same Links instance rather than replacing it.
            if (noteLinks_ == null) {
              NoteLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(NoteLinks);
            break;
          }
          case 74: {
            if (sourceBoxLink_ == null) {
              SourceBoxLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(SourceBoxLink);
            break;
          }
          case 82: {
            if (sourceBuildingLink_ == null) {
              SourceBuildingLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(SourceBuildingLink);
            break;
          }
          case 90: {
            if (documentBaseLinks_ == null) {
              DocumentBaseLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(DocumentBaseLinks);
            break;
          }
          case 98: {
            if (sourceRoomLink_ == null) {
              SourceRoomLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(SourceRoomLink);
            break;
          }
          case 106: {
            if (sourceShelfLink_ == null) {
              SourceShelfLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(SourceShelfLink);
            break;
          }
          case 114: {
            if (tagLinks_ == null) {
              TagLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(TagLinks);
            break;
          }
          case 122: {
            if (parentSourceContainerLink_ == null) {
              ParentSourceContainerLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(ParentSourceContainerLink);
            break;
          }
          // 130 is the tag value ReadTag decodes from the bytes 130, 1, which is field 16.
          case 130: {
            if (childSourceContainerListLinks_ == null) {
              ChildSourceContainerListLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(ChildSourceContainerListLinks);
            break;
          }
          // 138 is decoded from the bytes 138, 1, which is field 17, the last known field.
          case 138: {
            if (sourceContainerTypeLink_ == null) {
              SourceContainerTypeLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(SourceContainerTypeLink);
            break;
          }
        }
      }
    }

  }
}

#pragma warning restore 1591, 0612, 3021
