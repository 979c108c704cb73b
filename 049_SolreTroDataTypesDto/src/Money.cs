/*
 * Defines the Money protocol-buffer message: an id, four DecimalValue amounts, a digit count, a
 * Currency, a ConvertedCurrencies block, a Timestamp, a bool flag and five optional wrapped
 * strings, with binary read and write through Google.Protobuf. MoneyReflection builds the file
 * descriptor once, in its static constructor, and Money.Descriptor takes its message type from it.
 * Money keeps each field in a private backing field behind a property, and the Equals,
 * GetHashCode, CalculateSize, InternalWriteTo, MergeFrom and InternalMergeFrom methods all test
 * presence the same way: non-empty Id, non-zero int, true bool, non-null reference. Tags that are
 * not recognised are kept in _unknownFields and written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.DataTypes.Dto {

  /// <summary>Holder for reflection information generated from Money.proto</summary>
  public static partial class MoneyReflection {

    #region Descriptor
    /// <summary>File descriptor for Money.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor assigned by the static constructor; the runtime runs that
      // constructor before the first access, so this is never read before it is set.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded Base64 text into serialized descriptor bytes and links them to the
    /// descriptors of the files they depend on. Reading each dependency's Descriptor property runs
    /// that class's own static initialisation first, so cross-file references to Currency,
    /// ConvertedCurrencies, DecimalValue, Timestamp and the wrapper types can resolve here.
    /// </summary>
    static MoneyReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgtNb25leS5wcm90bxIcaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0bxoO",
            "Q3VycmVuY3kucHJvdG8aGUNvbnZlcnRlZEN1cnJlbmNpZXMucHJvdG8aEkRl",
            "Y2ltYWxWYWx1ZS5wcm90bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5w",
            "cm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvIrsGCgVNb25l",
            "eRIKCgJpZBgBIAEoCRJDCg9pbnRlcm5hbF9hbW91bnQYAiABKAsyKi5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLkRlY2ltYWxWYWx1ZRIWCg5kZWNp",
            "bWFsX2RpZ2l0cxgDIAEoBRI4CghjdXJyZW5jeRgEIAEoCzImLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5kdG8uQ3VycmVuY3kSTwoUY29udmVydGVkX2N1",
            "cnJlbmNpZXMYBSABKAsyMS5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRv",
            "LkNvbnZlcnRlZEN1cnJlbmNpZXMSMwoPY29udmVyc2lvbl9kYXRlGAYgASgL",
            "MhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBIdChVjYWxjdWxhdGVfYXNf",
            "ZGVjcmVhc2UYByABKAgSOQoTZGlzcGxheV9kZXNjcmlwdGlvbhgIIAEoCzIc",
            "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI4ChJkZXRhaWxfZGVzY3Jp",
            "cHRpb24YCSABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOgoG",
            "YW1vdW50GAogASgLMiouaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLmR0by5E",
            "ZWNpbWFsVmFsdWUSSwoXaW50ZXJuYWxfZGVjaW1hbF9hbW91bnQYCyABKAsy",
            "Ki5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLkRlY2ltYWxWYWx1ZRJE",
            "ChB0cnVuY2F0ZWRfYW1vdW50GAwgASgLMiouaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLmR0by5EZWNpbWFsVmFsdWUSOgoUY3VycmVuY3lfY29kZV9zdHJp",
            "bmcYDSABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSNQoPY3Vy",
            "cmVuY3lfc3ltYm9sGA4gASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEjMKDWN1cnJlbmN5X25hbWUYDyABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWVCH6oCHEluOERldmVsb3BtZW50LkRhdGFUeXBlcy5EdG9i",
            "BnByb3RvMw=="));
      // The property-name array must list Money's properties in the same order as the fields in
      // the descriptor, so reflection can match each field to its accessor; the parser lets
      // reflection-based code create instances. The trailing nulls give no oneof, enum or
      // nested-type information.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.CurrencyReflection.Descriptor, global::SolreTro.DataTypes.Dto.ConvertedCurrenciesReflection.Descriptor, global::SolreTro.DataTypes.Dto.DecimalValueReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.DataTypes.Dto.Money), global::SolreTro.DataTypes.Dto.Money.Parser, new[]{ "Id", "InternalAmount", "DecimalDigits", "Currency", "ConvertedCurrencies", "ConversionDate", "CalculateAsDecrease", "DisplayDescription", "DetailDescription", "Amount", "InternalDecimalAmount", "TruncatedAmount", "CurrencyCodeString", "CurrencySymbol", "CurrencyName" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// A class representing a monetary value, including its amount, currency and converted currencies.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class Money : pb::IMessage<Money>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by all callers; its factory returns a fresh Money for each parse, so
    /// parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<Money> _parser = new pb::MessageParser<Money>(() => new Money());
    /// <summary>
    /// Stays null until a tag with no matching case is read; whatever is kept here is written back
    /// by InternalWriteTo, so unrecognised data survives a parse-and-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<Money> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Money is the first message type in the file descriptor, so index 0 always refers to it.
      get { return global::SolreTro.DataTypes.Dto.MoneyReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member that hands back the same static descriptor, so code holding only
      // an IMessage reaches it too.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public Money() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public Money(Money other) : this() {
      // Value fields and strings are assigned directly. Each message field calls Clone only when
      // the source field is non-null, so an absent field stays null in the copy and a present one
      // is not shared by reference.
      id_ = other.id_;
      internalAmount_ = other.internalAmount_ != null ? other.internalAmount_.Clone() : null;
      decimalDigits_ = other.decimalDigits_;
      currency_ = other.currency_ != null ? other.currency_.Clone() : null;
      convertedCurrencies_ = other.convertedCurrencies_ != null ? other.convertedCurrencies_.Clone() : null;
      conversionDate_ = other.conversionDate_ != null ? other.conversionDate_.Clone() : null;
      calculateAsDecrease_ = other.calculateAsDecrease_;
      DisplayDescription = other.DisplayDescription;
      DetailDescription = other.DetailDescription;
      amount_ = other.amount_ != null ? other.amount_.Clone() : null;
      internalDecimalAmount_ = other.internalDecimalAmount_ != null ? other.internalDecimalAmount_.Clone() : null;
      truncatedAmount_ = other.truncatedAmount_ != null ? other.truncatedAmount_.Clone() : null;
      CurrencyCodeString = other.CurrencyCodeString;
      CurrencySymbol = other.CurrencySymbol;
      CurrencyName = other.CurrencyName;
      // Copies the unknown fields as well, so a clone writes out the same bytes as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public Money Clone() {
      // Runs the copy constructor; each message-typed field of the result gets its own Clone, not
      // the source's reference.
      return new Money(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string and never becomes null, because the setter rejects null; the
    /// empty string counts as unset and is left out of the output.
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Id {
      get { return id_; }
      set {
        // Throws ArgumentNullException on null; the empty string is accepted and clears the field.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "internal_amount" field.</summary>
    public const int InternalAmountFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent. The getter returns null rather than a default instance, so
    /// callers must check before reading it.
    /// </summary>
    private global::SolreTro.DataTypes.Dto.DecimalValue internalAmount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTro.DataTypes.Dto.DecimalValue InternalAmount {
      get { return internalAmount_; }
      set {
        internalAmount_ = value;
      }
    }

    /// <summary>Field number for the "decimal_digits" field.</summary>
    public const int DecimalDigitsFieldNumber = 3;
    /// <summary>
    /// Zero is both the default and "not set", so zero is never written; the setter does no range
    /// check and takes any int, negatives included.
    /// </summary>
    private int decimalDigits_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int DecimalDigits {
      get { return decimalDigits_; }
      set {
        decimalDigits_ = value;
      }
    }

    /// <summary>Field number for the "currency" field.</summary>
    public const int CurrencyFieldNumber = 4;
    /// <summary>
    /// Null means absent; the Currency object is held by reference, so changing it after assignment
    /// also changes this message.
    /// </summary>
    private global::SolreTro.DataTypes.Dto.Currency currency_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTro.DataTypes.Dto.Currency Currency {
      get { return currency_; }
      set {
        currency_ = value;
      }
    }

    /// <summary>Field number for the "converted_currencies" field.</summary>
    public const int ConvertedCurrenciesFieldNumber = 5;
    private global::SolreTro.DataTypes.Dto.ConvertedCurrencies convertedCurrencies_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTro.DataTypes.Dto.ConvertedCurrencies ConvertedCurrencies {
      get { return convertedCurrencies_; }
      set {
        convertedCurrencies_ = value;
      }
    }

    /// <summary>Field number for the "conversion_date" field.</summary>
    public const int ConversionDateFieldNumber = 6;
    /// <summary>
    /// A Timestamp, present only when non-null; when present it is written as a nested message
    /// under tag 50.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp conversionDate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp ConversionDate {
      get { return conversionDate_; }
      set {
        conversionDate_ = value;
      }
    }

    /// <summary>Field number for the "calculate_as_decrease" field.</summary>
    public const int CalculateAsDecreaseFieldNumber = 7;
    /// <summary>
    /// False is the default and is never written, so a reader cannot tell an explicit false from an
    /// absent field.
    /// </summary>
    private bool calculateAsDecrease_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool CalculateAsDecrease {
      get { return calculateAsDecrease_; }
      set {
        calculateAsDecrease_ = value;
      }
    }

    /// <summary>Field number for the "display_description" field.</summary>
    public const int DisplayDescriptionFieldNumber = 8;
    /// <summary>
    /// Wrapped string, like fields 9, 13, 14 and 15: null means absent and "" means present but
    /// empty. The two are written, hashed and compared differently. Unlike Id, the setter accepts
    /// null.
    /// </summary>
    private string displayDescription_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string DisplayDescription {
      get { return displayDescription_; }
      set {
        displayDescription_ = value;
      }
    }

    /// <summary>Field number for the "detail_description" field.</summary>
    public const int DetailDescriptionFieldNumber = 9;
    private string detailDescription_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string DetailDescription {
      get { return detailDescription_; }
      set {
        detailDescription_ = value;
      }
    }

    /// <summary>Field number for the "amount" field.</summary>
    public const int AmountFieldNumber = 10;
    /// <summary>
    /// Amount, InternalAmount, InternalDecimalAmount and TruncatedAmount all have the same type but
    /// are stored, copied and merged independently; nothing here keeps them consistent with each
    /// other or with DecimalDigits.
    /// </summary>
    private global::SolreTro.DataTypes.Dto.DecimalValue amount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTro.DataTypes.Dto.DecimalValue Amount {
      get { return amount_; }
      set {
        amount_ = value;
      }
    }

    /// <summary>Field number for the "internal_decimal_amount" field.</summary>
    public const int InternalDecimalAmountFieldNumber = 11;
    private global::SolreTro.DataTypes.Dto.DecimalValue internalDecimalAmount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTro.DataTypes.Dto.DecimalValue InternalDecimalAmount {
      get { return internalDecimalAmount_; }
      set {
        internalDecimalAmount_ = value;
      }
    }

    /// <summary>Field number for the "truncated_amount" field.</summary>
    public const int TruncatedAmountFieldNumber = 12;
    private global::SolreTro.DataTypes.Dto.DecimalValue truncatedAmount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTro.DataTypes.Dto.DecimalValue TruncatedAmount {
      get { return truncatedAmount_; }
      set {
        truncatedAmount_ = value;
      }
    }

    /// <summary>Field number for the "currency_code_string" field.</summary>
    public const int CurrencyCodeStringFieldNumber = 13;
    private string currencyCodeString_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string CurrencyCodeString {
      get { return currencyCodeString_; }
      set {
        currencyCodeString_ = value;
      }
    }

    /// <summary>Field number for the "currency_symbol" field.</summary>
    public const int CurrencySymbolFieldNumber = 14;
    private string currencySymbol_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string CurrencySymbol {
      get { return currencySymbol_; }
      set {
        currencySymbol_ = value;
      }
    }

    /// <summary>Field number for the "currency_name" field.</summary>
    public const int CurrencyNameFieldNumber = 15;
    private string currencyName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string CurrencyName {
      get { return currencyName_; }
      set {
        currencyName_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, which makes the typed overload return false.
      return Equals(other as Money);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(Money other) {
      // Null is never equal; the same reference is equal without comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // object.Equals counts two nulls as equal and null against non-null as unequal; otherwise it
      // defers to the sub-message's own Equals.
      if (!object.Equals(InternalAmount, other.InternalAmount)) return false;
      if (DecimalDigits != other.DecimalDigits) return false;
      if (!object.Equals(Currency, other.Currency)) return false;
      if (!object.Equals(ConvertedCurrencies, other.ConvertedCurrencies)) return false;
      if (!object.Equals(ConversionDate, other.ConversionDate)) return false;
      if (CalculateAsDecrease != other.CalculateAsDecrease) return false;
      // String != compares by value, so a null wrapper and an empty one differ: null versus ""
      // returns false here.
      if (DisplayDescription != other.DisplayDescription) return false;
      if (DetailDescription != other.DetailDescription) return false;
      if (!object.Equals(Amount, other.Amount)) return false;
      if (!object.Equals(InternalDecimalAmount, other.InternalDecimalAmount)) return false;
      if (!object.Equals(TruncatedAmount, other.TruncatedAmount)) return false;
      if (CurrencyCodeString != other.CurrencyCodeString) return false;
      if (CurrencySymbol != other.CurrencySymbol) return false;
      if (CurrencyName != other.CurrencyName) return false;
      // The two-argument Equals is the static object.Equals, so two null unknown-field sets match;
      // any retained unknown data takes part in equality.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field only. Defaults are skipped, so
      // equal messages hash alike. A wrapper holding "" is present and contributes the hash of "",
      // while null contributes nothing.
      int hash = 1;
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (internalAmount_ != null) hash ^= InternalAmount.GetHashCode();
      if (DecimalDigits != 0) hash ^= DecimalDigits.GetHashCode();
      if (currency_ != null) hash ^= Currency.GetHashCode();
      if (convertedCurrencies_ != null) hash ^= ConvertedCurrencies.GetHashCode();
      if (conversionDate_ != null) hash ^= ConversionDate.GetHashCode();
      if (CalculateAsDecrease != false) hash ^= CalculateAsDecrease.GetHashCode();
      if (displayDescription_ != null) hash ^= DisplayDescription.GetHashCode();
      if (detailDescription_ != null) hash ^= DetailDescription.GetHashCode();
      if (amount_ != null) hash ^= Amount.GetHashCode();
      if (internalDecimalAmount_ != null) hash ^= InternalDecimalAmount.GetHashCode();
      if (truncatedAmount_ != null) hash ^= TruncatedAmount.GetHashCode();
      if (currencyCodeString_ != null) hash ^= CurrencyCodeString.GetHashCode();
      if (currencySymbol_ != null) hash ^= CurrencySymbol.GetHashCode();
      if (currencyName_ != null) hash ^= CurrencyName.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Renders the message as diagnostic JSON; the DebuggerDisplay attribute on the class shows
      // this text in the debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to WriteRawMessage, which calls InternalWriteTo below through the IBufferMessage
      // interface.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes present fields in ascending field-number order. Each raw tag is (field number << 3)
      // | wire type: 10 = (1<<3)|2 for the length-delimited Id, 24 = (3<<3)|0 for the varint
      // DecimalDigits, 56 = (7<<3)|0 for the bool.
      if (Id.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (internalAmount_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(InternalAmount);
      }
      if (DecimalDigits != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(DecimalDigits);
      }
      if (currency_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Currency);
      }
      if (convertedCurrencies_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(ConvertedCurrencies);
      }
      if (conversionDate_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(ConversionDate);
      }
      if (CalculateAsDecrease != false) {
        output.WriteRawTag(56);
        output.WriteBool(CalculateAsDecrease);
      }
      if (displayDescription_ != null) {
        // The codec writes its own tag (66 = (8<<3)|2) followed by a length-prefixed wrapper
        // message. Only null is skipped, so an empty string is still written and reads back as
        // present.
        _single_displayDescription_codec.WriteTagAndValue(ref output, DisplayDescription);
      }
      if (detailDescription_ != null) {
        _single_detailDescription_codec.WriteTagAndValue(ref output, DetailDescription);
      }
      if (amount_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(Amount);
      }
      if (internalDecimalAmount_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(InternalDecimalAmount);
      }
      if (truncatedAmount_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(TruncatedAmount);
      }
      if (currencyCodeString_ != null) {
        _single_currencyCodeString_codec.WriteTagAndValue(ref output, CurrencyCodeString);
      }
      if (currencySymbol_ != null) {
        _single_currencySymbol_codec.WriteTagAndValue(ref output, CurrencySymbol);
      }
      if (currencyName_ != null) {
        _single_currencyName_codec.WriteTagAndValue(ref output, CurrencyName);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, after every known field, in the form they were read.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      // Must use exactly the same presence tests as InternalWriteTo, or the buffer sized here will
      // not match the bytes written. Each "1 +" is a one-byte tag: field numbers stay at 15 or
      // below, so tags up to 122 fit in one varint byte. For strings and messages, the Compute
      // helpers include the length prefix.
      int size = 0;
      if (Id.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (internalAmount_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(InternalAmount);
      }
      if (DecimalDigits != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DecimalDigits);
      }
      if (currency_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Currency);
      }
      if (convertedCurrencies_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConvertedCurrencies);
      }
      if (conversionDate_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConversionDate);
      }
      if (CalculateAsDecrease != false) {
        // One byte for tag 56 plus one byte for the encoded true value.
        size += 1 + 1;
      }
      if (displayDescription_ != null) {
        // CalculateSizeWithTag already counts the wrapper's tag byte, so no extra 1 is added here.
        size += _single_displayDescription_codec.CalculateSizeWithTag(DisplayDescription);
      }
      if (detailDescription_ != null) {
        size += _single_detailDescription_codec.CalculateSizeWithTag(DetailDescription);
      }
      if (amount_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Amount);
      }
      if (internalDecimalAmount_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(InternalDecimalAmount);
      }
      if (truncatedAmount_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TruncatedAmount);
      }
      if (currencyCodeString_ != null) {
        size += _single_currencyCodeString_codec.CalculateSizeWithTag(CurrencyCodeString);
      }
      if (currencySymbol_ != null) {
        size += _single_currencySymbol_codec.CalculateSizeWithTag(CurrencySymbol);
      }
      if (currencyName_ != null) {
        size += _single_currencyName_codec.CalculateSizeWithTag(CurrencyName);
      }
      if (_unknownFields != null) {
        // Adds the bytes of any retained unknown fields, matching their write at the end of
        // InternalWriteTo.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(Money other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Scalars are copied only when the source holds a non-default value, so a merge can never
      // reset a field. With this DecimalDigits = 2 and other's = 0, the result keeps 2.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      // Message fields merge recursively: a target instance is created if absent, then the
      // source's contents are merged into it, so this message never takes other's instance by
      // reference.
      if (other.internalAmount_ != null) {
        if (internalAmount_ == null) {
          InternalAmount = new global::SolreTro.DataTypes.Dto.DecimalValue();
        }
        InternalAmount.MergeFrom(other.InternalAmount);
      }
      if (other.DecimalDigits != 0) {
        DecimalDigits = other.DecimalDigits;
      }
      if (other.currency_ != null) {
        if (currency_ == null) {
          Currency = new global::SolreTro.DataTypes.Dto.Currency();
        }
        Currency.MergeFrom(other.Currency);
      }
      if (other.convertedCurrencies_ != null) {
        if (convertedCurrencies_ == null) {
          ConvertedCurrencies = new global::SolreTro.DataTypes.Dto.ConvertedCurrencies();
        }
        ConvertedCurrencies.MergeFrom(other.ConvertedCurrencies);
      }
      if (other.conversionDate_ != null) {
        if (conversionDate_ == null) {
          ConversionDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        ConversionDate.MergeFrom(other.ConversionDate);
      }
      if (other.CalculateAsDecrease != false) {
        CalculateAsDecrease = other.CalculateAsDecrease;
      }
      if (other.displayDescription_ != null) {
        // A present source value replaces the target when the target is absent or the source is
        // non-empty. With target "Fee" and source "", the target stays "Fee"; with target null and
        // source "", it becomes "".
        if (displayDescription_ == null || other.DisplayDescription != "") {
          DisplayDescription = other.DisplayDescription;
        }
      }
      if (other.detailDescription_ != null) {
        if (detailDescription_ == null || other.DetailDescription != "") {
          DetailDescription = other.DetailDescription;
        }
      }
      if (other.amount_ != null) {
        if (amount_ == null) {
          Amount = new global::SolreTro.DataTypes.Dto.DecimalValue();
        }
        Amount.MergeFrom(other.Amount);
      }
      if (other.internalDecimalAmount_ != null) {
        if (internalDecimalAmount_ == null) {
          InternalDecimalAmount = new global::SolreTro.DataTypes.Dto.DecimalValue();
        }
        InternalDecimalAmount.MergeFrom(other.InternalDecimalAmount);
      }
      if (other.truncatedAmount_ != null) {
        if (truncatedAmount_ == null) {
          TruncatedAmount = new global::SolreTro.DataTypes.Dto.DecimalValue();
        }
        TruncatedAmount.MergeFrom(other.TruncatedAmount);
      }
      if (other.currencyCodeString_ != null) {
        if (currencyCodeString_ == null || other.CurrencyCodeString != "") {
          CurrencyCodeString = other.CurrencyCodeString;
        }
      }
      if (other.currencySymbol_ != null) {
        if (currencySymbol_ == null || other.CurrencySymbol != "") {
          CurrencySymbol = other.CurrencySymbol;
        }
      }
      if (other.currencyName_ != null) {
        if (currencyName_ == null || other.CurrencyName != "") {
          CurrencyName = other.CurrencyName;
        }
      }
      // Combines both unknown-field sets and keeps the result, which may still be null when
      // neither side had any.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Hands off to ReadRawMessage, which drives InternalMergeFrom below. Existing field values
      // take part in the merge rules there.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input. A field that appears more than
      // once ends as the last value for scalars, or as the merge of all occurrences for messages.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag without a case is kept, including a known field number with an unexpected
            // wire type. For example, field 3 sent length-delimited arrives as tag 26 = (3<<3)|2
            // and is stored here, not read as DecimalDigits.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Assigned through the setter; ReadString returns a non-null string, so the null check
            // never fires here.
            Id = input.ReadString();
            break;
          }
          case 18: {
            // The instance is created on the first occurrence only; later occurrences of tag 18
            // merge into the same object rather than replacing it.
            if (internalAmount_ == null) {
              InternalAmount = new global::SolreTro.DataTypes.Dto.DecimalValue();
            }
            input.ReadMessage(InternalAmount);
            break;
          }
          case 24: {
            DecimalDigits = input.ReadInt32();
            break;
          }
          case 34: {
            if (currency_ == null) {
              Currency = new global::SolreTro.DataTypes.Dto.Currency();
            }
            input.ReadMessage(Currency);
            break;
          }
          case 42: {
            if (convertedCurrencies_ == null) {
              ConvertedCurrencies = new global::SolreTro.DataTypes.Dto.ConvertedCurrencies();
            }
            input.ReadMessage(ConvertedCurrencies);
            break;
          }
          case 50: {
            if (conversionDate_ == null) {
              ConversionDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(ConversionDate);
            break;
          }
          case 56: {
            CalculateAsDecrease = input.ReadBool();
            break;
          }
          case 66: {
            // The codec reads the wrapper message and returns its inner string. As in
            // MergeFrom(Money), an empty value does not overwrite a value the field already holds;
            // it only sets the field when it was absent.
            string value = _single_displayDescription_codec.Read(ref input);
            if (displayDescription_ == null || value != "") {
              DisplayDescription = value;
            }
            break;
          }
          case 74: {
            string value = _single_detailDescription_codec.Read(ref input);
            if (detailDescription_ == null || value != "") {
              DetailDescription = value;
            }
            break;
          }
          case 82: {
            if (amount_ == null) {
              Amount = new global::SolreTro.DataTypes.Dto.DecimalValue();
            }
            input.ReadMessage(Amount);
            break;
          }
          case 90: {
            if (internalDecimalAmount_ == null) {
              InternalDecimalAmount = new global::SolreTro.DataTypes.Dto.DecimalValue();
            }
            input.ReadMessage(InternalDecimalAmount);
            break;
          }
          case 98: {
            if (truncatedAmount_ == null) {
              TruncatedAmount = new global::SolreTro.DataTypes.Dto.DecimalValue();
            }
            input.ReadMessage(TruncatedAmount);
            break;
          }
          case 106: {
            string value = _single_currencyCodeString_codec.Read(ref input);
            if (currencyCodeString_ == null || value != "") {
              CurrencyCodeString = value;
            }
            break;
          }
          case 114: {
            string value = _single_currencySymbol_codec.Read(ref input);
            if (currencySymbol_ == null || value != "") {
              CurrencySymbol = value;
            }
            break;
          }
          case 122: {
            string value = _single_currencyName_codec.Read(ref input);
            if (currencyName_ == null || value != "") {
              CurrencyName = value;
            }
            break;
          }
        }
      }
    }

    /// <summary>
    /// Shared static codecs for the five wrapped-string fields. Each tag is (field &lt;&lt; 3) | 2:
    /// 66 for field 8, 74 for 9, 106 for 13, 114 for 14, 122 for 15.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_displayDescription_codec = pb::FieldCodec.ForClassWrapper<string>(66);
    private static readonly pb::FieldCodec<string> _single_detailDescription_codec = pb::FieldCodec.ForClassWrapper<string>(74);
    private static readonly pb::FieldCodec<string> _single_currencyCodeString_codec = pb::FieldCodec.ForClassWrapper<string>(106);
    private static readonly pb::FieldCodec<string> _single_currencySymbol_codec = pb::FieldCodec.ForClassWrapper<string>(114);
    private static readonly pb::FieldCodec<string> _single_currencyName_codec = pb::FieldCodec.ForClassWrapper<string>(122);
  }

  #endregion

}

#endregion Designer generated code
