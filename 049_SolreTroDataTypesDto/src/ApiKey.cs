/*
 * Holds an API key record (an id, two optional strings, a list of parameters and an optional links
 * message) and converts it to and from the protobuf binary wire format. Protobuf's WriteRawMessage
 * and ReadRawMessage route writes through InternalWriteTo and reads through InternalMergeFrom,
 * while CalculateSize predicts the exact byte count of what InternalWriteTo emits. ProgrammaticId
 * and Key use string wrappers, so null means absent and differs from "", which affects Equals,
 * hashing, writing and both merge paths. Tags the class does not recognise are kept in
 * _unknownFields and written back out unchanged.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.DataTypes.Dto;

#region Messages
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class ApiKey : pb::IMessage<ApiKey>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared by all callers; the factory gives each parse a fresh empty instance to fill.
    /// </summary>
    private static readonly pb::MessageParser<ApiKey> _parser = new pb::MessageParser<ApiKey>(() => new ApiKey());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in, which is why every use below
    /// checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ApiKey> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor
    {
        // Index 0 assumes this message is the first one declared in the descriptor file that
        // ApiKeyReflection describes.
        get { return global::SolreTro.DataTypes.Dto.ApiKeyReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor
    {
        get { return Descriptor; }
    }

    #region Constructors
    public ApiKey()
    {
    }

    /// <summary>
    /// The parameter list is copied through RepeatedField.Clone, so adding or removing entries on
    /// the copy leaves the source list untouched; the strings are immutable, so sharing them is
    /// harmless.
    /// </summary>
    public ApiKey(ApiKey other) : this()
    {
        id_ = other.id_;
        ProgrammaticId = other.ProgrammaticId;
        Key = other.Key;
        apiKeyParameters_ = other.apiKeyParameters_.Clone();
        ApiKeyParameterLinks = other.apiKeyParameterLinks_ != null ? other.ApiKeyParameterLinks.Clone() : null;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ApiKey Clone()
    {
        return new ApiKey(this);
    }

    #endregion

    #region Properties
    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private string id_ = "";
    public string Id
    {
        get { return id_; }
        set
        {
            // Null is rejected with ArgumentNullException; an unset id is represented by ""
            // instead.
            id_ = pb::ProtoPreconditions.CheckNotNull(value, nameof(value));
        }
    }

    /// <summary>Field number for the "programmatic_id" field.</summary>
    public const int ProgrammaticIdFieldNumber = 2;
    /// <summary>
    /// The tag 18 is (field 2 &lt;&lt; 3) | wire type 2 (length-delimited); Key's 26 and the
    /// parameter list's 34 follow the same rule for fields 3 and 4.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_programmaticId_codec = pb::FieldCodec.ForClassWrapper<string>(18);
    private string programmaticId_;
    public string ProgrammaticId
    {
        get { return programmaticId_; }
        set
        {
            programmaticId_ = value;
        }
    }

    /// <summary>Field number for the "key" field.</summary>
    public const int KeyFieldNumber = 3;
    private static readonly pb::FieldCodec<string> _single_key_codec = pb::FieldCodec.ForClassWrapper<string>(26);
    private string key_;
    public string Key
    {
        get { return key_; }
        set
        {
            key_ = value;
        }
    }

    /// <summary>Field number for the "apiKeyParameters" field.</summary>
    public const int ApiKeyParametersFieldNumber = 4;
    /// <summary>
    /// Each list entry is written as its own length-delimited record under tag 34.
    /// </summary>
    private static readonly pb::FieldCodec<global::SolreTro.DataTypes.Dto.ApiKeyParameter> _repeated_apiKeyParameters_codec
        = pb::FieldCodec.ForMessage(34, global::SolreTro.DataTypes.Dto.ApiKeyParameter.Parser);
    private readonly pbc::RepeatedField<global::SolreTro.DataTypes.Dto.ApiKeyParameter> apiKeyParameters_ = new pbc::RepeatedField<global::SolreTro.DataTypes.Dto.ApiKeyParameter>();
    public pbc::RepeatedField<global::SolreTro.DataTypes.Dto.ApiKeyParameter> ApiKeyParameters
    {
        get { return apiKeyParameters_; }
    }

    /// <summary>Field number for the "apiKeyParameterLinks" field.</summary>
    public const int ApiKeyParameterLinksFieldNumber = 5;
    private global::SolreTro.DataTypes.Links apiKeyParameterLinks_;
    public global::SolreTro.DataTypes.Links ApiKeyParameterLinks
    {
        get { return apiKeyParameterLinks_; }
        set
        {
            apiKeyParameterLinks_ = value;
        }
    }

    #endregion

    #region Equals
    public override bool Equals(object other)
    {
        return Equals(other as ApiKey);
    }

    /// <summary>
    /// Strings are compared by value and the parameter list element by element in order, so a null
    /// ProgrammaticId never equals an empty one.
    /// </summary>
    public bool Equals(ApiKey other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        if (Id != other.Id) return false;
        if (ProgrammaticId != other.ProgrammaticId) return false;
        if (Key != other.Key) return false;
        if(!apiKeyParameters_.Equals(other.apiKeyParameters_)) return false;
        if (!object.Equals(ApiKeyParameterLinks, other.ApiKeyParameterLinks)) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts from 1 and XORs in only the fields that are set, matching the cases in which Equals
    /// treats two objects as equal.
    /// </summary>
    public override int GetHashCode()
    {
        int hash = 1;
        if (Id.Length != 0) hash ^= Id.GetHashCode();
        if (programmaticId_ != null) hash ^= ProgrammaticId.GetHashCode();
        if (key_ != null) hash ^= Key.GetHashCode();
        hash ^= apiKeyParameters_.GetHashCode();
        if (apiKeyParameterLinks_ != null) hash ^= ApiKeyParameterLinks.GetHashCode();
        if (_unknownFields != null)
        {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    public override string ToString()
    {
        // Produces JSON text for debugging, which is also what the DebuggerDisplay attribute
        // shows.
        return pb::JsonFormatter.ToDiagnosticString(this);
    }
    #endregion

    #region Serialization
    public void WriteTo(pb::CodedOutputStream output)
    {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Fields are written in field-number order, and any field that is unset is skipped entirely.
    /// </summary>
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
    {
        // A plain string field is omitted when empty, so an Id of "" and an unset Id encode to
        // identical bytes.
        if (Id.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(Id);
        }
        if (programmaticId_ != null) {
            _single_programmaticId_codec.WriteTagAndValue(ref output, ProgrammaticId);
        }
        if (key_ != null) {
            _single_key_codec.WriteTagAndValue(ref output, Key);
        }
        apiKeyParameters_.WriteTo(ref output, _repeated_apiKeyParameters_codec);
        if (apiKeyParameterLinks_ != null) {
            output.WriteRawTag(42);
            output.WriteMessage(ApiKeyParameterLinks);
        }
        if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
        }
    }

    /// <summary>
    /// The result must match InternalWriteTo byte for byte, because it is used to size buffers and
    /// length prefixes.
    /// </summary>
    public int CalculateSize()
    {
        int size = 0;
        if (Id.Length != 0) {
            // The 1 counts the single-byte tag 10, and ComputeStringSize covers the length prefix
            // plus the UTF-8 bytes; for Id "ab" that is 1 + (1 + 2) = 4.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
        }
        if (programmaticId_ != null) {
            size += _single_programmaticId_codec.CalculateSizeWithTag(ProgrammaticId);
        }
        if (key_ != null) {
            size += _single_key_codec.CalculateSizeWithTag(Key);
        }
        size += apiKeyParameters_.CalculateSize(_repeated_apiKeyParameters_codec);
        if (apiKeyParameterLinks_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(ApiKeyParameterLinks);
        }
        if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    /// <summary>
    /// Set scalars in other overwrite ours, list entries are appended rather than replaced, and the
    /// links message is merged field by field.
    /// </summary>
    public void MergeFrom(ApiKey other)
    {
        if (other == null) {
            return;
        }
        if (other.Id.Length != 0) {
            Id = other.Id;
        }
        if (other.programmaticId_ != null) {
            // An empty string from other replaces only a missing value; for example, ours "abc"
            // with other "" stays "abc", while ours null with other "" becomes "".
            if (programmaticId_ == null || other.ProgrammaticId != "") {
                ProgrammaticId = other.ProgrammaticId;
            }
        }
        if (other.key_ != null) {
            if (key_ == null || other.Key != "") {
                Key = other.Key;
            }
        }
        apiKeyParameters_.Add(other.apiKeyParameters_);
        if (other.apiKeyParameterLinks_ != null) {
            if (apiKeyParameterLinks_ == null) {
                ApiKeyParameterLinks = new global::SolreTro.DataTypes.Links();
            }
            ApiKeyParameterLinks.MergeFrom(other.ApiKeyParameterLinks);
        }
        // Unknown fields from both objects are combined, so data this class does not understand
        // survives the merge.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input)
    {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// The loop reads tag by tag, and a repeated tag is applied again, so a later Id wins over an
    /// earlier one.
    /// </summary>
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
    {
        uint tag;
        // ReadTag returns 0 at the end of the input, which ends the loop.
        while ((tag = input.ReadTag()) != 0)
        {
        switch(tag) {
            default:
                // The raw field is stored so that the next write emits it again.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
            case 10: {
                Id = input.ReadString();
                break;
            }
            case 18: {
                string __value = _single_programmaticId_codec.Read(ref input);
                // Uses the same rule as MergeFrom: an empty wrapped string does not overwrite a
                // value already present.
                if (programmaticId_ == null || __value != "") {
                    ProgrammaticId = __value;
                }
                break;
            }
            case 26: {
                string __value = _single_key_codec.Read(ref input);
                if (key_ == null || __value != "") {
                    Key = __value;
                }
                break;
            }
            case 34: {
                apiKeyParameters_.AddEntriesFrom(ref input, _repeated_apiKeyParameters_codec);
                break;
            }
            // The links message is merged into any existing instance instead of being replaced, so
            // several occurrences of tag 42 accumulate into one message.
            case 42: {
                if (apiKeyParameterLinks_ == null) {
                    ApiKeyParameterLinks = new global::SolreTro.DataTypes.Links();
                }
                input.ReadMessage(ApiKeyParameterLinks);
                break;
            }
        }
        }
    }
    #endregion

}

#endregion Messages
#endregion Designer generated code
