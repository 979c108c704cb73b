/*
 * Holds one box record as a protobuf message and converts it between .NET objects and the protobuf
 * wire format. Beside a Timestamp and nine nested Link or Links messages it has seven scalar
 * fields: five strings read and written through wrapper codecs, so null means absent, plus a plain
 * Id string that defaults to empty and an IsDeleted flag. Writing runs from WriteTo into
 * InternalWriteTo, and CalculateSize must count exactly the bytes that path emits. Parsing runs
 * from Parser or MergeFrom(CodedInputStream) into the tag switch in InternalMergeFrom. Fields with
 * unrecognised tags are kept in _unknownFields, written back after the known fields, and counted
 * in Equals and GetHashCode.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>
  /// Makes the debugger show the ToString JSON text for an instance, and nq drops the surrounding
  /// quotes.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
  public sealed class SearchWarrantBox : pb::IMessage<SearchWarrantBox>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory hands out a fresh empty SearchWarrantBox for each parse, so
    /// parsed data never lands in an existing instance.
    /// </summary>
    private static readonly pb::MessageParser<SearchWarrantBox> _parser = new pb::MessageParser<SearchWarrantBox>(() => new SearchWarrantBox());
    /// <summary>
    /// Collects fields whose tags InternalMergeFrom does not recognise. It stays null until the
    /// first such field arrives, and it is written back out, compared and hashed so those bytes
    /// survive a read and write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SearchWarrantBox> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the first message type from the reflection descriptor. That index must keep matching
      // this message's position in its descriptor, or reflection and JSON formatting would
      // describe the wrong type.
      get { return global::SolreTro.ConfigurationPackage.Investigation.Dto.SearchWarrantBoxReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SearchWarrantBox() {
    }

    /// <summary>
    /// Copy constructor behind Clone. Strings and the bool are copied by value, which is enough
    /// because strings are immutable. Each nested message is given its own Clone so the copy does
    /// not share message instances with the source, and a null stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SearchWarrantBox(SearchWarrantBox other) : this() {
      boxNumber_ = other.boxNumber_;
      // Timestamp is a mutable message, so it is cloned instead of shared. Sharing it would let a
      // change to CreatedDate in one copy show up in the other.
      createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
      customIconUri_ = other.customIconUri_;
      description_ = other.description_;
      detailDescription_ = other.detailDescription_;
      displayDescription_ = other.displayDescription_;
      id_ = other.id_;
      isDeleted_ = other.isDeleted_;
      noteLinks_ = other.noteLinks_ != null ? other.noteLinks_.Clone() : null;
      documentBaseLinks_ = other.documentBaseLinks_ != null ? other.documentBaseLinks_.Clone() : null;
      sourceContainerLinks_ = other.sourceContainerLinks_ != null ? other.sourceContainerLinks_.Clone() : null;
      sourceBuildingLink_ = other.sourceBuildingLink_ != null ? other.sourceBuildingLink_.Clone() : null;
      sourceRoomLink_ = other.sourceRoomLink_ != null ? other.sourceRoomLink_.Clone() : null;
      sourceShelfLink_ = other.sourceShelfLink_ != null ? other.sourceShelfLink_.Clone() : null;
      tagLinks_ = other.tagLinks_ != null ? other.tagLinks_.Clone() : null;
      searchWarrantLink_ = other.searchWarrantLink_ != null ? other.searchWarrantLink_.Clone() : null;
      searchWarrantItemLinks_ = other.searchWarrantItemLinks_ != null ? other.searchWarrantItemLinks_.Clone() : null;
      // The unknown-field set is cloned as well, so both instances carry the same unrecognised
      // fields without sharing one set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Returns a separate instance built by the copy constructor, with every nested message cloned.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SearchWarrantBox Clone() {
      return new SearchWarrantBox(this);
    }

    /// <summary>Field number for the "boxNumber" field.</summary>
    public const int BoxNumberFieldNumber = 1;
    /// <summary>
    /// Wrapper-backed string. Null means the field is absent and is not written; an empty string is
    /// a present value and is still written, unlike Id.
    /// </summary>
    private string boxNumber_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string BoxNumber {
      get { return boxNumber_; }
      set {
        boxNumber_ = value;
      }
    }

    /// <summary>Field number for the "createdDate" field.</summary>
    public const int CreatedDateFieldNumber = 2;
    /// <summary>
    /// Stays null until it is set or parsed. InternalMergeFrom and MergeFrom create it on demand,
    /// then merge incoming data into it.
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
    public const int CustomIconUriFieldNumber = 3;
    private string customIconUri_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CustomIconUri {
      get { return customIconUri_; }
      set {
        customIconUri_ = value;
      }
    }

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 4;
    private string description_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Description {
      get { return description_; }
      set {
        description_ = value;
      }
    }

    /// <summary>Field number for the "detailDescription" field.</summary>
    public const int DetailDescriptionFieldNumber = 5;
    private string detailDescription_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DetailDescription {
      get { return detailDescription_; }
      set {
        detailDescription_ = value;
      }
    }

    /// <summary>Field number for the "displayDescription" field.</summary>
    public const int DisplayDescriptionFieldNumber = 6;
    private string displayDescription_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DisplayDescription {
      get { return displayDescription_; }
      set {
        displayDescription_ = value;
      }
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 7;
    /// <summary>
    /// Starts as empty rather than null, so Id.Length can be read with no null check in hashing,
    /// sizing and writing. An empty Id is treated as unset and is never written.
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Id {
      get { return id_; }
      set {
        // Rejects null by throwing an ArgumentNullException, which keeps the empty-string default
        // of id_ the only "unset" state.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isDeleted" field.</summary>
    public const int IsDeletedFieldNumber = 8;
    /// <summary>
    /// A false value counts as unset: it is not written, hashed or merged, so only true appears on
    /// the wire.
    /// </summary>
    private bool isDeleted_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsDeleted {
      get { return isDeleted_; }
      set {
        isDeleted_ = value;
      }
    }

    /// <summary>Field number for the "noteLinks" field.</summary>
    public const int NoteLinksFieldNumber = 9;
    /// <summary>
    /// This and the other Links and Link fields below start null and are created on demand during a
    /// merge or parse. Each is written only when it is non-null, even if the nested message is
    /// empty.
    /// </summary>
    private global::SolreTro.DataTypes.Links noteLinks_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links NoteLinks {
      get { return noteLinks_; }
      set {
        noteLinks_ = value;
      }
    }

    /// <summary>Field number for the "documentBaseLinks" field.</summary>
    public const int DocumentBaseLinksFieldNumber = 10;
    private global::SolreTro.DataTypes.Links documentBaseLinks_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links DocumentBaseLinks {
      get { return documentBaseLinks_; }
      set {
        documentBaseLinks_ = value;
      }
    }

    /// <summary>Field number for the "sourceContainerLinks" field.</summary>
    public const int SourceContainerLinksFieldNumber = 11;
    private global::SolreTro.DataTypes.Links sourceContainerLinks_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links SourceContainerLinks {
      get { return sourceContainerLinks_; }
      set {
        sourceContainerLinks_ = value;
      }
    }

    /// <summary>Field number for the "sourceBuildingLink" field.</summary>
    public const int SourceBuildingLinkFieldNumber = 12;
    private global::SolreTro.DataTypes.Link sourceBuildingLink_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link SourceBuildingLink {
      get { return sourceBuildingLink_; }
      set {
        sourceBuildingLink_ = value;
      }
    }

    /// <summary>Field number for the "sourceRoomLink" field.</summary>
    public const int SourceRoomLinkFieldNumber = 13;
    private global::SolreTro.DataTypes.Link sourceRoomLink_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link SourceRoomLink {
      get { return sourceRoomLink_; }
      set {
        sourceRoomLink_ = value;
      }
    }

    /// <summary>Field number for the "sourceShelfLink" field.</summary>
    public const int SourceShelfLinkFieldNumber = 14;
    private global::SolreTro.DataTypes.Link sourceShelfLink_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link SourceShelfLink {
      get { return sourceShelfLink_; }
      set {
        sourceShelfLink_ = value;
      }
    }

    /// <summary>Field number for the "tagLinks" field.</summary>
    public const int TagLinksFieldNumber = 15;
    private global::SolreTro.DataTypes.Links tagLinks_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links TagLinks {
      get { return tagLinks_; }
      set {
        tagLinks_ = value;
      }
    }

    /// <summary>Field number for the "searchWarrantLink" field.</summary>
    public const int SearchWarrantLinkFieldNumber = 16;
    private global::SolreTro.DataTypes.Link searchWarrantLink_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link SearchWarrantLink {
      get { return searchWarrantLink_; }
      set {
        searchWarrantLink_ = value;
      }
    }

    /// <summary>Field number for the "searchWarrantItemLinks" field.</summary>
    public const int SearchWarrantItemLinksFieldNumber = 17;
    private global::SolreTro.DataTypes.Links searchWarrantItemLinks_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links SearchWarrantItemLinks {
      get { return searchWarrantItemLinks_; }
      set {
        searchWarrantItemLinks_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Forwards to the typed overload. A null or non-SearchWarrantBox argument becomes null
      // through the as cast and so compares unequal.
      return Equals(other as SearchWarrantBox);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SearchWarrantBox other) {
      // A null argument is never equal, and the same reference is equal with no field checks.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String comparison is by value, and two nulls count as equal. For example, BoxNumber null
      // against "" is unequal, which matches the wire, where the empty string is written and null
      // is not.
      if (BoxNumber != other.BoxNumber) return false;
      // object.Equals treats two nulls as equal and otherwise calls the nested message's Equals,
      // so a null field and an empty nested message differ.
      if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
      if (CustomIconUri != other.CustomIconUri) return false;
      if (Description != other.Description) return false;
      if (DetailDescription != other.DetailDescription) return false;
      if (DisplayDescription != other.DisplayDescription) return false;
      if (Id != other.Id) return false;
      if (IsDeleted != other.IsDeleted) return false;
      if (!object.Equals(NoteLinks, other.NoteLinks)) return false;
      if (!object.Equals(DocumentBaseLinks, other.DocumentBaseLinks)) return false;
      if (!object.Equals(SourceContainerLinks, other.SourceContainerLinks)) return false;
      if (!object.Equals(SourceBuildingLink, other.SourceBuildingLink)) return false;
      if (!object.Equals(SourceRoomLink, other.SourceRoomLink)) return false;
      if (!object.Equals(SourceShelfLink, other.SourceShelfLink)) return false;
      if (!object.Equals(TagLinks, other.TagLinks)) return false;
      if (!object.Equals(SearchWarrantLink, other.SearchWarrantLink)) return false;
      if (!object.Equals(SearchWarrantItemLinks, other.SearchWarrantItemLinks)) return false;
      // Unknown fields take part in equality, so two boxes with the same known fields but
      // different unrecognised data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each set field. Unset fields are skipped, so
      // instances that are equal under Equals get the same hash.
      int hash = 1;
      if (boxNumber_ != null) hash ^= BoxNumber.GetHashCode();
      if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
      if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
      if (description_ != null) hash ^= Description.GetHashCode();
      if (detailDescription_ != null) hash ^= DetailDescription.GetHashCode();
      if (displayDescription_ != null) hash ^= DisplayDescription.GetHashCode();
      // Id is skipped when empty and IsDeleted when false, which matches the checks
      // InternalWriteTo uses to decide whether to write them.
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
      if (noteLinks_ != null) hash ^= NoteLinks.GetHashCode();
      if (documentBaseLinks_ != null) hash ^= DocumentBaseLinks.GetHashCode();
      if (sourceContainerLinks_ != null) hash ^= SourceContainerLinks.GetHashCode();
      if (sourceBuildingLink_ != null) hash ^= SourceBuildingLink.GetHashCode();
      if (sourceRoomLink_ != null) hash ^= SourceRoomLink.GetHashCode();
      if (sourceShelfLink_ != null) hash ^= SourceShelfLink.GetHashCode();
      if (tagLinks_ != null) hash ^= TagLinks.GetHashCode();
      if (searchWarrantLink_ != null) hash ^= SearchWarrantLink.GetHashCode();
      if (searchWarrantItemLinks_ != null) hash ^= SearchWarrantItemLinks.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Returns the message as JSON text, meant for diagnostics and the debugger display.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the whole message to the output stream, which then calls InternalWriteTo. Fields are
      // written in ascending field-number order.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // The wrapper codec writes tag 10, which is (1 << 3) | 2, a length-delimited field 1, then
      // the string inside a nested wrapper message. An empty but non-null BoxNumber is still
      // emitted.
      if (boxNumber_ != null) {
        _single_boxNumber_codec.WriteTagAndValue(ref output, BoxNumber);
      }
      if (createdDate_ != null) {
        // Tag 18 is (2 << 3) | 2: field 2, length-delimited. WriteMessage adds the nested length
        // prefix before the Timestamp bytes.
        output.WriteRawTag(18);
        output.WriteMessage(CreatedDate);
      }
      if (customIconUri_ != null) {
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
      if (Id.Length != 0) {
        // Tag 58 is (7 << 3) | 2. Id is written as a bare length-prefixed string, not a wrapper,
        // and only when non-empty.
        output.WriteRawTag(58);
        output.WriteString(Id);
      }
      if (IsDeleted != false) {
        // Tag 64 is (8 << 3) | 0, a varint. Only true reaches this branch, so the value byte is 1.
        output.WriteRawTag(64);
        output.WriteBool(IsDeleted);
      }
      if (noteLinks_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(NoteLinks);
      }
      if (documentBaseLinks_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(DocumentBaseLinks);
      }
      if (sourceContainerLinks_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(SourceContainerLinks);
      }
      if (sourceBuildingLink_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(SourceBuildingLink);
      }
      if (sourceRoomLink_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(SourceRoomLink);
      }
      if (sourceShelfLink_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(SourceShelfLink);
      }
      if (tagLinks_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(TagLinks);
      }
      if (searchWarrantLink_ != null) {
        // Field 16 gives tag (16 << 3) | 2 = 130. Because that exceeds 127 it takes two varint
        // bytes, 130 then 1, which is why CalculateSize adds 2 here instead of 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(SearchWarrantLink);
      }
      if (searchWarrantItemLinks_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(SearchWarrantItemLinks);
      }
      if (_unknownFields != null) {
        // Unrecognised fields are written last, after all known fields, in the form they were
        // read.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must match InternalWriteTo byte for byte. Any change to the written fields or tags has to
      // be mirrored here, or the reserved buffer size and the actual output will disagree.
      int size = 0;
      if (boxNumber_ != null) {
        size += _single_boxNumber_codec.CalculateSizeWithTag(BoxNumber);
      }
      if (createdDate_ != null) {
        // 1 byte for tag 18, plus the Timestamp's size with its length prefix, as given by
        // ComputeMessageSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
      }
      if (customIconUri_ != null) {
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
        // 1 byte for tag 58, plus ComputeStringSize, which counts the UTF-8 length prefix and the
        // bytes. For example, "ab" gives 1 + 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (IsDeleted != false) {
        // A set IsDeleted always costs 2 bytes: one for tag 64 and one for the varint value 1.
        size += 2;
      }
      if (noteLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NoteLinks);
      }
      if (documentBaseLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DocumentBaseLinks);
      }
      if (sourceContainerLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SourceContainerLinks);
      }
      if (sourceBuildingLink_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SourceBuildingLink);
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
      if (searchWarrantLink_ != null) {
        // Fields 16 and 17 have two-byte tags (130,1 and 138,1), hence 2 plus the nested message
        // size.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SearchWarrantLink);
      }
      if (searchWarrantItemLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SearchWarrantItemLinks);
      }
      if (_unknownFields != null) {
        // Unknown fields add their own encoded size, matching the bytes written at the end of
        // InternalWriteTo.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SearchWarrantBox other) {
      // Merging from null leaves this instance unchanged and does not throw.
      if (other == null) {
        return;
      }
      if (other.boxNumber_ != null) {
        // A wrapper string is copied when the source has it set, unless the source holds "" and
        // this side already has a value. For example, this "A" with other "" stays "A"; this null
        // with other "" becomes "".
        if (boxNumber_ == null || other.BoxNumber != "") {
          BoxNumber = other.BoxNumber;
        }
      }
      if (other.createdDate_ != null) {
        // Nested messages are merged field by field, not replaced. A missing target is created
        // empty first so the merge has something to fill.
        if (createdDate_ == null) {
          CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        CreatedDate.MergeFrom(other.CreatedDate);
      }
      if (other.customIconUri_ != null) {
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
      // Id is copied only when the source is non-empty, so an empty source Id never clears an
      // existing one.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      // Only a true source value is copied, so merging can set IsDeleted but never clear it.
      if (other.IsDeleted != false) {
        IsDeleted = other.IsDeleted;
      }
      if (other.noteLinks_ != null) {
        if (noteLinks_ == null) {
          NoteLinks = new global::SolreTro.DataTypes.Links();
        }
        NoteLinks.MergeFrom(other.NoteLinks);
      }
      if (other.documentBaseLinks_ != null) {
        if (documentBaseLinks_ == null) {
          DocumentBaseLinks = new global::SolreTro.DataTypes.Links();
        }
        DocumentBaseLinks.MergeFrom(other.DocumentBaseLinks);
      }
      if (other.sourceContainerLinks_ != null) {
        if (sourceContainerLinks_ == null) {
          SourceContainerLinks = new global::SolreTro.DataTypes.Links();
        }
        SourceContainerLinks.MergeFrom(other.SourceContainerLinks);
      }
      if (other.sourceBuildingLink_ != null) {
        if (sourceBuildingLink_ == null) {
          SourceBuildingLink = new global::SolreTro.DataTypes.Link();
        }
        SourceBuildingLink.MergeFrom(other.SourceBuildingLink);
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
      if (other.searchWarrantLink_ != null) {
        if (searchWarrantLink_ == null) {
          SearchWarrantLink = new global::SolreTro.DataTypes.Link();
        }
        SearchWarrantLink.MergeFrom(other.SearchWarrantLink);
      }
      if (other.searchWarrantItemLinks_ != null) {
        if (searchWarrantItemLinks_ == null) {
          SearchWarrantItemLinks = new global::SolreTro.DataTypes.Links();
        }
        SearchWarrantItemLinks.MergeFrom(other.SearchWarrantItemLinks);
      }
      // Combines both sets of unknown fields. The static helper copes with either side being null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Routes to InternalMergeFrom through the stream's parse context. Data is merged into the
      // current values, not written over a cleared instance.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until ReadTag returns 0, which marks the end of the input or of the current
      // nested message's limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag without a case below, including a known field number sent with another wire
            // type, is stored as an unknown field, not dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            string value = _single_boxNumber_codec.Read(ref input);
            // Same rule as the object merge. An incoming empty string replaces only a null field,
            // so repeated occurrences of field 1 keep the last non-empty value.
            if (boxNumber_ == null || value != "") {
              BoxNumber = value;
            }
            break;
          }
          case 18: {
            if (createdDate_ == null) {
              CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            // ReadMessage merges into the existing Timestamp. If field 2 appears twice, the two
            // occurrences are combined rather than the second replacing the first.
            input.ReadMessage(CreatedDate);
            break;
          }
          case 26: {
            string value = _single_customIconUri_codec.Read(ref input);
            if (customIconUri_ == null || value != "") {
              CustomIconUri = value;
            }
            break;
          }
          case 34: {
            string value = _single_description_codec.Read(ref input);
            if (description_ == null || value != "") {
              Description = value;
            }
            break;
          }
          case 42: {
            string value = _single_detailDescription_codec.Read(ref input);
            if (detailDescription_ == null || value != "") {
              DetailDescription = value;
            }
            break;
          }
          case 50: {
            string value = _single_displayDescription_codec.Read(ref input);
            if (displayDescription_ == null || value != "") {
              DisplayDescription = value;
            }
            break;
          }
          case 58: {
            // Unlike the object merge, the parsed Id is assigned as read, so an explicit empty
            // string on the wire does overwrite an earlier value.
            Id = input.ReadString();
            break;
          }
          case 64: {
            // Assigned as read, so a false on the wire clears an earlier true, which
            // MergeFrom(SearchWarrantBox) never does.
            IsDeleted = input.ReadBool();
            break;
          }
          case 74: {
            if (noteLinks_ == null) {
              NoteLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(NoteLinks);
            break;
          }
          case 82: {
            if (documentBaseLinks_ == null) {
              DocumentBaseLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(DocumentBaseLinks);
            break;
          }
          case 90: {
            if (sourceContainerLinks_ == null) {
              SourceContainerLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(SourceContainerLinks);
            break;
          }
          case 98: {
            if (sourceBuildingLink_ == null) {
              SourceBuildingLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(SourceBuildingLink);
            break;
          }
          case 106: {
            if (sourceRoomLink_ == null) {
              SourceRoomLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(SourceRoomLink);
            break;
          }
          case 114: {
            if (sourceShelfLink_ == null) {
              SourceShelfLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(SourceShelfLink);
            break;
          }
          case 122: {
            if (tagLinks_ == null) {
              TagLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(TagLinks);
            break;
          }
          // The two-byte wire tag 130,1 decodes to the single value 130, which is why this case
          // uses 130 while the writer emits two raw bytes.
          case 130: {
            if (searchWarrantLink_ == null) {
              SearchWarrantLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(SearchWarrantLink);
            break;
          }
          case 138: {
            if (searchWarrantItemLinks_ == null) {
              SearchWarrantItemLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(SearchWarrantItemLinks);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Wrapper codecs built with each field's full tag, such as 10 for field 1. They let a null
    /// string stay distinct from an empty one on the wire, and the tag passed here must match the
    /// case label in InternalMergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_boxNumber_codec
        = pb::FieldCodec.ForClassWrapper<string>(10);
    private static readonly pb::FieldCodec<string> _single_customIconUri_codec
        = pb::FieldCodec.ForClassWrapper<string>(26);
    private static readonly pb::FieldCodec<string> _single_description_codec
        = pb::FieldCodec.ForClassWrapper<string>(34);
    private static readonly pb::FieldCodec<string> _single_detailDescription_codec
        = pb::FieldCodec.ForClassWrapper<string>(42);
    private static readonly pb::FieldCodec<string> _single_displayDescription_codec
        = pb::FieldCodec.ForClassWrapper<string>(50);
  }

  #endregion
}
