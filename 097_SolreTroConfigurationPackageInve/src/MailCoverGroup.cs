/*
 * Defines the MailCoverGroup protobuf message and the reflection class that builds its file
 * descriptor. The static constructor of MailCoverGroupReflection parses embedded descriptor bytes,
 * links them to the descriptors of the timestamp, wrapper, fuzzy date and link types, and
 * registers MailCoverGroup with its parser and property names. Serialization runs WriteTo into
 * InternalWriteTo, sizing runs through CalculateSize, and parsing runs MergeFrom(CodedInputStream)
 * into InternalMergeFrom. These three must agree on tags and on when a field counts as present.
 * Message and wrapped-string fields are present when non-null, scalars when non-default, and tags
 * the switch does not know are kept in _unknownFields and written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto;

public static partial class MailCoverGroupReflection {

  #region Descriptor
  /// <summary>File descriptor for MailCoverGroup.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    // Returns the field filled by the static constructor; the runtime runs that constructor before
    // the first static member access, so a reader never sees it unset.
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once per process. Reading each dependency's Descriptor here forces that dependency's own
  /// static initialisation first, so its descriptor exists before this one is linked to it.
  /// </summary>
  static MailCoverGroupReflection() {
    // The concatenated base64 text becomes the serialized descriptor bytes that FromGeneratedCode
    // parses.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChRNYWlsQ292ZXJHcm91cC5wcm90bxI1aW44ZGV2ZWxvcG1lbnQuY29uZmln",
          "dXJhdGlvbnBhY2thZ2UuaW52ZXN0aWdhdGlvbi5kdG8aGUZ1enp5RGF0ZVRp",
          "bWVPZmZzZXQucHJvdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJv",
          "dG8aHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90",
          "bxoLTGlua3MucHJvdG8izQQKDk1haWxDb3Zlckdyb3VwEjAKDGNyZWF0ZWRf",
          "ZGF0ZRgBIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3Vz",
          "dG9tX2ljb25fdXJpGAIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
          "bHVlEkgKDWRhdGVfcmVjaWV2ZWQYAyABKAsyMS5pbjhkZXZlbG9wbWVudC5k",
          "YXRhdHlwZXMuZHRvLkZ1enp5RGF0ZVRpbWVPZmZzZXQSSAoNZGF0ZV9yZXR1",
          "cm5lZBgEIAEoCzIxLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5kdG8uRnV6",
          "enlEYXRlVGltZU9mZnNldBI4ChJkZXRhaWxfZGVzY3JpcHRpb24YBSABKAsy",
          "HC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOQoTZGlzcGxheV9kZXNj",
          "cmlwdGlvbhgGIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIK",
          "CgJpZBgHIAEoCRISCgppc19kZWxldGVkGAggASgIEhcKD251bWJlcl9yZWNp",
          "ZXZlZBgJIAEoBRIXCg9udW1iZXJfcmV0dXJuZWQYCiABKAUSNwoPbWFpbF9j",
          "b3Zlcl9saW5rGAsgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
          "bmsSPgoVbWFpbF9jb3Zlcl9pdGVtX2xpbmtzGAwgASgLMh8uaW44ZGV2ZWxv",
          "cG1lbnQuZGF0YXR5cGVzLkxpbmtzQjiqAjVJbjhEZXZlbG9wbWVudC5Db25m",
          "aWd1cmF0aW9uUGFja2FnZS5JbnZlc3RpZ2F0aW9uLkR0b2IGcHJvdG8z"));
    // The property-name array is matched by position to the message's fields, so its order
    // (CreatedDate through MailCoverItemLinks) must follow field numbers 1 to 12 for reflection to
    // bind each field to the right property.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.MailCoverGroup), global::SolreTro.ConfigurationPackage.Investigation.Dto.MailCoverGroup.Parser, new[]{ "CreatedDate", "CustomIconUri", "DateRecieved", "DateReturned", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "NumberRecieved", "NumberReturned", "MailCoverLink", "MailCoverItemLinks" }, null, null, null, null)
        }));
  }
  #endregion

}
#region Messages
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class MailCoverGroup : pb::IMessage<MailCoverGroup>
    , pb::IBufferMessage
{
  /// <summary>
  /// One shared parser for all callers; its factory gives each parse a fresh empty message to fill.
  /// </summary>
  private static readonly pb::MessageParser<MailCoverGroup> _parser = new pb::MessageParser<MailCoverGroup>(() => new MailCoverGroup());
  /// <summary>
  /// Stays null until an unrecognised tag is read or merged in; Equals, GetHashCode, CalculateSize
  /// and InternalWriteTo all include it, so unknown data survives a read-write round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<MailCoverGroup> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 is correct because the file registers exactly one message type.
    get { return global::SolreTro.ConfigurationPackage.Investigation.Dto.MailCoverGroupReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public MailCoverGroup() {
    // Partial hook; if no other part of the class implements OnConstruction, the C# compiler drops
    // this call.
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public MailCoverGroup(MailCoverGroup other) : this() {
    // Message-typed fields are deep-copied with Clone so the copy and the source can be changed
    // independently; null stays null. Strings are immutable, so copying the reference is enough.
    createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
    CustomIconUri = other.CustomIconUri;
    dateRecieved_ = other.dateRecieved_ != null ? other.dateRecieved_.Clone() : null;
    dateReturned_ = other.dateReturned_ != null ? other.dateReturned_.Clone() : null;
    DetailDescription = other.DetailDescription;
    DisplayDescription = other.DisplayDescription;
    id_ = other.id_;
    isDeleted_ = other.isDeleted_;
    numberRecieved_ = other.numberRecieved_;
    numberReturned_ = other.numberReturned_;
    mailCoverLink_ = other.mailCoverLink_ != null ? other.mailCoverLink_.Clone() : null;
    mailCoverItemLinks_ = other.mailCoverItemLinks_ != null ? other.mailCoverItemLinks_.Clone() : null;
    // The unknown-field set is cloned as well, so later merges into either message do not affect
    // the other.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public MailCoverGroup Clone() {
    // Deep copy through the copy constructor, so nested messages are not shared.
    return new MailCoverGroup(this);
  }

  /// <summary>Field number for the "created_date" field.</summary>
  public const int CreatedDateFieldNumber = 1;
  /// <summary>
  /// Null means the field is absent and nothing is written for it; the setter accepts null without
  /// a check.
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
  /// Tag 18 is field 2 shifted left three bits plus wire type 2 (2*8+2). The class-wrapper codec
  /// writes the string inside a StringValue wrapper, so an empty string is still written while null
  /// is not.
  /// </summary>
  private static readonly pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(18);
  /// <summary>
  /// Null means absent; an empty string is a distinct, present value.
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

  /// <summary>Field number for the "date_recieved" field.</summary>
  public const int DateRecievedFieldNumber = 3;
  /// <summary>
  /// Null means absent; when set it is written as an embedded message under tag 26.
  /// </summary>
  private global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset dateRecieved_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset DateRecieved {
    get { return dateRecieved_; }
    set {
      dateRecieved_ = value;
    }
  }

  /// <summary>Field number for the "date_returned" field.</summary>
  public const int DateReturnedFieldNumber = 4;
  private global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset dateReturned_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset DateReturned {
    get { return dateReturned_; }
    set {
      dateReturned_ = value;
    }
  }

  /// <summary>Field number for the "detail_description" field.</summary>
  public const int DetailDescriptionFieldNumber = 5;
  /// <summary>
  /// Tag 42 is field 5 with wire type 2 (5*8+2), written through a StringValue wrapper like
  /// CustomIconUri.
  /// </summary>
  private static readonly pb::FieldCodec<string> _single_detailDescription_codec = pb::FieldCodec.ForClassWrapper<string>(42);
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
  public const int DisplayDescriptionFieldNumber = 6;
  /// <summary>
  /// Tag 50 is field 6 with wire type 2 (6*8+2).
  /// </summary>
  private static readonly pb::FieldCodec<string> _single_displayDescription_codec = pb::FieldCodec.ForClassWrapper<string>(50);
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
  public const int IdFieldNumber = 7;
  /// <summary>
  /// Starts as an empty string rather than null, so the Id.Length checks elsewhere never hit a
  /// null.
  /// </summary>
  private string id_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Id {
    get { return id_; }
    set {
      // CheckNotNull throws ArgumentNullException for null, which keeps id_ non-null; clearing the
      // field means assigning "".
      id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "is_deleted" field.</summary>
  public const int IsDeletedFieldNumber = 8;
  /// <summary>
  /// Plain proto3 scalar: false counts as absent and is never written.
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

  /// <summary>Field number for the "number_recieved" field.</summary>
  public const int NumberRecievedFieldNumber = 9;
  /// <summary>
  /// Zero counts as absent and is never written, so a stored 0 and a missing value cannot be told
  /// apart after parsing.
  /// </summary>
  private int numberRecieved_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int NumberRecieved {
    get { return numberRecieved_; }
    set {
      numberRecieved_ = value;
    }
  }

  /// <summary>Field number for the "number_returned" field.</summary>
  public const int NumberReturnedFieldNumber = 10;
  private int numberReturned_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int NumberReturned {
    get { return numberReturned_; }
    set {
      numberReturned_ = value;
    }
  }

  /// <summary>Field number for the "mail_cover_link" field.</summary>
  public const int MailCoverLinkFieldNumber = 11;
  /// <summary>
  /// Null means absent; otherwise written as an embedded message under tag 90.
  /// </summary>
  private global::SolreTro.DataTypes.Link mailCoverLink_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::SolreTro.DataTypes.Link MailCoverLink {
    get { return mailCoverLink_; }
    set {
      mailCoverLink_ = value;
    }
  }

  /// <summary>Field number for the "mail_cover_item_links" field.</summary>
  public const int MailCoverItemLinksFieldNumber = 12;
  /// <summary>
  /// Null means absent; otherwise written as an embedded message under tag 98.
  /// </summary>
  private global::SolreTro.DataTypes.Links mailCoverItemLinks_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::SolreTro.DataTypes.Links MailCoverItemLinks {
    get { return mailCoverItemLinks_; }
    set {
      mailCoverItemLinks_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // Any object that is not a MailCoverGroup casts to null, and the typed overload returns false
    // for it.
    return Equals(other as MailCoverGroup);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(MailCoverGroup other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal, and one null as unequal; otherwise it uses the
    // nested message's own value equality.
    if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
    // String comparison is by value, but null and "" differ, so an unset wrapper field does not
    // equal one set to an empty string.
    if (CustomIconUri != other.CustomIconUri) return false;
    if (!object.Equals(DateRecieved, other.DateRecieved)) return false;
    if (!object.Equals(DateReturned, other.DateReturned)) return false;
    if (DetailDescription != other.DetailDescription) return false;
    if (DisplayDescription != other.DisplayDescription) return false;
    if (Id != other.Id) return false;
    if (IsDeleted != other.IsDeleted) return false;
    if (NumberRecieved != other.NumberRecieved) return false;
    if (NumberReturned != other.NumberReturned) return false;
    if (!object.Equals(MailCoverLink, other.MailCoverLink)) return false;
    if (!object.Equals(MailCoverItemLinks, other.MailCoverItemLinks)) return false;
    // Unknown fields take part, so two messages with identical known fields but different
    // unrecognised data are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each present field, skipping absent ones with the same
    // presence rules used for writing, so messages that Equals calls equal hash the same.
    int hash = 1;
    if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
    if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
    if (dateRecieved_ != null) hash ^= DateRecieved.GetHashCode();
    if (dateReturned_ != null) hash ^= DateReturned.GetHashCode();
    if (detailDescription_ != null) hash ^= DetailDescription.GetHashCode();
    if (displayDescription_ != null) hash ^= DisplayDescription.GetHashCode();
    if (Id.Length != 0) hash ^= Id.GetHashCode();
    if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
    if (NumberRecieved != 0) hash ^= NumberRecieved.GetHashCode();
    if (NumberReturned != 0) hash ^= NumberReturned.GetHashCode();
    if (mailCoverLink_ != null) hash ^= MailCoverLink.GetHashCode();
    if (mailCoverItemLinks_ != null) hash ^= MailCoverItemLinks.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Produces a JSON rendering for logs and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage passes the stream on to InternalWriteTo through the IBufferMessage
    // interface.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields go out in ascending field-number order. Each raw tag is field number times 8 plus
    // wire type, e.g. 10 = 1*8+2 for a length-delimited message.
    if (createdDate_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(CreatedDate);
    }
    if (customIconUri_ != null) {
      _single_customIconUri_codec.WriteTagAndValue(ref output, CustomIconUri);
    }
    if (dateRecieved_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(DateRecieved);
    }
    if (dateReturned_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(DateReturned);
    }
    if (detailDescription_ != null) {
      _single_detailDescription_codec.WriteTagAndValue(ref output, DetailDescription);
    }
    if (displayDescription_ != null) {
      _single_displayDescription_codec.WriteTagAndValue(ref output, DisplayDescription);
    }
    // Skipped when empty; tag 58 is 7*8+2.
    if (Id.Length != 0) {
      output.WriteRawTag(58);
      output.WriteString(Id);
    }
    if (IsDeleted != false) {
      // Tag 64 is 8*8+0, a varint.
      output.WriteRawTag(64);
      output.WriteBool(IsDeleted);
    }
    if (NumberRecieved != 0) {
      // Tag 72 is 9*8+0; tag 80 for NumberReturned is 10*8+0.
      output.WriteRawTag(72);
      output.WriteInt32(NumberRecieved);
    }
    if (NumberReturned != 0) {
      output.WriteRawTag(80);
      output.WriteInt32(NumberReturned);
    }
    if (mailCoverLink_ != null) {
      // Tag 90 is 11*8+2; tag 98 for MailCoverItemLinks is 12*8+2.
      output.WriteRawTag(90);
      output.WriteMessage(MailCoverLink);
    }
    if (mailCoverItemLinks_ != null) {
      output.WriteRawTag(98);
      output.WriteMessage(MailCoverItemLinks);
    }
    if (_unknownFields != null) {
      // Unknown fields are appended after all known ones.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Must apply exactly the same presence tests as InternalWriteTo, or a length prefix computed
    // from this size will not match the bytes written. Each leading 1 is the tag byte, since every
    // tag here is below 128 and fits in one varint byte.
    int size = 0;
    if (createdDate_ != null) {
      // ComputeMessageSize counts the nested message's length prefix as well as its body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
    }
    if (customIconUri_ != null) {
      size += _single_customIconUri_codec.CalculateSizeWithTag(CustomIconUri);
    }
    if (dateRecieved_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DateRecieved);
    }
    if (dateReturned_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DateReturned);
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
    if (NumberRecieved != 0) {
      // Varint length of the value: 5 takes 1 byte, 300 takes 2, and any negative int32 takes 10
      // because it is sign-extended to 64 bits.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumberRecieved);
    }
    if (NumberReturned != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumberReturned);
    }
    if (mailCoverLink_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MailCoverLink);
    }
    if (mailCoverItemLinks_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MailCoverItemLinks);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(MailCoverGroup other) {
    // Merging from null leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Nested messages are merged field by field rather than replaced; an absent target is created
    // first so the merge has something to fill.
    if (other.createdDate_ != null) {
      if (createdDate_ == null) {
        CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
      }
      CreatedDate.MergeFrom(other.CreatedDate);
    }
    if (other.customIconUri_ != null) {
      // Another message's value is taken when it is present and either this one is absent or the
      // incoming value is non-empty. With this "a" and other "", this keeps "a"; with this null
      // and other "", this becomes "".
      if (customIconUri_ == null || other.CustomIconUri != "") {
        CustomIconUri = other.CustomIconUri;
      }
    }
    if (other.dateRecieved_ != null) {
      if (dateRecieved_ == null) {
        DateRecieved = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
      }
      DateRecieved.MergeFrom(other.DateRecieved);
    }
    if (other.dateReturned_ != null) {
      if (dateReturned_ == null) {
        DateReturned = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
      }
      DateReturned.MergeFrom(other.DateReturned);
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
    // Only non-default values overwrite. With NumberReturned 4 here and 0 in other, it stays 4, so
    // a merge cannot reset Id, IsDeleted or the counts to their defaults.
    if (other.Id.Length != 0) {
      Id = other.Id;
    }
    if (other.IsDeleted != false) {
      IsDeleted = other.IsDeleted;
    }
    if (other.NumberRecieved != 0) {
      NumberRecieved = other.NumberRecieved;
    }
    if (other.NumberReturned != 0) {
      NumberReturned = other.NumberReturned;
    }
    if (other.mailCoverLink_ != null) {
      if (mailCoverLink_ == null) {
        MailCoverLink = new global::SolreTro.DataTypes.Link();
      }
      MailCoverLink.MergeFrom(other.MailCoverLink);
    }
    if (other.mailCoverItemLinks_ != null) {
      if (mailCoverItemLinks_ == null) {
        MailCoverItemLinks = new global::SolreTro.DataTypes.Links();
      }
      MailCoverItemLinks.MergeFrom(other.MailCoverItemLinks);
    }
    // Unknown fields from both messages are combined.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage passes the stream on to InternalMergeFrom through the IBufferMessage
    // interface.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or the current length limit, which ends the loop.
    // Fields may arrive in any order and may repeat.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are stored rather than dropped, so they are written back out
            // unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // An existing nested message is read into, not replaced, so repeated occurrences of
            // the field merge together.
            if (createdDate_ == null) {
              CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CreatedDate);
            break;
          }
          case 18: {
            string value = _single_customIconUri_codec.Read(ref input);
            // Same rule as MergeFrom: an empty incoming value replaces only an absent one.
            if (customIconUri_ == null || value != "") {
              CustomIconUri = value;
            }
            break;
          }
          case 26: {
            if (dateRecieved_ == null) {
              DateRecieved = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
            }
            input.ReadMessage(DateRecieved);
            break;
          }
          case 34: {
            if (dateReturned_ == null) {
              DateReturned = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
            }
            input.ReadMessage(DateReturned);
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
            // Scalars are simply overwritten, so the last occurrence in the input wins.
            Id = input.ReadString();
            break;
          }
          case 64: {
            IsDeleted = input.ReadBool();
            break;
          }
          case 72: {
            NumberRecieved = input.ReadInt32();
            break;
          }
          case 80: {
            NumberReturned = input.ReadInt32();
            break;
          }
          case 90: {
            if (mailCoverLink_ == null) {
              MailCoverLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(MailCoverLink);
            break;
          }
          case 98: {
            if (mailCoverItemLinks_ == null) {
              MailCoverItemLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(MailCoverItemLinks);
            break;
          }
      }
    }
  }
}

#endregion

#endregion Designer generated code
