/*
 * Holds one protocol buffer message: a creation timestamp, an optional icon URI, a string
 * identifier, a deleted flag and eleven link or link-collection submessages. Data comes in through
 * Parser or MergeFrom(CodedInputStream), which pass it to InternalMergeFrom. Data goes out through
 * WriteTo, which passes it to InternalWriteTo, and CalculateSize must agree byte for byte with
 * what InternalWriteTo emits. An unset field keeps its proto3 default (null, empty string or
 * false), and only non-default values are written, hashed or merged. Tags the reader does not
 * recognise are kept in _unknownFields, so they survive a read-then-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  #region Messages
  /// <summary>
  /// The debugger shows each instance through ToString, which means as JSON text rather than the
  /// type name.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class ChargedEntityInitialAppearance : pb::IMessage<ChargedEntityInitialAppearance>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The parser is shared, but its factory gives each parse a fresh empty instance, so parsed
    /// messages never share field state.
    /// </summary>
    private static readonly pb::MessageParser<ChargedEntityInitialAppearance> _parser = new pb::MessageParser<ChargedEntityInitialAppearance>(() => new ChargedEntityInitialAppearance());
    /// <summary>
    /// Holds fields read from the wire whose tags the switch in InternalMergeFrom does not handle.
    /// It stays null until the first such field arrives, and it is written back after all known
    /// fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ChargedEntityInitialAppearance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message type declared in the companion reflection class's file
      // descriptor. That position must match where this message is declared there.
      get { return global::SolreTro.ConfigurationPackage.Investigation.Dto.ChargedEntityInitialAppearanceReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so code that only holds an IMessage reaches the same static
      // descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ChargedEntityInitialAppearance() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ChargedEntityInitialAppearance(ChargedEntityInitialAppearance other) : this() {
      // Message-typed fields are cloned, so the copy can be changed without touching the original,
      // and a null stays null. Strings and the bool are assigned directly, which is enough because
      // strings are immutable.
      createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
      CustomIconUri = other.CustomIconUri;
      id_ = other.id_;
      isDeleted_ = other.isDeleted_;
      attorneyLinks_ = other.attorneyLinks_ != null ? other.attorneyLinks_.Clone() : null;
      chargedEntityViolationLinks_ = other.chargedEntityViolationLinks_ != null ? other.chargedEntityViolationLinks_.Clone() : null;
      courtActivityAttachmentLinks_ = other.courtActivityAttachmentLinks_ != null ? other.courtActivityAttachmentLinks_.Clone() : null;
      chargedEntityDecisionLink_ = other.chargedEntityDecisionLink_ != null ? other.chargedEntityDecisionLink_.Clone() : null;
      detentionHearingLinks_ = other.detentionHearingLinks_ != null ? other.detentionHearingLinks_.Clone() : null;
      identityHearingLinks_ = other.identityHearingLinks_ != null ? other.identityHearingLinks_.Clone() : null;
      chargingPresentationLink_ = other.chargingPresentationLink_ != null ? other.chargingPresentationLink_.Clone() : null;
      courtVenueLink_ = other.courtVenueLink_ != null ? other.courtVenueLink_.Clone() : null;
      demandAppearanceTypeLink_ = other.demandAppearanceTypeLink_ != null ? other.demandAppearanceTypeLink_.Clone() : null;
      initialAppearanceLink_ = other.initialAppearanceLink_ != null ? other.initialAppearanceLink_.Clone() : null;
      personBusinessLink_ = other.personBusinessLink_ != null ? other.personBusinessLink_.Clone() : null;
      // Unknown fields are copied too, so the copy serializes the same unrecognised data as the
      // original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ChargedEntityInitialAppearance Clone() {
      // Returns a deep copy by running the copy constructor above.
      return new ChargedEntityInitialAppearance(this);
    }

    /// <summary>Field number for the "CreatedDate" field.</summary>
    public const int CreatedDateFieldNumber = 1;
    /// <summary>
    /// Null means absent. Both MergeFrom and InternalMergeFrom create an empty Timestamp before
    /// merging into it.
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

    /// <summary>Field number for the "CustomIconUri" field.</summary>
    public const int CustomIconUriFieldNumber = 2;
    /// <summary>
    /// Codec for the wrapper encoding of field 2. Tag 18 is field 2 times 8 plus wire type 2
    /// (length-delimited). The value travels as a nested wrapper message, which lets a null
    /// (absent) value be told apart from an empty string.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(18);
    /// <summary>
    /// Null means the field is not present. Unlike Id, the setter below accepts null.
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

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 3;
    /// <summary>
    /// Starts as the empty string, the default value that is neither written nor hashed.
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Id {
      get { return id_; }
      set {
        // Rejects null with an exception, which keeps Id non-null. GetHashCode, CalculateSize,
        // InternalWriteTo and MergeFrom all read Id.Length without checking for null first.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsDeleted" field.</summary>
    public const int IsDeletedFieldNumber = 4;
    /// <summary>
    /// False is the default and is skipped on write, so a reader cannot tell an explicit false from
    /// an absent field.
    /// </summary>
    private bool isDeleted_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsDeleted {
      get { return isDeleted_; }
      set {
        isDeleted_ = value;
      }
    }

    /// <summary>Field number for the "AttorneyLinks" field.</summary>
    public const int AttorneyLinksFieldNumber = 5;
    /// <summary>
    /// As with every link field, null means absent, and assigning null clears the field because the
    /// setter does no null check.
    /// </summary>
    private global::SolreTro.DataTypes.Links attorneyLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links AttorneyLinks {
      get { return attorneyLinks_; }
      set {
        attorneyLinks_ = value;
      }
    }

    /// <summary>Field number for the "ChargedEntityViolationLinks" field.</summary>
    public const int ChargedEntityViolationLinksFieldNumber = 6;
    private global::SolreTro.DataTypes.Links chargedEntityViolationLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links ChargedEntityViolationLinks {
      get { return chargedEntityViolationLinks_; }
      set {
        chargedEntityViolationLinks_ = value;
      }
    }

    /// <summary>Field number for the "CourtActivityAttachmentLinks" field.</summary>
    public const int CourtActivityAttachmentLinksFieldNumber = 7;
    private global::SolreTro.DataTypes.Links courtActivityAttachmentLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links CourtActivityAttachmentLinks {
      get { return courtActivityAttachmentLinks_; }
      set {
        courtActivityAttachmentLinks_ = value;
      }
    }

    /// <summary>Field number for the "ChargedEntityDecisionLink" field.</summary>
    public const int ChargedEntityDecisionLinkFieldNumber = 8;
    /// <summary>
    /// This field uses the singular Link type, where the plural-named fields use Links. Both kinds
    /// are merged recursively rather than replaced.
    /// </summary>
    private global::SolreTro.DataTypes.Link chargedEntityDecisionLink_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link ChargedEntityDecisionLink {
      get { return chargedEntityDecisionLink_; }
      set {
        chargedEntityDecisionLink_ = value;
      }
    }

    /// <summary>Field number for the "DetentionHearingLinks" field.</summary>
    public const int DetentionHearingLinksFieldNumber = 9;
    private global::SolreTro.DataTypes.Links detentionHearingLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links DetentionHearingLinks {
      get { return detentionHearingLinks_; }
      set {
        detentionHearingLinks_ = value;
      }
    }

    /// <summary>Field number for the "IdentityHearingLinks" field.</summary>
    public const int IdentityHearingLinksFieldNumber = 10;
    private global::SolreTro.DataTypes.Links identityHearingLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links IdentityHearingLinks {
      get { return identityHearingLinks_; }
      set {
        identityHearingLinks_ = value;
      }
    }

    /// <summary>Field number for the "ChargingPresentationLink" field.</summary>
    public const int ChargingPresentationLinkFieldNumber = 11;
    private global::SolreTro.DataTypes.Link chargingPresentationLink_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link ChargingPresentationLink {
      get { return chargingPresentationLink_; }
      set {
        chargingPresentationLink_ = value;
      }
    }

    /// <summary>Field number for the "CourtVenueLink" field.</summary>
    public const int CourtVenueLinkFieldNumber = 12;
    private global::SolreTro.DataTypes.Link courtVenueLink_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link CourtVenueLink {
      get { return courtVenueLink_; }
      set {
        courtVenueLink_ = value;
      }
    }

    /// <summary>Field number for the "DemandAppearanceTypeLink" field.</summary>
    public const int DemandAppearanceTypeLinkFieldNumber = 13;
    private global::SolreTro.DataTypes.Link demandAppearanceTypeLink_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link DemandAppearanceTypeLink {
      get { return demandAppearanceTypeLink_; }
      set {
        demandAppearanceTypeLink_ = value;
      }
    }

    /// <summary>Field number for the "InitialAppearanceLink" field.</summary>
    public const int InitialAppearanceLinkFieldNumber = 14;
    private global::SolreTro.DataTypes.Link initialAppearanceLink_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link InitialAppearanceLink {
      get { return initialAppearanceLink_; }
      set {
        initialAppearanceLink_ = value;
      }
    }

    /// <summary>Field number for the "PersonBusinessLink" field.</summary>
    public const int PersonBusinessLinkFieldNumber = 15;
    private global::SolreTro.DataTypes.Link personBusinessLink_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link PersonBusinessLink {
      get { return personBusinessLink_; }
      set {
        personBusinessLink_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Any argument that is not a ChargedEntityInitialAppearance becomes null through the as
      // cast, so it compares unequal.
      return Equals(other as ChargedEntityInitialAppearance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ChargedEntityInitialAppearance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a null against a non-null as unequal, and only
      // otherwise calls the submessage's Equals.
      if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
      // Strings compare by value, so a null CustomIconUri and an empty one differ, just as they
      // differ on the wire.
      if (CustomIconUri != other.CustomIconUri) return false;
      if (Id != other.Id) return false;
      if (IsDeleted != other.IsDeleted) return false;
      if (!object.Equals(AttorneyLinks, other.AttorneyLinks)) return false;
      if (!object.Equals(ChargedEntityViolationLinks, other.ChargedEntityViolationLinks)) return false;
      if (!object.Equals(CourtActivityAttachmentLinks, other.CourtActivityAttachmentLinks)) return false;
      if (!object.Equals(ChargedEntityDecisionLink, other.ChargedEntityDecisionLink)) return false;
      if (!object.Equals(DetentionHearingLinks, other.DetentionHearingLinks)) return false;
      if (!object.Equals(IdentityHearingLinks, other.IdentityHearingLinks)) return false;
      if (!object.Equals(ChargingPresentationLink, other.ChargingPresentationLink)) return false;
      if (!object.Equals(CourtVenueLink, other.CourtVenueLink)) return false;
      if (!object.Equals(DemandAppearanceTypeLink, other.DemandAppearanceTypeLink)) return false;
      if (!object.Equals(InitialAppearanceLink, other.InitialAppearanceLink)) return false;
      if (!object.Equals(PersonBusinessLink, other.PersonBusinessLink)) return false;
      // Unknown fields count too, so two messages with identical known fields but different
      // unrecognised data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is set. A default value is skipped, so
      // it contributes nothing, and equal messages therefore hash equally, as Equals requires.
      int hash = 1;
      if (createdDate_ != null) {
        hash ^= CreatedDate.GetHashCode();
      }
      if (customIconUri_ != null) {
        hash ^= CustomIconUri.GetHashCode();
      }
      // Length can be read directly because the setter keeps Id non-null.
      if (Id.Length != 0) {
        hash ^= Id.GetHashCode();
      }
      if (IsDeleted != false) {
        hash ^= IsDeleted.GetHashCode();
      }
      if (attorneyLinks_ != null) {
        hash ^= AttorneyLinks.GetHashCode();
      }
      if (chargedEntityViolationLinks_ != null) {
        hash ^= ChargedEntityViolationLinks.GetHashCode();
      }
      if (courtActivityAttachmentLinks_ != null) {
        hash ^= CourtActivityAttachmentLinks.GetHashCode();
      }
      if (chargedEntityDecisionLink_ != null) {
        hash ^= ChargedEntityDecisionLink.GetHashCode();
      }
      if (detentionHearingLinks_ != null) {
        hash ^= DetentionHearingLinks.GetHashCode();
      }
      if (identityHearingLinks_ != null) {
        hash ^= IdentityHearingLinks.GetHashCode();
      }
      if (chargingPresentationLink_ != null) {
        hash ^= ChargingPresentationLink.GetHashCode();
      }
      if (courtVenueLink_ != null) {
        hash ^= CourtVenueLink.GetHashCode();
      }
      if (demandAppearanceTypeLink_ != null) {
        hash ^= DemandAppearanceTypeLink.GetHashCode();
      }
      if (initialAppearanceLink_ != null) {
        hash ^= InitialAppearanceLink.GetHashCode();
      }
      if (personBusinessLink_ != null) {
        hash ^= PersonBusinessLink.GetHashCode();
      }
      if (_unknownFields != null) {
        // Unknown fields go into the hash so it stays consistent with Equals, which also compares
        // them.
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON for diagnostics; the debugger display shows this same text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Passes the work to the buffer-based writer, which calls InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field-number order, each tag being the field number times
      // 8 plus the wire type. For example, 10 is field 1 with wire type 2, 32 is field 4 with wire
      // type 0 (varint), and 122 is field 15 with wire type 2.
      if (createdDate_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(CreatedDate);
      }
      if (customIconUri_ != null) {
        // The codec writes tag 18 and the wrapper message itself. An empty but non-null string is
        // still written, so a reader gets back an empty value instead of an absent one.
        _single_customIconUri_codec.WriteTagAndValue(ref output, CustomIconUri);
      }
      // An empty Id is skipped, so a reader sees it as the default.
      if (Id.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Id);
      }
      if (IsDeleted != false) {
        // Only true reaches this point, written as tag 32 followed by a single varint byte.
        output.WriteRawTag(32);
        output.WriteBool(IsDeleted);
      }
      if (attorneyLinks_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(AttorneyLinks);
      }
      if (chargedEntityViolationLinks_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(ChargedEntityViolationLinks);
      }
      if (courtActivityAttachmentLinks_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(CourtActivityAttachmentLinks);
      }
      if (chargedEntityDecisionLink_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(ChargedEntityDecisionLink);
      }
      if (detentionHearingLinks_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(DetentionHearingLinks);
      }
      if (identityHearingLinks_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(IdentityHearingLinks);
      }
      if (chargingPresentationLink_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(ChargingPresentationLink);
      }
      if (courtVenueLink_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(CourtVenueLink);
      }
      if (demandAppearanceTypeLink_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(DemandAppearanceTypeLink);
      }
      if (initialAppearanceLink_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(InitialAppearanceLink);
      }
      if (personBusinessLink_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(PersonBusinessLink);
      }
      if (_unknownFields != null) {
        // Unrecognised fields are written last, after every known field.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Each known field costs one tag byte. Every field number here is 15 or less, so each tag is
      // below 128 and fits in one varint byte. These counts must stay in step with the tags
      // InternalWriteTo writes.
      int size = 0;
      if (createdDate_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its own bytes;
        // the 1 added here is the tag.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
      }
      if (customIconUri_ != null) {
        // The codec counts its own tag and wrapper framing, so no 1 is added here.
        size += _single_customIconUri_codec.CalculateSizeWithTag(CustomIconUri);
      }
      if (Id.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (IsDeleted != false) {
        // One tag byte plus one byte for the varint-encoded true.
        size += 1 + 1;
      }
      if (attorneyLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AttorneyLinks);
      }
      if (chargedEntityViolationLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChargedEntityViolationLinks);
      }
      if (courtActivityAttachmentLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CourtActivityAttachmentLinks);
      }
      if (chargedEntityDecisionLink_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChargedEntityDecisionLink);
      }
      if (detentionHearingLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DetentionHearingLinks);
      }
      if (identityHearingLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IdentityHearingLinks);
      }
      if (chargingPresentationLink_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChargingPresentationLink);
      }
      if (courtVenueLink_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CourtVenueLink);
      }
      if (demandAppearanceTypeLink_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DemandAppearanceTypeLink);
      }
      if (initialAppearanceLink_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(InitialAppearanceLink);
      }
      if (personBusinessLink_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PersonBusinessLink);
      }
      if (_unknownFields != null) {
        // The unknown-field set sizes its own entries, tags included.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ChargedEntityInitialAppearance other) {
      // A null source leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // A submessage is merged into the existing value rather than replacing it, and an empty one
      // is created first when this side has none.
      if (other.createdDate_ != null) {
        if (createdDate_ == null) {
          CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        CreatedDate.MergeFrom(other.CreatedDate);
      }
      if (other.customIconUri_ != null) {
        // Copies the value when this side is absent or the source is non-empty. For example, with
        // this = "a" and source = "", the result keeps "a"; with this = null and source = "", the
        // result is "". This matches case 18 of InternalMergeFrom.
        if (customIconUri_ == null || other.CustomIconUri != "") {
          CustomIconUri = other.CustomIconUri;
        }
      }
      // Scalars overwrite only with non-default values, so a merge can never reset Id to empty or
      // IsDeleted to false.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.IsDeleted != false) {
        IsDeleted = other.IsDeleted;
      }
      // Each link field follows the same create-if-missing, then merge pattern, so a link already
      // present here is combined with the source's link, not swapped for it.
      if (other.attorneyLinks_ != null) {
        if (attorneyLinks_ == null) {
          AttorneyLinks = new global::SolreTro.DataTypes.Links();
        }
        AttorneyLinks.MergeFrom(other.AttorneyLinks);
      }
      if (other.chargedEntityViolationLinks_ != null) {
        if (chargedEntityViolationLinks_ == null) {
          ChargedEntityViolationLinks = new global::SolreTro.DataTypes.Links();
        }
        ChargedEntityViolationLinks.MergeFrom(other.ChargedEntityViolationLinks);
      }
      if (other.courtActivityAttachmentLinks_ != null) {
        if (courtActivityAttachmentLinks_ == null) {
          CourtActivityAttachmentLinks = new global::SolreTro.DataTypes.Links();
        }
        CourtActivityAttachmentLinks.MergeFrom(other.CourtActivityAttachmentLinks);
      }
      if (other.chargedEntityDecisionLink_ != null) {
        if (chargedEntityDecisionLink_ == null) {
          ChargedEntityDecisionLink = new global::SolreTro.DataTypes.Link();
        }
        ChargedEntityDecisionLink.MergeFrom(other.ChargedEntityDecisionLink);
      }
      if (other.detentionHearingLinks_ != null) {
        if (detentionHearingLinks_ == null) {
          DetentionHearingLinks = new global::SolreTro.DataTypes.Links();
        }
        DetentionHearingLinks.MergeFrom(other.DetentionHearingLinks);
      }
      if (other.identityHearingLinks_ != null) {
        if (identityHearingLinks_ == null) {
          IdentityHearingLinks = new global::SolreTro.DataTypes.Links();
        }
        IdentityHearingLinks.MergeFrom(other.IdentityHearingLinks);
      }
      if (other.chargingPresentationLink_ != null) {
        if (chargingPresentationLink_ == null) {
          ChargingPresentationLink = new global::SolreTro.DataTypes.Link();
        }
        ChargingPresentationLink.MergeFrom(other.ChargingPresentationLink);
      }
      if (other.courtVenueLink_ != null) {
        if (courtVenueLink_ == null) {
          CourtVenueLink = new global::SolreTro.DataTypes.Link();
        }
        CourtVenueLink.MergeFrom(other.CourtVenueLink);
      }
      if (other.demandAppearanceTypeLink_ != null) {
        if (demandAppearanceTypeLink_ == null) {
          DemandAppearanceTypeLink = new global::SolreTro.DataTypes.Link();
        }
        DemandAppearanceTypeLink.MergeFrom(other.DemandAppearanceTypeLink);
      }
      if (other.initialAppearanceLink_ != null) {
        if (initialAppearanceLink_ == null) {
          InitialAppearanceLink = new global::SolreTro.DataTypes.Link();
        }
        InitialAppearanceLink.MergeFrom(other.InitialAppearanceLink);
      }
      if (other.personBusinessLink_ != null) {
        if (personBusinessLink_ == null) {
          PersonBusinessLink = new global::SolreTro.DataTypes.Link();
        }
        PersonBusinessLink.MergeFrom(other.PersonBusinessLink);
      }
      // The source's unknown fields are added to this message's own set, keeping both.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Passes the work to the buffer-based reader, which calls InternalMergeFrom below. Reading
      // into a message that already holds data merges into it rather than clearing it first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited message, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed is stored rather than dropped. This includes a known field number
            // arriving with a different wire type, such as 34 for field 4 length-delimited.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10:
            // A repeated occurrence of a message field merges into the value already read, so a
            // field split across several occurrences combines.
            if (createdDate_ == null) {
              CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CreatedDate);
            break;
          case 18: {
            string value = _single_customIconUri_codec.Read(ref input);
            // Same absent-or-non-empty rule as MergeFrom: a later empty value does not overwrite
            // an earlier non-empty one.
            if (customIconUri_ == null || value != "") {
              CustomIconUri = value;
            }
            break;
          }
          case 26: {
            // For this scalar the last occurrence wins, even when it is empty.
            Id = input.ReadString();
            break;
          }
          case 32: {
            // A later occurrence overwrites an earlier one, even when the later value is false.
            IsDeleted = input.ReadBool();
            break;
          }
          case 42: {
            if (attorneyLinks_ == null) {
              AttorneyLinks = new global::SolreTro.DataTypes.Links();
            }
            // Same create-then-merge pattern as case 10, applied to the first of the eleven link
            // fields.
            input.ReadMessage(AttorneyLinks);
            break;
          }
          case 50: {
            if (chargedEntityViolationLinks_ == null) {
              ChargedEntityViolationLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(ChargedEntityViolationLinks);
            break;
          }
          case 58: {
            if (courtActivityAttachmentLinks_ == null) {
              CourtActivityAttachmentLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(CourtActivityAttachmentLinks);
            break;
          }
          case 66: {
            if (chargedEntityDecisionLink_ == null) {
              ChargedEntityDecisionLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(ChargedEntityDecisionLink);
            break;
          }
          case 74: {
            if (detentionHearingLinks_ == null) {
              DetentionHearingLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(DetentionHearingLinks);
            break;
          }
          case 82: {
            if (identityHearingLinks_ == null) {
              IdentityHearingLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(IdentityHearingLinks);
            break;
          }
          case 90: {
            if (chargingPresentationLink_ == null) {
              ChargingPresentationLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(ChargingPresentationLink);
            break;
          }
          case 98: {
            if (courtVenueLink_ == null) {
              CourtVenueLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(CourtVenueLink);
            break;
          }
          case 106: {
            if (demandAppearanceTypeLink_ == null) {
              DemandAppearanceTypeLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(DemandAppearanceTypeLink);
            break;
          }
          case 114: {
            if (initialAppearanceLink_ == null) {
              InitialAppearanceLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(InitialAppearanceLink);
            break;
          }
          case 122: {
            // Field 15 is the highest field number here, and its tag 122 still fits in one byte,
            // as CalculateSize assumes.
            if (personBusinessLink_ == null) {
              PersonBusinessLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(PersonBusinessLink);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
