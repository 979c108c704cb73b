/*
 * Holds one document reference as a protocol buffer message with twelve fields: a creation
 * timestamp, five optional text values kept as string wrappers, an id, a deleted flag, a page
 * count, two Link sub-messages and one Links sub-message. Its descriptor comes from
 * DocumentExportDocumentReferenceReflection, whose static constructor binds this class's parser
 * and property names. Reading goes through Parser or either MergeFrom overload, and both merge
 * into existing state. Writing goes through WriteTo, and CalculateSize has to agree with
 * InternalWriteTo field for field. Equals, GetHashCode and Clone cover every field plus the
 * unrecognised ones.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using st = global::System;
namespace SolreTro.Documents.Dto {
  /// <summary>
  /// The debugger displays the JSON from ToString without quotes.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class DocumentExportDocumentReference : pb::IMessage<DocumentExportDocumentReference>
      , pb::IBufferMessage, global::System.IEquatable<DocumentExportDocumentReference>, pb::IDeepCloneable<DocumentExportDocumentReference> {
    /// <summary>
    /// Builds empty instances through the default constructor for the parser to fill.
    /// </summary>
    private static readonly pb::MessageParser<DocumentExportDocumentReference> _parser = new pb::MessageParser<DocumentExportDocumentReference>(() => new DocumentExportDocumentReference());
    /// <summary>
    /// Holds fields read from input whose tags match no known case. It stays null until one is
    /// seen, and it is carried through writing, comparison, hashing, cloning and merging.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<DocumentExportDocumentReference> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Reads the first message type of the file descriptor built in the reflection class's static
      // constructor, so the first access here also triggers that construction.
      get { return global::SolreTro.Documents.Dto.DocumentExportDocumentReferenceReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DocumentExportDocumentReference() {
    }

    /// <summary>
    /// Deep copy: the timestamp, both Links and the Links collection message are cloned, so edits
    /// to either message never reach the other. Strings are shared, as they are immutable, and the
    /// wrapper strings are copied field to field, so null stays null. The argument must not be
    /// null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DocumentExportDocumentReference(DocumentExportDocumentReference other) : this() {
      createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
      customIconUri_ = other.customIconUri_;
      detailDescription_ = other.detailDescription_;
      displayDescription_ = other.displayDescription_;
      firstPageItemKeyValue_ = other.firstPageItemKeyValue_;
      id_ = other.id_;
      isDeleted_ = other.isDeleted_;
      lastPageItemKeyValue_ = other.lastPageItemKeyValue_;
      pageCount_ = other.pageCount_;
      documentBaseLink_ = other.documentBaseLink_ != null ? other.documentBaseLink_.Clone() : null;
      documentExportDocumentPageReferenceLinks_ = other.documentExportDocumentPageReferenceLinks_ != null ? other.documentExportDocumentPageReferenceLinks_.Clone() : null;
      documentExportHeaderLink_ = other.documentExportHeaderLink_ != null ? other.documentExportHeaderLink_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DocumentExportDocumentReference Clone() {
      // The clone equals this message but shares no mutable sub-message with it.
      return new DocumentExportDocumentReference(this);
    }

    /// <summary>Field number for the "created_date" field.</summary>
    public const int CreatedDateFieldNumber = 1;
    /// <summary>
    /// Null means absent; a set Timestamp is written even when its own fields are zero.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp createdDate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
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
    /// Codec for field 2 with tag 18 (2 &lt;&lt; 3 | 2). It carries the value inside a string
    /// wrapper, so null means absent and "" means present but empty.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(18);
    private string customIconUri_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CustomIconUri {
      get { return customIconUri_; }
      set {
        customIconUri_ = value;
      }
    }

    /// <summary>Field number for the "detail_description" field.</summary>
    public const int DetailDescriptionFieldNumber = 3;
    private static readonly pb::FieldCodec<string> _single_detailDescription_codec = pb::FieldCodec.ForClassWrapper<string>(26);
    private string detailDescription_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DetailDescription {
      get { return detailDescription_; }
      set {
        detailDescription_ = value;
      }
    }

    /// <summary>Field number for the "display_description" field.</summary>
    public const int DisplayDescriptionFieldNumber = 4;
    private static readonly pb::FieldCodec<string> _single_displayDescription_codec = pb::FieldCodec.ForClassWrapper<string>(34);
    private string displayDescription_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DisplayDescription {
      get { return displayDescription_; }
      set {
        displayDescription_ = value;
      }
    }

    /// <summary>Field number for the "first_page_item_key_value" field.</summary>
    public const int FirstPageItemKeyValueFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 with wire type 2. The page reference message uses the same tag for its Id,
    /// because each message numbers its own fields.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_firstPageItemKeyValue_codec = pb::FieldCodec.ForClassWrapper<string>(42);
    private string firstPageItemKeyValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string FirstPageItemKeyValue {
      get { return firstPageItemKeyValue_; }
      set {
        firstPageItemKeyValue_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 6;
    /// <summary>
    /// Never null: it starts empty and the setter rejects null. Empty counts as unset and is not
    /// written.
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Id {
      get { return id_; }
      set {
        // Throws ArgumentNullException on null and keeps the old value.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "is_deleted" field.</summary>
    public const int IsDeletedFieldNumber = 7;
    /// <summary>
    /// False is the default and is never written.
    /// </summary>
    private bool isDeleted_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsDeleted {
      get { return isDeleted_; }
      set {
        isDeleted_ = value;
      }
    }

    /// <summary>Field number for the "last_page_item_key_value" field.</summary>
    public const int LastPageItemKeyValueFieldNumber = 8;
    /// <summary>
    /// Tag 66 is field 8 with wire type 2, for the second wrapper string that bounds the page
    /// range.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_lastPageItemKeyValue_codec = pb::FieldCodec.ForClassWrapper<string>(66);
    private string lastPageItemKeyValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string LastPageItemKeyValue {
      get { return lastPageItemKeyValue_; }
      set {
        lastPageItemKeyValue_ = value;
      }
    }

    /// <summary>Field number for the "page_count" field.</summary>
    public const int PageCountFieldNumber = 9;
    /// <summary>
    /// Plain int32 with 0 as default, so a zero count is never written. A negative value is
    /// accepted and encodes as a ten-byte varint.
    /// </summary>
    private int pageCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int PageCount {
      get { return pageCount_; }
      set {
        pageCount_ = value;
      }
    }

    /// <summary>Field number for the "document_base_link" field.</summary>
    public const int DocumentBaseLinkFieldNumber = 10;
    private global::SolreTro.DataTypes.Link documentBaseLink_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link DocumentBaseLink {
      get { return documentBaseLink_; }
      set {
        documentBaseLink_ = value;
      }
    }

    /// <summary>Field number for the "document_export_document_page_reference_links" field.</summary>
    public const int DocumentExportDocumentPageReferenceLinksFieldNumber = 11;
    /// <summary>
    /// A Links message rather than a single Link. Like the other sub-messages, null means absent
    /// and MergeFrom merges into it rather than replacing it.
    /// </summary>
    private global::SolreTro.DataTypes.Links documentExportDocumentPageReferenceLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links DocumentExportDocumentPageReferenceLinks {
      get { return documentExportDocumentPageReferenceLinks_; }
      set {
        documentExportDocumentPageReferenceLinks_ = value;
      }
    }

    /// <summary>Field number for the "document_export_header_link" field.</summary>
    public const int DocumentExportHeaderLinkFieldNumber = 12;
    private global::SolreTro.DataTypes.Link documentExportHeaderLink_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link DocumentExportHeaderLink {
      get { return documentExportHeaderLink_; }
      set {
        documentExportHeaderLink_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // An object of another type becomes null through as and compares unequal.
      return Equals(other as DocumentExportDocumentReference);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DocumentExportDocumentReference other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals is true for two nulls, false when only one side is null, and otherwise
      // compares by value. The string checks separate null from "".
      if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
      if (CustomIconUri != other.CustomIconUri) return false;
      if (DetailDescription != other.DetailDescription) return false;
      if (DisplayDescription != other.DisplayDescription) return false;
      if (FirstPageItemKeyValue != other.FirstPageItemKeyValue) return false;
      if (Id != other.Id) return false;
      if (IsDeleted != other.IsDeleted) return false;
      if (LastPageItemKeyValue != other.LastPageItemKeyValue) return false;
      if (PageCount != other.PageCount) return false;
      if (!object.Equals(DocumentBaseLink, other.DocumentBaseLink)) return false;
      if (!object.Equals(DocumentExportDocumentPageReferenceLinks, other.DocumentExportDocumentPageReferenceLinks)) return false;
      if (!object.Equals(DocumentExportHeaderLink, other.DocumentExportHeaderLink)) return false;
      // Unknown fields take part in equality, so differing unrecognised data makes two messages
      // unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XORs the hash of each non-default field into a start value of 1. For a message with only
      // PageCount = 3 set, the result is 1 ^ 3 = 2, because an int hashes to itself.
      int hash = 1;
      if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
      if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
      if (detailDescription_ != null) hash ^= DetailDescription.GetHashCode();
      if (displayDescription_ != null) hash ^= DisplayDescription.GetHashCode();
      if (firstPageItemKeyValue_ != null) hash ^= FirstPageItemKeyValue.GetHashCode();
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
      if (lastPageItemKeyValue_ != null) hash ^= LastPageItemKeyValue.GetHashCode();
      if (PageCount != 0) hash ^= PageCount.GetHashCode();
      if (documentBaseLink_ != null) hash ^= DocumentBaseLink.GetHashCode();
      if (documentExportDocumentPageReferenceLinks_ != null) hash ^= DocumentExportDocumentPageReferenceLinks.GetHashCode();
      if (documentExportHeaderLink_ != null) hash ^= DocumentExportHeaderLink.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending number. Tag 50 is field 6 (6 << 3 | 2), 56 is field 7 as a
      // varint, 72 is field 9 as a varint, and 82, 90 and 98 are fields 10 to 12,
      // length-delimited.
      if (createdDate_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(CreatedDate);
      }
      if (customIconUri_ != null) {
        // The codec writes tag 18 and the wrapper even for an empty string, so "" survives a round
        // trip as present.
        _single_customIconUri_codec.WriteTagAndValue(ref output, CustomIconUri);
      }
      if (detailDescription_ != null) {
        _single_detailDescription_codec.WriteTagAndValue(ref output, DetailDescription);
      }
      if (displayDescription_ != null) {
        _single_displayDescription_codec.WriteTagAndValue(ref output, DisplayDescription);
      }
      if (firstPageItemKeyValue_ != null) {
        _single_firstPageItemKeyValue_codec.WriteTagAndValue(ref output, FirstPageItemKeyValue);
      }
      // An empty Id is skipped, so a reader gets the same empty default back.
      if (Id.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Id);
      }
      if (IsDeleted != false) {
        output.WriteRawTag(56);
        output.WriteBool(IsDeleted);
      }
      if (lastPageItemKeyValue_ != null) {
        _single_lastPageItemKeyValue_codec.WriteTagAndValue(ref output, LastPageItemKeyValue);
      }
      if (PageCount != 0) {
        output.WriteRawTag(72);
        // Written as a varint: a count of 5 takes one byte and a count of 300 takes two.
        output.WriteInt32(PageCount);
      }
      if (documentBaseLink_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(DocumentBaseLink);
      }
      if (documentExportDocumentPageReferenceLinks_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(DocumentExportDocumentPageReferenceLinks);
      }
      if (documentExportHeaderLink_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(DocumentExportHeaderLink);
      }
      // Unrecognised fields follow all known ones.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must test the same conditions as InternalWriteTo. All tags here are below 128 and take one
      // byte, hence each 1 + term.
      int size = 0;
      if (createdDate_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
      }
      if (customIconUri_ != null) {
        size += _single_customIconUri_codec.CalculateSizeWithTag(CustomIconUri);
      }
      if (detailDescription_ != null) {
        size += _single_detailDescription_codec.CalculateSizeWithTag(DetailDescription);
      }
      if (displayDescription_ != null) {
        size += _single_displayDescription_codec.CalculateSizeWithTag(DisplayDescription);
      }
      if (firstPageItemKeyValue_ != null) {
        size += _single_firstPageItemKeyValue_codec.CalculateSizeWithTag(FirstPageItemKeyValue);
      }
      if (Id.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (IsDeleted != false) {
        // One tag byte plus one byte for true.
        size += 1 + 1;
      }
      if (lastPageItemKeyValue_ != null) {
        size += _single_lastPageItemKeyValue_codec.CalculateSizeWithTag(LastPageItemKeyValue);
      }
      if (PageCount != 0) {
        // Adds the varint length: 1 byte up to 127, 2 bytes up to 16383, and 10 bytes for any
        // negative value.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PageCount);
      }
      if (documentBaseLink_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DocumentBaseLink);
      }
      if (documentExportDocumentPageReferenceLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DocumentExportDocumentPageReferenceLinks);
      }
      if (documentExportHeaderLink_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DocumentExportHeaderLink);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DocumentExportDocumentReference other) {
      // Copies in what is set in other; a null other changes nothing. Sub-messages are created
      // empty when missing and then merged, so sub-fields already present here survive unless
      // other sets them.
      if (other == null) {
        return;
      }
      if (other.createdDate_ != null) {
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
      if (other.firstPageItemKeyValue_ != null) {
        // With this "k1" and other "", "k1" stays; with this null and other "", the field becomes
        // "" and so turns present.
        if (firstPageItemKeyValue_ == null || other.FirstPageItemKeyValue != "") {
          FirstPageItemKeyValue = other.FirstPageItemKeyValue;
        }
      }
      // Non-default scalars overwrite; an empty Id, a false flag or a zero count in other never
      // clears a value here.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.IsDeleted != false) {
        IsDeleted = other.IsDeleted;
      }
      if (other.lastPageItemKeyValue_ != null) {
        if (lastPageItemKeyValue_ == null || other.LastPageItemKeyValue != "") {
          LastPageItemKeyValue = other.LastPageItemKeyValue;
        }
      }
      // A zero count in other leaves the current count unchanged.
      if (other.PageCount != 0) {
        PageCount = other.PageCount;
      }
      if (other.documentBaseLink_ != null) {
        if (documentBaseLink_ == null) {
          DocumentBaseLink = new global::SolreTro.DataTypes.Link();
        }
        DocumentBaseLink.MergeFrom(other.DocumentBaseLink);
      }
      // The Links message is merged into the existing one rather than swapped, so how its contents
      // combine depends on Links.MergeFrom.
      if (other.documentExportDocumentPageReferenceLinks_ != null) {
        if (documentExportDocumentPageReferenceLinks_ == null) {
          DocumentExportDocumentPageReferenceLinks = new global::SolreTro.DataTypes.Links();
        }
        DocumentExportDocumentPageReferenceLinks.MergeFrom(other.DocumentExportDocumentPageReferenceLinks);
      }
      if (other.documentExportHeaderLink_ != null) {
        if (documentExportHeaderLink_ == null) {
          DocumentExportHeaderLink = new global::SolreTro.DataTypes.Link();
        }
        DocumentExportHeaderLink.MergeFrom(other.DocumentExportHeaderLink);
      }
      // Combines the unrecognised fields of both sides.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parses into this instance through InternalMergeFrom, merging rather than clearing first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input or of the enclosing sub-message. Any
      // tag not matched below is kept as an unknown field.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // A repeated occurrence merges into the existing Timestamp instead of replacing it.
          case 10: {
            if (createdDate_ == null) {
              CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CreatedDate);
            break;
          }
          case 18: {
            string value = _single_customIconUri_codec.Read(ref input);
            if (customIconUri_ == null || value != "") {
              CustomIconUri = value;
            }
            break;
          }
          case 26: {
            string value = _single_detailDescription_codec.Read(ref input);
            if (detailDescription_ == null || value != "") {
              DetailDescription = value;
            }
            break;
          }
          case 34: {
            string value = _single_displayDescription_codec.Read(ref input);
            if (displayDescription_ == null || value != "") {
              DisplayDescription = value;
            }
            break;
          }
          case 42: {
            // Follows the same rule as MergeFrom: a later empty wrapper does not erase an earlier
            // non-empty value.
            string value = _single_firstPageItemKeyValue_codec.Read(ref input);
            if (firstPageItemKeyValue_ == null || value != "") {
              FirstPageItemKeyValue = value;
            }
            break;
          }
          case 50: {
            // Last occurrence wins, so an empty string read here does replace an earlier Id.
            Id = input.ReadString();
            break;
          }
          case 56: {
            IsDeleted = input.ReadBool();
            break;
          }
          case 66: {
            string value = _single_lastPageItemKeyValue_codec.Read(ref input);
            if (lastPageItemKeyValue_ == null || value != "") {
              LastPageItemKeyValue = value;
            }
            break;
          }
          case 72: {
            // Last occurrence wins, and a zero read here does overwrite an earlier count.
            PageCount = input.ReadInt32();
            break;
          }
          case 82: {
            if (documentBaseLink_ == null) {
              DocumentBaseLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(DocumentBaseLink);
            break;
          }
          case 90: {
            // A second occurrence of tag 90 merges into the Links already read.
            if (documentExportDocumentPageReferenceLinks_ == null) {
              DocumentExportDocumentPageReferenceLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(DocumentExportDocumentPageReferenceLinks);
            break;
          }
          case 98: {
            if (documentExportHeaderLink_ == null) {
              DocumentExportHeaderLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(DocumentExportHeaderLink);
            break;
          }
        }
      }
    }
  }
}

#endregion Designer generated code
