/*
 * Protocol Buffers message holding workflow-selector parameters: an id, a deletion flag, a
 * creation timestamp, nullable string settings and a repeated list of named items. Reads arrive
 * through `MergeFrom(CodedInputStream)`, which hands off to `InternalMergeFrom`. Writes go through
 * `WriteTo` to `InternalWriteTo`. `CalculateSize` must count exactly the bytes `InternalWriteTo`
 * emits, under the same conditions. The nullable strings use wrapper codecs, so null (absent)
 * stays distinct from empty. Unknown fields are kept in `_unknownFields` and written back, so data
 * from other schemas survives a round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Obnonor.UIModule.Workflows.Parameters.Dto {

#region Messages
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class WorkflowSelectorWorkflowParameters : pb::IMessage<WorkflowSelectorWorkflowParameters>
    , pb::IBufferMessage
{
  /// <summary>
  /// The shared parser's factory gives each parse a fresh empty instance, which `InternalMergeFrom`
  /// then fills.
  /// </summary>
  private static readonly pb::MessageParser<WorkflowSelectorWorkflowParameters> _parser = new pb::MessageParser<WorkflowSelectorWorkflowParameters>(() => new WorkflowSelectorWorkflowParameters());
  /// <summary>
  /// Holds fields whose tags this type doesn't recognise. It stays null until the first such field
  /// is read.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<WorkflowSelectorWorkflowParameters> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is the first message type declared in the companion reflection class's file
    // descriptor.
    get { return global::Obnonor.UIModule.Workflows.Parameters.Dto.WorkflowSelectorWorkflowParametersReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public WorkflowSelectorWorkflowParameters() {
  }

  /// <summary>
  /// Strings and the bool are assigned directly because they are immutable. The timestamp, the list
  /// and the unknown fields are cloned, so the copy shares no mutable state with `other`.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public WorkflowSelectorWorkflowParameters(WorkflowSelectorWorkflowParameters other) : this() {
    id_ = other.id_;
    isDeleted_ = other.isDeleted_;
    createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
    CustomIconUri = other.CustomIconUri;
    WorkflowName = other.WorkflowName;
    ContextCreatorRegisteredName = other.ContextCreatorRegisteredName;
    workflowParametersByCategoryName_ = other.workflowParametersByCategoryName_.Clone();
    TitleLabel = other.TitleLabel;
    SelectorLabel = other.SelectorLabel;
    SelectorWatermark = other.SelectorWatermark;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public WorkflowSelectorWorkflowParameters Clone() {
    return new WorkflowSelectorWorkflowParameters(this);
  }

  /// <summary>Field number for the "Id" field.</summary>
  public const int IdFieldNumber = 1;
  /// <summary>
  /// `Id` is a plain proto3 string. It starts as "" and can never be null, because the setter
  /// passes the value through `CheckNotNull`, which throws `ArgumentNullException` for null.
  /// </summary>
  private string id_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Id {
    get { return id_; }
    set {
      id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "IsDeleted" field.</summary>
  public const int IsDeletedFieldNumber = 2;
  private bool isDeleted_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsDeleted {
    get { return isDeleted_; }
    set {
      isDeleted_ = value;
    }
  }

  /// <summary>Field number for the "CreatedDate" field.</summary>
  public const int CreatedDateFieldNumber = 3;
  /// <summary>
  /// Null means the timestamp is absent. Any non-null timestamp is written, even one holding zero.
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
  public const int CustomIconUriFieldNumber = 4;
  /// <summary>
  /// Null means unset. Because this field goes through a wrapper codec, an empty string is a real
  /// value and is still written, unlike an empty `Id`.
  /// </summary>
  private string customIconUri_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string CustomIconUri {
    get { return customIconUri_; }
    set {
      customIconUri_ = value;
    }

  }

  /// <summary>Field number for the "WorkflowName" field.</summary>
  public const int WorkflowNameFieldNumber = 5;
  private string workflowName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string WorkflowName {
    get { return workflowName_; }
    set {
      workflowName_ = value;
    }

  }

  /// <summary>Field number for the "ContextCreatorRegisteredName" field.</summary>
  public const int ContextCreatorRegisteredNameFieldNumber = 6;
  private string contextCreatorRegisteredName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ContextCreatorRegisteredName {
    get { return contextCreatorRegisteredName_; }
    set {
      contextCreatorRegisteredName_ = value;
    }

  }

  /// <summary>Field number for the "WorkflowParametersByCategoryName" field.</summary>
  public const int WorkflowParametersByCategoryNameFieldNumber = 7;
  /// <summary>
  /// The list is readonly and never null, and the property has no setter. Callers add or remove
  /// items in place.
  /// </summary>
  private readonly pbc::RepeatedField<global::SolreTro.Platform.Dto.NamedItem> workflowParametersByCategoryName_ = new pbc::RepeatedField<global::SolreTro.Platform.Dto.NamedItem>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::SolreTro.Platform.Dto.NamedItem> WorkflowParametersByCategoryName {
    get { return workflowParametersByCategoryName_; }
  }

  /// <summary>Field number for the "TitleLabel" field.</summary>
  public const int TitleLabelFieldNumber = 8;
  private string titleLabel_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string TitleLabel {
    get { return titleLabel_; }
    set {
      titleLabel_ = value;
    }

  }

  /// <summary>Field number for the "SelectorLabel" field.</summary>
  public const int SelectorLabelFieldNumber = 9;
  private string selectorLabel_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string SelectorLabel {
    get { return selectorLabel_; }
    set {
      selectorLabel_ = value;
    }

  }

  /// <summary>Field number for the "SelectorWatermark" field.</summary>
  public const int SelectorWatermarkFieldNumber = 10;
  private string selectorWatermark_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string SelectorWatermark {
    get { return selectorWatermark_; }
    set {
      selectorWatermark_ = value;
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The `as` cast turns any object of another type into null, which the typed overload answers
    // with false.
    return Equals(other as WorkflowSelectorWorkflowParameters);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(WorkflowSelectorWorkflowParameters other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Cheap scalar comparisons come first; the repeated list and the unknown fields are compared
    // last.
    if (Id != other.Id) return false;
    if (IsDeleted != other.IsDeleted) return false;
    if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
    if (CustomIconUri != other.CustomIconUri) return false;
    if (WorkflowName != other.WorkflowName) return false;
    if (ContextCreatorRegisteredName != other.ContextCreatorRegisteredName) return false;
    // `RepeatedField.Equals` compares element by element, in order.
    if(!workflowParametersByCategoryName_.Equals(other.workflowParametersByCategoryName_)) return false;
    if (TitleLabel != other.TitleLabel) return false;
    if (SelectorLabel != other.SelectorLabel) return false;
    if (SelectorWatermark != other.SelectorWatermark) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Only fields that would be written are mixed in, matching `Equals` field for field, so equal
    // messages hash alike. Example: a message with only `Id` "a" set hashes to `1 ^
    // "a".GetHashCode()`.
    int hash = 1;
    if (Id.Length != 0) hash ^= Id.GetHashCode();
    if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
    if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
    if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
    if (workflowName_ != null) hash ^= WorkflowName.GetHashCode();
    if (contextCreatorRegisteredName_ != null) hash ^= ContextCreatorRegisteredName.GetHashCode();
    hash ^= workflowParametersByCategoryName_.GetHashCode();
    if (titleLabel_ != null) hash ^= TitleLabel.GetHashCode();
    if (selectorLabel_ != null) hash ^= SelectorLabel.GetHashCode();
    if (selectorWatermark_ != null) hash ^= SelectorWatermark.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces the JSON diagnostic form, which the `DebuggerDisplay` attribute above also shows.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // `WriteRawMessage` calls back into `InternalWriteTo` below.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each raw tag is the field number shifted left by three, ORed with the wire type. `Id` is
    // field 1, length-delimited (2), giving 10. `IsDeleted` is field 2, varint (0), giving 16.
    // `CreatedDate` is field 3, giving 26. A default `Id` or a false flag writes nothing.
    if (Id.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(Id);
    }
    if (IsDeleted != false) {
      output.WriteRawTag(16);
      output.WriteBool(IsDeleted);
    }
    if (createdDate_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(CreatedDate);
    }
    if (customIconUri_ != null) {
      // The wrapper codec writes its own tag, 34 for field 4, followed by the wrapped string.
      _single_customIconUri_codec.WriteTagAndValue(ref output, CustomIconUri);
    }
    if (workflowName_ != null) {
      _single_workflowName_codec.WriteTagAndValue(ref output, WorkflowName);
    }
    if (contextCreatorRegisteredName_ != null) {
      _single_contextCreatorRegisteredName_codec.WriteTagAndValue(ref output, ContextCreatorRegisteredName);
    }
    // Each item is written under tag 58. An empty list writes nothing.
    workflowParametersByCategoryName_.WriteTo(ref output, _repeated_workflowParametersByCategoryName_codec);
    if (titleLabel_ != null) {
      _single_titleLabel_codec.WriteTagAndValue(ref output, TitleLabel);
    }
    if (selectorLabel_ != null) {
      _single_selectorLabel_codec.WriteTagAndValue(ref output, SelectorLabel);
    }
    if (selectorWatermark_ != null) {
      _single_selectorWatermark_codec.WriteTagAndValue(ref output, SelectorWatermark);
    }
    // Unknown fields are written after all known fields, with their original tags.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must mirror `InternalWriteTo` condition for condition, because this size serves as the
    // length prefix when the message is nested.
    int size = 0;
    if (Id.Length != 0) {
      // Tag 10 fits in one byte, hence the `1 +`. For example, `Id` "ab" adds 1 + (1 length byte +
      // 2 data bytes) = 4.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
    }
    if (IsDeleted != false) {
      // One byte for tag 16 plus one byte for the bool varint.
      size += 1 + 1;
    }
    if (createdDate_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
    }
    if (customIconUri_ != null) {
      size += _single_customIconUri_codec.CalculateSizeWithTag(CustomIconUri);
    }
    if (workflowName_ != null) {
      size += _single_workflowName_codec.CalculateSizeWithTag(WorkflowName);
    }
    if (contextCreatorRegisteredName_ != null) {
      size += _single_contextCreatorRegisteredName_codec.CalculateSizeWithTag(ContextCreatorRegisteredName);
    }
    size += workflowParametersByCategoryName_.CalculateSize(_repeated_workflowParametersByCategoryName_codec);
    if (titleLabel_ != null) {
      size += _single_titleLabel_codec.CalculateSizeWithTag(TitleLabel);
    }
    if (selectorLabel_ != null) {
      size += _single_selectorLabel_codec.CalculateSizeWithTag(SelectorLabel);
    }
    if (selectorWatermark_ != null) {
      size += _single_selectorWatermark_codec.CalculateSizeWithTag(SelectorWatermark);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(WorkflowSelectorWorkflowParameters other) {
    // A null source leaves this message unchanged.
    if (other == null) {
      return;
    }
    // For proto3 scalars, a default value in `other` means "not set". So an empty `Id` or a false
    // `IsDeleted` never overwrites, and a merge can't reset `IsDeleted` to false.
    if (other.Id.Length != 0) {
      Id = other.Id;
    }
    if (other.IsDeleted != false) {
      IsDeleted = other.IsDeleted;
    }
    // The timestamp is merged into the existing one, or into a fresh one if there is none, rather
    // than replaced by reference.
    if (other.createdDate_ != null) {
      if (createdDate_ == null) {
        CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
      }
      CreatedDate.MergeFrom(other.CreatedDate);
    }
    if (other.customIconUri_ != null) {
      // A wrapped string is copied when this side is unset or `other`'s value is non-empty. An
      // empty string from `other` fills a null `CustomIconUri` but doesn't overwrite "x".
      if (customIconUri_ == null || other.CustomIconUri != "") {
        CustomIconUri = other.CustomIconUri;
      }
    }
    if (other.workflowName_ != null) {
      if (workflowName_ == null || other.WorkflowName != "") {
        WorkflowName = other.WorkflowName;
      }
    }
    if (other.contextCreatorRegisteredName_ != null) {
      if (contextCreatorRegisteredName_ == null || other.ContextCreatorRegisteredName != "") {
        ContextCreatorRegisteredName = other.ContextCreatorRegisteredName;
      }
    }
    // Items are appended, not replaced, so merging the same source twice duplicates its entries.
    workflowParametersByCategoryName_.Add(other.workflowParametersByCategoryName_);
    if (other.titleLabel_ != null) {
      if (titleLabel_ == null || other.TitleLabel != "") {
        TitleLabel = other.TitleLabel;
      }
    }
    if (other.selectorLabel_ != null) {
      if (selectorLabel_ == null || other.SelectorLabel != "") {
        SelectorLabel = other.SelectorLabel;
      }
    }
    if (other.selectorWatermark_ != null) {
      if (selectorWatermark_ == null || other.SelectorWatermark != "") {
        SelectorWatermark = other.SelectorWatermark;
      }
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // `ReadRawMessage` calls back into `InternalMergeFrom` below.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // `ReadTag` returns 0 at the end of input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    // Wire type 4 marks the end of a group. Reading stops there and the rest is left to the
    // enclosing reader.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          // Unrecognised tags are stored rather than skipped, so `InternalWriteTo` can write them
          // back.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // If a singular field appears more than once in the stream, the last occurrence wins.
          Id = input.ReadString();
          break;
        }
        case 16: {
          IsDeleted = input.ReadBool();
          break;
        }
        case 26: {
          // Repeated occurrences of tag 26 merge into the same timestamp instead of replacing it.
          if (createdDate_ == null) {
            CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
          }
          input.ReadMessage(CreatedDate);
          break;
        }
        case 34: {
          string value = _single_customIconUri_codec.Read(ref input);
          // This applies the same null-versus-empty rule as `MergeFrom`: a read "" replaces only
          // an unset value.
          if (customIconUri_ == null || value != "") {
            CustomIconUri = value;
          }
          break;
        }
        case 42: {
          string value = _single_workflowName_codec.Read(ref input);
          if (workflowName_ == null || value != "") {
            WorkflowName = value;
          }
          break;
        }
        case 50: {
          string value = _single_contextCreatorRegisteredName_codec.Read(ref input);
          if (contextCreatorRegisteredName_ == null || value != "") {
            ContextCreatorRegisteredName = value;
          }
          break;
        }
        case 58: {
          // Each occurrence of tag 58 appends to the list.
          workflowParametersByCategoryName_.AddEntriesFrom(ref input, _repeated_workflowParametersByCategoryName_codec);
          break;
        }
        case 66: {
          string value = _single_titleLabel_codec.Read(ref input);
          if (titleLabel_ == null || value != "") {
            TitleLabel = value;
          }
          break;
        }
        case 74: {
          string value = _single_selectorLabel_codec.Read(ref input);
          if (selectorLabel_ == null || value != "") {
            SelectorLabel = value;
          }
          break;
        }
        case 82: {
          string value = _single_selectorWatermark_codec.Read(ref input);
          if (selectorWatermark_ == null || value != "") {
            SelectorWatermark = value;
          }
          break;
        }
      }
    }
  }

  /// <summary>
  /// Each codec is built with its field's full tag, field number shifted left by three ORed with 2,
  /// so 34 = 4 &lt;&lt; 3 | 2. `ForClassWrapper` encodes the string inside a wrapper message, which
  /// is what lets null mean absent.
  /// </summary>
  private static readonly pb::FieldCodec<string> _single_customIconUri_codec
      = pb::FieldCodec.ForClassWrapper<string>(34);
  private static readonly pb::FieldCodec<string> _single_workflowName_codec
      = pb::FieldCodec.ForClassWrapper<string>(42);
  private static readonly pb::FieldCodec<string> _single_contextCreatorRegisteredName_codec
      = pb::FieldCodec.ForClassWrapper<string>(50);
  /// <summary>
  /// Each list element is parsed with `NamedItem.Parser` under tag 58, which is 7 &lt;&lt; 3 | 2.
  /// </summary>
  private static readonly pb::FieldCodec<global::SolreTro.Platform.Dto.NamedItem> _repeated_workflowParametersByCategoryName_codec
      = pb::FieldCodec.ForMessage(58, global::SolreTro.Platform.Dto.NamedItem.Parser);
  private static readonly pb::FieldCodec<string> _single_titleLabel_codec
      = pb::FieldCodec.ForClassWrapper<string>(66);
  private static readonly pb::FieldCodec<string> _single_selectorLabel_codec
      = pb::FieldCodec.ForClassWrapper<string>(74);
  private static readonly pb::FieldCodec<string> _single_selectorWatermark_codec
      = pb::FieldCodec.ForClassWrapper<string>(82);

}

#endregion

}

#endregion Designer generated code
