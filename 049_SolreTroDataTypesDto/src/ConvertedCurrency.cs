/*
 * Defines a protobuf message for one converted entry. It holds an identifier, an amount and a rate
 * stored as DecimalValue messages, a currency, and two optional descriptions that keep absent
 * (null) apart from empty text. ConvertedCurrencies reads each list element through this class's
 * Parser. Reading goes through Parser or MergeFrom(CodedInputStream) into InternalMergeFrom,
 * writing through WriteTo into InternalWriteTo, and CalculateSize must match InternalWriteTo
 * exactly. Field number 4 is not defined here, so data arriving with it lands in _unknownFields
 * and is written back unchanged.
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
public sealed class ConvertedCurrency : pb::IMessage<ConvertedCurrency>
    , pb::IBufferMessage
{
    /// <summary>
    /// Collects fields whose tags no case in InternalMergeFrom handles. It is null until the first
    /// such field, so each use either guards against null or passes it to an UnknownFieldSet helper
    /// that accepts null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ConvertedCurrency> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 because ConvertedCurrencyReflection registers this as the only message in its
      // file.
      get { return global::SolreTro.DataTypes.Dto.ConvertedCurrencyReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConvertedCurrency() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConvertedCurrency(ConvertedCurrency other) : this() {
      // The nested amount, rate and currency get new instances through Clone. The strings are
      // shared because they are immutable.
      id_ = other.id_;
      amount_ = other.amount_ != null ? other.amount_.Clone() : null;
      rate_ = other.rate_ != null ? other.rate_.Clone() : null;
      currency_ = other.currency_ != null ? other.currency_.Clone() : null;
      displayDescription_ = other.displayDescription_;
      detailDescription_ = other.detailDescription_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConvertedCurrency Clone() {
      return new ConvertedCurrency(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Starts as "" and never holds null, since the setter refuses null; this keeps the Id.Length
    /// checks safe from exceptions.
    /// </summary>
    private string id_ = "";
    /// <summary>Property Id</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Id {
      get { return id_; }
      set {
        // A null value throws here; assign "" to clear the id.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "amount" field.</summary>
    public const int AmountFieldNumber = 2;
    /// <summary>
    /// Presence is decided by the reference alone. A non-null but empty DecimalValue is still
    /// written (tag plus zero length) and is unequal to null in Equals.
    /// </summary>
    private global::SolreTro.DataTypes.Dto.DecimalValue amount_;
    /// <summary>Property Amount</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Dto.DecimalValue Amount {
      get { return amount_; }
      set {
        amount_ = value;
      }
    }

    /// <summary>Field number for the "rate" field.</summary>
    public const int RateFieldNumber = 3;
    /// <summary>
    /// Same type as amount_ but a separate field, written under tag 26.
    /// </summary>
    private global::SolreTro.DataTypes.Dto.DecimalValue rate_;
    /// <summary>Property Rate</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Dto.DecimalValue Rate {
      get { return rate_; }
      set {
        rate_ = value;
      }
    }

    /// <summary>Field number for the "currency" field.</summary>
    public const int CurrencyFieldNumber = 5;
    /// <summary>
    /// Uses field number 5, so its tag is 42 (5 &lt;&lt; 3 | 2).
    /// </summary>
    private global::SolreTro.DataTypes.Dto.Currency currency_;
    /// <summary>Property Currency</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Dto.Currency Currency {
      get { return currency_; }
      set {
        currency_ = value;
      }
    }

    /// <summary>Field number for the "display_description" field.</summary>
    public const int DisplayDescriptionFieldNumber = 6;
    /// <summary>
    /// Wrapper-typed field: null means absent and "" is a present, empty value. detailDescription_
    /// below follows the same rule under field 7.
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
    public const int DetailDescriptionFieldNumber = 7;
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
      // The `as` cast yields null for other types, which the typed Equals reports as unequal.
      return Equals(other as ConvertedCurrency);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ConvertedCurrency other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Known fields are compared one by one in field order, nested messages through their own
      // Equals. Unknown fields are compared last, so differing unrecognized data makes the
      // messages unequal.
      if (Id != other.Id) return false;
      if (!object.Equals(Amount, other.Amount)) return false;
      if (!object.Equals(Rate, other.Rate)) return false;
      if (!object.Equals(Currency, other.Currency)) return false;
      if (DisplayDescription != other.DisplayDescription) return false;
      if (DetailDescription != other.DetailDescription) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XORs the hashes of only the fields that are set. An empty Id and null references
      // contribute nothing, so two equal messages combine the same values.
      int hash = 1;
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (amount_ != null) hash ^= Amount.GetHashCode();
      if (rate_ != null) hash ^= Rate.GetHashCode();
      if (currency_ != null) hash ^= Currency.GetHashCode();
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
      // Fields are written in ascending field number, with unknown fields last. An empty Id writes
      // nothing, so a message with only an empty id produces zero bytes.
      if (Id.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (amount_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Amount);
      }
      if (rate_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Rate);
      }
      if (currency_ != null) {
        // There is no write for tag 34 because field 4 is not defined; any such data goes out
        // later through _unknownFields.
        output.WriteRawTag(42);
        output.WriteMessage(Currency);
      }
      if (displayDescription_ != null) {
        // Writes tag 50, then the string as a nested wrapper message, so "" is emitted and
        // distinguishable from null on reading.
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
      // Must agree with InternalWriteTo, because enclosing messages use this total as the length
      // prefix. Each 1 is a single-byte tag, valid while field numbers stay below 16. Example:
      // Amount set to an empty DecimalValue adds 1 + 1 (zero-length prefix) = 2 bytes.
      int size = 0;
      if (Id.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (amount_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Amount);
      }
      if (rate_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Rate);
      }
      if (currency_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Currency);
      }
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
    public void MergeFrom(ConvertedCurrency other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // Only a non-empty Id from other replaces ours.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      // Amount, rate and currency each merge into the existing instance when there is one, so
      // sub-fields set only in ours are kept. An empty instance is created first only when ours is
      // null.
      if (other.amount_ != null) {
        if (amount_ == null) {
          Amount = new global::SolreTro.DataTypes.Dto.DecimalValue();
        }
        Amount.MergeFrom(other.Amount);
      }
      if (other.rate_ != null) {
        if (rate_ == null) {
          Rate = new global::SolreTro.DataTypes.Dto.DecimalValue();
        }
        Rate.MergeFrom(other.Rate);
      }
      if (other.currency_ != null) {
        if (currency_ == null) {
          Currency = new global::SolreTro.DataTypes.Dto.Currency();
        }
        Currency.MergeFrom(other.Currency);
      }
      if (other.displayDescription_ != null) {
        // Other's text is taken unless it is "" and ours is already set. Ours "x" with other ""
        // stays "x"; ours null with other "" becomes "".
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
      // ReadRawMessage runs InternalMergeFrom, so reading into a filled instance merges into its
      // existing values.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // A tag of 0 marks the end of input. Each case value is field number << 3 | wire type.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags, including tag 34 for the undefined field 4, are stored so they are
            // written back unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // When the id appears several times, the last value wins.
            Id = input.ReadString();
            break;
          }
          case 18: {
            // A repeated amount merges into the instance already read; rate and currency below
            // behave the same way.
            if (amount_ == null) {
              Amount = new global::SolreTro.DataTypes.Dto.DecimalValue();
            }
            input.ReadMessage(Amount);
            break;
          }
          case 26: {
            if (rate_ == null) {
              Rate = new global::SolreTro.DataTypes.Dto.DecimalValue();
            }
            input.ReadMessage(Rate);
            break;
          }
          case 42: {
            if (currency_ == null) {
              Currency = new global::SolreTro.DataTypes.Dto.Currency();
            }
            input.ReadMessage(Currency);
            break;
          }
          case 50: {
            string value = _single_displayDescription_codec.Read(ref input);
            // An empty string read here replaces only a null value, matching MergeFrom.
            if (displayDescription_ == null || value != "") {
              DisplayDescription = value;
            }
            break;
          }
          case 58: {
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
    /// The factory returns a new, empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<ConvertedCurrency> _parser = new pb::MessageParser<ConvertedCurrency>(() => new ConvertedCurrency());
    /// <summary>
    /// Tag 50 is field 6 and tag 58 is field 7, both length-delimited; the wrapper codec keeps null
    /// meaning absent.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_displayDescription_codec = pb::FieldCodec.ForClassWrapper<string>(50);
    private static readonly pb::FieldCodec<string> _single_detailDescription_codec = pb::FieldCodec.ForClassWrapper<string>(58);

}

#endregion
}

#pragma warning restore 1591, 0612, 3021, 8981
#endregion Designer generated code
