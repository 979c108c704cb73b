/*
 * Holds one import-file map override record as a protobuf message and converts it to and from the
 * binary wire format. Nine fields plus a set of unknown fields live in private backing fields. The
 * properties, Equals, GetHashCode, both MergeFrom paths, InternalWriteTo and CalculateSize all
 * read these same fields. Six string fields are optional wrappers where null means absent, while
 * Id uses an empty string and IsDeleted uses false as their unset values. Reading goes
 * MergeFrom(CodedInputStream) to InternalMergeFrom, and writing goes WriteTo to InternalWriteTo.
 * CalculateSize must count exactly the bytes InternalWriteTo emits.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Platform.Dto {

#region Messages
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class ImportFileMapOverride : pb::IMessage<ImportFileMapOverride>
    , pb::IBufferMessage
{
    /// <summary>
    /// One shared parser for all callers; its factory uses the parameterless constructor, so each
    /// parse starts from an empty instance.
    /// </summary>
    private static readonly pb::MessageParser<ImportFileMapOverride> _parser = new pb::MessageParser<ImportFileMapOverride>(() => new ImportFileMapOverride());
    /// <summary>
    /// Stays null until a tag outside the known switch cases is read or merged in; holding those
    /// bytes lets a message pass through unchanged even when it carries fields this class does not
    /// know.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "created_date" field.</summary>
    public const int CreatedDateFieldNumber = 1;
    /// <summary>
    /// Null means the timestamp is absent, and it is then skipped on write; when present it is
    /// written under tag 10, which is field 1 shifted left three bits with wire type 2 (1 &lt;&lt;
    /// 3 | 2 = 10).
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp createdDate_;

    /// <summary>Field number for the "custom_icon_uri" field.</summary>
    public const int CustomIconUriFieldNumber = 2;
    /// <summary>
    /// Codec for a string carried in a wrapper message, so null and an empty string stay distinct
    /// on the wire; the tag is 2 &lt;&lt; 3 | 2 = 18, which is field 2 as a length-delimited value.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(18);
    private string customIconUri_;

    /// <summary>Field number for the "detail_description" field.</summary>
    public const int DetailDescriptionFieldNumber = 3;
    /// <summary>
    /// Tag 26 is 3 &lt;&lt; 3 | 2, which is field 3 as a length-delimited wrapper.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_detailDescription_codec = pb::FieldCodec.ForClassWrapper<string>(26);
    private string detailDescription_;

    /// <summary>Field number for the "display_description" field.</summary>
    public const int DisplayDescriptionFieldNumber = 4;
    private static readonly pb::FieldCodec<string> _single_displayDescription_codec = pb::FieldCodec.ForClassWrapper<string>(34);
    private string displayDescription_;

    /// <summary>Field number for the "english_input_column_name" field.</summary>
    public const int EnglishInputColumnNameFieldNumber = 5;
    /// <summary>
    /// Tag 42 is 5 &lt;&lt; 3 | 2, which is field 5 as a length-delimited wrapper.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_englishInputColumnName_codec = pb::FieldCodec.ForClassWrapper<string>(42);
    private string englishInputColumnName_;

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 6;
    /// <summary>
    /// Starts as an empty string and the setter rejects null, so it is never null; the empty string
    /// counts as unset and is neither written, hashed nor merged.
    /// </summary>
    private string id_ = "";

    /// <summary>Field number for the "is_deleted" field.</summary>
    public const int IsDeletedFieldNumber = 7;
    /// <summary>
    /// False is the unset value, so false is never written and cannot be carried over by
    /// MergeFrom(other).
    /// </summary>
    private bool isDeleted_;

    /// <summary>Field number for the "object_type" field.</summary>
    public const int ObjectTypeFieldNumber = 8;
    /// <summary>
    /// Tag 66 is 8 &lt;&lt; 3 | 2, which is field 8 as a length-delimited wrapper.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_objectType_codec = pb::FieldCodec.ForClassWrapper<string>(66);
    private string objectType_;

    /// <summary>Field number for the "property_name" field.</summary>
    public const int PropertyNameFieldNumber = 9;
    /// <summary>
    /// Tag 74 is 9 &lt;&lt; 3 | 2, which is field 9 as a length-delimited wrapper.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_propertyName_codec = pb::FieldCodec.ForClassWrapper<string>(74);
    private string propertyName_;

    /// <summary>Field number for the "import_file_container_links" field.</summary>
    public const int ImportFileContainerLinksFieldNumber = 10;
    /// <summary>
    /// Nested Links message, where null means absent; it is written under tag 82, which is 10
    /// &lt;&lt; 3 | 2.
    /// </summary>
    private global::SolreTro.DataTypes.Links importFileContainerLinks_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ImportFileMapOverride> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
        // Uses index 0 of the message types of ImportFileMapOverrideReflection's file descriptor,
        // so this message must be the first one declared there.
        get { return global::SolreTro.Platform.Dto.ImportFileMapOverrideReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ImportFileMapOverride() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ImportFileMapOverride(ImportFileMapOverride other) : this() {
        // Message fields get their own deep copies so that later changes to the copy cannot reach
        // the source; strings are immutable, so sharing the reference is enough.
        createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
        customIconUri_ = other.customIconUri_;
        detailDescription_ = other.detailDescription_;
        displayDescription_ = other.displayDescription_;
        englishInputColumnName_ = other.englishInputColumnName_;
        id_ = other.id_;
        isDeleted_ = other.isDeleted_;
        objectType_ = other.objectType_;
        propertyName_ = other.propertyName_;
        importFileContainerLinks_ = other.importFileContainerLinks_ != null ? other.importFileContainerLinks_.Clone() : null;
        // The unknown field set is cloned as well, so extra fields the source carried survive in
        // the copy.
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ImportFileMapOverride Clone() {
        return new ImportFileMapOverride(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CreatedDate {
        get { return createdDate_; }
        set {
            // Assigning null removes the timestamp, so it is neither written nor counted in the
            // size.
            createdDate_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CustomIconUri {
        get { return customIconUri_; }
        set {
            // Setting null marks the field absent, which differs from an empty string: an empty
            // string is still written, as an empty wrapper.
            customIconUri_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DetailDescription {
        get { return detailDescription_; }
        set {
            detailDescription_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DisplayDescription {
        get { return displayDescription_; }
        set {
            displayDescription_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string EnglishInputColumnName {
        get { return englishInputColumnName_; }
        set {
            englishInputColumnName_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Id {
        get { return id_; }
        set {
            // CheckNotNull throws ArgumentNullException for null, which keeps the never-null rule
            // that CalculateSize and InternalWriteTo depend on when they read Id.Length.
            id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsDeleted {
        get { return isDeleted_; }
        set {
            isDeleted_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ObjectType {
        get { return objectType_; }
        set {
            objectType_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string PropertyName {
        get { return propertyName_; }
        set {
            propertyName_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links ImportFileContainerLinks {
        get { return importFileContainerLinks_; }
        set {
            importFileContainerLinks_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
        // A non-ImportFileMapOverride argument becomes null through the cast, and the typed
        // overload then returns false.
        return Equals(other as ImportFileMapOverride);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ImportFileMapOverride other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }
        if (ReferenceEquals(other, this)) {
            return true;
        }
        // object.Equals returns true when both sides are null and otherwise calls the message's
        // own value equality.
        if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
        // String == compares by value, but null and an empty string differ, so an absent wrapper
        // never equals one that is present but empty.
        if (CustomIconUri != other.CustomIconUri) return false;
        if (DetailDescription != other.DetailDescription) return false;
        if (DisplayDescription != other.DisplayDescription) return false;
        if (EnglishInputColumnName != other.EnglishInputColumnName) return false;
        if (Id != other.Id) return false;
        if (IsDeleted != other.IsDeleted) return false;
        if (ObjectType != other.ObjectType) return false;
        if (PropertyName != other.PropertyName) return false;
        if (!object.Equals(ImportFileContainerLinks, other.ImportFileContainerLinks)) return false;
        // Unknown fields take part in equality, so two messages with the same known values still
        // differ if they carry different extra fields.
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
        // Starts at 1 and XORs in the hash of each field that is set, so messages that are equal
        // under Equals hash the same. For example, with only IsDeleted set to true the result is 1
        // ^ true.GetHashCode().
        int hash = 1;
        if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
        if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
        if (detailDescription_ != null) hash ^= DetailDescription.GetHashCode();
        if (displayDescription_ != null) hash ^= DisplayDescription.GetHashCode();
        if (englishInputColumnName_ != null) hash ^= EnglishInputColumnName.GetHashCode();
        if (Id.Length != 0) hash ^= Id.GetHashCode();
        if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
        if (objectType_ != null) hash ^= ObjectType.GetHashCode();
        if (propertyName_ != null) hash ^= PropertyName.GetHashCode();
        if (importFileContainerLinks_ != null) hash ^= ImportFileContainerLinks.GetHashCode();
        if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
        // Gives the JSON text form for debugging; the DebuggerDisplay attribute on the class shows
        // this same string.
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage passes control to InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are emitted in ascending field-number order, and each one only when it is set under
      // its own unset rule.
      if (createdDate_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(CreatedDate);
      }
      if (customIconUri_ != null) {
        _single_customIconUri_codec.WriteTagAndValue(ref output, CustomIconUri);
      }
      if (detailDescription_ != null) {
        _single_detailDescription_codec.WriteTagAndValue(ref output, DetailDescription);
      }
      if (displayDescription_ != null) {
        _single_displayDescription_codec.WriteTagAndValue(ref output, DisplayDescription);
      }
      if (englishInputColumnName_ != null) {
        _single_englishInputColumnName_codec.WriteTagAndValue(ref output, EnglishInputColumnName);
      }
      if (Id.Length != 0) {
        // Tag 50 is 6 << 3 | 2, which is field 6 as a length-delimited string.
        output.WriteRawTag(50);
        output.WriteString(Id);
      }
      if (IsDeleted != false) {
        // Tag 56 is 7 << 3 | 0, which is field 7 as a varint.
        output.WriteRawTag(56);
        output.WriteBool(IsDeleted);
      }
      if (objectType_ != null) {
        _single_objectType_codec.WriteTagAndValue(ref output, ObjectType);
      }
      if (propertyName_ != null) {
        _single_propertyName_codec.WriteTagAndValue(ref output, PropertyName);
      }
      if (importFileContainerLinks_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(ImportFileContainerLinks);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended after all known fields, so they round-trip unchanged.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Every known tag here is below 128 and so encodes as a single byte, which is where each
      // leading 1 in this method comes from.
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
      if (englishInputColumnName_ != null) {
        size += _single_englishInputColumnName_codec.CalculateSizeWithTag(EnglishInputColumnName);
      }
      if (Id.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (IsDeleted != false) {
        // One byte for tag 56 plus one byte for the varint value of true.
        size += 1 + 1;
      }
      if (objectType_ != null) {
        size += _single_objectType_codec.CalculateSizeWithTag(ObjectType);
      }
      if (propertyName_ != null) {
        size += _single_propertyName_codec.CalculateSizeWithTag(PropertyName);
      }
      if (importFileContainerLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ImportFileContainerLinks);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ImportFileMapOverride other) {
      // Merging null is a no-op and does not throw.
      if (other == null) {
        return;
      }
      if (other.createdDate_ != null) {
        // An existing timestamp is merged into field by field instead of being replaced, matching
        // how the parser handles a repeated tag 10.
        if (createdDate_ == null) {
          CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        CreatedDate.MergeFrom(other.CreatedDate);
      }
      if (other.customIconUri_ != null) {
        // An incoming wrapper replaces the current value only if the current value is absent or
        // the incoming value is non-empty. For example, current "a" with incoming "" stays "a",
        // and current null with incoming "" becomes "".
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
      if (other.englishInputColumnName_ != null) {
        if (englishInputColumnName_ == null || other.EnglishInputColumnName != "") {
          EnglishInputColumnName = other.EnglishInputColumnName;
        }
      }
      // An empty Id and a false IsDeleted in other count as unset, so merging can never clear Id
      // or turn IsDeleted from true back to false.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.IsDeleted != false) {
        IsDeleted = other.IsDeleted;
      }
      if (other.objectType_ != null) {
        if (objectType_ == null || other.ObjectType != "") {
          ObjectType = other.ObjectType;
        }
      }
      if (other.propertyName_ != null) {
        if (propertyName_ == null || other.PropertyName != "") {
          PropertyName = other.PropertyName;
        }
      }
      if (other.importFileContainerLinks_ != null) {
        if (importFileContainerLinks_ == null) {
          ImportFileContainerLinks = new global::SolreTro.DataTypes.Links();
        }
        ImportFileContainerLinks.MergeFrom(other.ImportFileContainerLinks);
      }
      // Unknown fields from both sides are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // A tag with no matching case is stored in _unknownFields instead of being dropped, so
            // InternalWriteTo can write it out again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If tag 10 appears more than once, later occurrences merge into the same Timestamp
            // instance.
            if (createdDate_ == null) {
              CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CreatedDate);
            break;
          }
          case 18: {
            string value = _single_customIconUri_codec.Read(ref input);
            // Applies the same rule as MergeFrom(other): a parsed empty string overwrites only a
            // field that is still absent.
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
            string value = _single_englishInputColumnName_codec.Read(ref input);
            if (englishInputColumnName_ == null || value != "") {
              EnglishInputColumnName = value;
            }
            break;
          }
          case 50: {
            // Unlike MergeFrom(other), a parsed Id is assigned even if it is empty.
            Id = input.ReadString();
            break;
          }
          case 56: {
            IsDeleted = input.ReadBool();
            break;
          }
          case 66: {
            string value = _single_objectType_codec.Read(ref input);
            if (objectType_ == null || value != "") {
              ObjectType = value;
            }
            break;
          }
          case 74: {
            string value = _single_propertyName_codec.Read(ref input);
            if (propertyName_ == null || value != "") {
              PropertyName = value;
            }
            break;
          }
          case 82: {
            // Repeated tag-82 occurrences merge into one Links instance instead of replacing it.
            if (importFileContainerLinks_ == null) {
              ImportFileContainerLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(ImportFileContainerLinks);
            break;
          }
        }
      }
    }

}

#endregion

}

#endregion Designer generated code
