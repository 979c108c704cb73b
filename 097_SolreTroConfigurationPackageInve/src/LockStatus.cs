/*
 * Holds one lock status record as a protobuf message: a creation timestamp, five optional strings
 * carried as StringValue wrappers so that unset (null) differs from empty, a plain string Id, a
 * deleted flag and two Links sub-messages. WriteTo sends output through InternalWriteTo, and
 * MergeFrom(CodedInputStream) sends input through InternalMergeFrom. CalculateSize must add up
 * exactly the bytes that InternalWriteTo emits. Fields at their default (null, "" for Id, false)
 * are left off the wire and out of the hash. The copy constructor deep-copies the sub-messages so
 * that a clone can be changed without touching the source.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class LockStatus : pb::IMessage<LockStatus>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by all callers; its factory gives each parse a fresh empty LockStatus
    /// to fill.
    /// </summary>
    private static readonly pb::MessageParser<LockStatus> _parser = new pb::MessageParser<LockStatus>(() => new LockStatus());
    /// <summary>
    /// Collects tags that InternalMergeFrom does not recognise so they are written back out
    /// unchanged; it stays null until one is read.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<LockStatus> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Relies on LockStatus being the first message type in its file descriptor; if the order of
      // messages there changed, this would return another type's descriptor.
      get { return global::SolreTro.ConfigurationPackage.Investigation.Dto.LockStatusReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LockStatus() {
      // OnConstruction is a partial hook; if no other part of the class implements it, C# drops
      // the call.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LockStatus(LockStatus other) : this() {
      // Sub-messages are cloned rather than shared, so a later MergeFrom on the copy cannot change
      // the source's Timestamp or Links; strings are immutable and are simply assigned.
      createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
      CustomIconUri = other.CustomIconUri;
      Description = other.Description;
      DetailDescription = other.DetailDescription;
      DisplayDescription = other.DisplayDescription;
      // Assigns the field directly and skips the setter's null check; this is safe because the
      // source's id_ starts as "" and its setter rejects null, so it is never null.
      id_ = other.id_;
      isDeleted_ = other.isDeleted_;
      ProgrammaticId = other.ProgrammaticId;
      accountLinks_ = other.accountLinks_ != null ? other.accountLinks_.Clone() : null;
      bankStatementLinks_ = other.bankStatementLinks_ != null ? other.bankStatementLinks_.Clone() : null;
      // Unknown fields are cloned too, so a copy writes the same extra bytes as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LockStatus Clone() {
      // Produces a deep copy through the copy constructor.
      return new LockStatus(this);
    }

    /// <summary>Field number for the "created_date" field.</summary>
    public const int CreatedDateFieldNumber = 1;
    /// <summary>
    /// Null means absent: the field is then neither written nor hashed, and MergeFrom leaves the
    /// target's value alone.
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
    /// Tag 18 is field 2 shifted left by three, OR wire type 2 (length-delimited). The codec wraps
    /// the value in StringValue, so null is left off the wire while "" is still written as an empty
    /// wrapper.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(18);
    private string customIconUri_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CustomIconUri {
      get { return customIconUri_; }
      set {
        customIconUri_ = value;
      }
    }

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 3;
    /// <summary>
    /// Tag 26 = 3 &lt;&lt; 3 | 2, which is the same StringValue wrapping as CustomIconUri.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_description_codec = pb::FieldCodec.ForClassWrapper<string>(26);
    private string description_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Description {
      get { return description_; }
      set {
        description_ = value;
      }
    }

    /// <summary>Field number for the "detail_description" field.</summary>
    public const int DetailDescriptionFieldNumber = 4;
    /// <summary>
    /// Tag 34 = 4 &lt;&lt; 3 | 2, wrapped as StringValue.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_detailDescription_codec = pb::FieldCodec.ForClassWrapper<string>(34);
    private string detailDescription_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DetailDescription {
      get { return detailDescription_; }
      set {
        detailDescription_ = value;
      }
    }

    /// <summary>Field number for the "display_description" field.</summary>
    public const int DisplayDescriptionFieldNumber = 5;
    /// <summary>
    /// Tag 42 = 5 &lt;&lt; 3 | 2, wrapped as StringValue.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_displayDescription_codec = pb::FieldCodec.ForClassWrapper<string>(42);
    private string displayDescription_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DisplayDescription {
      get { return displayDescription_; }
      set {
        displayDescription_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 6;
    /// <summary>
    /// Starts as "" and not null; an empty Id counts as absent and is not serialized.
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Id {
      get { return id_; }
      set {
        // CheckNotNull throws on null, which keeps id_ non-null so that Id.Length in GetHashCode,
        // InternalWriteTo and CalculateSize never fails.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "is_deleted" field.</summary>
    public const int IsDeletedFieldNumber = 7;
    /// <summary>
    /// Only true is written; false is the default and is left off the wire.
    /// </summary>
    private bool isDeleted_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsDeleted {
      get { return isDeleted_; }
      set {
        isDeleted_ = value;
      }
    }

    /// <summary>Field number for the "programmatic_id" field.</summary>
    public const int ProgrammaticIdFieldNumber = 8;
    /// <summary>
    /// Tag 66 = 8 &lt;&lt; 3 | 2, wrapped as StringValue.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_programmaticId_codec = pb::FieldCodec.ForClassWrapper<string>(66);
    private string programmaticId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ProgrammaticId {
      get { return programmaticId_; }
      set {
        programmaticId_ = value;
      }
    }

    /// <summary>Field number for the "account_links" field.</summary>
    public const int AccountLinksFieldNumber = 9;
    /// <summary>
    /// Null means no account links; when present, the value is written as a nested message under
    /// tag 74.
    /// </summary>
    private global::SolreTro.DataTypes.Links accountLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links AccountLinks {
      get { return accountLinks_; }
      set {
        accountLinks_ = value;
      }
    }

    /// <summary>Field number for the "bank_statement_links" field.</summary>
    public const int BankStatementLinksFieldNumber = 10;
    private global::SolreTro.DataTypes.Links bankStatementLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links BankStatementLinks {
      get { return bankStatementLinks_; }
      set {
        bankStatementLinks_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, and the typed Equals then returns false.
      return Equals(other as LockStatus);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(LockStatus other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and compares non-null Timestamps by value.
      if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
      // String != compares values, so an unset wrapper (null) and an empty string count as
      // different.
      if (CustomIconUri != other.CustomIconUri) return false;
      if (Description != other.Description) return false;
      if (DetailDescription != other.DetailDescription) return false;
      if (DisplayDescription != other.DisplayDescription) return false;
      if (Id != other.Id) return false;
      if (IsDeleted != other.IsDeleted) return false;
      if (ProgrammaticId != other.ProgrammaticId) return false;
      if (!object.Equals(AccountLinks, other.AccountLinks)) return false;
      if (!object.Equals(BankStatementLinks, other.BankStatementLinks)) return false;
      // Unknown fields count as well, so two messages that differ only in unrecognised data are
      // not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field that is not at its default. For example, a message
      // whose only set field is IsDeleted = true hashes to 1 ^ true.GetHashCode().
      int hash = 1;
      if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
      if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
      if (description_ != null) hash ^= Description.GetHashCode();
      if (detailDescription_ != null) hash ^= DetailDescription.GetHashCode();
      if (displayDescription_ != null) hash ^= DisplayDescription.GetHashCode();
      // Id.Length is used instead of a null check because Id is never null.
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
      if (programmaticId_ != null) hash ^= ProgrammaticId.GetHashCode();
      if (accountLinks_ != null) hash ^= AccountLinks.GetHashCode();
      if (bankStatementLinks_ != null) hash ^= BankStatementLinks.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Returns a JSON form meant for diagnostics; the DebuggerDisplay attribute on the class
      // shows this text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo through IBufferMessage.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field-number order. Tag 10 = 1 << 3 | 2 marks the
      // Timestamp as a length-delimited message.
      if (createdDate_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(CreatedDate);
      }
      if (customIconUri_ != null) {
        // The codec writes the tag, a length and the StringValue body; a value of "" still
        // produces the tag and a zero length.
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
      // Tag 50 = 6 << 3 | 2, a plain string with no wrapper, so an empty Id writes nothing.
      if (Id.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Id);
      }
      if (IsDeleted != false) {
        // Tag 56 = 7 << 3 | 0 (varint).
        output.WriteRawTag(56);
        output.WriteBool(IsDeleted);
      }
      if (programmaticId_ != null) {
        _single_programmaticId_codec.WriteTagAndValue(ref output, ProgrammaticId);
      }
      if (accountLinks_ != null) {
        // Tag 74 = 9 << 3 | 2; tag 82 below is field 10 with the same wire type.
        output.WriteRawTag(74);
        output.WriteMessage(AccountLinks);
      }
      if (bankStatementLinks_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(BankStatementLinks);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, after all known fields.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must match InternalWriteTo branch for branch. Every known tag is below 128, so each costs
      // one byte, hence the "1 +" terms.
      int size = 0;
      if (createdDate_ != null) {
        // ComputeMessageSize includes the varint length prefix as well as the body.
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
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (IsDeleted != false) {
        // One tag byte plus one varint byte for true.
        size += 1 + 1;
      }
      if (programmaticId_ != null) {
        size += _single_programmaticId_codec.CalculateSizeWithTag(ProgrammaticId);
      }
      if (accountLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AccountLinks);
      }
      if (bankStatementLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BankStatementLinks);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(LockStatus other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      if (other.createdDate_ != null) {
        // A missing Timestamp is created and then merged into, so an existing one is updated in
        // place rather than replaced.
        if (createdDate_ == null) {
          CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        CreatedDate.MergeFrom(other.CreatedDate);
      }
      if (other.customIconUri_ != null) {
        // Rule for wrapped strings: copy when the target is unset or the source is non-empty. If
        // the target is "a" and the source is "", the target stays "a". If the target is null and
        // the source is "", the target becomes "".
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
      // Id is copied only when non-empty and IsDeleted only when true, so a merge never clears
      // either field.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.IsDeleted != false) {
        IsDeleted = other.IsDeleted;
      }
      if (other.programmaticId_ != null) {
        if (programmaticId_ == null || other.ProgrammaticId != "") {
          ProgrammaticId = other.ProgrammaticId;
        }
      }
      if (other.accountLinks_ != null) {
        // Links are merged into the existing instance, or into a new one, instead of being
        // replaced.
        if (accountLinks_ == null) {
          AccountLinks = new global::SolreTro.DataTypes.Links();
        }
        AccountLinks.MergeFrom(other.AccountLinks);
      }
      if (other.bankStatementLinks_ != null) {
        if (bankStatementLinks_ == null) {
          BankStatementLinks = new global::SolreTro.DataTypes.Links();
        }
        BankStatementLinks.MergeFrom(other.BankStatementLinks);
      }
      // Unknown fields from both messages are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage calls InternalMergeFrom, so parsing merges into the current state rather
      // than clearing it first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unmatched tags are kept, including a known field number that arrives with another
            // wire type. For example, field 6 sent as a varint has tag 48 and lands here.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If the field appears more than once, each occurrence merges into the same Timestamp.
            if (createdDate_ == null) {
              CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CreatedDate);
            break;
          }
          case 18: {
            string value = _single_customIconUri_codec.Read(ref input);
            // Applies the same null-or-non-empty rule as MergeFrom(LockStatus).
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
            // The last occurrence wins, even if it is empty.
            Id = input.ReadString();
            break;
          }
          case 56: {
            // Unlike MergeFrom(LockStatus), a parsed false does overwrite an earlier true.
            IsDeleted = input.ReadBool();
            break;
          }
          case 66: {
            string value = _single_programmaticId_codec.Read(ref input);
            if (programmaticId_ == null || value != "") {
              ProgrammaticId = value;
            }
            break;
          }
          case 74: {
            // A repeated Links field merges into the instance that already exists.
            if (accountLinks_ == null) {
              AccountLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(AccountLinks);
            break;
          }
          case 82: {
            if (bankStatementLinks_ == null) {
              BankStatementLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(BankStatementLinks);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
