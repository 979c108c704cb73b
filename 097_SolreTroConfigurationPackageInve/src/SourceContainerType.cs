/*
 * Defines a protobuf message with a timestamp, five optional strings carried as StringValue
 * wrappers, a plain string Id and a deletion flag, plus a static holder that builds the message's
 * descriptor from embedded bytes. The wrapper strings use null for absent, while Id uses an empty
 * string and IsDeleted uses false, so the write, size, hash and merge paths test null for the
 * wrappers and emptiness or false for the rest. Bytes come in through Parser or MergeFrom and go
 * out through WriteTo, and both route through the IBufferMessage members. CalculateSize follows
 * the same branches as InternalWriteTo, so the sizes it reports match what is written.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from SourceContainerType.proto</summary>
  public static class SourceContainerTypeReflection {

    #region Descriptor
    /// <summary>File descriptor for SourceContainerType.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor and read-only afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static SourceContainerTypeReflection() {
      // The static constructor runs once, before the first use of the class, and decodes the
      // embedded base64 text into serialized descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChlTb3VyY2VDb250YWluZXJUeXBlLnByb3RvEjVpbjhkZXZlbG9wbWVudC5j",
            "b25maWd1cmF0aW9ucGFja2FnZS5pbnZlc3RpZ2F0aW9uLmR0bxofZ29vZ2xl",
            "L3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dy",
            "YXBwZXJzLnByb3RvIv0CChNTb3VyY2VDb250YWluZXJUeXBlEjAKDGNyZWF0",
            "ZWRfZGF0ZRgBIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoP",
            "Y3VzdG9tX2ljb25fdXJpGAIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmlu",
            "Z1ZhbHVlEjEKC2Rlc2NyaXB0aW9uGAMgASgLMhwuZ29vZ2xlLnByb3RvYnVm",
            "LlN0cmluZ1ZhbHVlEjgKEmRldGFpbF9kZXNjcmlwdGlvbhgEIAEoCzIcLmdv",
            "b2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5ChNkaXNwbGF5X2Rlc2NyaXB0",
            "aW9uGAUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEgoKAmlk",
            "GAYgASgJEhIKCmlzX2RlbGV0ZWQYByABKAgSNQoPcHJvZ3JhbW1hdGljX2lk",
            "GAggASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlQjiqAjVJbjhE",
            "ZXZlbG9wbWVudC5Db25maWd1cmF0aW9uUGFja2FnZS5JbnZlc3RpZ2F0aW9u",
            "LkR0b2IGcHJvdG8z"));
      // Builds the descriptor from those bytes and from the Timestamp and wrapper file descriptors
      // it depends on. It also binds the message's CLR type, parser and property names, which are
      // listed in field-number order, 1 to 8, to match the FieldNumber constants below.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.SourceContainerType), global::SolreTro.ConfigurationPackage.Investigation.Dto.SourceContainerType.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "ProgrammaticId" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class SourceContainerType : pb::IMessage<SourceContainerType>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The factory gives each parse a fresh, empty instance, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<SourceContainerType> _parser = new pb::MessageParser<SourceContainerType>(() => new SourceContainerType());
      /// <summary>
      /// Holds fields read during parsing whose tags this schema does not know, so writing the
      /// message again keeps them. It stays null until the first such field arrives.
      /// </summary>
      private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SourceContainerType> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the only message type bound in the reflection holder's type-info array.
      get { return global::SolreTro.ConfigurationPackage.Investigation.Dto.SourceContainerTypeReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SourceContainerType() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SourceContainerType(SourceContainerType other) : this() {
      // The Timestamp is cloned because it is mutable and MergeFrom changes it in place. The
      // strings are immutable .NET values, so sharing the references is enough.
      createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
      CustomIconUri = other.CustomIconUri;
      Description = other.Description;
      DetailDescription = other.DetailDescription;
      DisplayDescription = other.DisplayDescription;
      id_ = other.id_;
      isDeleted_ = other.isDeleted_;
      ProgrammaticId = other.ProgrammaticId;
      // Cloned so that later merges into this copy do not change the source's unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SourceContainerType Clone() {
      return new SourceContainerType(this);
    }

    /// <summary>Field number for the "created_date" field.</summary>
    public const int CreatedDateFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent, and every write, size and hash path skips it then.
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
    /// Null means the wrapper is absent. An empty string is a different state: it is present and is
    /// still written.
    /// </summary>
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
    /// Starts as an empty string, and the setter refuses null, so the Id.Length checks below never
    /// meet null.
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Id {
      get { return id_; }
      set {
        // CheckNotNull throws ArgumentNullException when given null.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "is_deleted" field.</summary>
    public const int IsDeletedFieldNumber = 7;
    /// <summary>
    /// False is the default and is never written to the wire.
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
    private string programmaticId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ProgrammaticId {
      get { return programmaticId_; }
      set {
        programmaticId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SourceContainerType);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SourceContainerType other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side before it calls Timestamp's own value equality.
      if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
      // String != compares by value. Two nulls are equal, but null and "" differ, matching the
      // wrapper's absent and empty states.
      if (CustomIconUri != other.CustomIconUri) return false;
      if (Description != other.Description) return false;
      if (DetailDescription != other.DetailDescription) return false;
      if (DisplayDescription != other.DisplayDescription) return false;
      if (Id != other.Id) return false;
      if (IsDeleted != other.IsDeleted) return false;
      if (ProgrammaticId != other.ProgrammaticId) return false;
      // Unknown fields count too, so two messages with the same known fields but different
      // unrecognized data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XORs the hashes of the set fields onto a seed of 1, so an empty message hashes to 1. With
      // only IsDeleted set to true, the result is 1 ^ true.GetHashCode() = 1 ^ 1 = 0.
      int hash = 1;
      if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
      if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
      if (description_ != null) hash ^= Description.GetHashCode();
      if (detailDescription_ != null) hash ^= DetailDescription.GetHashCode();
      if (displayDescription_ != null) hash ^= DisplayDescription.GetHashCode();
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
      if (programmaticId_ != null) hash ^= ProgrammaticId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Returns the message as JSON text meant for display and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage hands the work to InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (createdDate_ != null) {
        // 10 is (1 << 3) | 2, meaning field 1 with the length-delimited wire type that nested
        // messages use.
        output.WriteRawTag(10);
        output.WriteMessage(CreatedDate);
      }
      if (customIconUri_ != null) {
        // The codec writes tag 18 and a nested StringValue. Because presence is tested by null, an
        // empty string is still written.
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
      // An empty Id is the default and writes nothing.
      if (Id.Length != 0) {
        // 50 is (6 << 3) | 2, meaning field 6 as a length-delimited string.
        output.WriteRawTag(50);
        output.WriteString(Id);
      }
      if (IsDeleted != false) {
        // 56 is (7 << 3) | 0, meaning field 7 as a varint.
        output.WriteRawTag(56);
        output.WriteBool(IsDeleted);
      }
      if (programmaticId_ != null) {
        _single_programmaticId_codec.WriteTagAndValue(ref output, ProgrammaticId);
      }
      // Unknown fields are written last, after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Follows InternalWriteTo branch for branch, so the two always agree on which fields are
      // present.
      int size = 0;
      if (createdDate_ != null) {
        // One byte for tag 10, plus ComputeMessageSize, which already includes the Timestamp's
        // length prefix.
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
        // For example, Id "abc" costs 1 tag byte, 1 length byte and 3 bytes of text, 5 in all.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (IsDeleted != false) {
        // One byte for tag 56 and one byte for the varint-encoded bool.
        size += 1 + 1;
      }
      if (programmaticId_ != null) {
        size += _single_programmaticId_codec.CalculateSizeWithTag(ProgrammaticId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SourceContainerType other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // The Timestamp is merged field by field into an existing or new instance rather than taking
      // other's reference, so the two messages never share it.
      if (other.createdDate_ != null) {
        if (createdDate_ == null) {
          CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        CreatedDate.MergeFrom(other.CreatedDate);
      }
      if (other.customIconUri_ != null) {
        // An empty wrapper in other only fills a field that is absent here. With this "a" and
        // other "", this keeps "a". With this null and other "", this becomes "".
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
      // An empty Id in other counts as unset, so merging never clears Id.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      // A false IsDeleted in other counts as unset, so merging never turns true back to false.
      if (other.IsDeleted != false) {
        IsDeleted = other.IsDeleted;
      }
      if (other.programmaticId_ != null) {
        if (programmaticId_ == null || other.ProgrammaticId != "") {
          ProgrammaticId = other.ProgrammaticId;
        }
      }
      // Combines both unknown-field sets into the one held here.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage hands the work to InternalMergeFrom below.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
      // order and may repeat.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags that match no case are kept rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated field 1 merges into the same Timestamp instead of replacing it.
            if (createdDate_ == null) {
              CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CreatedDate);
            break;
          }
          case 18: {
            string value = _single_customIconUri_codec.Read(ref input);
            // Follows the same rule as MergeFrom: an empty value only fills a field that is absent
            // here.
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
            // For a plain scalar, a later occurrence overwrites an earlier one, so the last one
            // wins.
            Id = input.ReadString();
            break;
          }
          case 56: {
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
        }
      }
    }

    /// <summary>
    /// Each codec reads and writes a string wrapped in a StringValue message under a fixed tag.
    /// Tags 18, 26, 34, 42 and 66 are field numbers 2, 3, 4, 5 and 8 shifted left by 3, with wire
    /// type 2.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_customIconUri_codec
        = pb::FieldCodec.ForClassWrapper<string>(18);
    private static readonly pb::FieldCodec<string> _single_description_codec
        = pb::FieldCodec.ForClassWrapper<string>(26);
    private static readonly pb::FieldCodec<string> _single_detailDescription_codec
        = pb::FieldCodec.ForClassWrapper<string>(34);
    private static readonly pb::FieldCodec<string> _single_displayDescription_codec
        = pb::FieldCodec.ForClassWrapper<string>(42);
    private static readonly pb::FieldCodec<string> _single_programmaticId_codec
        = pb::FieldCodec.ForClassWrapper<string>(66);
  }
  #endregion
}

#endregion Designer generated code
