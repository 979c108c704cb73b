/*
 * Defines a protobuf message with an identifier, an optional visible currency, an ordered list of
 * ConvertedCurrency entries and two optional descriptions that keep absent (null) apart from empty
 * text. Reading goes through Parser or MergeFrom(CodedInputStream) into InternalMergeFrom. Writing
 * goes through WriteTo into InternalWriteTo, and CalculateSize must give exactly the byte count
 * InternalWriteTo emits. Field metadata comes from ConvertedCurrenciesReflection, so its static
 * setup must succeed before Descriptor is read. Fields with unrecognized tags are kept in
 * _unknownFields and carried through copying, equality, hashing, merging and writing.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.DataTypes.Dto {
#region Messages
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class ConvertedCurrencies : pb::IMessage<ConvertedCurrencies>
    , pb::IBufferMessage
{
    /// <summary>
    /// Holds fields whose tags match no case in InternalMergeFrom. It stays null until such a field
    /// is read, so every use either checks for null or passes it to an UnknownFieldSet helper that
    /// accepts null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ConvertedCurrencies> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 because ConvertedCurrenciesReflection registers this as the only message type in
      // its file.
      get { return global::SolreTro.DataTypes.Dto.ConvertedCurrenciesReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConvertedCurrencies() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConvertedCurrencies(ConvertedCurrencies other) : this() {
      // The nested currency and the list get new instances through Clone. The strings can be
      // shared because .NET strings are immutable.
      id_ = other.id_;
      currencyVisible_ = other.currencyVisible_ != null ? other.currencyVisible_.Clone() : null;
      convertedCurrencyList_ = other.convertedCurrencyList_.Clone();
      displayDescription_ = other.displayDescription_;
      detailDescription_ = other.detailDescription_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConvertedCurrencies Clone() {
      return new ConvertedCurrencies(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Starts as "" and can never become null, because the setter rejects null; the Length checks
    /// elsewhere rely on this.
    /// </summary>
    private string id_ = "";
    /// <summary>Property Id</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Id {
      get { return id_; }
      set {
        // CheckNotNull throws on null, so callers must assign "" to clear the id.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "currency_visible" field.</summary>
    public const int CurrencyVisibleFieldNumber = 2;
    /// <summary>
    /// Null means the field is not set. Only a null value is left out of output, hashing and
    /// merging.
    /// </summary>
    private global::SolreTro.DataTypes.Dto.Currency currencyVisible_;
    /// <summary>Property CurrencyVisible</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Dto.Currency CurrencyVisible {
      get { return currencyVisible_; }
      set {
        currencyVisible_ = value;
      }
    }

    /// <summary>Field number for the "converted_currency_list" field.</summary>
    public const int ConvertedCurrencyListFieldNumber = 3;
    /// <summary>
    /// 26 is field 3 with the length-delimited wire type (3 &lt;&lt; 3 | 2). Each list element is
    /// written as its own tagged entry, and this one codec serves reading, writing and sizing.
    /// </summary>
    private static readonly pb::FieldCodec<global::SolreTro.DataTypes.Dto.ConvertedCurrency> _repeated_convertedCurrencyList_codec
        = pb::FieldCodec.ForMessage(26, global::SolreTro.DataTypes.Dto.ConvertedCurrency.Parser);
    /// <summary>
    /// Readonly and never null. Callers change the contents through ConvertedCurrencyList; they
    /// cannot replace the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::SolreTro.DataTypes.Dto.ConvertedCurrency> convertedCurrencyList_ = new pbc::RepeatedField<global::SolreTro.DataTypes.Dto.ConvertedCurrency>();
    /// <summary>Property ConvertedCurrencyList</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::SolreTro.DataTypes.Dto.ConvertedCurrency> ConvertedCurrencyList {
      get { return convertedCurrencyList_; }
    }

    /// <summary>Field number for the "display_description" field.</summary>
    public const int DisplayDescriptionFieldNumber = 4;
    /// <summary>
    /// This is a wrapper-typed field: null means absent, while "" is a present empty value that is
    /// still written out. The same holds for detailDescription_.
    /// </summary>
    private string displayDescription_;
    /// <summary>Property DisplayDescription</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DisplayDescription {
      get { return displayDescription_; }
      set {
        displayDescription_ = value;
      }
    }

    /// <summary>Field number for the "detail_description" field.</summary>
    public const int DetailDescriptionFieldNumber = 5;
    private string detailDescription_;
    /// <summary>Property DetailDescription</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DetailDescription {
      get { return detailDescription_; }
      set {
        detailDescription_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The `as` cast yields null for objects of other types, and the typed Equals reports null as
      // unequal.
      return Equals(other as ConvertedCurrencies);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ConvertedCurrencies other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparison goes field by field. The list is compared element by element in order. Unknown
      // fields count too, so two messages with identical known fields but different unrecognized
      // data are unequal.
      if (Id != other.Id) return false;
      if (!object.Equals(CurrencyVisible, other.CurrencyVisible)) return false;
      if(!convertedCurrencyList_.Equals(other.convertedCurrencyList_)) return false;
      if (DisplayDescription != other.DisplayDescription) return false;
      if (DetailDescription != other.DetailDescription) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XORs the hashes of the fields that are set. An empty Id and null references add nothing,
      // so equal messages skip the same fields and produce the same hash.
      int hash = 1;
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (currencyVisible_ != null) hash ^= CurrencyVisible.GetHashCode();
      hash ^= convertedCurrencyList_.GetHashCode();
      if (displayDescription_ != null) hash ^= DisplayDescription.GetHashCode();
      if (detailDescription_ != null) hash ^= DetailDescription.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field number, with unknown fields last. An empty Id is
      // skipped, so a message whose fields are all unset writes zero bytes. Tag 10 is field 1,
      // length-delimited.
      if (Id.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (currencyVisible_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(CurrencyVisible);
      }
      convertedCurrencyList_.WriteTo(ref output, _repeated_convertedCurrencyList_codec);
      if (displayDescription_ != null) {
        // The codec writes tag 34 and then the string wrapped as a nested message. Even "" is
        // therefore emitted, and it reads back as "" rather than null.
        _single_displayDescription_codec.WriteTagAndValue(ref output, DisplayDescription);
      }
      if (detailDescription_ != null) {
        _single_detailDescription_codec.WriteTagAndValue(ref output, DetailDescription);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must match InternalWriteTo byte for byte, because an enclosing message writes this total
      // as the length prefix. The leading 1 is the tag, which fits in one byte because every field
      // number here is below 16. Example: an Id of "ab" alone gives 1 + (1 length byte + 2) = 4.
      int size = 0;
      if (Id.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (currencyVisible_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrencyVisible);
      }
      size += convertedCurrencyList_.CalculateSize(_repeated_convertedCurrencyList_codec);
      if (displayDescription_ != null) {
        size += _single_displayDescription_codec.CalculateSizeWithTag(DisplayDescription);
      }
      if (detailDescription_ != null) {
        size += _single_detailDescription_codec.CalculateSizeWithTag(DetailDescription);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ConvertedCurrencies other) {
      // Merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // An empty Id in other keeps ours; a non-empty Id replaces it.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      // The incoming currency is merged into our existing instance, so fields set only in ours
      // survive. A new instance is created only when ours is null.
      if (other.currencyVisible_ != null) {
        if (currencyVisible_ == null) {
          CurrencyVisible = new global::SolreTro.DataTypes.Dto.Currency();
        }
        CurrencyVisible.MergeFrom(other.CurrencyVisible);
      }
      // Entries are appended, never replaced or deduplicated. Merging 2 entries into a list of 3
      // leaves 5.
      convertedCurrencyList_.Add(other.convertedCurrencyList_);
      if (other.displayDescription_ != null) {
        // Other's value wins unless it is "" while ours is already set. Ours "abc" with other ""
        // stays "abc"; ours null with other "" becomes "".
        if (displayDescription_ == null || other.DisplayDescription != "") {
          DisplayDescription = other.DisplayDescription;
        }
      }
      if (other.detailDescription_ != null) {
        if (detailDescription_ == null || other.DetailDescription != "") {
          DetailDescription = other.DetailDescription;
        }
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage runs InternalMergeFrom, so parsing into an instance that already holds data
      // merges into it rather than resetting it.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Each case value is field
      // number << 3 | wire type.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed is kept rather than dropped, including a known field number
            // arriving with another wire type. This lets such data survive a read-then-write round
            // trip.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If the id appears more than once, the last value read is kept.
            Id = input.ReadString();
            break;
          }
          case 18: {
            // A repeated occurrence merges into the instance already read instead of replacing it.
            if (currencyVisible_ == null) {
              CurrencyVisible = new global::SolreTro.DataTypes.Dto.Currency();
            }
            input.ReadMessage(CurrencyVisible);
            break;
          }
          case 26: {
            // One entry is appended for each occurrence of tag 26, in input order.
            convertedCurrencyList_.AddEntriesFrom(ref input, _repeated_convertedCurrencyList_codec);
            break;
          }
          case 34: {
            string value = _single_displayDescription_codec.Read(ref input);
            // Same rule as MergeFrom: an empty value read here does not overwrite a value already
            // set.
            if (displayDescription_ == null || value != "") {
              DisplayDescription = value;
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
        }
      }
    }

    /// <summary>
    /// The factory gives each parse call a fresh, empty instance to fill.
    /// </summary>
    private static readonly pb::MessageParser<ConvertedCurrencies> _parser = new pb::MessageParser<ConvertedCurrencies>(() => new ConvertedCurrencies());
    /// <summary>
    /// Reads and writes the string as a wrapper message under tag 34 (field 4, length-delimited),
    /// which is what lets null stand for absent. The codec below does the same for tag 42, field 5.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_displayDescription_codec = pb::FieldCodec.ForClassWrapper<string>(34);
    private static readonly pb::FieldCodec<string> _single_detailDescription_codec = pb::FieldCodec.ForClassWrapper<string>(42);

}

#endregion
}


#pragma warning restore 1591, 0612, 3021, 8981
#endregion Designer generated code
