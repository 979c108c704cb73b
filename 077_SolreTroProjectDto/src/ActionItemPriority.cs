/*
 * Defines an action item priority message and builds the protobuf descriptor that describes it.
 * The reflection class's static constructor turns embedded bytes into a FileDescriptor, and the
 * message's Descriptor property reads its message type from that. CustomIconUri, Description and
 * ProgrammaticId travel as StringValue wrappers held as nullable strings, where null means absent.
 * Id and IsDeleted are plain scalars that are left out of the output when empty or false.
 * Equality, hashing, size calculation, writing, merging and parsing all agree on which values
 * count as unset.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Project.Dto {

public static class ActionItemPriorityReflection {

  #region Descriptor
  /// <summary>
  /// Set once by the static constructor, so any read of Descriptor first triggers that constructor.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Runs before the first use of this class. The Timestamp and Wrappers descriptors are passed in
  /// because the message's fields use those types.
  /// </summary>
  static ActionItemPriorityReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChhBY3Rpb25JdGVtUHJpb3JpdHkucHJvdG8SGmluOGRldmVsb3BtZW50LnBy",
          "b2plY3QuZHRvGh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvGh5n",
          "b29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8ihwIKEkFjdGlvbkl0ZW1Q",
          "cmlvcml0eRIwCgxjcmVhdGVkX2RhdGUYASABKAsyGi5nb29nbGUucHJvdG9i",
          "dWYuVGltZXN0YW1wEjUKD2N1c3RvbV9pY29uX3VyaRgCIAEoCzIcLmdvb2ds",
          "ZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIxCgtkZXNjcmlwdGlvbhgDIAEoCzIc",
          "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIKCgJpZBgEIAEoCRISCgpp",
          "c19kZWxldGVkGAUgASgIEjUKD3Byb2dyYW1tYXRpY19pZBgGIAEoCzIcLmdv",
          "b2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZUIdqgIaSW44RGV2ZWxvcG1lbnQu",
          "UHJvamVjdC5EdG9iBnByb3RvMw=="));
    // Links the message type to its parser and to its six property names, given in field order, so
    // reflection can reach each field by name.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.Dto.ActionItemPriority), global::SolreTro.Project.Dto.ActionItemPriority.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "Id", "IsDeleted", "ProgrammaticId" }, null, null, null, null)
          }));
  }
  #endregion

}
#region Messages
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class ActionItemPriority : pb::IMessage<ActionItemPriority>
    , pb::IBufferMessage
{
  /// <summary>
  /// The factory hands ParseFrom an empty instance to fill.
  /// </summary>
  private static readonly pb::MessageParser<ActionItemPriority> _parser = new pb::MessageParser<ActionItemPriority>(() => new ActionItemPriority());
  /// <summary>
  /// Keeps fields whose tags this message does not recognise, so they are written back out
  /// unchanged; it stays null until such a field is read.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<ActionItemPriority> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 is right because the descriptor registers exactly one message type.
    get { return global::SolreTro.Project.Dto.ActionItemPriorityReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ActionItemPriority() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ActionItemPriority(ActionItemPriority other) : this() {
    // Timestamp is a mutable message, so it is deep-cloned to keep the copies independent. Strings
    // are immutable, so sharing them is enough.
    createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
    CustomIconUri = other.CustomIconUri;
    Description = other.Description;
    id_ = other.id_;
    isDeleted_ = other.isDeleted_;
    ProgrammaticId = other.ProgrammaticId;
    // Unknown fields are cloned too, so later merges into either copy do not affect the other.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ActionItemPriority Clone() {
    return new ActionItemPriority(this);
  }

  /// <summary>Field number for the "created_date" field.</summary>
  public const int CreatedDateFieldNumber = 1;
  /// <summary>
  /// Null means the field is unset, and only a non-null value is serialized.
  /// </summary>
  private global::Google.Protobuf.WellKnownTypes.Timestamp createdDate_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
  /// Null means the wrapper is absent. An empty string means the wrapper is present but empty, and
  /// it is still written.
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

  /// <summary>Field number for the "description" field.</summary>
  public const int DescriptionFieldNumber = 3;
  private string description_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Description {
    get { return description_; }
    set {
      description_ = value;
    }
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 4;
  /// <summary>
  /// Starts as an empty string, and the setter rejects null, so the Id.Length checks elsewhere can
  /// never throw.
  /// </summary>
  private string id_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Id {
    get { return id_; }
    set {
      id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "is_deleted" field.</summary>
  public const int IsDeletedFieldNumber = 5;
  private bool isDeleted_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool IsDeleted {
    get { return isDeleted_; }
    set {
      isDeleted_ = value;
    }
  }

  /// <summary>Field number for the "programmatic_id" field.</summary>
  public const int ProgrammaticIdFieldNumber = 6;
  private string programmaticId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ProgrammaticId {
    get { return programmaticId_; }
    set {
      programmaticId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as ActionItemPriority);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(ActionItemPriority other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals copes with null on either side before it uses Timestamp's value equality.
    if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
    // String inequality compares values, so a null wrapper and an empty one count as different.
    if (CustomIconUri != other.CustomIconUri) return false;
    if (Description != other.Description) return false;
    if (Id != other.Id) return false;
    if (IsDeleted != other.IsDeleted) return false;
    if (ProgrammaticId != other.ProgrammaticId) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // XORs the hash of each set field into a seed of 1. Unset fields add nothing, so messages that
    // are equal by Equals get the same hash.
    int hash = 1;
    if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
    if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
    if (description_ != null) hash ^= Description.GetHashCode();
    if (Id.Length != 0) hash ^= Id.GetHashCode();
    if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
    if (programmaticId_ != null) hash ^= ProgrammaticId.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Forwards to InternalWriteTo through the buffer-based write path.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (createdDate_ != null) {
      // Tag 10 is field 1 shifted left three bits, combined with wire type 2 (length-delimited).
      output.WriteRawTag(10);
      output.WriteMessage(CreatedDate);
    }
    if (customIconUri_ != null) {
      // The codec writes tag 18 and a wrapper message, even for an empty string, which keeps empty
      // apart from absent.
      _single_customIconUri_codec.WriteTagAndValue(ref output, CustomIconUri);
    }
    if (description_ != null) {
      _single_description_codec.WriteTagAndValue(ref output, Description);
    }
    if (Id.Length != 0) {
      // 34 = (4 << 3) | 2, a length-delimited string.
      output.WriteRawTag(34);
      output.WriteString(Id);
    }
    if (IsDeleted != false) {
      // 40 = (5 << 3) | 0, a varint.
      output.WriteRawTag(40);
      output.WriteBool(IsDeleted);
    }
    if (programmaticId_ != null) {
      _single_programmaticId_codec.WriteTagAndValue(ref output, ProgrammaticId);
    }
    // Unknown fields go last, after all the known fields.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (createdDate_ != null) {
      // Every field number here is below 16, so each tag takes one byte. ComputeMessageSize
      // already includes the length prefix.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
    }
    if (customIconUri_ != null) {
      size += _single_customIconUri_codec.CalculateSizeWithTag(CustomIconUri);
    }
    if (description_ != null) {
      size += _single_description_codec.CalculateSizeWithTag(Description);
    }
    if (Id.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
    }
    if (IsDeleted != false) {
      // One byte for the tag plus one varint byte for the value true.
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(ActionItemPriority other) {
    // Merging from null leaves this message unchanged.
    if (other == null) {
      return;
    }
    if (other.createdDate_ != null) {
      // An empty Timestamp is created so that the other message's fields merge into it instead of
      // replacing the object.
      if (createdDate_ == null) {
        CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
      }
      CreatedDate.MergeFrom(other.CreatedDate);
    }
    if (other.customIconUri_ != null) {
      // An empty incoming value only fills an absent field. For example, "a" merged with "" stays
      // "a", while null merged with "" becomes "".
      if (customIconUri_ == null || other.CustomIconUri != "") {
        CustomIconUri = other.CustomIconUri;
      }
    }
    if (other.description_ != null) {
      if (description_ == null || other.Description != "") {
        Description = other.Description;
      }
    }
    // An empty Id or a false IsDeleted in the other message counts as unset, so it never clears a
    // value already here.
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
    // Unknown fields from both messages are combined.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Forwards to InternalMergeFrom through the buffer-based read path.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not matched below is stored, not dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // If field 1 appears more than once, later occurrences merge into the same Timestamp.
          if (createdDate_ == null) {
            CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
          }
          input.ReadMessage(CreatedDate);
          break;
        }
        case 18: {
          string value = _single_customIconUri_codec.Read(ref input);
          // Follows the same rule as MergeFrom: an empty value only fills a field that was absent.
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
          // For scalar fields, the last value read wins.
          Id = input.ReadString();
          break;
        }
        case 40: {
          IsDeleted = input.ReadBool();
          break;
        }
        case 50: {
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
  /// Each codec reads and writes a string as a StringValue wrapper under its own tag. These tags
  /// must match the case labels and the write calls above.
  /// </summary>
  static readonly pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(18);
  static readonly pb::FieldCodec<string> _single_description_codec = pb::FieldCodec.ForClassWrapper<string>(26);
  static readonly pb::FieldCodec<string> _single_programmaticId_codec = pb::FieldCodec.ForClassWrapper<string>(50);
}

#endregion

}

#endregion Designer generated code
