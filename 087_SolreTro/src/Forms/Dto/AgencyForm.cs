/*
 * Holds one agency form record as a protobuf message and converts it to and from the binary wire
 * format. Fifteen numbered fields live in private backing fields. The two bools and the Id string
 * follow proto3 defaults and are skipped when false or empty, while seven other strings are
 * wrapper fields where null means absent and an empty string is still present. Serialization runs
 * WriteTo then InternalWriteTo, parsing runs MergeFrom(CodedInputStream) then InternalMergeFrom,
 * and CalculateSize stays in step with the writer. Tags the reader does not know land in
 * _unknownFields and are written back, compared and hashed with the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Forms.Dto {

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class AgencyForm : pb::IMessage<AgencyForm>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Single shared parser; its factory hands back a fresh empty AgencyForm, and the parser merges
    /// the bytes it reads into that instance, so every parse starts from the defaults set by the
    /// field initialisers.
    /// </summary>
    static readonly pb::MessageParser<AgencyForm> _parser = new pb::MessageParser<AgencyForm>(() => new AgencyForm());
    /// <summary>
    /// Stays null until InternalMergeFrom meets a tag with no matching case;
    /// UnknownFieldSet.MergeFieldFrom then creates it and stores that field's data so it survives a
    /// read-then-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Entry point for parsing, e.g. AgencyForm.Parser.ParseFrom(bytes); every call returns the
    /// same static instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public static pb::MessageParser<AgencyForm> Parser { get { return _parser; } }

    /// <summary>
    /// Looks up this message's descriptor as entry 0 of the file descriptor built in
    /// AgencyFormReflection, so first access runs that class's static constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SolreTro.Forms.Dto.AgencyFormReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Satisfies IMessage by returning the same static descriptor, which lets reflection-based code
    /// such as the JSON formatter used in ToString find the field list from an instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves id_ as the empty string from its initialiser, both bools false and every other field
    /// null, which is the state each field's presence check treats as unset.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public AgencyForm() {
    }

    /// <summary>
    /// Builds a deep copy: message-typed fields are cloned so later changes to the copy's nested
    /// Timestamp, DecimalValue or Links do not reach the source, while strings are shared because
    /// .NET strings are immutable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public AgencyForm(AgencyForm other) : this() {
      allowActorToSign_ = other.allowActorToSign_;
      // Null is carried over as null so an unset timestamp stays unset in the copy rather than
      // becoming an empty Timestamp that the writer would then emit.
      createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
      customIconUri_ = other.customIconUri_;
      description_ = other.description_;
      detailDescription_ = other.detailDescription_;
      displayDescription_ = other.displayDescription_;
      id_ = other.id_;
      isDeleted_ = other.isDeleted_;
      name_ = other.name_;
      number_ = other.number_;
      source_ = other.source_;
      version_ = other.version_ != null ? other.version_.Clone() : null;
      // The three Links fields are cloned independently; copying a null keeps the field absent.
      formLinks_ = other.formLinks_ != null ? other.formLinks_.Clone() : null;
      noteLinks_ = other.noteLinks_ != null ? other.noteLinks_.Clone() : null;
      tagLinks_ = other.tagLinks_ != null ? other.tagLinks_.Clone() : null;
      // Unknown fields are copied too, so a clone re-serializes the same unrecognised data as its
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Convenience wrapper over the copy constructor; the result is equal to this instance under
    /// Equals until either one is changed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public AgencyForm Clone() {
      return new AgencyForm(this);
    }

    /// <summary>Field number for the "allow_actor_to_sign" field.</summary>
    public const int AllowActorToSignFieldNumber = 1;
    /// <summary>
    /// Field 1, sent as a varint under tag 8 only when true; false is the proto3 default and is
    /// never written, so a reader cannot tell false from absent.
    /// </summary>
    private bool allowActorToSign_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public bool AllowActorToSign {
      get { return allowActorToSign_; }
      set {
        allowActorToSign_ = value;
      }
    }

    /// <summary>Field number for the "created_date" field.</summary>
    public const int CreatedDateFieldNumber = 2;
    /// <summary>
    /// Field 2 as a nested Timestamp message; null means the field is absent and nothing is written
    /// for it.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp createdDate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CreatedDate {
      get { return createdDate_; }
      set {
        createdDate_ = value;
      }
    }

    /// <summary>Field number for the "custom_icon_uri" field.</summary>
    public const int CustomIconUriFieldNumber = 3;
    /// <summary>
    /// Field 3 and the other wrapper-backed strings (fields 4, 5, 6, 9, 10 and 11) use null for
    /// absent and keep an empty string as a real present value, which is why their checks test for
    /// null instead of Length.
    /// </summary>
    private string customIconUri_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public string CustomIconUri {
      get { return customIconUri_; }
      set {
        customIconUri_ = value;
      }
    }

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 4;
    private string description_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public string Description {
      get { return description_; }
      set {
        description_ = value;
      }
    }

    /// <summary>Field number for the "detail_description" field.</summary>
    public const int DetailDescriptionFieldNumber = 5;
    private string detailDescription_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public string DetailDescription {
      get { return detailDescription_; }
      set {
        detailDescription_ = value;
      }
    }

    /// <summary>Field number for the "display_description" field.</summary>
    public const int DisplayDescriptionFieldNumber = 6;
    private string displayDescription_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public string DisplayDescription {
      get { return displayDescription_; }
      set {
        displayDescription_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 7;
    /// <summary>
    /// Field 7 is a plain proto3 string: it starts as the empty string, is never null, and the
    /// empty string counts as unset when writing, hashing and merging.
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public string Id {
      get { return id_; }
      set {
        // A null value is rejected here with an ArgumentNullException from CheckNotNull, so the
        // Id.Length calls elsewhere never dereference null.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "is_deleted" field.</summary>
    public const int IsDeletedFieldNumber = 8;
    private bool isDeleted_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public bool IsDeleted {
      get { return isDeleted_; }
      set {
        isDeleted_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 9;
    private string name_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public string Name {
      get { return name_; }
      set {
        name_ = value;
      }
    }

    /// <summary>Field number for the "number" field.</summary>
    public const int NumberFieldNumber = 10;
    private string number_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public string Number {
      get { return number_; }
      set {
        number_ = value;
      }
    }

    /// <summary>Field number for the "source" field.</summary>
    public const int SourceFieldNumber = 11;
    private string source_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public string Source {
      get { return source_; }
      set {
        source_ = value;
      }
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 12;
    /// <summary>
    /// Field 12 as a nested DecimalValue message; like the other message fields, null is absent and
    /// a non-null value is always written, even when it holds only defaults.
    /// </summary>
    private global::SolreTro.DataTypes.Dto.DecimalValue version_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public global::SolreTro.DataTypes.Dto.DecimalValue Version {
      get { return version_; }
      set {
        version_ = value;
      }
    }

    /// <summary>Field number for the "form_links" field.</summary>
    public const int FormLinksFieldNumber = 13;
    /// <summary>
    /// Fields 13, 14 and 15 all hold the same Links message type, but they are separate fields with
    /// their own tags 106, 114 and 122 and are merged and cloned independently.
    /// </summary>
    private global::SolreTro.DataTypes.Links formLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public global::SolreTro.DataTypes.Links FormLinks {
      get { return formLinks_; }
      set {
        formLinks_ = value;
      }
    }

    /// <summary>Field number for the "note_links" field.</summary>
    public const int NoteLinksFieldNumber = 14;
    private global::SolreTro.DataTypes.Links noteLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public global::SolreTro.DataTypes.Links NoteLinks {
      get { return noteLinks_; }
      set {
        noteLinks_ = value;
      }
    }

    /// <summary>Field number for the "tag_links" field.</summary>
    public const int TagLinksFieldNumber = 15;
    private global::SolreTro.DataTypes.Links tagLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public global::SolreTro.DataTypes.Links TagLinks {
      get { return tagLinks_; }
      set {
        tagLinks_ = value;
      }
    }

    /// <summary>
    /// The as cast turns any non-AgencyForm argument, including null, into null, which the typed
    /// overload answers with false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public override bool Equals(object other) {
      return Equals(other as AgencyForm);
    }

    /// <summary>
    /// Compares field by field in field-number order and returns at the first difference; two
    /// instances are equal only when every field and the unknown-field set match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public bool Equals(AgencyForm other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AllowActorToSign != other.AllowActorToSign) return false;
      // object.Equals treats two nulls as equal and a null against a non-null as different before
      // it calls the nested message's own Equals.
      if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
      // String inequality compares by value, and null differs from the empty string, matching the
      // absent-versus-empty rule of the wrapper fields.
      if (CustomIconUri != other.CustomIconUri) return false;
      if (Description != other.Description) return false;
      if (DetailDescription != other.DetailDescription) return false;
      if (DisplayDescription != other.DisplayDescription) return false;
      if (Id != other.Id) return false;
      if (IsDeleted != other.IsDeleted) return false;
      if (Name != other.Name) return false;
      if (Number != other.Number) return false;
      if (Source != other.Source) return false;
      if (!object.Equals(Version, other.Version)) return false;
      if (!object.Equals(FormLinks, other.FormLinks)) return false;
      if (!object.Equals(NoteLinks, other.NoteLinks)) return false;
      if (!object.Equals(TagLinks, other.TagLinks)) return false;
      // Unknown fields take part in equality, so two forms with identical known fields still
      // differ if one carried unrecognised data from the wire.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts from 1 and XORs in the hash of each field that is set, skipping unset ones by the
    /// same tests the writer uses, so instances that are equal under Equals produce the same hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public override int GetHashCode() {
      int hash = 1;
      if (AllowActorToSign != false) hash ^= AllowActorToSign.GetHashCode();
      if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
      if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
      if (description_ != null) hash ^= Description.GetHashCode();
      if (detailDescription_ != null) hash ^= DetailDescription.GetHashCode();
      if (displayDescription_ != null) hash ^= DisplayDescription.GetHashCode();
      // Id counts only when non-empty, because the empty string is its unset value.
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
      if (name_ != null) hash ^= Name.GetHashCode();
      if (number_ != null) hash ^= Number.GetHashCode();
      if (source_ != null) hash ^= Source.GetHashCode();
      if (version_ != null) hash ^= Version.GetHashCode();
      if (formLinks_ != null) hash ^= FormLinks.GetHashCode();
      if (noteLinks_ != null) hash ^= NoteLinks.GetHashCode();
      if (tagLinks_ != null) hash ^= TagLinks.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public override string ToString() {
      // Produces the JSON form of the message through JsonFormatter.ToDiagnosticString, and the
      // DebuggerDisplay attribute on the class shows the same text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Hands the stream to WriteRawMessage, which calls InternalWriteTo below through
    /// IBufferMessage.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    /// <summary>
    /// Writes each set field in ascending field-number order as a tag followed by its value; unset
    /// fields emit nothing, so a default instance with no unknown fields serializes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (AllowActorToSign != false) {
        // Tag 8 is the field number shifted left three bits combined with wire type 0 (varint): (1
        // << 3) | 0.
        output.WriteRawTag(8);
        output.WriteBool(AllowActorToSign);
      }
      if (createdDate_ != null) {
        // Tag 18 = (2 << 3) | 2, where wire type 2 means length-delimited, the encoding for a
        // nested message; WriteMessage adds the length prefix before the Timestamp bytes.
        output.WriteRawTag(18);
        output.WriteMessage(CreatedDate);
      }
      if (customIconUri_ != null) {
        // The codec writes tag 26 = (3 << 3) | 2 and wraps the string in a StringValue message, so
        // an empty string still produces a tag and an empty wrapper.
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
        // Tag 58 = (7 << 3) | 2; Id is written as a bare length-prefixed string, not wrapped.
        output.WriteRawTag(58);
        output.WriteString(Id);
      }
      if (IsDeleted != false) {
        // Tag 64 = (8 << 3) | 0 for the IsDeleted varint.
        output.WriteRawTag(64);
        output.WriteBool(IsDeleted);
      }
      if (name_ != null) {
        _single_name_codec.WriteTagAndValue(ref output, Name);
      }
      if (number_ != null) {
        _single_number_codec.WriteTagAndValue(ref output, Number);
      }
      if (source_ != null) {
        _single_source_codec.WriteTagAndValue(ref output, Source);
      }
      if (version_ != null) {
        // Tags 98, 106, 114 and 122 are fields 12 to 15 with wire type 2; all stay below 128 and
        // so take one byte each, which the size calculation relies on.
        output.WriteRawTag(98);
        output.WriteMessage(Version);
      }
      if (formLinks_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(FormLinks);
      }
      if (noteLinks_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(NoteLinks);
      }
      if (tagLinks_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(TagLinks);
      }
      // Unknown fields go last, after all known fields, so data this class cannot interpret is
      // passed on when the message is written again.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Returns the byte count InternalWriteTo will produce, using the same presence tests; each
    /// branch has to stay in step with the writer, or the length prefixes that enclosing messages
    /// write for this one will be wrong.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public int CalculateSize() {
      int size = 0;
      if (AllowActorToSign != false) {
        // One byte for tag 8 plus one byte for the varint true.
        size += 1 + 1;
      }
      if (createdDate_ != null) {
        // One tag byte plus ComputeMessageSize, which counts the length prefix and the Timestamp's
        // own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
      }
      if (customIconUri_ != null) {
        // The codec's size includes its tag byte and the wrapper message together with its length
        // prefix.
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
        // One byte for tag 58 plus the string's length prefix and UTF-8 bytes; for Id "abc" this
        // is 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (IsDeleted != false) {
        size += 1 + 1;
      }
      if (name_ != null) {
        size += _single_name_codec.CalculateSizeWithTag(Name);
      }
      if (number_ != null) {
        size += _single_number_codec.CalculateSizeWithTag(Number);
      }
      if (source_ != null) {
        size += _single_source_codec.CalculateSizeWithTag(Source);
      }
      if (version_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Version);
      }
      if (formLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FormLinks);
      }
      if (noteLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NoteLinks);
      }
      if (tagLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TagLinks);
      }
      if (_unknownFields != null) {
        // Unknown fields add whatever space their stored tags and values need.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this instance by protobuf merge rules: scalars and strings set in other
    /// replace ours, nested messages merge recursively, and fields unset in other leave ours
    /// untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public void MergeFrom(AgencyForm other) {
      // A null argument is ignored rather than rejected, leaving this instance as it was.
      if (other == null) {
        return;
      }
      // Only true is copied, so a merge can switch the flag on but never back to false.
      if (other.AllowActorToSign != false) {
        AllowActorToSign = other.AllowActorToSign;
      }
      if (other.createdDate_ != null) {
        // A missing target Timestamp is created first so the merge has an instance to fill; an
        // existing one is merged into and keeps any of its fields that other leaves at default.
        if (createdDate_ == null) {
          CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        CreatedDate.MergeFrom(other.CreatedDate);
      }
      if (other.customIconUri_ != null) {
        // Other's wrapper string is taken when ours is absent or other's is non-empty; e.g. ours
        // "A" with other "" keeps "A", while ours null with other "" becomes "", so presence
        // carries over without an empty value erasing text.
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
      // Id is copied only when other's is non-empty, since the empty string is Id's unset value.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.IsDeleted != false) {
        IsDeleted = other.IsDeleted;
      }
      if (other.name_ != null) {
        if (name_ == null || other.Name != "") {
          Name = other.Name;
        }
      }
      if (other.number_ != null) {
        if (number_ == null || other.Number != "") {
          Number = other.Number;
        }
      }
      if (other.source_ != null) {
        if (source_ == null || other.Source != "") {
          Source = other.Source;
        }
      }
      if (other.version_ != null) {
        if (version_ == null) {
          Version = new global::SolreTro.DataTypes.Dto.DecimalValue();
        }
        // Version is merged into rather than replaced, so DecimalValue's own MergeFrom decides how
        // its parts combine.
        Version.MergeFrom(other.Version);
      }
      if (other.formLinks_ != null) {
        if (formLinks_ == null) {
          // Each Links field is merged separately with Links.MergeFrom, so how its contents
          // combine depends on that type.
          FormLinks = new global::SolreTro.DataTypes.Links();
        }
        FormLinks.MergeFrom(other.FormLinks);
      }
      if (other.noteLinks_ != null) {
        if (noteLinks_ == null) {
          NoteLinks = new global::SolreTro.DataTypes.Links();
        }
        NoteLinks.MergeFrom(other.NoteLinks);
      }
      if (other.tagLinks_ != null) {
        if (tagLinks_ == null) {
          TagLinks = new global::SolreTro.DataTypes.Links();
        }
        TagLinks.MergeFrom(other.TagLinks);
      }
      // Other's unknown fields are added to ours; the helper returns the resulting set, which is
      // why the field is reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Hands the stream to ReadRawMessage, which calls InternalMergeFrom; reading into an instance
    /// that already holds data merges into it, so a clean parse needs a fresh instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    /// <summary>
    /// Reads tag after tag and switches on the whole tag value, so a known field number arriving
    /// with an unexpected wire type falls into default and is kept as unknown rather than decoded
    /// wrongly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode.Combine'", Justification = "protoc version")]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited nested message,
      // which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // The default case sits first but runs only for tags with no case below; the field's
            // data is consumed and stored in _unknownFields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Repeated occurrences of a scalar overwrite each other, so the last value read wins.
            AllowActorToSign = input.ReadBool();
            break;
          }
          case 18: {
            // When field 2 appears more than once, ReadMessage merges each occurrence into the
            // same Timestamp instead of replacing it.
            if (createdDate_ == null) {
              CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CreatedDate);
            break;
          }
          case 26: {
            // The codec unwraps one StringValue message, and the same rule as in MergeFrom
            // applies: an empty value read later does not overwrite a string that is already
            // present.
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
            // Unlike the wrapper strings, Id takes every value read, including an empty one,
            // because this case applies no emptiness check.
            Id = input.ReadString();
            break;
          }
          case 64: {
            IsDeleted = input.ReadBool();
            break;
          }
          case 74: {
            string value = _single_name_codec.Read(ref input);
            if (name_ == null || value != "") {
              Name = value;
            }
            break;
          }
          case 82: {
            string value = _single_number_codec.Read(ref input);
            if (number_ == null || value != "") {
              Number = value;
            }
            break;
          }
          case 90: {
            string value = _single_source_codec.Read(ref input);
            if (source_ == null || value != "") {
              Source = value;
            }
            break;
          }
          case 98: {
            // Message-typed fields 12 to 15 follow the same create-then-merge pattern as field 2.
            if (version_ == null) {
              Version = new global::SolreTro.DataTypes.Dto.DecimalValue();
            }
            input.ReadMessage(Version);
            break;
          }
          case 106: {
            if (formLinks_ == null) {
              FormLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(FormLinks);
            break;
          }
          case 114: {
            if (noteLinks_ == null) {
              NoteLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(NoteLinks);
            break;
          }
          case 122: {
            if (tagLinks_ == null) {
              TagLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(TagLinks);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Codecs for the seven wrapper strings; the number passed is each field's full tag, (field
    /// &lt;&lt; 3) | 2, e.g. 34 for field 4 and 90 for field 11, and ForClassWrapper reads and
    /// writes the value inside a StringValue message.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(26);
    private static readonly pb::FieldCodec<string> _single_description_codec = pb::FieldCodec.ForClassWrapper<string>(34);
    private static readonly pb::FieldCodec<string> _single_detailDescription_codec = pb::FieldCodec.ForClassWrapper<string>(42);
    private static readonly pb::FieldCodec<string> _single_displayDescription_codec = pb::FieldCodec.ForClassWrapper<string>(50);
    private static readonly pb::FieldCodec<string> _single_name_codec = pb::FieldCodec.ForClassWrapper<string>(74);
    private static readonly pb::FieldCodec<string> _single_number_codec = pb::FieldCodec.ForClassWrapper<string>(82);
    private static readonly pb::FieldCodec<string> _single_source_codec = pb::FieldCodec.ForClassWrapper<string>(90);
  }

  #endregion

}

#endregion Designer generated code
