/*
 * Holds one project record as a protobuf message with twenty-one optional fields: timestamps, a
 * currency, a fuzzy status date, descriptive strings, an id, a deletion flag and several link
 * objects. Bytes come in through Parser or MergeFrom(CodedInputStream), which hand off to
 * InternalMergeFrom, and go out through WriteTo, which reaches InternalWriteTo. CalculateSize must
 * report exactly the byte count InternalWriteTo produces, because an enclosing message writes that
 * count as a length prefix. The copy constructor, Equals, GetHashCode and MergeFrom(EntityProject)
 * each visit every field in field-number order, so a new field must be added to all of them. Tags
 * that match no field are kept in _unknownFields and written back out unchanged.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Entities.Dto {

  #region Messages
/// <summary>
/// Project
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class EntityProject: pb::IMessage<EntityProject>, pb::IBufferMessage {
    /// <summary>
    /// One parser instance serves every caller; its factory supplies the empty EntityProject that
    /// each parse then fills through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<EntityProject> _parser = new pb::MessageParser<EntityProject>(() => new EntityProject());
    /// <summary>
    /// Receives every tag that InternalMergeFrom cannot match to a field. It stays null until the
    /// first such tag arrives, and each method that reads it first checks for null or passes it to
    /// an UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<EntityProject> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the type up by position: index 0 in the message types of the file descriptor held by
      // EntityProjectReflection.
      get { return global::SolreTro.Entities.Dto.EntityProjectReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The interface member forwards to the static Descriptor, so both return the same object.
      get { return Descriptor; }
    }

    /// <summary>
    /// Every field starts at its default: the message, link and wrapper-string fields are null,
    /// DaysInStatus is 0, IsDeleted is false and Id is the empty string.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityProject() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityProject(EntityProject other) : this() {
      // Each nested message or link field gets its own Clone() result rather than a shared
      // reference, so the copy and the source do not alias the same nested object. A null field
      // stays null, so the copy has the same set of present fields.
      createDate_ = other.createDate_ != null ? other.createDate_.Clone() : null;
      createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
      currency_ = other.currency_ != null ? other.currency_.Clone() : null;
      // Strings are immutable, so sharing the reference is enough; an absent (null) wrapper string
      // stays absent in the copy.
      customIconUri_ = other.customIconUri_;
      // Value types such as int and bool are copied by assignment.
      daysInStatus_ = other.daysInStatus_;
      daysInStatusText_ = other.daysInStatusText_;
      detailDescription_ = other.detailDescription_;
      displayDescription_ = other.displayDescription_;
      id_ = other.id_;
      isDeleted_ = other.isDeleted_;
      name_ = other.name_;
      statusDate_ = other.statusDate_ != null ? other.statusDate_.Clone() : null;
      statusDateLabel_ = other.statusDateLabel_;
      statusText_ = other.statusText_;
      importFileTypeLinks_ = other.importFileTypeLinks_ != null ? other.importFileTypeLinks_.Clone() : null;
      spellingSuggestionLinks_ = other.spellingSuggestionLinks_ != null ? other.spellingSuggestionLinks_.Clone() : null;
      tagLinks_ = other.tagLinks_ != null ? other.tagLinks_.Clone() : null;
      configurationPackageLink_ = other.configurationPackageLink_ != null ? other.configurationPackageLink_.Clone() : null;
      ignoreWordsLinks_ = other.ignoreWordsLinks_ != null ? other.ignoreWordsLinks_.Clone() : null;
      metadataLink_ = other.metadataLink_ != null ? other.metadataLink_.Clone() : null;
      spellingWordsLinks_ = other.spellingWordsLinks_ != null ? other.spellingWordsLinks_.Clone() : null;
      // The retained unknown tags are copied as well, so re-serializing the clone reproduces them.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityProject Clone() {
      // Delegates to the copy constructor, so the nested-clone rules described there apply.
      return new EntityProject(this);
    }

    /// <summary>Field number for the "createDate" field.</summary>
    public const int CreateDateFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent, and it is then skipped in writing, sizing, hashing and
    /// merging.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp createDate_;
    /// <summary>
    /// Create Date
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CreateDate {
      get { return createDate_; }
      set {
        // Stores the given reference as is, including null, with no copy. Later changes made
        // through the caller's Timestamp are visible through this message.
        createDate_ = value;
      }
    }

    /// <summary>Field number for the "createdDate" field.</summary>
    public const int CreatedDateFieldNumber = 2;
    private global::Google.Protobuf.WellKnownTypes.Timestamp createdDate_;
    /// <summary>
    /// Created Date
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CreatedDate {
      get { return createdDate_; }
      set {
        createdDate_ = value;
      }
    }

    /// <summary>Field number for the "currency" field.</summary>
    public const int CurrencyFieldNumber = 3;
    /// <summary>
    /// Field 3, written under tag 26 = (3 &lt;&lt; 3) | 2, the length-delimited wire type used by
    /// every nested message here.
    /// </summary>
    private global::SolreTro.DataTypes.Dto.Currency currency_;
    /// <summary>
    /// Currency
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Dto.Currency Currency {
      get { return currency_; }
      set {
        currency_ = value;
      }
    }

    /// <summary>Field number for the "customIconUri" field.</summary>
    public const int CustomIconUriFieldNumber = 4;
    /// <summary>
    /// Codec for a nullable string carried inside a wrapper message. 34 is the tag (4 &lt;&lt; 3) |
    /// 2. Unlike Id, null here means absent, and an empty string is a distinct present value that
    /// is still written.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(34);
    /// <summary>
    /// Null until set or parsed. The null/empty distinction matters in Equals, GetHashCode and the
    /// merge rules.
    /// </summary>
    private string customIconUri_;
    /// <summary>
    /// Custom Icon URI
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CustomIconUri {
      get { return customIconUri_; }
      set {
        customIconUri_ = value;
      }
    }

    /// <summary>Field number for the "daysInStatus" field.</summary>
    public const int DaysInStatusFieldNumber = 5;
    /// <summary>
    /// Plain int32, where 0 is both the default and the marker for absence. A zero is never
    /// written, so after a round trip an unset value and an explicit 0 look the same.
    /// </summary>
    private int daysInStatus_;
    /// <summary>
    /// Days In Status
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int DaysInStatus {
      get { return daysInStatus_; }
      set {
        daysInStatus_ = value;
      }
    }

    /// <summary>Field number for the "daysInStatusText" field.</summary>
    public const int DaysInStatusTextFieldNumber = 6;
    /// <summary>
    /// Same wrapper scheme as CustomIconUri, with tag 50 = (6 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_daysInStatusText_codec = pb::FieldCodec.ForClassWrapper<string>(50);
    private string daysInStatusText_;
    /// <summary>
    /// Days in Status Text
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DaysInStatusText {
      get { return daysInStatusText_; }
      set {
        daysInStatusText_ = value;
      }
    }

    /// <summary>Field number for the "detailDescription" field.</summary>
    public const int DetailDescriptionFieldNumber = 7;
    /// <summary>
    /// Wrapper-string codec for field 7, with tag 58 = (7 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_detailDescription_codec = pb::FieldCodec.ForClassWrapper<string>(58);
    private string detailDescription_;
    /// <summary>
    /// Detail Description
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DetailDescription {
      get { return detailDescription_; }
      set {
        detailDescription_ = value;
      }
    }

    /// <summary>Field number for the "displayDescription" field.</summary>
    public const int DisplayDescriptionFieldNumber = 8;
    /// <summary>
    /// Wrapper-string codec for field 8, with tag 66 = (8 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_displayDescription_codec = pb::FieldCodec.ForClassWrapper<string>(66);
    private string displayDescription_;
    /// <summary>
    /// Display Description
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DisplayDescription {
      get { return displayDescription_; }
      set {
        displayDescription_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 9;
    /// <summary>
    /// Unlike the wrapper strings, Id is never null: it starts as "" and the setter rejects null.
    /// The empty string counts as unset and is not serialized.
    /// </summary>
    private string id_ = "";
    /// <summary>
    /// Project Id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Id {
      get { return id_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so code that wants to clear the id
        // must assign "" instead.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isDeleted" field.</summary>
    public const int IsDeletedFieldNumber = 10;
    /// <summary>
    /// Only true is serialized. False is the default and cannot be told apart from absent.
    /// </summary>
    private bool isDeleted_;
    /// <summary>
    /// Is Deleted
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsDeleted {
      get { return isDeleted_; }
      set {
        isDeleted_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 11;
    /// <summary>
    /// Wrapper-string codec for field 11, with tag 90 = (11 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_name_codec = pb::FieldCodec.ForClassWrapper<string>(90);
    private string name_;
    /// <summary>
    /// Name
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { return name_; }
      set {
        name_ = value;
      }
    }

    /// <summary>Field number for the "statusDate" field.</summary>
    public const int StatusDateFieldNumber = 12;
    /// <summary>
    /// Nested message in field 12, written under tag 98 = (12 &lt;&lt; 3) | 2; null means absent.
    /// </summary>
    private global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset statusDate_;
    /// <summary>
    /// Status Date
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset StatusDate {
      get { return statusDate_; }
      set {
        statusDate_ = value;
      }
    }

    /// <summary>Field number for the "statusDateLabel" field.</summary>
    public const int StatusDateLabelFieldNumber = 13;
    /// <summary>
    /// Wrapper-string codec for field 13, with tag 106 = (13 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_statusDateLabel_codec = pb::FieldCodec.ForClassWrapper<string>(106);
    private string statusDateLabel_;
    /// <summary>
    /// Status Date Label
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string StatusDateLabel {
      get { return statusDateLabel_; }
      set {
        statusDateLabel_ = value;
      }
    }

    /// <summary>Field number for the "statusText" field.</summary>
    public const int StatusTextFieldNumber = 14;
    /// <summary>
    /// Wrapper-string codec for field 14, with tag 114 = (14 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_statusText_codec = pb::FieldCodec.ForClassWrapper<string>(114);
    private string statusText_;
    /// <summary>
    /// Status Text
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string StatusText {
      get { return statusText_; }
      set {
        statusText_ = value;
      }
    }

    /// <summary>Field number for the "importFileTypeLinks" field.</summary>
    public const int ImportFileTypeLinksFieldNumber = 15;
    /// <summary>
    /// Field 15 is the last field whose tag, 122 = (15 &lt;&lt; 3) | 2, fits in one varint byte.
    /// Fields 16 to 21 need two tag bytes.
    /// </summary>
    private global::SolreTro.DataTypes.Links importFileTypeLinks_;
    /// <summary>
    /// Import File Type Links
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links ImportFileTypeLinks {
      get { return importFileTypeLinks_; }
      set {
        importFileTypeLinks_ = value;
      }
    }

    /// <summary>Field number for the "spellingSuggestionLinks" field.</summary>
    public const int SpellingSuggestionLinksFieldNumber = 16;
    /// <summary>
    /// Field 16 has tag (16 &lt;&lt; 3) | 2 = 130. That value needs a two-byte varint, hence
    /// WriteRawTag(130, 1) when writing and a size charge of 2 for the tag.
    /// </summary>
    private global::SolreTro.DataTypes.Links spellingSuggestionLinks_;
    /// <summary>
    /// Spelling Suggestion Links
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links SpellingSuggestionLinks {
      get { return spellingSuggestionLinks_; }
      set {
        spellingSuggestionLinks_ = value;
      }
    }

    /// <summary>Field number for the "tagLinks" field.</summary>
    public const int TagLinksFieldNumber = 17;
    private global::SolreTro.DataTypes.Links tagLinks_;
    /// <summary>
    /// Tag Links
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links TagLinks {
      get { return tagLinks_; }
      set {
        tagLinks_ = value;
      }
    }

    /// <summary>Field number for the "configurationPackageLink" field.</summary>
    public const int ConfigurationPackageLinkFieldNumber = 18;
    /// <summary>
    /// Holds a single Link rather than a Links object; as with the other link fields, null means
    /// absent.
    /// </summary>
    private global::SolreTro.DataTypes.Link configurationPackageLink_;
    /// <summary>
    /// Configuration Package Link
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link ConfigurationPackageLink {
      get { return configurationPackageLink_; }
      set {
        configurationPackageLink_ = value;
      }
    }

    /// <summary>Field number for the "ignoreWordsLinks" field.</summary>
    public const int IgnoreWordsLinksFieldNumber = 19;
    private global::SolreTro.DataTypes.Links ignoreWordsLinks_;
    /// <summary>
    /// Ignore Words Links
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links IgnoreWordsLinks {
      get { return ignoreWordsLinks_; }
      set {
        ignoreWordsLinks_ = value;
      }
    }

    /// <summary>Field number for the "metadataLink" field.</summary>
    public const int MetadataLinkFieldNumber = 20;
    /// <summary>
    /// A single Link in field 20, with two-byte tag 162 = (20 &lt;&lt; 3) | 2.
    /// </summary>
    private global::SolreTro.DataTypes.Link metadataLink_;
    /// <summary>
    /// Metadata Link
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link MetadataLink {
      get { return metadataLink_; }
      set {
        metadataLink_ = value;
      }
    }

    /// <summary>Field number for the "spellingWordsLinks" field.</summary>
    public const int SpellingWordsLinksFieldNumber = 21;
    /// <summary>
    /// Highest field number, 21. Its tag 170 is written as the two bytes 170 and 1.
    /// </summary>
    private global::SolreTro.DataTypes.Links spellingWordsLinks_;
    /// <summary>
    /// Spelling Words Links
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links SpellingWordsLinks {
      get { return spellingWordsLinks_; }
      set {
        spellingWordsLinks_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Any argument that is not an EntityProject, including null, becomes null through the as
      // cast and therefore compares unequal.
      return Equals(other as EntityProject);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(EntityProject other) {
      // Null is never equal. The same reference returns true without checking any fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles a null on either side. Two absent fields are equal, one absent and
      // one present are not, and otherwise the nested type's own Equals decides.
      if (!object.Equals(CreateDate, other.CreateDate)) return false;
      if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
      if (!object.Equals(Currency, other.Currency)) return false;
      // String != compares by value, and null differs from "". An absent wrapper string and an
      // empty one therefore make two messages unequal.
      if (CustomIconUri != other.CustomIconUri) return false;
      if (DaysInStatus != other.DaysInStatus) return false;
      if (DaysInStatusText != other.DaysInStatusText) return false;
      if (DetailDescription != other.DetailDescription) return false;
      if (DisplayDescription != other.DisplayDescription) return false;
      if (Id != other.Id) return false;
      if (IsDeleted != other.IsDeleted) return false;
      if (Name != other.Name) return false;
      if (!object.Equals(StatusDate, other.StatusDate)) return false;
      if (StatusDateLabel != other.StatusDateLabel) return false;
      if (StatusText != other.StatusText) return false;
      if (!object.Equals(ImportFileTypeLinks, other.ImportFileTypeLinks)) return false;
      if (!object.Equals(SpellingSuggestionLinks, other.SpellingSuggestionLinks)) return false;
      if (!object.Equals(TagLinks, other.TagLinks)) return false;
      if (!object.Equals(ConfigurationPackageLink, other.ConfigurationPackageLink)) return false;
      if (!object.Equals(IgnoreWordsLinks, other.IgnoreWordsLinks)) return false;
      if (!object.Equals(MetadataLink, other.MetadataLink)) return false;
      if (!object.Equals(SpellingWordsLinks, other.SpellingWordsLinks)) return false;
      // Retained unknown tags also count, so two messages with equal known fields but different
      // unknown data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present, non-default field; defaults add nothing.
      // Because XOR ignores order, DetailDescription "a" with DisplayDescription "b" hashes the
      // same as the two values swapped. That is allowed, because only equal messages are required
      // to share a hash.
      int hash = 1;
      if (createDate_ != null) hash ^= CreateDate.GetHashCode();
      if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
      if (currency_ != null) hash ^= Currency.GetHashCode();
      // For wrapper strings the test is null, not emptiness, so "" still adds its hash. This keeps
      // hashing in line with Equals, which treats null and "" as different.
      if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
      // Only a non-zero count adds to the hash, matching the fact that 0 is treated as unset.
      if (DaysInStatus != 0) hash ^= DaysInStatus.GetHashCode();
      if (daysInStatusText_ != null) hash ^= DaysInStatusText.GetHashCode();
      if (detailDescription_ != null) hash ^= DetailDescription.GetHashCode();
      if (displayDescription_ != null) hash ^= DisplayDescription.GetHashCode();
      // Id is tested by length rather than for null because it can never be null.
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
      if (name_ != null) hash ^= Name.GetHashCode();
      if (statusDate_ != null) hash ^= StatusDate.GetHashCode();
      if (statusDateLabel_ != null) hash ^= StatusDateLabel.GetHashCode();
      if (statusText_ != null) hash ^= StatusText.GetHashCode();
      if (importFileTypeLinks_ != null) hash ^= ImportFileTypeLinks.GetHashCode();
      if (spellingSuggestionLinks_ != null) hash ^= SpellingSuggestionLinks.GetHashCode();
      if (tagLinks_ != null) hash ^= TagLinks.GetHashCode();
      if (configurationPackageLink_ != null) hash ^= ConfigurationPackageLink.GetHashCode();
      if (ignoreWordsLinks_ != null) hash ^= IgnoreWordsLinks.GetHashCode();
      if (metadataLink_ != null) hash ^= MetadataLink.GetHashCode();
      if (spellingWordsLinks_ != null) hash ^= SpellingWordsLinks.GetHashCode();
      // Unknown data takes part in the hash just as it takes part in Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text for diagnostics. The DebuggerDisplay attribute on the
      // class shows this text through ToString().
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage reaches InternalWriteTo below through the IBufferMessage interface.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields go out in ascending field-number order. Each present nested message is written as
      // its tag followed by a length-prefixed body, for example CreateDate under tag 10 = (1 << 3)
      // | 2.
      if (createDate_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(CreateDate);
      }
      if (createdDate_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(CreatedDate);
      }
      if (currency_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Currency);
      }
      if (customIconUri_ != null) {
        // The codec writes tag 34 and then a wrapper message around the string, so "" is emitted
        // as a present value. Null is skipped by the check above.
        _single_customIconUri_codec.WriteTagAndValue(ref output, CustomIconUri);
      }
      if (DaysInStatus != 0) {
        // Tag 40 = (5 << 3) | 0 uses the varint wire type. A negative count is sign-extended to
        // ten bytes, which ComputeInt32Size accounts for when sizing.
        output.WriteRawTag(40);
        output.WriteInt32(DaysInStatus);
      }
      if (daysInStatusText_ != null) {
        _single_daysInStatusText_codec.WriteTagAndValue(ref output, DaysInStatusText);
      }
      if (detailDescription_ != null) {
        _single_detailDescription_codec.WriteTagAndValue(ref output, DetailDescription);
      }
      if (displayDescription_ != null) {
        _single_displayDescription_codec.WriteTagAndValue(ref output, DisplayDescription);
      }
      if (Id.Length != 0) {
        // Tag 74 = (9 << 3) | 2; only a non-empty Id reaches this point.
        output.WriteRawTag(74);
        output.WriteString(Id);
      }
      if (IsDeleted != false) {
        // Tag 80 = (10 << 3) | 0, after which true is written as the single varint byte 1.
        output.WriteRawTag(80);
        output.WriteBool(IsDeleted);
      }
      if (name_ != null) {
        _single_name_codec.WriteTagAndValue(ref output, Name);
      }
      if (statusDate_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(StatusDate);
      }
      if (statusDateLabel_ != null) {
        _single_statusDateLabel_codec.WriteTagAndValue(ref output, StatusDateLabel);
      }
      if (statusText_ != null) {
        _single_statusText_codec.WriteTagAndValue(ref output, StatusText);
      }
      if (importFileTypeLinks_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(ImportFileTypeLinks);
      }
      if (spellingSuggestionLinks_ != null) {
        // Two-byte varint tag for field 16: 130 is the low seven bits of the tag with the
        // continuation bit set, and 1 holds the remaining high bits.
        output.WriteRawTag(130, 1);
        output.WriteMessage(SpellingSuggestionLinks);
      }
      if (tagLinks_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(TagLinks);
      }
      if (configurationPackageLink_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(ConfigurationPackageLink);
      }
      if (ignoreWordsLinks_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(IgnoreWordsLinks);
      }
      if (metadataLink_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(MetadataLink);
      }
      if (spellingWordsLinks_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(SpellingWordsLinks);
      }
      // Unknown tags kept from parsing are appended after all known fields. They survive a
      // read-write round trip even though their contents are never interpreted.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Mirrors InternalWriteTo field by field, and any mismatch corrupts the length prefix that
      // an enclosing message writes. Each nested message costs its tag bytes plus
      // ComputeMessageSize, which already includes the length prefix. For example, an empty
      // CreateDate adds 1 + 1 = 2 bytes.
      int size = 0;
      if (createDate_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreateDate);
      }
      if (createdDate_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
      }
      if (currency_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Currency);
      }
      if (customIconUri_ != null) {
        // The codec's size already includes its tag byte, so no separate 1 is added here.
        size += _single_customIconUri_codec.CalculateSizeWithTag(CustomIconUri);
      }
      if (DaysInStatus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DaysInStatus);
      }
      if (daysInStatusText_ != null) {
        size += _single_daysInStatusText_codec.CalculateSizeWithTag(DaysInStatusText);
      }
      if (detailDescription_ != null) {
        size += _single_detailDescription_codec.CalculateSizeWithTag(DetailDescription);
      }
      if (displayDescription_ != null) {
        size += _single_displayDescription_codec.CalculateSizeWithTag(DisplayDescription);
      }
      if (Id.Length != 0) {
        // For example, Id "abc" adds 1 tag byte + 1 length byte + 3 characters = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (IsDeleted != false) {
        // One tag byte plus one byte for the encoded value true.
        size += 1 + 1;
      }
      if (name_ != null) {
        size += _single_name_codec.CalculateSizeWithTag(Name);
      }
      if (statusDate_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StatusDate);
      }
      if (statusDateLabel_ != null) {
        size += _single_statusDateLabel_codec.CalculateSizeWithTag(StatusDateLabel);
      }
      if (statusText_ != null) {
        size += _single_statusText_codec.CalculateSizeWithTag(StatusText);
      }
      if (importFileTypeLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ImportFileTypeLinks);
      }
      if (spellingSuggestionLinks_ != null) {
        // The tag costs 2 rather than 1 because field numbers 16 and above need a two-byte tag,
        // matching the two-byte WriteRawTag calls in InternalWriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SpellingSuggestionLinks);
      }
      if (tagLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TagLinks);
      }
      if (configurationPackageLink_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ConfigurationPackageLink);
      }
      if (ignoreWordsLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(IgnoreWordsLinks);
      }
      if (metadataLink_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MetadataLink);
      }
      if (spellingWordsLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SpellingWordsLinks);
      }
      if (_unknownFields != null) {
        // Must be counted because InternalWriteTo also writes these unknown tags.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(EntityProject other) {
      // Merging null does nothing rather than throwing.
      if (other == null) {
        return;
      }
      // Nested messages merge recursively. A missing local instance is created first, and other's
      // contents are folded into it instead of its reference being shared.
      if (other.createDate_ != null) {
        if (createDate_ == null) {
          CreateDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        CreateDate.MergeFrom(other.CreateDate);
      }
      if (other.createdDate_ != null) {
        if (createdDate_ == null) {
          CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        CreatedDate.MergeFrom(other.CreatedDate);
      }
      if (other.currency_ != null) {
        if (currency_ == null) {
          Currency = new global::SolreTro.DataTypes.Dto.Currency();
        }
        Currency.MergeFrom(other.Currency);
      }
      if (other.customIconUri_ != null) {
        // The incoming value replaces the current one when the local field is absent or the
        // incoming string is non-empty. With a local "a", an incoming "b" gives "b" and an
        // incoming "" leaves "a". With a local null, an incoming "" sets "" and makes the field
        // present.
        if (customIconUri_ == null || other.CustomIconUri != "") {
          CustomIconUri = other.CustomIconUri;
        }
      }
      // Scalars are copied only when other holds a non-default value, so a merge can never reset
      // DaysInStatus to 0 or IsDeleted to false.
      if (other.DaysInStatus != 0) {
        DaysInStatus = other.DaysInStatus;
      }
      if (other.daysInStatusText_ != null) {
        if (daysInStatusText_ == null || other.DaysInStatusText != "") {
          DaysInStatusText = other.DaysInStatusText;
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
      // An empty Id in other leaves the current Id untouched.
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
      if (other.statusDate_ != null) {
        if (statusDate_ == null) {
          StatusDate = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
        }
        StatusDate.MergeFrom(other.StatusDate);
      }
      if (other.statusDateLabel_ != null) {
        if (statusDateLabel_ == null || other.StatusDateLabel != "") {
          StatusDateLabel = other.StatusDateLabel;
        }
      }
      if (other.statusText_ != null) {
        if (statusText_ == null || other.StatusText != "") {
          StatusText = other.StatusText;
        }
      }
      // The link objects follow the same create-then-merge pattern as the nested messages above,
      // so existing local links are combined with other's rather than replaced.
      if (other.importFileTypeLinks_ != null) {
        if (importFileTypeLinks_ == null) {
          ImportFileTypeLinks = new global::SolreTro.DataTypes.Links();
        }
        ImportFileTypeLinks.MergeFrom(other.ImportFileTypeLinks);
      }
      if (other.spellingSuggestionLinks_ != null) {
        if (spellingSuggestionLinks_ == null) {
          SpellingSuggestionLinks = new global::SolreTro.DataTypes.Links();
        }
        SpellingSuggestionLinks.MergeFrom(other.SpellingSuggestionLinks);
      }
      if (other.tagLinks_ != null) {
        if (tagLinks_ == null) {
          TagLinks = new global::SolreTro.DataTypes.Links();
        }
        TagLinks.MergeFrom(other.TagLinks);
      }
      if (other.configurationPackageLink_ != null) {
        if (configurationPackageLink_ == null) {
          ConfigurationPackageLink = new global::SolreTro.DataTypes.Link();
        }
        ConfigurationPackageLink.MergeFrom(other.ConfigurationPackageLink);
      }
      if (other.ignoreWordsLinks_ != null) {
        if (ignoreWordsLinks_ == null) {
          IgnoreWordsLinks = new global::SolreTro.DataTypes.Links();
        }
        IgnoreWordsLinks.MergeFrom(other.IgnoreWordsLinks);
      }
      if (other.metadataLink_ != null) {
        if (metadataLink_ == null) {
          MetadataLink = new global::SolreTro.DataTypes.Link();
        }
        MetadataLink.MergeFrom(other.MetadataLink);
      }
      if (other.spellingWordsLinks_ != null) {
        if (spellingWordsLinks_ == null) {
          SpellingWordsLinks = new global::SolreTro.DataTypes.Links();
        }
        SpellingWordsLinks.MergeFrom(other.SpellingWordsLinks);
      }
      // Unknown tags from other are added to this message's retained set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parsing merges into the existing field values rather than clearing them first. Reading
      // into a reused instance therefore combines its old data with the new.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tag after tag until ReadTag returns 0, which marks the end of the input or of the
      // current length-limited nested message.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag with no case is stored rather than dropped. For example, field 5 sent as
          // length-delimited arrives as tag 42, not 40, and lands here.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // A repeated occurrence of a message field on the wire merges into the instance created
          // by its first occurrence instead of replacing it.
          case 10: {
            if (createDate_ == null) {
              CreateDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CreateDate);
            break;
          }
          case 18: {
            if (createdDate_ == null) {
              CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CreatedDate);
            break;
          }
          case 26: {
            if (currency_ == null) {
              Currency = new global::SolreTro.DataTypes.Dto.Currency();
            }
            input.ReadMessage(Currency);
            break;
          }
          case 34: {
            string value = _single_customIconUri_codec.Read(ref input);
            // Same rule as in MergeFrom(EntityProject): a decoded "" fills an absent field but
            // does not overwrite an existing value, while a later non-empty value replaces an
            // earlier one.
            if (customIconUri_ == null || value != "") {
              CustomIconUri = value;
            }
            break;
          }
          case 40: {
            // Unlike MergeFrom(EntityProject), a decoded 0 here does overwrite an earlier value;
            // the last occurrence on the wire wins.
            DaysInStatus = input.ReadInt32();
            break;
          }
          case 50: {
            string value = _single_daysInStatusText_codec.Read(ref input);
            if (daysInStatusText_ == null || value != "") {
              DaysInStatusText = value;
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
          case 66: {
            string value = _single_displayDescription_codec.Read(ref input);
            if (displayDescription_ == null || value != "") {
              DisplayDescription = value;
            }
            break;
          }
          case 74: {
            // ReadString returns "" rather than null for an empty value, so the setter's null
            // check does not fire; the last Id on the wire wins.
            Id = input.ReadString();
            break;
          }
          case 80: {
            // The last occurrence wins here too, so a false read after a true clears the flag.
            IsDeleted = input.ReadBool();
            break;
          }
          case 90: {
            string value = _single_name_codec.Read(ref input);
            if (name_ == null || value != "") {
              Name = value;
            }
            break;
          }
          case 98: {
            if (statusDate_ == null) {
              StatusDate = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
            }
            input.ReadMessage(StatusDate);
            break;
          }
          case 106: {
            string value = _single_statusDateLabel_codec.Read(ref input);
            if (statusDateLabel_ == null || value != "") {
              StatusDateLabel = value;
            }
            break;
          }
          case 114: {
            string value = _single_statusText_codec.Read(ref input);
            if (statusText_ == null || value != "") {
              StatusText = value;
            }
            break;
          }
          case 122: {
            if (importFileTypeLinks_ == null) {
              ImportFileTypeLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(ImportFileTypeLinks);
            break;
          }
          // 130 is field 16's whole two-byte tag read back as one number; the same value is split
          // into the bytes 130 and 1 when written.
          case 130: {
            if (spellingSuggestionLinks_ == null) {
              SpellingSuggestionLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(SpellingSuggestionLinks);
            break;
          }
          case 138: {
            if (tagLinks_ == null) {
              TagLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(TagLinks);
            break;
          }
          case 146: {
            // Field 18 holds a single Link, so a fresh Link rather than a Links object is created
            // before reading into it.
            if (configurationPackageLink_ == null) {
              ConfigurationPackageLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(ConfigurationPackageLink);
            break;
          }
          case 154: {
            if (ignoreWordsLinks_ == null) {
              IgnoreWordsLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(IgnoreWordsLinks);
            break;
          }
          case 162: {
            if (metadataLink_ == null) {
              MetadataLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(MetadataLink);
            break;
          }
          case 170: {
            if (spellingWordsLinks_ == null) {
              SpellingWordsLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(SpellingWordsLinks);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
