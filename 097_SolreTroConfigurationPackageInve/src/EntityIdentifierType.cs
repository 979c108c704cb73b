/*
 * Holds a thirteen-field protocol buffer message and the static reflection class that builds its
 * file descriptor, and gives the message binary reading, writing, sizing, merging, cloning and
 * equality. Seven text fields use nullable string wrappers, so null means absent and "" is a
 * present value, while Id is a plain string that defaults to "" and IsDeleted is a plain bool.
 * Writing runs WriteTo, then WriteRawMessage, then InternalWriteTo; reading runs
 * MergeFrom(CodedInputStream), then ReadRawMessage, then InternalMergeFrom. CalculateSize must add
 * up exactly the bytes InternalWriteTo emits. Unrecognised tags are kept in _unknownFields and
 * carried through copying, equality, hashing, writing and merging.
 */
#pragma warning disable 1591, 0612, 168, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from EntityIdentifierType.proto</summary>
  public static partial class EntityIdentifierTypeReflection {

    #region Descriptor
    /// <summary>File descriptor for EntityIdentifierType.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this getter's first use, so callers always
      // get the built descriptor rather than an unset field.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and only read afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded serialized descriptor and links it to the descriptors of the files it
    /// depends on, so reflection can map wire fields to this class's properties.
    /// </summary>
    static EntityIdentifierTypeReflection() {
      // The Base64 pieces join into one serialized file descriptor. They must stay unchanged and
      // in this order, since any edit changes the decoded bytes and the descriptor would no longer
      // parse or match the class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpFbnRpdHlJZGVudGlmaWVyVHlwZS5wcm90bxI1aW44ZGV2ZWxvcG1lbnQu",
            "Y29uZmlndXJhdGlvbnBhY2thZ2UuaW52ZXN0aWdhdGlvbi5kdG8aH2dvb2ds",
            "ZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93",
            "cmFwcGVycy5wcm90bxoKTGluay5wcm90bxoLTGlua3MucHJvdG8iswUKFEVu",
            "dGl0eUlkZW50aWZpZXJUeXBlEjAKDGNyZWF0ZWRfZGF0ZRgBIAEoCzIaLmdv",
            "b2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAIg",
            "ASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjEKC2Rlc2NyaXB0",
            "aW9uGAMgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjgKEmRl",
            "dGFpbF9kZXNjcmlwdGlvbhgEIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
            "bmdWYWx1ZRI5ChNkaXNwbGF5X2Rlc2NyaXB0aW9uGAUgASgLMhwuZ29vZ2xl",
            "LnByb3RvYnVmLlN0cmluZ1ZhbHVlEjEKC2VudGl0eV9yb2xlGAYgASgLMhwu",
            "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjEKC2VudGl0eV90eXBlGAcg",
            "ASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEgoKAmlkGAggASgJ",
            "EhIKCmlzX2RlbGV0ZWQYCSABKAgSNQoPcHJvZ3JhbW1hdGljX2lkGAogASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEkAKF2VudGl0eV9pZGVu",
            "dGlmaWVyX2xpbmtzGAsgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmtzEj4KFWlkZW50aWZpZXJfdHlwZV9saW5rcxgMIAEoCzIfLmluOGRl",
            "dmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxJLCiNlbnRpdHlfdHlwZV9pZGVu",
            "dGlmaWVyX2RlZmF1bHRfbGluaxgNIAEoCzIeLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rQjiqAjVJbjhEZXZlbG9wbWVudC5Db25maWd1cmF0aW9u",
            "UGFja2FnZS5JbnZlc3RpZ2F0aW9uLkR0b2IGcHJvdG8z"));
      // The dependency array supplies the Timestamp, wrapper, Link and Links descriptors that the
      // fields here use, and reading them runs those classes' own initialisation first. The nested
      // type info ties message index 0 to this class and its Parser, and lists the thirteen
      // property names in the order of field numbers 1 to 13.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.EntityIdentifierType), global::SolreTro.ConfigurationPackage.Investigation.Dto.EntityIdentifierType.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "EntityRole", "EntityType", "Id", "IsDeleted", "ProgrammaticId", "EntityIdentifierLinks", "IdentifierTypeLinks", "EntityTypeIdentifierDefaultLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class EntityIdentifierType : pb::IMessage<EntityIdentifierType>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Each parse starts from a fresh empty instance made by this factory and merges the input into
    /// it, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<EntityIdentifierType> _parser = new pb::MessageParser<EntityIdentifierType>(() => new EntityIdentifierType());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<EntityIdentifierType> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the only message type this file registers in the static constructor, so it is
      // this class.
      get { return global::SolreTro.ConfigurationPackage.Investigation.Dto.EntityIdentifierTypeReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Lets code that holds the message only as an IMessage reach the same descriptor as the
      // static property.
      get { return Descriptor; }
    }

    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in. Every use below either checks for
    /// null or passes it to a static UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityIdentifierType() {
      // Hook for another part of this partial class. If no part implements it, the call does
      // nothing.
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Runs this() first, so OnConstruction also runs for copies. Sub-messages are cloned deeply,
    /// strings are shared because .NET strings are immutable, and the bool is copied by value.
    /// Changing a copy's sub-message therefore never changes the original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityIdentifierType(EntityIdentifierType other) : this() {
      // A null CreatedDate stays null, so the copy keeps the field absent instead of gaining an
      // empty Timestamp.
      createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
      // Wrapper strings go through setters that do no checks, so null (absent) and "" (present but
      // empty) are both copied as they are.
      CustomIconUri = other.CustomIconUri;
      Description = other.Description;
      DetailDescription = other.DetailDescription;
      DisplayDescription = other.DisplayDescription;
      EntityRole = other.EntityRole;
      EntityType = other.EntityType;
      // The backing field is copied directly. It cannot be null, because it starts as "" and the
      // Id setter rejects null.
      id_ = other.id_;
      isDeleted_ = other.isDeleted_;
      ProgrammaticId = other.ProgrammaticId;
      entityIdentifierLinks_ = other.entityIdentifierLinks_ != null ? other.entityIdentifierLinks_.Clone() : null;
      identifierTypeLinks_ = other.identifierTypeLinks_ != null ? other.identifierTypeLinks_.Clone() : null;
      entityTypeIdentifierDefaultLink_ = other.entityTypeIdentifierDefaultLink_ != null ? other.entityTypeIdentifierDefaultLink_.Clone() : null;
      // Copies the unrecognised data too, so a clone writes the same bytes as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityIdentifierType Clone() {
      // Gives a deep copy by way of the copy constructor above.
      return new EntityIdentifierType(this);
    }

    /// <summary>Field number for the "created_date" field.</summary>
    public const int CreatedDateFieldNumber = 1;
    /// <summary>
    /// Null means CreatedDate is not set: InternalWriteTo leaves it out, and both merge paths
    /// create an empty Timestamp before merging into it.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp createdDate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CreatedDate {
      get { return createdDate_; }
      set {
        createdDate_ = value;
      }
    }

    /// <summary>Field number for the "custom_icon_uri" field.</summary>
    public const int CustomIconUriFieldNumber = 2;
    /// <summary>
    /// Backs a wrapper field: null is skipped on write, while any non-null value, even "", is
    /// written through its codec. The description, role, type and programmatic-id fields below
    /// follow the same rule.
    /// </summary>
    private string customIconUri_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CustomIconUri {
      get { return customIconUri_; }
      set {
        customIconUri_ = value;
      }
    }

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 3;
    private string description_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Description {
      get { return description_; }
      set {
        description_ = value;
      }
    }

    /// <summary>Field number for the "detail_description" field.</summary>
    public const int DetailDescriptionFieldNumber = 4;
    private string detailDescription_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DetailDescription {
      get { return detailDescription_; }
      set {
        detailDescription_ = value;
      }
    }

    /// <summary>Field number for the "display_description" field.</summary>
    public const int DisplayDescriptionFieldNumber = 5;
    private string displayDescription_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DisplayDescription {
      get { return displayDescription_; }
      set {
        displayDescription_ = value;
      }
    }

    /// <summary>Field number for the "entity_role" field.</summary>
    public const int EntityRoleFieldNumber = 6;
    private string entityRole_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string EntityRole {
      get { return entityRole_; }
      set {
        entityRole_ = value;
      }
    }

    /// <summary>Field number for the "entity_type" field.</summary>
    public const int EntityTypeFieldNumber = 7;
    private string entityType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string EntityType {
      get { return entityType_; }
      set {
        entityType_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 8;
    /// <summary>
    /// Starts as "" so Length checks never meet null. An empty Id counts as unset and is neither
    /// written, hashed nor merged.
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Id {
      get { return id_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps id_ non-null everywhere
        // else in the class.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "is_deleted" field.</summary>
    public const int IsDeletedFieldNumber = 9;
    /// <summary>
    /// False is the default, so it is written, hashed and merged only when true.
    /// </summary>
    private bool isDeleted_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsDeleted {
      get { return isDeleted_; }
      set {
        isDeleted_ = value;
      }
    }

    /// <summary>Field number for the "programmatic_id" field.</summary>
    public const int ProgrammaticIdFieldNumber = 10;
    private string programmaticId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ProgrammaticId {
      get { return programmaticId_; }
      set {
        programmaticId_ = value;
      }
    }

    /// <summary>Field number for the "entity_identifier_links" field.</summary>
    public const int EntityIdentifierLinksFieldNumber = 11;
    /// <summary>
    /// Null means no links. Merging combines into an existing instance instead of replacing it, and
    /// the copy constructor clones it. The same holds for the two link fields after it.
    /// </summary>
    private global::SolreTro.DataTypes.Links entityIdentifierLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links EntityIdentifierLinks {
      get { return entityIdentifierLinks_; }
      set {
        entityIdentifierLinks_ = value;
      }
    }

    /// <summary>Field number for the "identifier_type_links" field.</summary>
    public const int IdentifierTypeLinksFieldNumber = 12;
    private global::SolreTro.DataTypes.Links identifierTypeLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links IdentifierTypeLinks {
      get { return identifierTypeLinks_; }
      set {
        identifierTypeLinks_ = value;
      }
    }

    /// <summary>Field number for the "entity_type_identifier_default_link" field.</summary>
    public const int EntityTypeIdentifierDefaultLinkFieldNumber = 13;
    private global::SolreTro.DataTypes.Link entityTypeIdentifierDefaultLink_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link EntityTypeIdentifierDefaultLink {
      get { return entityTypeIdentifierDefaultLink_; }
      set {
        entityTypeIdentifierDefaultLink_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, which the typed overload turns into false.
      return Equals(other as EntityIdentifierType);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(EntityIdentifierType other) {
      // A null argument is never equal, even to an empty message.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same instance: equal without comparing any fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side and otherwise uses the Timestamp's own
      // field-by-field Equals.
      if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
      // String comparison is by value, but null and "" differ, so an absent wrapper field and one
      // set to "" make two messages unequal.
      if (CustomIconUri != other.CustomIconUri) return false;
      if (Description != other.Description) return false;
      if (DetailDescription != other.DetailDescription) return false;
      if (DisplayDescription != other.DisplayDescription) return false;
      if (EntityRole != other.EntityRole) return false;
      if (EntityType != other.EntityType) return false;
      if (Id != other.Id) return false;
      // Plain bool comparison: false on both sides counts as equal.
      if (IsDeleted != other.IsDeleted) return false;
      if (ProgrammaticId != other.ProgrammaticId) return false;
      if (!object.Equals(EntityIdentifierLinks, other.EntityIdentifierLinks)) return false;
      if (!object.Equals(IdentifierTypeLinks, other.IdentifierTypeLinks)) return false;
      if (!object.Equals(EntityTypeIdentifierDefaultLink, other.EntityTypeIdentifierDefaultLink)) return false;
      // Unknown fields count too, so messages that differ only in unrecognised data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each set field. Fields that equal their default are
      // skipped, so equal messages, which have the same set fields, get the same hash.
      int hash = 1;
      if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
      if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
      if (description_ != null) hash ^= Description.GetHashCode();
      if (detailDescription_ != null) hash ^= DetailDescription.GetHashCode();
      if (displayDescription_ != null) hash ^= DisplayDescription.GetHashCode();
      if (entityRole_ != null) hash ^= EntityRole.GetHashCode();
      if (entityType_ != null) hash ^= EntityType.GetHashCode();
      // "" is skipped, matching the way Id is written and merged.
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      // Only true changes the hash, since false is the unset value.
      if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
      if (programmaticId_ != null) hash ^= ProgrammaticId.GetHashCode();
      if (entityIdentifierLinks_ != null) hash ^= EntityIdentifierLinks.GetHashCode();
      if (identifierTypeLinks_ != null) hash ^= IdentifierTypeLinks.GetHashCode();
      if (entityTypeIdentifierDefaultLink_ != null) hash ^= EntityTypeIdentifierDefaultLink.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Builds a JSON form for diagnostics. The DebuggerDisplay attribute on the class shows this
      // string without quotes.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage wraps the stream in a WriteContext and calls InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    /// <summary>
    /// Writes set fields in ascending field number. Each raw tag is field number × 8 + wire type:
    /// 10 = 1×8+2 (length-delimited CreatedDate), 66 = 8×8+2 (Id), 72 = 9×8+0 (varint IsDeleted),
    /// and 90, 98 and 106 for fields 11, 12 and 13 with wire type 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (createdDate_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(CreatedDate);
      }
      if (customIconUri_ != null) {
        // The codec already holds tag 18 = 2×8+2 and writes the string wrapped as a
        // length-delimited wrapper message.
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
      if (entityRole_ != null) {
        _single_entityRole_codec.WriteTagAndValue(ref output, EntityRole);
      }
      if (entityType_ != null) {
        _single_entityType_codec.WriteTagAndValue(ref output, EntityType);
      }
      // Id uses the same "" check as hashing and sizing, so an empty Id adds no bytes.
      if (Id.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Id);
      }
      if (IsDeleted != false) {
        output.WriteRawTag(72);
        output.WriteBool(IsDeleted);
      }
      if (programmaticId_ != null) {
        _single_programmaticId_codec.WriteTagAndValue(ref output, ProgrammaticId);
      }
      if (entityIdentifierLinks_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(EntityIdentifierLinks);
      }
      if (identifierTypeLinks_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(IdentifierTypeLinks);
      }
      if (entityTypeIdentifierDefaultLink_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(EntityTypeIdentifierDefaultLink);
      }
      // Unrecognised data is written after the known fields, so it survives a read-write cycle.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (createdDate_ != null) {
        // One byte for tag 10, plus the length prefix and body counted by ComputeMessageSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
      }
      if (customIconUri_ != null) {
        // The codec's size includes its one-byte tag, the length prefix and the wrapped string.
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
      if (entityRole_ != null) {
        size += _single_entityRole_codec.CalculateSizeWithTag(EntityRole);
      }
      if (entityType_ != null) {
        size += _single_entityType_codec.CalculateSizeWithTag(EntityType);
      }
      if (Id.Length != 0) {
        // One byte for tag 66 plus the string's length prefix and UTF-8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (IsDeleted != false) {
        // One byte for tag 72 plus one varint byte holding true, so 2.
        size += 1 + 1;
      }
      if (programmaticId_ != null) {
        size += _single_programmaticId_codec.CalculateSizeWithTag(ProgrammaticId);
      }
      if (entityIdentifierLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EntityIdentifierLinks);
      }
      if (identifierTypeLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IdentifierTypeLinks);
      }
      if (entityTypeIdentifierDefaultLink_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EntityTypeIdentifierDefaultLink);
      }
      if (_unknownFields != null) {
        // Counts the raw bytes of any unrecognised fields, matching what InternalWriteTo emits
        // last.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(EntityIdentifierType other) {
      if (other == null) {
        // Merging null is a no-op rather than an error.
        return;
      }
      if (other.createdDate_ != null) {
        // Creates an empty Timestamp first, so the merge has a target and fields that other lacks
        // stay unset.
        if (createdDate_ == null) {
          CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        CreatedDate.MergeFrom(other.CreatedDate);
      }
      if (other.customIconUri_ != null) {
        // A wrapper value from other wins when ours is absent or other's is non-empty. For
        // example, ours "abc" and other "" stays "abc", while ours null and other "" becomes "".
        // The same rule applies to every wrapper field below.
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
      if (other.entityRole_ != null) {
        if (entityRole_ == null || other.EntityRole != "") {
          EntityRole = other.EntityRole;
        }
      }
      if (other.entityType_ != null) {
        if (entityType_ == null || other.EntityType != "") {
          EntityType = other.EntityType;
        }
      }
      // Copied only when non-empty, so an empty Id in other never clears ours.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      // Only true carries over: this merge can set IsDeleted but never clear it.
      if (other.IsDeleted != false) {
        IsDeleted = other.IsDeleted;
      }
      if (other.programmaticId_ != null) {
        if (programmaticId_ == null || other.ProgrammaticId != "") {
          ProgrammaticId = other.ProgrammaticId;
        }
      }
      if (other.entityIdentifierLinks_ != null) {
        if (entityIdentifierLinks_ == null) {
          EntityIdentifierLinks = new global::SolreTro.DataTypes.Links();
        }
        EntityIdentifierLinks.MergeFrom(other.EntityIdentifierLinks);
      }
      if (other.identifierTypeLinks_ != null) {
        if (identifierTypeLinks_ == null) {
          IdentifierTypeLinks = new global::SolreTro.DataTypes.Links();
        }
        IdentifierTypeLinks.MergeFrom(other.IdentifierTypeLinks);
      }
      if (other.entityTypeIdentifierDefaultLink_ != null) {
        if (entityTypeIdentifierDefaultLink_ == null) {
          EntityTypeIdentifierDefaultLink = new global::SolreTro.DataTypes.Link();
        }
        EntityTypeIdentifierDefaultLink.MergeFrom(other.EntityTypeIdentifierDefaultLink);
      }
      // Adds other's unrecognised data to ours, creating the set if ours was null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Routes to InternalMergeFrom. Input is merged into the current state without resetting it,
      // so use a fresh instance for a clean parse.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Keeps any unrecognised tag, including a known field number sent with another wire
            // type. For example, field 8 as a varint arrives as tag 64, not 66, and lands here.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated occurrence merges into the Timestamp already there, as protobuf does for
            // concatenated messages.
            if (createdDate_ == null) {
              CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CreatedDate);
            break;
          }
          case 18: {
            // Uses the same rule as MergeFrom: a later empty wrapper does not erase an earlier
            // non-empty value.
            string value = _single_customIconUri_codec.Read(ref input);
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
            string value = _single_entityRole_codec.Read(ref input);
            if (entityRole_ == null || value != "") {
              EntityRole = value;
            }
            break;
          }
          case 58: {
            string value = _single_entityType_codec.Read(ref input);
            if (entityType_ == null || value != "") {
              EntityType = value;
            }
            break;
          }
          case 66: {
            // Takes the last value read, even "", through the null-checking setter, unlike
            // MergeFrom(message), which skips an empty Id.
            Id = input.ReadString();
            break;
          }
          case 72: {
            // The last value read wins here, so a decoded false does clear an earlier true, unlike
            // MergeFrom(message).
            IsDeleted = input.ReadBool();
            break;
          }
          case 82: {
            string value = _single_programmaticId_codec.Read(ref input);
            if (programmaticId_ == null || value != "") {
              ProgrammaticId = value;
            }
            break;
          }
          case 90: {
            // Creates the target only when absent, so repeated occurrences combine their links.
            // Tags 98 and 106 below do the same.
            if (entityIdentifierLinks_ == null) {
              EntityIdentifierLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityIdentifierLinks);
            break;
          }
          case 98: {
            if (identifierTypeLinks_ == null) {
              IdentifierTypeLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(IdentifierTypeLinks);
            break;
          }
          case 106: {
            if (entityTypeIdentifierDefaultLink_ == null) {
              EntityTypeIdentifierDefaultLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(EntityTypeIdentifierDefaultLink);
            break;
          }
        }
      }
    }

    /// <summary>
    /// One static codec per wrapper field, shared by all instances, each bound to its tag, for
    /// example 82 = 10×8+2. Writing, sizing and reading all use the same codec, so the tag stays
    /// the same on all three paths.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(18);
    private static readonly pb::FieldCodec<string> _single_description_codec = pb::FieldCodec.ForClassWrapper<string>(26);
    private static readonly pb::FieldCodec<string> _single_detailDescription_codec = pb::FieldCodec.ForClassWrapper<string>(34);
    private static readonly pb::FieldCodec<string> _single_displayDescription_codec = pb::FieldCodec.ForClassWrapper<string>(42);
    private static readonly pb::FieldCodec<string> _single_entityRole_codec = pb::FieldCodec.ForClassWrapper<string>(50);
    private static readonly pb::FieldCodec<string> _single_entityType_codec = pb::FieldCodec.ForClassWrapper<string>(58);
    private static readonly pb::FieldCodec<string> _single_programmaticId_codec = pb::FieldCodec.ForClassWrapper<string>(82);
  }

  #endregion

}

#endregion Designer generated code
