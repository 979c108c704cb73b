/*
 * Carries a set of item-key formatting settings (prefix, suffix, digit count, starting number,
 * temporary prefix and suffix, and lock, delete and read-only flags) as a protobuf message, and
 * converts it to and from the binary wire format. Bool, int and Id fields follow proto3 rules:
 * false, 0 and an empty Id are defaults that are never written. The eight nullable string fields
 * are wrapper values, where null means absent. Writing goes WriteTo → InternalWriteTo, with
 * CalculateSize matching it byte for byte, and parsing goes MergeFrom(CodedInputStream) →
 * InternalMergeFrom. Unrecognized fields are kept in _unknownFields and take part in writing,
 * equality, hashing, cloning and merging.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using wkt = global::Google.Protobuf.WellKnownTypes;

namespace SolreTro.Documents.Dto {

  /// <summary>
  /// Instances are mutable, and setters check nothing except Id's null check, so values such as a
  /// negative NumberOfDigits or StartingNumber are stored and serialized as given.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
  public sealed class ItemKeySettings : pb::IMessage<ItemKeySettings>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory lambda creates a fresh, empty instance for each parse;
    /// InternalMergeFrom then fills that instance.
    /// </summary>
    private static readonly pb::MessageParser<ItemKeySettings> _parser = new pb::MessageParser<ItemKeySettings>(() => new ItemKeySettings());
    /// <summary>
    /// Holds whole fields whose tags InternalMergeFrom does not handle. It stays null until the
    /// first such field arrives, and InternalWriteTo writes it back after all known fields so
    /// unknown data survives a read-then-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ItemKeySettings> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in the ItemKeySettingsReflection file
      // descriptor, so this lookup depends on that position.
      get { return ItemKeySettingsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ItemKeySettings() {
    }

    /// <summary>
    /// Copy constructor behind Clone; other must not be null, because its fields are read without a
    /// check. Strings are immutable, so copying them by reference leaves the two messages
    /// independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ItemKeySettings(ItemKeySettings other) : this() {
      allowTemporaryItemKey_ = other.allowTemporaryItemKey_;
      // CreatedDate is cloned rather than shared, so changing the copy's timestamp does not change
      // the original; an absent timestamp stays null in the copy.
      createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
      // Wrapper strings are copied through their properties with null kept as null, so a field
      // that is absent in other is also absent in the copy.
      CustomIconUri = other.CustomIconUri;
      DetailDescription = other.DetailDescription;
      DisplayDescription = other.DisplayDescription;
      id_ = other.id_;
      isDeleted_ = other.isDeleted_;
      isLocked_ = other.isLocked_;
      isNumberofDigitsReadonly_ = other.isNumberofDigitsReadonly_;
      isPrefixReadonly_ = other.isPrefixReadonly_;
      isStartingNumberReadonly_ = other.isStartingNumberReadonly_;
      isSuffixReadonly_ = other.isSuffixReadonly_;
      numberOfDigits_ = other.numberOfDigits_;
      Prefix = other.Prefix;
      Preview = other.Preview;
      startingNumber_ = other.startingNumber_;
      Suffix = other.Suffix;
      TemporaryPrefix = other.TemporaryPrefix;
      TemporarySuffix = other.TemporarySuffix;
      // Gives the copy its own unknown-field set instead of a shared one, so merging into one
      // message does not alter the other; a null set stays null.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ItemKeySettings Clone() {
      return new ItemKeySettings(this);
    }

    /// <summary>
    /// Each field-number constant fixes the wire tag used below: tag = number × 8 + wire type,
    /// where 0 is varint and 2 is length-delimited, so field 1 as a varint gives tag 8.
    /// </summary>
    public const int AllowTemporaryItemKeyFieldNumber = 1;
    private bool allowTemporaryItemKey_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool AllowTemporaryItemKey {
      get { return allowTemporaryItemKey_; }
      set { allowTemporaryItemKey_ = value; }
    }

    public const int CreatedDateFieldNumber = 2;
    /// <summary>
    /// Null means the timestamp is absent. Unlike the strings, parsing or merging into an existing
    /// timestamp combines it field by field instead of replacing it.
    /// </summary>
    private wkt::Timestamp createdDate_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public wkt::Timestamp CreatedDate {
      get { return createdDate_; }
      set { createdDate_ = value; }
    }

    public const int CustomIconUriFieldNumber = 3;
    /// <summary>
    /// Codec for a string carried as a wrapper message, with tag 26 = field 3 × 8 + wire type 2.
    /// Null means nothing is written. An empty string is still written as a present wrapper, so
    /// null and "" stay different on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(26);
    private string customIconUri_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CustomIconUri {
      get { return customIconUri_; }
      set { customIconUri_ = value; }
    }

    public const int DetailDescriptionFieldNumber = 4;
    /// <summary>
    /// Tag 34 = 4 × 8 + 2; this field follows the same wrapper rules as CustomIconUri.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_detailDescription_codec = pb::FieldCodec.ForClassWrapper<string>(34);
    private string detailDescription_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DetailDescription {
      get { return detailDescription_; }
      set { detailDescription_ = value; }
    }

    public const int DisplayDescriptionFieldNumber = 5;
    private static readonly pb::FieldCodec<string> _single_displayDescription_codec = pb::FieldCodec.ForClassWrapper<string>(42);
    private string displayDescription_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DisplayDescription {
      get { return displayDescription_; }
      set { displayDescription_ = value; }
    }

    public const int IdFieldNumber = 6;
    /// <summary>
    /// Plain proto3 string that defaults to "" instead of null. The setter throws
    /// ArgumentNullException on null, so Id is never null and the code below reads Id.Length
    /// without a check.
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Id {
      get { return id_; }
      set { id_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    public const int IsDeletedFieldNumber = 7;
    private bool isDeleted_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsDeleted {
      get { return isDeleted_; }
      set { isDeleted_ = value; }
    }

    public const int IsLockedFieldNumber = 8;
    private bool isLocked_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsLocked {
      get { return isLocked_; }
      set { isLocked_ = value; }
    }

    public const int IsNumberofDigitsReadonlyFieldNumber = 9;
    private bool isNumberofDigitsReadonly_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsNumberofDigitsReadonly {
      get { return isNumberofDigitsReadonly_; }
      set { isNumberofDigitsReadonly_ = value; }
    }

    public const int IsPrefixReadonlyFieldNumber = 10;
    private bool isPrefixReadonly_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsPrefixReadonly {
      get { return isPrefixReadonly_; }
      set { isPrefixReadonly_ = value; }
    }

    public const int IsStartingNumberReadonlyFieldNumber = 11;
    private bool isStartingNumberReadonly_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsStartingNumberReadonly {
      get { return isStartingNumberReadonly_; }
      set { isStartingNumberReadonly_ = value; }
    }

    public const int IsSuffixReadonlyFieldNumber = 12;
    private bool isSuffixReadonly_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsSuffixReadonly {
      get { return isSuffixReadonly_; }
      set { isSuffixReadonly_ = value; }
    }

    public const int NumberOfDigitsFieldNumber = 13;
    /// <summary>
    /// Written as an int32 varint; a negative value takes 10 bytes on the wire, because int32 is
    /// sign-extended to 64 bits before encoding.
    /// </summary>
    private int numberOfDigits_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int NumberOfDigits {
      get { return numberOfDigits_; }
      set { numberOfDigits_ = value; }
    }

    public const int PrefixFieldNumber = 14;
    /// <summary>
    /// Tag 114 = 14 × 8 + 2; the same wrapper rules as the other nullable strings apply.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_prefix_codec = pb::FieldCodec.ForClassWrapper<string>(114);
    private string prefix_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Prefix {
      get { return prefix_; }
      set { prefix_ = value; }
    }

    public const int PreviewFieldNumber = 15;
    private static readonly pb::FieldCodec<string> _single_preview_codec = pb::FieldCodec.ForClassWrapper<string>(122);
    private string preview_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Preview {
      get { return preview_; }
      set { preview_ = value; }
    }

    /// <summary>
    /// Field 16 is the first field whose tag needs two varint bytes, which is why its write and
    /// size code differ from the single-byte fields.
    /// </summary>
    public const int StartingNumberFieldNumber = 16;
    private int startingNumber_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int StartingNumber {
      get { return startingNumber_; }
      set { startingNumber_ = value; }
    }

    public const int SuffixFieldNumber = 17;
    /// <summary>
    /// Tag 138 = 17 × 8 + 2; values above 127 still fit a single raw tag byte here, because the
    /// codec encodes the tag itself.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_suffix_codec = pb::FieldCodec.ForClassWrapper<string>(138);
    private string suffix_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Suffix {
      get { return suffix_; }
      set { suffix_ = value; }
    }

    public const int TemporaryPrefixFieldNumber = 18;
    private static readonly pb::FieldCodec<string> _single_temporaryPrefix_codec = pb::FieldCodec.ForClassWrapper<string>(146);
    private string temporaryPrefix_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string TemporaryPrefix {
      get { return temporaryPrefix_; }
      set { temporaryPrefix_ = value; }
    }

    public const int TemporarySuffixFieldNumber = 19;
    private static readonly pb::FieldCodec<string> _single_temporarySuffix_codec = pb::FieldCodec.ForClassWrapper<string>(154);
    private string temporarySuffix_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string TemporarySuffix {
      get { return temporarySuffix_; }
      set { temporarySuffix_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ItemKeySettings);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ItemKeySettings other) {
      // A null argument is never equal, and the same reference is always equal without comparing
      // any fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AllowTemporaryItemKey != other.AllowTemporaryItemKey) return false;
      // object.Equals handles one or both timestamps being null and otherwise compares the
      // timestamps by value.
      if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
      // The string != operator treats null and "" as different, so a message with an absent Prefix
      // or CustomIconUri is not equal to one where that field is empty.
      if (CustomIconUri != other.CustomIconUri) return false;
      if (DetailDescription != other.DetailDescription) return false;
      if (DisplayDescription != other.DisplayDescription) return false;
      if (Id != other.Id) return false;
      if (IsDeleted != other.IsDeleted) return false;
      if (IsLocked != other.IsLocked) return false;
      if (IsNumberofDigitsReadonly != other.IsNumberofDigitsReadonly) return false;
      if (IsPrefixReadonly != other.IsPrefixReadonly) return false;
      if (IsStartingNumberReadonly != other.IsStartingNumberReadonly) return false;
      if (IsSuffixReadonly != other.IsSuffixReadonly) return false;
      if (NumberOfDigits != other.NumberOfDigits) return false;
      if (Prefix != other.Prefix) return false;
      if (Preview != other.Preview) return false;
      if (StartingNumber != other.StartingNumber) return false;
      if (Suffix != other.Suffix) return false;
      if (TemporaryPrefix != other.TemporaryPrefix) return false;
      if (TemporarySuffix != other.TemporarySuffix) return false;
      // Unknown fields are compared too, so two messages with the same known fields but different
      // unrecognized wire data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that would be serialized, so defaults leave the
      // hash unchanged and equal messages hash alike. Since true hashes to 1, setting only
      // AllowTemporaryItemKey and IsLocked moves the hash 1 → 0 → 1.
      int hash = 1;
      if (AllowTemporaryItemKey != false) hash ^= AllowTemporaryItemKey.GetHashCode();
      if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
      // Checks the backing field for null and hashes through the property; an empty wrapper string
      // is hashed while null is skipped, matching the null/empty split in Equals.
      if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
      if (detailDescription_ != null) hash ^= DetailDescription.GetHashCode();
      if (displayDescription_ != null) hash ^= DisplayDescription.GetHashCode();
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
      if (IsLocked != false) hash ^= IsLocked.GetHashCode();
      if (IsNumberofDigitsReadonly != false) hash ^= IsNumberofDigitsReadonly.GetHashCode();
      if (IsPrefixReadonly != false) hash ^= IsPrefixReadonly.GetHashCode();
      if (IsStartingNumberReadonly != false) hash ^= IsStartingNumberReadonly.GetHashCode();
      if (IsSuffixReadonly != false) hash ^= IsSuffixReadonly.GetHashCode();
      if (NumberOfDigits != 0) hash ^= NumberOfDigits.GetHashCode();
      if (prefix_ != null) hash ^= Prefix.GetHashCode();
      if (preview_ != null) hash ^= Preview.GetHashCode();
      if (StartingNumber != 0) hash ^= StartingNumber.GetHashCode();
      if (suffix_ != null) hash ^= Suffix.GetHashCode();
      if (temporaryPrefix_ != null) hash ^= TemporaryPrefix.GetHashCode();
      if (temporarySuffix_ != null) hash ^= TemporarySuffix.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Gives the diagnostic JSON form, which is also what the DebuggerDisplay attribute on the
      // class shows in the debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes back into InternalWriteTo below through the IBufferMessage
      // interface.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field-number order, each guarded by the same presence test
      // CalculateSize uses. For example, 8 is field 1 as a varint, 18 is field 2 length-delimited,
      // and 50 is field 6 length-delimited.
      if (AllowTemporaryItemKey != false) {
        output.WriteRawTag(8);
        output.WriteBool(AllowTemporaryItemKey);
      }
      // The timestamp is written as a nested, length-prefixed message whenever it is non-null,
      // even when its seconds and nanos are both zero.
      if (createdDate_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(CreatedDate);
      }
      if (customIconUri_ != null) {
        // The codec writes the tag, then the wrapper's length, then the inner string; only null is
        // skipped.
        _single_customIconUri_codec.WriteTagAndValue(ref output, CustomIconUri);
      }
      if (detailDescription_ != null) {
        _single_detailDescription_codec.WriteTagAndValue(ref output, DetailDescription);
      }
      if (displayDescription_ != null) {
        _single_displayDescription_codec.WriteTagAndValue(ref output, DisplayDescription);
      }
      // An empty Id is the proto3 default and is left out, so after a round trip an empty Id and
      // an unset Id look the same.
      if (Id.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Id);
      }
      if (IsDeleted != false) {
        output.WriteRawTag(56);
        output.WriteBool(IsDeleted);
      }
      if (IsLocked != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsLocked);
      }
      if (IsNumberofDigitsReadonly != false) {
        output.WriteRawTag(72);
        output.WriteBool(IsNumberofDigitsReadonly);
      }
      if (IsPrefixReadonly != false) {
        output.WriteRawTag(80);
        output.WriteBool(IsPrefixReadonly);
      }
      if (IsStartingNumberReadonly != false) {
        output.WriteRawTag(88);
        output.WriteBool(IsStartingNumberReadonly);
      }
      if (IsSuffixReadonly != false) {
        output.WriteRawTag(96);
        output.WriteBool(IsSuffixReadonly);
      }
      if (NumberOfDigits != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(NumberOfDigits);
      }
      if (prefix_ != null) {
        _single_prefix_codec.WriteTagAndValue(ref output, Prefix);
      }
      if (preview_ != null) {
        _single_preview_codec.WriteTagAndValue(ref output, Preview);
      }
      if (StartingNumber != 0) {
        // Field 16 with the varint type gives tag 128, which as a varint takes two bytes: 0x80 and
        // then 0x01.
        output.WriteRawTag(128, 1);
        output.WriteInt32(StartingNumber);
      }
      if (suffix_ != null) {
        _single_suffix_codec.WriteTagAndValue(ref output, Suffix);
      }
      if (temporaryPrefix_ != null) {
        _single_temporaryPrefix_codec.WriteTagAndValue(ref output, TemporaryPrefix);
      }
      if (temporarySuffix_ != null) {
        _single_temporarySuffix_codec.WriteTagAndValue(ref output, TemporarySuffix);
      }
      if (_unknownFields != null) {
        // Unknown fields go after all known fields, in the order they were read.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must add up exactly the bytes InternalWriteTo emits, under the same conditions for each
      // field. When this message is nested, the value becomes its length prefix, so a mismatch
      // makes the output unreadable.
      int size = 0;
      if (AllowTemporaryItemKey != false) {
        // One tag byte plus one byte for the bool varint.
        size += 1 + 1;
      }
      if (createdDate_ != null) {
        // One byte for tag 18, plus ComputeMessageSize, which counts the nested length prefix and
        // the timestamp's own bytes.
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
      if (Id.Length != 0) {
        // ComputeStringSize counts the length varint plus the UTF-8 bytes, so an Id of "AB" adds 1
        // + (1 + 2) = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (IsDeleted != false) {
        size += 1 + 1;
      }
      if (IsLocked != false) {
        size += 1 + 1;
      }
      if (IsNumberofDigitsReadonly != false) {
        size += 1 + 1;
      }
      if (IsPrefixReadonly != false) {
        size += 1 + 1;
      }
      if (IsStartingNumberReadonly != false) {
        size += 1 + 1;
      }
      if (IsSuffixReadonly != false) {
        size += 1 + 1;
      }
      if (NumberOfDigits != 0) {
        // ComputeInt32Size returns 1 for 0 to 127 and 10 for any negative value, which matches
        // what WriteInt32 emits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumberOfDigits);
      }
      if (prefix_ != null) {
        size += _single_prefix_codec.CalculateSizeWithTag(Prefix);
      }
      if (preview_ != null) {
        size += _single_preview_codec.CalculateSizeWithTag(Preview);
      }
      if (StartingNumber != 0) {
        // Two bytes for the tag 128 varint, matching WriteRawTag(128, 1), plus the value's varint
        // length.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(StartingNumber);
      }
      if (suffix_ != null) {
        size += _single_suffix_codec.CalculateSizeWithTag(Suffix);
      }
      if (temporaryPrefix_ != null) {
        size += _single_temporaryPrefix_codec.CalculateSizeWithTag(TemporaryPrefix);
      }
      if (temporarySuffix_ != null) {
        size += _single_temporarySuffix_codec.CalculateSizeWithTag(TemporarySuffix);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ItemKeySettings other) {
      // A null argument is a no-op. Only non-default values in other are copied over, so merging
      // can never reset a field here to false, 0 or an empty Id.
      if (other == null) {
        return;
      }
      if (other.AllowTemporaryItemKey != false) {
        AllowTemporaryItemKey = other.AllowTemporaryItemKey;
      }
      if (other.createdDate_ != null) {
        // An existing timestamp is merged field by field rather than replaced; a new one is
        // created only when this message has none.
        if (createdDate_ == null) {
          CreatedDate = new wkt::Timestamp();
        }
        CreatedDate.MergeFrom(other.CreatedDate);
      }
      if (other.customIconUri_ != null) {
        // Wrapper rule: other's value is taken when this field is absent or other's value is not
        // empty. With "AB" here and "" in other, "AB" stays; with null here and "" in other, the
        // field becomes "".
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
      // Id is copied only when non-empty, so an empty Id in other never clears this message's Id.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.IsDeleted != false) {
        IsDeleted = other.IsDeleted;
      }
      if (other.IsLocked != false) {
        IsLocked = other.IsLocked;
      }
      if (other.IsNumberofDigitsReadonly != false) {
        IsNumberofDigitsReadonly = other.IsNumberofDigitsReadonly;
      }
      if (other.IsPrefixReadonly != false) {
        IsPrefixReadonly = other.IsPrefixReadonly;
      }
      if (other.IsStartingNumberReadonly != false) {
        IsStartingNumberReadonly = other.IsStartingNumberReadonly;
      }
      if (other.IsSuffixReadonly != false) {
        IsSuffixReadonly = other.IsSuffixReadonly;
      }
      if (other.NumberOfDigits != 0) {
        NumberOfDigits = other.NumberOfDigits;
      }
      if (other.prefix_ != null) {
        if (prefix_ == null || other.Prefix != "") {
          Prefix = other.Prefix;
        }
      }
      if (other.preview_ != null) {
        if (preview_ == null || other.Preview != "") {
          Preview = other.Preview;
        }
      }
      if (other.StartingNumber != 0) {
        StartingNumber = other.StartingNumber;
      }
      if (other.suffix_ != null) {
        if (suffix_ == null || other.Suffix != "") {
          Suffix = other.Suffix;
        }
      }
      if (other.temporaryPrefix_ != null) {
        if (temporaryPrefix_ == null || other.TemporaryPrefix != "") {
          TemporaryPrefix = other.TemporaryPrefix;
        }
      }
      if (other.temporarySuffix_ != null) {
        if (temporarySuffix_ == null || other.TemporarySuffix != "") {
          TemporarySuffix = other.TemporarySuffix;
        }
      }
      // Unknown fields from other are combined with this message's set instead of replacing it.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage routes into InternalMergeFrom below. Parsing merges into the current values
      // and does not clear them first, so reading into a used instance keeps any field the input
      // lacks.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until ReadTag returns 0, which marks the end of the input or of the current
      // length limit. When a scalar tag appears more than once, the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            // Any tag not listed below, including a known field number sent with a different wire
            // type, is stored whole in _unknownFields and written back unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            AllowTemporaryItemKey = input.ReadBool();
            break;
          }
          case 18: {
            // A repeated field 2 merges into the timestamp already built instead of starting a new
            // one.
            if (createdDate_ == null) {
              CreatedDate = new wkt::Timestamp();
            }
            input.ReadMessage(CreatedDate);
            break;
          }
          case 26: {
            string value = _single_customIconUri_codec.Read(ref input);
            // Same rule as MergeFrom: an empty wrapper read from the wire fills an absent field
            // but does not overwrite a value that is already set.
            if (customIconUri_ == null || value != "") {
              CustomIconUri = value;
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
            // Unlike the wrapper strings, Id is always replaced, so a later occurrence with an
            // empty value overwrites an earlier non-empty one.
            Id = input.ReadString();
            break;
          }
          case 56: {
            IsDeleted = input.ReadBool();
            break;
          }
          case 64: {
            IsLocked = input.ReadBool();
            break;
          }
          case 72: {
            IsNumberofDigitsReadonly = input.ReadBool();
            break;
          }
          case 80: {
            IsPrefixReadonly = input.ReadBool();
            break;
          }
          case 88: {
            IsStartingNumberReadonly = input.ReadBool();
            break;
          }
          case 96: {
            IsSuffixReadonly = input.ReadBool();
            break;
          }
          case 104: {
            // ReadInt32 accepts the 10-byte sign-extended form, so negative values written by
            // WriteInt32 read back unchanged.
            NumberOfDigits = input.ReadInt32();
            break;
          }
          case 114: {
            string value = _single_prefix_codec.Read(ref input);
            if (prefix_ == null || value != "") {
              Prefix = value;
            }
            break;
          }
          case 122: {
            string value = _single_preview_codec.Read(ref input);
            if (preview_ == null || value != "") {
              Preview = value;
            }
            break;
          }
          // ReadTag returns the decoded varint, so the two wire bytes 0x80 0x01 for field 16
          // arrive here as the single value 128.
          case 128: {
            StartingNumber = input.ReadInt32();
            break;
          }
          case 138: {
            string value = _single_suffix_codec.Read(ref input);
            if (suffix_ == null || value != "") {
              Suffix = value;
            }
            break;
          }
          case 146: {
            string value = _single_temporaryPrefix_codec.Read(ref input);
            if (temporaryPrefix_ == null || value != "") {
              TemporaryPrefix = value;
            }
            break;
          }
          case 154: {
            string value = _single_temporarySuffix_codec.Read(ref input);
            if (temporarySuffix_ == null || value != "") {
              TemporarySuffix = value;
            }
            break;
          }
        }
      }
    }
  }
}
