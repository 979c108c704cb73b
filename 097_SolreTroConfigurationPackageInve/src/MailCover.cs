/*
 * Defines the protocol buffer message for a mail cover record: creation and approval timestamps,
 * start and end dates, optional text fields, an id, a deleted flag, and single or multiple links
 * to related records. Callers build or read it through properties, and the Protobuf runtime drives
 * the wire format. WriteTo and MergeFrom(CodedInputStream) hand off to InternalWriteTo and
 * InternalMergeFrom. CalculateSize has to predict exactly the bytes InternalWriteTo emits, and
 * Equals and GetHashCode skip or compare the same set of present fields. Copying and merging walk
 * the same seventeen fields, plus any unknown fields kept from parsing.
 */
using System.Diagnostics;
using Google.Protobuf;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

/// <summary>
/// The debugger shows the JSON text from ToString. Every value lives in a private field behind a
/// property, and a null reference field means the field is absent from the wire form.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class MailCover : pb::IMessage<MailCover>
    , pb::IBufferMessage
{
  /// <summary>
  /// A single shared parser whose factory makes a fresh, empty MailCover for each message parsed
  /// through Parser.
  /// </summary>
  private static readonly pb::MessageParser<MailCover> _parser = new pb::MessageParser<MailCover>(() => new MailCover());
  /// <summary>
  /// Holds fields read from input whose tags match no case in InternalMergeFrom. They are written
  /// back out, counted in size, compared and hashed, so they survive a parse and rewrite.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<MailCover> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Takes the first message type registered in MailCoverReflection's file descriptor. Reordering
    // messages in that descriptor changes what this returns.
    get { return global::SolreTro.ConfigurationPackage.Investigation.Dto.MailCoverReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public MailCover() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public MailCover(MailCover other) : this() {
    // Nested messages are cloned so the copy can be changed without touching the source. A null
    // stays null, keeping an absent field absent.
    createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
    // Strings are immutable, so sharing the reference is enough for a copy.
    customIconUri_ = other.customIconUri_;
    dateApproved_ = other.dateApproved_ != null ? other.dateApproved_.Clone() : null;
    dateTimeEnd_ = other.dateTimeEnd_ != null ? other.dateTimeEnd_.Clone() : null;
    dateTimeStart_ = other.dateTimeStart_ != null ? other.dateTimeStart_.Clone() : null;
    detailDescription_ = other.detailDescription_;
    displayDescription_ = other.displayDescription_;
    id_ = other.id_;
    isDeleted_ = other.isDeleted_;
    referenceNumber_ = other.referenceNumber_;
    investigationProjectLink_ = other.investigationProjectLink_ != null ? other.investigationProjectLink_.Clone() : null;
    locationLink_ = other.locationLink_ != null ? other.locationLink_.Clone() : null;
    documentLinks_ = other.documentLinks_ != null ? other.documentLinks_.Clone() : null;
    investigationNumberLinks_ = other.investigationNumberLinks_ != null ? other.investigationNumberLinks_.Clone() : null;
    mailCoverGroupLinks_ = other.mailCoverGroupLinks_ != null ? other.mailCoverGroupLinks_.Clone() : null;
    namesOnRequestLinks_ = other.namesOnRequestLinks_ != null ? other.namesOnRequestLinks_.Clone() : null;
    requestedByLink_ = other.requestedByLink_ != null ? other.requestedByLink_.Clone() : null;
    // UnknownFieldSet.Clone copies the set (a null set stays null), so unknown data is also
    // independent between the two instances.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public MailCover Clone() {
    // Returns a deep copy through the copy constructor. Nested Timestamp, FuzzyDateTimeOffset,
    // Link and Links values are cloned, not shared.
    return new MailCover(this);
  }

  /// <summary>Field number for the "created_date" field.</summary>
  public const int CreatedDateFieldNumber = 1;
  /// <summary>
  /// Null means not set. In that case the field is left out of the output and the hash, and
  /// MergeFrom creates a new Timestamp before merging into it.
  /// </summary>
  private global::Google.Protobuf.WellKnownTypes.Timestamp createdDate_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Google.Protobuf.WellKnownTypes.Timestamp CreatedDate {
    get { return createdDate_; }
    set {
      // There is no null check, so assigning null clears the field rather than throwing.
      createdDate_ = value;
    }
  }

  /// <summary>Field number for the "custom_icon_uri" field.</summary>
  public const int CustomIconUriFieldNumber = 2;
  /// <summary>
  /// The wrapper codec lets this string be null, meaning absent, as distinct from an empty string
  /// that is present. Its tag 18 is (2 &lt;&lt; 3) | 2: field 2 with the length-delimited wire
  /// type.
  /// </summary>
  private static readonly pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(18);
  /// <summary>
  /// Null means absent; any non-null value, even "", is written through the codec.
  /// </summary>
  private string customIconUri_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string CustomIconUri {
    get { return customIconUri_; }
    set {
      customIconUri_ = value;
    }
  }

  /// <summary>Field number for the "date_approved" field.</summary>
  public const int DateApprovedFieldNumber = 3;
  /// <summary>
  /// Null means absent. Parsing and merging allocate a new FuzzyDateTimeOffset on first use and
  /// merge into it afterwards.
  /// </summary>
  private global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset dateApproved_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset DateApproved {
    get { return dateApproved_; }
    set {
      dateApproved_ = value;
    }
  }

  /// <summary>Field number for the "date_time_end" field.</summary>
  public const int DateTimeEndFieldNumber = 4;
  private global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset dateTimeEnd_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset DateTimeEnd {
    get { return dateTimeEnd_; }
    set {
      dateTimeEnd_ = value;
    }
  }

  /// <summary>Field number for the "date_time_start" field.</summary>
  public const int DateTimeStartFieldNumber = 5;
  private global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset dateTimeStart_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset DateTimeStart {
    get { return dateTimeStart_; }
    set {
      dateTimeStart_ = value;
    }
  }

  /// <summary>Field number for the "detail_description" field.</summary>
  public const int DetailDescriptionFieldNumber = 6;
  /// <summary>
  /// Same wrapper handling as CustomIconUri. Tag 50 is (6 &lt;&lt; 3) | 2.
  /// </summary>
  private static readonly pb::FieldCodec<string> _single_detailDescription_codec = pb::FieldCodec.ForClassWrapper<string>(50);
  private string detailDescription_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string DetailDescription {
    get { return detailDescription_; }
    set {
      detailDescription_ = value;
    }
  }

  /// <summary>Field number for the "display_description" field.</summary>
  public const int DisplayDescriptionFieldNumber = 7;
  /// <summary>
  /// Same wrapper handling. Tag 58 is (7 &lt;&lt; 3) | 2.
  /// </summary>
  private static readonly pb::FieldCodec<string> _single_displayDescription_codec = pb::FieldCodec.ForClassWrapper<string>(58);
  private string displayDescription_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string DisplayDescription {
    get { return displayDescription_; }
    set {
      displayDescription_ = value;
    }
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 8;
  /// <summary>
  /// Unlike the wrapped strings, Id is a plain string that is never null. Empty is its default and
  /// is treated as not set.
  /// </summary>
  private string id_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Id {
    get { return id_; }
    set {
      // Rejects null with an exception, which keeps id_ non-null so Id.Length can be read safely
      // elsewhere.
      id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "is_deleted" field.</summary>
  public const int IsDeletedFieldNumber = 9;
  /// <summary>
  /// Only true counts as set. A false value is never written and adds nothing to the hash or size.
  /// </summary>
  private bool isDeleted_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool IsDeleted {
    get { return isDeleted_; }
    set {
      isDeleted_ = value;
    }
  }

  /// <summary>Field number for the "reference_number" field.</summary>
  public const int ReferenceNumberFieldNumber = 10;
  /// <summary>
  /// Same wrapper handling. Tag 82 is (10 &lt;&lt; 3) | 2.
  /// </summary>
  private static readonly pb::FieldCodec<string> _single_referenceNumber_codec = pb::FieldCodec.ForClassWrapper<string>(82);
  private string referenceNumber_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ReferenceNumber {
    get { return referenceNumber_; }
    set {
      referenceNumber_ = value;
    }
  }

  /// <summary>Field number for the "investigation_project_link" field.</summary>
  public const int InvestigationProjectLinkFieldNumber = 11;
  /// <summary>
  /// A single Link. Null means absent, and merging combines it field by field through
  /// Link.MergeFrom rather than replacing it.
  /// </summary>
  private global::SolreTro.DataTypes.Link investigationProjectLink_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::SolreTro.DataTypes.Link InvestigationProjectLink {
    get { return investigationProjectLink_; }
    set {
      investigationProjectLink_ = value;
    }
  }

  /// <summary>Field number for the "location_link" field.</summary>
  public const int LocationLinkFieldNumber = 12;
  private global::SolreTro.DataTypes.Link locationLink_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::SolreTro.DataTypes.Link LocationLink {
    get { return locationLink_; }
    set {
      locationLink_ = value;
    }
  }

  /// <summary>Field number for the "document_links" field.</summary>
  public const int DocumentLinksFieldNumber = 13;
  /// <summary>
  /// Links is held as one nested message, not a repeated field. Merging goes through
  /// Links.MergeFrom, and the copy constructor clones the whole object.
  /// </summary>
  private global::SolreTro.DataTypes.Links documentLinks_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::SolreTro.DataTypes.Links DocumentLinks {
    get { return documentLinks_; }
    set {
      documentLinks_ = value;
    }
  }

  /// <summary>Field number for the "investigation_number_links" field.</summary>
  public const int InvestigationNumberLinksFieldNumber = 14;
  private global::SolreTro.DataTypes.Links investigationNumberLinks_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::SolreTro.DataTypes.Links InvestigationNumberLinks {
    get { return investigationNumberLinks_; }
    set {
      investigationNumberLinks_ = value;
    }
  }

  /// <summary>Field number for the "mail_cover_group_links" field.</summary>
  public const int MailCoverGroupLinksFieldNumber = 15;
  private global::SolreTro.DataTypes.Links mailCoverGroupLinks_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::SolreTro.DataTypes.Links MailCoverGroupLinks {
    get { return mailCoverGroupLinks_; }
    set {
      mailCoverGroupLinks_ = value;
    }
  }

  /// <summary>Field number for the "names_on_request_links" field.</summary>
  public const int NamesOnRequestLinksFieldNumber = 16;
  /// <summary>
  /// Field 16 is the first field whose tag needs two bytes: (16 &lt;&lt; 3) | 2 = 130, which takes
  /// the varint bytes 130, 1.
  /// </summary>
  private global::SolreTro.DataTypes.Links namesOnRequestLinks_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::SolreTro.DataTypes.Links NamesOnRequestLinks {
    get { return namesOnRequestLinks_; }
    set {
      namesOnRequestLinks_ = value;
    }
  }

  /// <summary>Field number for the "requested_by_link" field.</summary>
  public const int RequestedByLinkFieldNumber = 17;
  /// <summary>
  /// Field 17 gives tag (17 &lt;&lt; 3) | 2 = 138, written as bytes 138, 1, so its size also costs
  /// two tag bytes.
  /// </summary>
  private global::SolreTro.DataTypes.Link requestedByLink_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::SolreTro.DataTypes.Link RequestedByLink {
    get { return requestedByLink_; }
    set {
      requestedByLink_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // The "as" cast turns an object of any other type into null, which the typed overload then
    // reports as not equal.
    return Equals(other as MailCover);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(MailCover other) {
    // A null argument is never equal. The same-reference check after it is a shortcut that skips
    // comparing every field.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and one null as unequal. Otherwise it defers to the
    // nested message's own Equals.
    if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
    // String != compares by value, so null and "" count as different here, matching how the
    // wrapped strings are written.
    if (CustomIconUri != other.CustomIconUri) return false;
    if (!object.Equals(DateApproved, other.DateApproved)) return false;
    if (!object.Equals(DateTimeEnd, other.DateTimeEnd)) return false;
    if (!object.Equals(DateTimeStart, other.DateTimeStart)) return false;
    if (DetailDescription != other.DetailDescription) return false;
    if (DisplayDescription != other.DisplayDescription) return false;
    if (Id != other.Id) return false;
    if (IsDeleted != other.IsDeleted) return false;
    if (ReferenceNumber != other.ReferenceNumber) return false;
    if (!object.Equals(InvestigationProjectLink, other.InvestigationProjectLink)) return false;
    if (!object.Equals(LocationLink, other.LocationLink)) return false;
    if (!object.Equals(DocumentLinks, other.DocumentLinks)) return false;
    if (!object.Equals(InvestigationNumberLinks, other.InvestigationNumberLinks)) return false;
    if (!object.Equals(MailCoverGroupLinks, other.MailCoverGroupLinks)) return false;
    if (!object.Equals(NamesOnRequestLinks, other.NamesOnRequestLinks)) return false;
    if (!object.Equals(RequestedByLink, other.RequestedByLink)) return false;
    // Two messages with the same known fields still differ if their preserved unknown fields
    // differ.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts from 1 and XORs in the hash of each present field. The presence tests match the ones
    // used for writing, so equal messages give equal hashes.
    int hash = 1;
    if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
    if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
    if (dateApproved_ != null) hash ^= DateApproved.GetHashCode();
    if (dateTimeEnd_ != null) hash ^= DateTimeEnd.GetHashCode();
    if (dateTimeStart_ != null) hash ^= DateTimeStart.GetHashCode();
    if (detailDescription_ != null) hash ^= DetailDescription.GetHashCode();
    if (displayDescription_ != null) hash ^= DisplayDescription.GetHashCode();
    // An empty Id is skipped just as it is skipped when writing, which is consistent with Equals
    // treating "" as the default.
    if (Id.Length != 0) hash ^= Id.GetHashCode();
    if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
    if (referenceNumber_ != null) hash ^= ReferenceNumber.GetHashCode();
    if (investigationProjectLink_ != null) hash ^= InvestigationProjectLink.GetHashCode();
    if (locationLink_ != null) hash ^= LocationLink.GetHashCode();
    if (documentLinks_ != null) hash ^= DocumentLinks.GetHashCode();
    if (investigationNumberLinks_ != null) hash ^= InvestigationNumberLinks.GetHashCode();
    if (mailCoverGroupLinks_ != null) hash ^= MailCoverGroupLinks.GetHashCode();
    if (namesOnRequestLinks_ != null) hash ^= NamesOnRequestLinks.GetHashCode();
    if (requestedByLink_ != null) hash ^= RequestedByLink.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Produces JSON for diagnostics. The DebuggerDisplay attribute on the class relies on this
    // text.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Delegates to the runtime, which calls InternalWriteTo on a WriteContext over this stream.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields go out in ascending field-number order. Tag 10 is (1 << 3) | 2: field 1 as a
    // length-delimited nested message.
    if (createdDate_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(CreatedDate);
    }
    if (customIconUri_ != null) {
      // The codec writes tag 18, then the length-prefixed wrapper holding the string. An empty
      // string is still written because only null is skipped.
      _single_customIconUri_codec.WriteTagAndValue(ref output, CustomIconUri);
    }
    if (dateApproved_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(DateApproved);
    }
    if (dateTimeEnd_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(DateTimeEnd);
    }
    if (dateTimeStart_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(DateTimeStart);
    }
    if (detailDescription_ != null) {
      _single_detailDescription_codec.WriteTagAndValue(ref output, DetailDescription);
    }
    if (displayDescription_ != null) {
      _single_displayDescription_codec.WriteTagAndValue(ref output, DisplayDescription);
    }
    // Tag 66 is (8 << 3) | 2. An empty Id is omitted, so a reader sees it as the default.
    if (Id.Length != 0) {
      output.WriteRawTag(66);
      output.WriteString(Id);
    }
    // Tag 72 is (9 << 3) | 0, the varint wire type. Only true is written, as the single byte 1.
    if (IsDeleted != false) {
      output.WriteRawTag(72);
      output.WriteBool(IsDeleted);
    }
    if (referenceNumber_ != null) {
      _single_referenceNumber_codec.WriteTagAndValue(ref output, ReferenceNumber);
    }
    if (investigationProjectLink_ != null) {
      output.WriteRawTag(90);
      output.WriteMessage(InvestigationProjectLink);
    }
    if (locationLink_ != null) {
      output.WriteRawTag(98);
      output.WriteMessage(LocationLink);
    }
    if (documentLinks_ != null) {
      output.WriteRawTag(106);
      output.WriteMessage(DocumentLinks);
    }
    if (investigationNumberLinks_ != null) {
      output.WriteRawTag(114);
      output.WriteMessage(InvestigationNumberLinks);
    }
    if (mailCoverGroupLinks_ != null) {
      output.WriteRawTag(122);
      output.WriteMessage(MailCoverGroupLinks);
    }
    if (namesOnRequestLinks_ != null) {
      // Two raw bytes for field 16's tag, matching the 2 added for this field in CalculateSize.
      output.WriteRawTag(130, 1);
      output.WriteMessage(NamesOnRequestLinks);
    }
    if (requestedByLink_ != null) {
      output.WriteRawTag(138, 1);
      output.WriteMessage(RequestedByLink);
    }
    // Unknown fields go last, after all known fields.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Has to agree exactly with InternalWriteTo, field by field. A mismatch would make the length
    // prefix of an enclosing message wrong.
    int size = 0;
    if (createdDate_ != null) {
      // One byte for tag 10 plus the nested message's length prefix and body, as computed by
      // ComputeMessageSize.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
    }
    if (customIconUri_ != null) {
      size += _single_customIconUri_codec.CalculateSizeWithTag(CustomIconUri);
    }
    if (dateApproved_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DateApproved);
    }
    if (dateTimeEnd_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DateTimeEnd);
    }
    if (dateTimeStart_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DateTimeStart);
    }
    if (detailDescription_ != null) {
      size += _single_detailDescription_codec.CalculateSizeWithTag(DetailDescription);
    }
    if (displayDescription_ != null) {
      size += _single_displayDescription_codec.CalculateSizeWithTag(DisplayDescription);
    }
    if (Id.Length != 0) {
      // One tag byte plus the length-prefixed UTF-8 bytes of Id. For example, Id "ab" gives 1 + 1
      // + 2 = 4.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
    }
    if (IsDeleted != false) {
      // One tag byte and one varint byte for true.
      size += 1 + 1;
    }
    if (referenceNumber_ != null) {
      size += _single_referenceNumber_codec.CalculateSizeWithTag(ReferenceNumber);
    }
    if (investigationProjectLink_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(InvestigationProjectLink);
    }
    if (locationLink_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(LocationLink);
    }
    if (documentLinks_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DocumentLinks);
    }
    if (investigationNumberLinks_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(InvestigationNumberLinks);
    }
    if (mailCoverGroupLinks_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MailCoverGroupLinks);
    }
    if (namesOnRequestLinks_ != null) {
      // Two bytes because tags for fields 16 and above need a second varint byte (130, 1).
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(NamesOnRequestLinks);
    }
    if (requestedByLink_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(RequestedByLink);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(MailCover other) {
    // Merging from null is a no-op. Otherwise, present fields in other are layered onto this
    // instance.
    if (other == null) {
      return;
    }
    if (other.createdDate_ != null) {
      // A missing local nested message is created empty first. It is then merged into, not
      // assigned by reference, so this instance never shares other's object.
      if (createdDate_ == null) {
        CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
      }
      CreatedDate.MergeFrom(other.CreatedDate);
    }
    if (other.customIconUri_ != null) {
      // An incoming "" replaces only a null local value. For example, a local "a" merged with
      // other "" stays "a", while a local null becomes "".
      if (customIconUri_ == null || other.CustomIconUri != "") {
        CustomIconUri = other.CustomIconUri;
      }
    }
    if (other.dateApproved_ != null) {
      if (dateApproved_ == null) {
        DateApproved = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
      }
      DateApproved.MergeFrom(other.DateApproved);
    }
    if (other.dateTimeEnd_ != null) {
      if (dateTimeEnd_ == null) {
        DateTimeEnd = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
      }
      DateTimeEnd.MergeFrom(other.DateTimeEnd);
    }
    if (other.dateTimeStart_ != null) {
      if (dateTimeStart_ == null) {
        DateTimeStart = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
      }
      DateTimeStart.MergeFrom(other.DateTimeStart);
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
    // Only a non-empty Id overwrites, so merging an instance with an empty Id keeps the current
    // one.
    if (other.Id.Length != 0) {
      Id = other.Id;
    }
    // Only true is copied, so a merge can set IsDeleted but never reset it to false.
    if (other.IsDeleted != false) {
      IsDeleted = other.IsDeleted;
    }
    if (other.referenceNumber_ != null) {
      if (referenceNumber_ == null || other.ReferenceNumber != "") {
        ReferenceNumber = other.ReferenceNumber;
      }
    }
    if (other.investigationProjectLink_ != null) {
      if (investigationProjectLink_ == null) {
        InvestigationProjectLink = new global::SolreTro.DataTypes.Link();
      }
      InvestigationProjectLink.MergeFrom(other.InvestigationProjectLink);
    }
    if (other.locationLink_ != null) {
      if (locationLink_ == null) {
        LocationLink = new global::SolreTro.DataTypes.Link();
      }
      LocationLink.MergeFrom(other.LocationLink);
    }
    if (other.documentLinks_ != null) {
      if (documentLinks_ == null) {
        DocumentLinks = new global::SolreTro.DataTypes.Links();
      }
      DocumentLinks.MergeFrom(other.DocumentLinks);
    }
    if (other.investigationNumberLinks_ != null) {
      if (investigationNumberLinks_ == null) {
        InvestigationNumberLinks = new global::SolreTro.DataTypes.Links();
      }
      InvestigationNumberLinks.MergeFrom(other.InvestigationNumberLinks);
    }
    if (other.mailCoverGroupLinks_ != null) {
      if (mailCoverGroupLinks_ == null) {
        MailCoverGroupLinks = new global::SolreTro.DataTypes.Links();
      }
      MailCoverGroupLinks.MergeFrom(other.MailCoverGroupLinks);
    }
    if (other.namesOnRequestLinks_ != null) {
      if (namesOnRequestLinks_ == null) {
        NamesOnRequestLinks = new global::SolreTro.DataTypes.Links();
      }
      NamesOnRequestLinks.MergeFrom(other.NamesOnRequestLinks);
    }
    if (other.requestedByLink_ != null) {
      if (requestedByLink_ == null) {
        RequestedByLink = new global::SolreTro.DataTypes.Link();
      }
      RequestedByLink.MergeFrom(other.RequestedByLink);
    }
    // Appends other's unknown fields to this instance's set, creating the set if needed.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // The runtime calls InternalMergeFrom. Parsing merges into current values rather than clearing
    // them first.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the enclosing message's length, which ends
    // the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Tags with no case below, including known field numbers with an unexpected wire type,
          // are kept as unknown fields rather than dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // A repeated occurrence of a nested message tag merges into the existing object, so later
        // data updates earlier data instead of discarding it.
        case 10: {
          if (createdDate_ == null) {
            CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
          }
          input.ReadMessage(CreatedDate);
          break;
        }
        case 18: {
          string value = _single_customIconUri_codec.Read(ref input);
          // Same rule as MergeFrom: an empty string read from the wire replaces only a null value.
          if (customIconUri_ == null || value != "") {
            CustomIconUri = value;
          }
          break;
        }
        case 26: {
          if (dateApproved_ == null) {
            DateApproved = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
          }
          input.ReadMessage(DateApproved);
          break;
        }
        case 34: {
          if (dateTimeEnd_ == null) {
            DateTimeEnd = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
          }
          input.ReadMessage(DateTimeEnd);
          break;
        }
        case 42: {
          if (dateTimeStart_ == null) {
            DateTimeStart = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
          }
          input.ReadMessage(DateTimeStart);
          break;
        }
        case 50: {
          string value = _single_detailDescription_codec.Read(ref input);
          if (detailDescription_ == null || value != "") {
            DetailDescription = value;
          }
          break;
        }
        case 58: {
          string value = _single_displayDescription_codec.Read(ref input);
          if (displayDescription_ == null || value != "") {
            DisplayDescription = value;
          }
          break;
        }
        case 66: {
          // Each occurrence overwrites Id, so the last one read wins, even if it is empty.
          Id = input.ReadString();
          break;
        }
        case 72: {
          // Each occurrence sets the flag directly, so a false read after a true leaves IsDeleted
          // false.
          IsDeleted = input.ReadBool();
          break;
        }
        case 82: {
          string value = _single_referenceNumber_codec.Read(ref input);
          if (referenceNumber_ == null || value != "") {
            ReferenceNumber = value;
          }
          break;
        }
        case 90: {
          if (investigationProjectLink_ == null) {
            InvestigationProjectLink = new global::SolreTro.DataTypes.Link();
          }
          input.ReadMessage(InvestigationProjectLink);
          break;
        }
        case 98: {
          if (locationLink_ == null) {
            LocationLink = new global::SolreTro.DataTypes.Link();
          }
          input.ReadMessage(LocationLink);
          break;
        }
        case 106: {
          if (documentLinks_ == null) {
            DocumentLinks = new global::SolreTro.DataTypes.Links();
          }
          input.ReadMessage(DocumentLinks);
          break;
        }
        case 114: {
          if (investigationNumberLinks_ == null) {
            InvestigationNumberLinks = new global::SolreTro.DataTypes.Links();
          }
          input.ReadMessage(InvestigationNumberLinks);
          break;
        }
        case 122: {
          if (mailCoverGroupLinks_ == null) {
            MailCoverGroupLinks = new global::SolreTro.DataTypes.Links();
          }
          input.ReadMessage(MailCoverGroupLinks);
          break;
        }
        // ReadTag returns the decoded value 130 for the two-byte tag 130, 1 written for field 16.
        case 130: {
          if (namesOnRequestLinks_ == null) {
            NamesOnRequestLinks = new global::SolreTro.DataTypes.Links();
          }
          input.ReadMessage(NamesOnRequestLinks);
          break;
        }
        // Likewise, 138 is the decoded value of the bytes 138, 1 used for field 17.
        case 138: {
          if (requestedByLink_ == null) {
            RequestedByLink = new global::SolreTro.DataTypes.Link();
          }
          input.ReadMessage(RequestedByLink);
          break;
        }
      }
    }
  }

}

}
