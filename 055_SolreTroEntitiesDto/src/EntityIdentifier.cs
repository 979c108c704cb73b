/*
 * Holds one identifier record as a protobuf message: two flags, an Id string, several optional
 * description strings, three dates, eighteen Links fields and two Link fields. Data comes in three
 * ways: by parsing through Parser, MergeFrom(CodedInputStream) and InternalMergeFrom, which reads
 * wire tags; by MergeFrom(EntityIdentifier); or through the property setters. It goes out through
 * WriteTo and InternalWriteTo, and CalculateSize predicts the byte count. All paths use the same
 * presence rules: a bool is written only when true, Id only when non-empty, and every
 * string-wrapper and message field only when non-null. Tags the class does not recognise are kept
 * in _unknownFields, so they are written back out, compared, hashed, cloned and merged.
 * CalculateSize and InternalWriteTo must test the same conditions field by field, or the reported
 * size will not match the written bytes.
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
/// The debugger shows ToString, which is the JSON diagnostic form, so hovering over an instance
/// shows its set fields and not just the type name.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class EntityIdentifier : pb::IMessage<EntityIdentifier>
    , pb::IBufferMessage
{
    /// <summary>
    /// The factory lambda creates a new empty instance for each parse, so two parsed messages never
    /// share field objects.
    /// </summary>
    private static readonly pb::MessageParser<EntityIdentifier> _parser = new pb::MessageParser<EntityIdentifier>(() => new EntityIdentifier());
    /// <summary>
    /// Stores fields read with tags the switch in InternalMergeFrom does not handle. It stays null
    /// until the first such tag arrives. InternalWriteTo appends these fields after the known ones,
    /// so data from a newer schema survives a read and write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EntityIdentifier> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes element 0 of the message types listed by EntityIdentifierReflection's file
      // descriptor, so it depends on this message being listed first there.
      get { return global::SolreTro.Entities.Dto.EntityIdentifierReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit IMessage implementation forwards to the static Descriptor, so reflection
      // through the interface and through the type sees the same descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EntityIdentifier() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EntityIdentifier(EntityIdentifier other) : this() {
      // Bools and strings are assigned directly. Strings are immutable, so sharing the reference
      // cannot let one copy change the other.
      canDelete_ = other.canDelete_;
      // A nested message is cloned only when present. A null source stays null, so an absent field
      // remains absent and is still left out when the copy is written.
      createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
      customIconUri_ = other.customIconUri_;
      description_ = other.description_;
      displayDescription_ = other.displayDescription_;
      endDate_ = other.endDate_ != null ? other.endDate_.Clone() : null;
      entityIdentifierEditorType_ = other.entityIdentifierEditorType_;
      entityIdentifierTypeString_ = other.entityIdentifierTypeString_;
      id_ = other.id_;
      isDeleted_ = other.isDeleted_;
      shortDescription_ = other.shortDescription_;
      startDate_ = other.startDate_ != null ? other.startDate_.Clone() : null;
      // The Links fields follow the same rule: clone when set, keep null when not. Otherwise both
      // objects would hold the same mutable collection.
      entityAddressLinks_ = other.entityAddressLinks_ != null ? other.entityAddressLinks_.Clone() : null;
      entityBoatLinks_ = other.entityBoatLinks_ != null ? other.entityBoatLinks_.Clone() : null;
      entityBusinessLinks_ = other.entityBusinessLinks_ != null ? other.entityBusinessLinks_.Clone() : null;
      entityDeviceIDLinks_ = other.entityDeviceIDLinks_ != null ? other.entityDeviceIDLinks_.Clone() : null;
      entityEmailLinks_ = other.entityEmailLinks_ != null ? other.entityEmailLinks_.Clone() : null;
      entityIMEILinks_ = other.entityIMEILinks_ != null ? other.entityIMEILinks_.Clone() : null;
      entityIPAddressLinks_ = other.entityIPAddressLinks_ != null ? other.entityIPAddressLinks_.Clone() : null;
      entityPersonLinks_ = other.entityPersonLinks_ != null ? other.entityPersonLinks_.Clone() : null;
      entityPGPKeyLinks_ = other.entityPGPKeyLinks_ != null ? other.entityPGPKeyLinks_.Clone() : null;
      entityPGPKeyIDLinks_ = other.entityPGPKeyIDLinks_ != null ? other.entityPGPKeyIDLinks_.Clone() : null;
      entityPhoneNumberLinks_ = other.entityPhoneNumberLinks_ != null ? other.entityPhoneNumberLinks_.Clone() : null;
      entityPlaneLinks_ = other.entityPlaneLinks_ != null ? other.entityPlaneLinks_.Clone() : null;
      entityLinks_ = other.entityLinks_ != null ? other.entityLinks_.Clone() : null;
      relatedEntityLinks_ = other.relatedEntityLinks_ != null ? other.relatedEntityLinks_.Clone() : null;
      entityUserHandleLinks_ = other.entityUserHandleLinks_ != null ? other.entityUserHandleLinks_.Clone() : null;
      entityVehicleLinks_ = other.entityVehicleLinks_ != null ? other.entityVehicleLinks_.Clone() : null;
      entityVirtualCurrencyAddressLinks_ = other.entityVirtualCurrencyAddressLinks_ != null ? other.entityVirtualCurrencyAddressLinks_.Clone() : null;
      entityWebAddressLinks_ = other.entityWebAddressLinks_ != null ? other.entityWebAddressLinks_.Clone() : null;
      // The two single Link fields, numbers 31 and 32, are cloned in the same way as the Links
      // fields above.
      entityLink_ = other.entityLink_ != null ? other.entityLink_.Clone() : null;
      entityIdentifierTypeLink_ = other.entityIdentifierTypeLink_ != null ? other.entityIdentifierTypeLink_.Clone() : null;
      // Unknown fields are copied as well, so the clone serialises to the same bytes as the
      // source, including data this class cannot read.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EntityIdentifier Clone() {
      // Returns a deep copy through the copy constructor. Nested messages and unknown fields are
      // duplicated, not shared.
      return new EntityIdentifier(this);
    }

    /// <summary>Field number for the "canDelete" field.</summary>
    public const int CanDeleteFieldNumber = 1;
    /// <summary>
    /// Defaults to false. False is never written, so a false value and an absent field look the
    /// same on the wire.
    /// </summary>
    private bool canDelete_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CanDelete {
      get { return canDelete_; }
      set {
        canDelete_ = value;
      }
    }

    /// <summary>Field number for the "createdDate" field.</summary>
    public const int CreatedDateFieldNumber = 2;
    /// <summary>
    /// Null means absent. When it is set, InternalWriteTo and CalculateSize include it as a
    /// length-delimited nested message under field 2.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp createdDate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CreatedDate {
      get { return createdDate_; }
      set {
        createdDate_ = value;
      }
    }

    /// <summary>Field number for the "customIconUri" field.</summary>
    public const int CustomIconUriFieldNumber = 3;
    /// <summary>
    /// Null means absent. A wrapper codec sends the value, so an empty string is still written and
    /// can be told apart from null after a round trip.
    /// </summary>
    private string customIconUri_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CustomIconUri {
      get { return customIconUri_; }
      set {
        customIconUri_ = value;
      }
    }

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 4;
    /// <summary>
    /// Same presence rule as CustomIconUri: null is absent, "" is a present empty value, and the
    /// two survive serialisation as different states.
    /// </summary>
    private string description_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get { return description_; }
      set {
        description_ = value;
      }
    }

    /// <summary>Field number for the "displayDescription" field.</summary>
    public const int DisplayDescriptionFieldNumber = 5;
    private string displayDescription_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DisplayDescription {
      get { return displayDescription_; }
      set {
        displayDescription_ = value;
      }
    }

    /// <summary>Field number for the "endDate" field.</summary>
    public const int EndDateFieldNumber = 6;
    /// <summary>
    /// Null means absent. During merge or parse an existing instance is merged into, not replaced,
    /// so only the sub-fields carried by the incoming value change.
    /// </summary>
    private global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset endDate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset EndDate {
      get { return endDate_; }
      set {
        endDate_ = value;
      }
    }

    /// <summary>Field number for the "entityIdentifierEditorType" field.</summary>
    public const int EntityIdentifierEditorTypeFieldNumber = 7;
    /// <summary>
    /// Optional wrapped string, written only when non-null. The empty-versus-null distinction holds
    /// here as for the other wrapped strings.
    /// </summary>
    private string entityIdentifierEditorType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EntityIdentifierEditorType {
      get { return entityIdentifierEditorType_; }
      set {
        entityIdentifierEditorType_ = value;
      }
    }

    /// <summary>Field number for the "entityIdentifierTypeString" field.</summary>
    public const int EntityIdentifierTypeStringFieldNumber = 8;
    /// <summary>
    /// Optional wrapped string on field 8, handled exactly like the other wrapper strings in write,
    /// size, merge and parse.
    /// </summary>
    private string entityIdentifierTypeString_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EntityIdentifierTypeString {
      get { return entityIdentifierTypeString_; }
      set {
        entityIdentifierTypeString_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 9;
    /// <summary>
    /// Starts as "" and never becomes null, because the setter rejects null. GetHashCode,
    /// InternalWriteTo, CalculateSize and MergeFrom read Id.Length with no null check and rely on
    /// this.
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Id {
      get { return id_; }
      set {
        // CheckNotNull throws ArgumentNullException on null. Use "" to clear the Id, which also
        // stops it from being written.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isDeleted" field.</summary>
    public const int IsDeletedFieldNumber = 10;
    /// <summary>
    /// Same rule as canDelete: only true is written, so a message with IsDeleted false carries no
    /// field 10 at all.
    /// </summary>
    private bool isDeleted_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsDeleted {
      get { return isDeleted_; }
      set {
        isDeleted_ = value;
      }
    }

    /// <summary>Field number for the "shortDescription" field.</summary>
    public const int ShortDescriptionFieldNumber = 11;
    /// <summary>
    /// Optional wrapped string on field 11. Its codec tag is 90, which is (11 &lt;&lt; 3) | 2.
    /// </summary>
    private string shortDescription_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ShortDescription {
      get { return shortDescription_; }
      set {
        shortDescription_ = value;
      }
    }

    /// <summary>Field number for the "startDate" field.</summary>
    public const int StartDateFieldNumber = 12;
    /// <summary>
    /// Null means absent. Parsing a second field-12 entry merges into the existing instance instead
    /// of replacing it.
    /// </summary>
    private global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset startDate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset StartDate {
      get { return startDate_; }
      set {
        startDate_ = value;
      }
    }

    /// <summary>Field number for the "entityAddressLinks" field.</summary>
    public const int EntityAddressLinksFieldNumber = 13;
    /// <summary>
    /// Fields 13 to 30 all hold Links messages. Each one is null when absent. Merge and parse fill
    /// an existing instance in place, so values from earlier input stay unless the incoming message
    /// overwrites them.
    /// </summary>
    private global::SolreTro.DataTypes.Links entityAddressLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links EntityAddressLinks {
      get { return entityAddressLinks_; }
      set {
        entityAddressLinks_ = value;
      }
    }

    /// <summary>Field number for the "entityBoatLinks" field.</summary>
    public const int EntityBoatLinksFieldNumber = 14;
    private global::SolreTro.DataTypes.Links entityBoatLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links EntityBoatLinks {
      get { return entityBoatLinks_; }
      set {
        entityBoatLinks_ = value;
      }
    }

    /// <summary>Field number for the "entityBusinessLinks" field.</summary>
    public const int EntityBusinessLinksFieldNumber = 15;
    private global::SolreTro.DataTypes.Links entityBusinessLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links EntityBusinessLinks {
      get { return entityBusinessLinks_; }
      set {
        entityBusinessLinks_ = value;
      }
    }

    /// <summary>Field number for the "entityDeviceIDLinks" field.</summary>
    public const int EntityDeviceIDLinksFieldNumber = 16;
    /// <summary>
    /// From field 16 on, the tag needs two bytes on the wire, so InternalWriteTo writes two raw tag
    /// bytes and CalculateSize adds 2 instead of 1 for these fields.
    /// </summary>
    private global::SolreTro.DataTypes.Links entityDeviceIDLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links EntityDeviceIDLinks {
      get { return entityDeviceIDLinks_; }
      set {
        entityDeviceIDLinks_ = value;
      }
    }

    /// <summary>Field number for the "entityEmailLinks" field.</summary>
    public const int EntityEmailLinksFieldNumber = 17;
    private global::SolreTro.DataTypes.Links entityEmailLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links EntityEmailLinks {
      get { return entityEmailLinks_; }
      set {
        entityEmailLinks_ = value;
      }
    }

    /// <summary>Field number for the "entityIMEILinks" field.</summary>
    public const int EntityIMEILinksFieldNumber = 18;
    private global::SolreTro.DataTypes.Links entityIMEILinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links EntityIMEILinks {
      get { return entityIMEILinks_; }
      set {
        entityIMEILinks_ = value;
      }
    }

    /// <summary>Field number for the "entityIPAddressLinks" field.</summary>
    public const int EntityIPAddressLinksFieldNumber = 19;
    private global::SolreTro.DataTypes.Links entityIPAddressLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links EntityIPAddressLinks {
      get { return entityIPAddressLinks_; }
      set {
        entityIPAddressLinks_ = value;
      }
    }

    /// <summary>Field number for the "entityPersonLinks" field.</summary>
    public const int EntityPersonLinksFieldNumber = 20;
    private global::SolreTro.DataTypes.Links entityPersonLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links EntityPersonLinks {
      get { return entityPersonLinks_; }
      set {
        entityPersonLinks_ = value;
      }
    }

    /// <summary>Field number for the "entityPGPKeyLinks" field.</summary>
    public const int EntityPGPKeyLinksFieldNumber = 21;
    private global::SolreTro.DataTypes.Links entityPGPKeyLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links EntityPGPKeyLinks {
      get { return entityPGPKeyLinks_; }
      set {
        entityPGPKeyLinks_ = value;
      }
    }

    /// <summary>Field number for the "entityPGPKeyIDLinks" field.</summary>
    public const int EntityPGPKeyIDLinksFieldNumber = 22;
    private global::SolreTro.DataTypes.Links entityPGPKeyIDLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links EntityPGPKeyIDLinks {
      get { return entityPGPKeyIDLinks_; }
      set {
        entityPGPKeyIDLinks_ = value;
      }
    }

    /// <summary>Field number for the "entityPhoneNumberLinks" field.</summary>
    public const int EntityPhoneNumberLinksFieldNumber = 23;
    private global::SolreTro.DataTypes.Links entityPhoneNumberLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links EntityPhoneNumberLinks {
      get { return entityPhoneNumberLinks_; }
      set {
        entityPhoneNumberLinks_ = value;
      }
    }

    /// <summary>Field number for the "entityPlaneLinks" field.</summary>
    public const int EntityPlaneLinksFieldNumber = 24;
    private global::SolreTro.DataTypes.Links entityPlaneLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links EntityPlaneLinks {
      get { return entityPlaneLinks_; }
      set {
        entityPlaneLinks_ = value;
      }
    }

    /// <summary>Field number for the "entityLinks" field.</summary>
    public const int EntityLinksFieldNumber = 25;
    private global::SolreTro.DataTypes.Links entityLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links EntityLinks {
      get { return entityLinks_; }
      set {
        entityLinks_ = value;
      }
    }

    /// <summary>Field number for the "relatedEntityLinks" field.</summary>
    public const int RelatedEntityLinksFieldNumber = 26;
    private global::SolreTro.DataTypes.Links relatedEntityLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links RelatedEntityLinks {
      get { return relatedEntityLinks_; }
      set {
        relatedEntityLinks_ = value;
      }
    }

    /// <summary>Field number for the "entityUserHandleLinks" field.</summary>
    public const int EntityUserHandleLinksFieldNumber = 27;
    private global::SolreTro.DataTypes.Links entityUserHandleLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links EntityUserHandleLinks {
      get { return entityUserHandleLinks_; }
      set {
        entityUserHandleLinks_ = value;
      }
    }

    /// <summary>Field number for the "entityVehicleLinks" field.</summary>
    public const int EntityVehicleLinksFieldNumber = 28;
    private global::SolreTro.DataTypes.Links entityVehicleLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links EntityVehicleLinks {
      get { return entityVehicleLinks_; }
      set {
        entityVehicleLinks_ = value;
      }
    }

    /// <summary>Field number for the "entityVirtualCurrencyAddressLinks" field.</summary>
    public const int EntityVirtualCurrencyAddressLinksFieldNumber = 29;
    private global::SolreTro.DataTypes.Links entityVirtualCurrencyAddressLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links EntityVirtualCurrencyAddressLinks {
      get { return entityVirtualCurrencyAddressLinks_; }
      set {
        entityVirtualCurrencyAddressLinks_ = value;
      }
    }

    /// <summary>Field number for the "entityWebAddressLinks" field.</summary>
    public const int EntityWebAddressLinksFieldNumber = 30;
    private global::SolreTro.DataTypes.Links entityWebAddressLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links EntityWebAddressLinks {
      get { return entityWebAddressLinks_; }
      set {
        entityWebAddressLinks_ = value;
      }
    }

    /// <summary>Field number for the "entityLink" field.</summary>
    public const int EntityLinkFieldNumber = 31;
    /// <summary>
    /// Holds a single Link, not a Links collection. It follows the same null-means-absent and
    /// merge-in-place rules.
    /// </summary>
    private global::SolreTro.DataTypes.Link entityLink_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Link EntityLink {
      get { return entityLink_; }
      set {
        entityLink_ = value;
      }
    }

    /// <summary>Field number for the "entityIdentifierTypeLink" field.</summary>
    public const int EntityIdentifierTypeLinkFieldNumber = 32;
    /// <summary>
    /// The highest field number in the message. Its tag, (32 &lt;&lt; 3) | 2 = 258, is written as
    /// the two bytes 130, 2.
    /// </summary>
    private global::SolreTro.DataTypes.Link entityIdentifierTypeLink_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Link EntityIdentifierTypeLink {
      get { return entityIdentifierTypeLink_; }
      set {
        entityIdentifierTypeLink_ = value;
      }
    }

    /// <summary>
    /// The value 26 is the full tag (3 &lt;&lt; 3) | 2, a length-delimited field. The codec writes
    /// the string inside a nested wrapper message, which is why a null string can be left out while
    /// "" is still sent.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(26);

    /// <summary>
    /// The tag is (4 &lt;&lt; 3) | 2 = 34, matching DescriptionFieldNumber with the
    /// length-delimited wire type.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_description_codec = pb::FieldCodec.ForClassWrapper<string>(34);

    /// <summary>
    /// The tag is (5 &lt;&lt; 3) | 2 = 42, used for DisplayDescription in write, size and parse.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_displayDescription_codec = pb::FieldCodec.ForClassWrapper<string>(42);

    /// <summary>
    /// The tag is (7 &lt;&lt; 3) | 2 = 58. Field 6 in between is EndDate, which is a plain message
    /// field.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_entityIdentifierEditorType_codec = pb::FieldCodec.ForClassWrapper<string>(58);

    /// <summary>
    /// The tag is (8 &lt;&lt; 3) | 2 = 66, used for EntityIdentifierTypeString.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_entityIdentifierTypeString_codec = pb::FieldCodec.ForClassWrapper<string>(66);

    /// <summary>
    /// The tag is (11 &lt;&lt; 3) | 2 = 90. Fields 9 and 10 are not wrapper types.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_shortDescription_codec = pb::FieldCodec.ForClassWrapper<string>(90);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns a null argument or an object of another type into null, which the typed
      // overload answers with false.
      return Equals(other as EntityIdentifier);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EntityIdentifier other) {
      // A null argument is never equal, even to a default instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // If both references point to the same object, the result is true without comparing any
      // fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference returns false. Bools
      // and strings use value comparison.
      if (CanDelete != other.CanDelete) return false;
      // The static object.Equals counts two nulls as equal and one null as unequal, and otherwise
      // defers to the nested message's own Equals. This gives field-by-field comparison of dates
      // and links.
      if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
      // String inequality compares contents, and null differs from "". This matches the wire,
      // where an absent wrapper and an empty one are different.
      if (CustomIconUri != other.CustomIconUri) return false;
      if (Description != other.Description) return false;
      if (DisplayDescription != other.DisplayDescription) return false;
      if (!object.Equals(EndDate, other.EndDate)) return false;
      if (EntityIdentifierEditorType != other.EntityIdentifierEditorType) return false;
      if (EntityIdentifierTypeString != other.EntityIdentifierTypeString) return false;
      // Id is never null, so this compares two real strings. An unset Id on both sides compares
      // equal as "" == "".
      if (Id != other.Id) return false;
      if (IsDeleted != other.IsDeleted) return false;
      if (ShortDescription != other.ShortDescription) return false;
      if (!object.Equals(StartDate, other.StartDate)) return false;
      if (!object.Equals(EntityAddressLinks, other.EntityAddressLinks)) return false;
      if (!object.Equals(EntityBoatLinks, other.EntityBoatLinks)) return false;
      if (!object.Equals(EntityBusinessLinks, other.EntityBusinessLinks)) return false;
      if (!object.Equals(EntityDeviceIDLinks, other.EntityDeviceIDLinks)) return false;
      if (!object.Equals(EntityEmailLinks, other.EntityEmailLinks)) return false;
      if (!object.Equals(EntityIMEILinks, other.EntityIMEILinks)) return false;
      if (!object.Equals(EntityIPAddressLinks, other.EntityIPAddressLinks)) return false;
      if (!object.Equals(EntityPersonLinks, other.EntityPersonLinks)) return false;
      if (!object.Equals(EntityPGPKeyLinks, other.EntityPGPKeyLinks)) return false;
      if (!object.Equals(EntityPGPKeyIDLinks, other.EntityPGPKeyIDLinks)) return false;
      if (!object.Equals(EntityPhoneNumberLinks, other.EntityPhoneNumberLinks)) return false;
      if (!object.Equals(EntityPlaneLinks, other.EntityPlaneLinks)) return false;
      if (!object.Equals(EntityLinks, other.EntityLinks)) return false;
      if (!object.Equals(RelatedEntityLinks, other.RelatedEntityLinks)) return false;
      if (!object.Equals(EntityUserHandleLinks, other.EntityUserHandleLinks)) return false;
      if (!object.Equals(EntityVehicleLinks, other.EntityVehicleLinks)) return false;
      if (!object.Equals(EntityVirtualCurrencyAddressLinks, other.EntityVirtualCurrencyAddressLinks)) return false;
      if (!object.Equals(EntityWebAddressLinks, other.EntityWebAddressLinks)) return false;
      if (!object.Equals(EntityLink, other.EntityLink)) return false;
      if (!object.Equals(EntityIdentifierTypeLink, other.EntityIdentifierTypeLink)) return false;
      // Unknown fields count as well, so two messages that differ only in unrecognised data are
      // not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present or non-default field. A default instance
      // with no unknown fields hashes to 1. For example, with only CanDelete set to true, 1 ^
      // true.GetHashCode() = 1 ^ 1 = 0.
      int hash = 1;
      // Checks for a default value in the same way as the writer. A false flag contributes
      // nothing, in line with Equals treating false on both sides as equal.
      if (CanDelete != false) hash ^= CanDelete.GetHashCode();
      // Nested messages contribute only when present, so an absent date and an unset date hash the
      // same, and Equals treats both as null.
      if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
      if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
      if (description_ != null) hash ^= Description.GetHashCode();
      if (displayDescription_ != null) hash ^= DisplayDescription.GetHashCode();
      if (endDate_ != null) hash ^= EndDate.GetHashCode();
      if (entityIdentifierEditorType_ != null) hash ^= EntityIdentifierEditorType.GetHashCode();
      if (entityIdentifierTypeString_ != null) hash ^= EntityIdentifierTypeString.GetHashCode();
      // An empty Id is skipped, matching the rule that "" is the unset value for this field.
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
      if (shortDescription_ != null) hash ^= ShortDescription.GetHashCode();
      if (startDate_ != null) hash ^= StartDate.GetHashCode();
      if (entityAddressLinks_ != null) hash ^= EntityAddressLinks.GetHashCode();
      if (entityBoatLinks_ != null) hash ^= EntityBoatLinks.GetHashCode();
      if (entityBusinessLinks_ != null) hash ^= EntityBusinessLinks.GetHashCode();
      if (entityDeviceIDLinks_ != null) hash ^= EntityDeviceIDLinks.GetHashCode();
      if (entityEmailLinks_ != null) hash ^= EntityEmailLinks.GetHashCode();
      if (entityIMEILinks_ != null) hash ^= EntityIMEILinks.GetHashCode();
      if (entityIPAddressLinks_ != null) hash ^= EntityIPAddressLinks.GetHashCode();
      if (entityPersonLinks_ != null) hash ^= EntityPersonLinks.GetHashCode();
      if (entityPGPKeyLinks_ != null) hash ^= EntityPGPKeyLinks.GetHashCode();
      if (entityPGPKeyIDLinks_ != null) hash ^= EntityPGPKeyIDLinks.GetHashCode();
      if (entityPhoneNumberLinks_ != null) hash ^= EntityPhoneNumberLinks.GetHashCode();
      if (entityPlaneLinks_ != null) hash ^= EntityPlaneLinks.GetHashCode();
      if (entityLinks_ != null) hash ^= EntityLinks.GetHashCode();
      if (relatedEntityLinks_ != null) hash ^= RelatedEntityLinks.GetHashCode();
      if (entityUserHandleLinks_ != null) hash ^= EntityUserHandleLinks.GetHashCode();
      if (entityVehicleLinks_ != null) hash ^= EntityVehicleLinks.GetHashCode();
      if (entityVirtualCurrencyAddressLinks_ != null) hash ^= EntityVirtualCurrencyAddressLinks.GetHashCode();
      if (entityWebAddressLinks_ != null) hash ^= EntityWebAddressLinks.GetHashCode();
      if (entityLink_ != null) hash ^= EntityLink.GetHashCode();
      if (entityIdentifierTypeLink_ != null) hash ^= EntityIdentifierTypeLink.GetHashCode();
      // Unknown fields are part of equality, so they feed the hash as well. This keeps equal
      // instances with equal hashes.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the JSON diagnostic text. It is meant for display and logging; binary output comes
      // from WriteTo.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage takes the buffer-based path, which reaches InternalWriteTo below. All
      // field encoding lives there.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field-number order. Tag 8 is (1 << 3) | 0, a varint, and
      // only a true value is emitted.
      if (CanDelete != false) {
        output.WriteRawTag(8);
        output.WriteBool(CanDelete);
      }
      if (createdDate_ != null) {
        // Tag 18 is (2 << 3) | 2. WriteMessage writes the nested Timestamp's length and then its
        // bytes.
        output.WriteRawTag(18);
        output.WriteMessage(CreatedDate);
      }
      if (customIconUri_ != null) {
        // The codec writes its own tag 26 and the wrapped string, so no WriteRawTag call is needed
        // here.
        _single_customIconUri_codec.WriteTagAndValue(ref output, CustomIconUri);
      }
      if (description_ != null) {
        _single_description_codec.WriteTagAndValue(ref output, Description);
      }
      if (displayDescription_ != null) {
        _single_displayDescription_codec.WriteTagAndValue(ref output, DisplayDescription);
      }
      if (endDate_ != null) {
        // Tag 50 is (6 << 3) | 2, a length-delimited FuzzyDateTimeOffset.
        output.WriteRawTag(50);
        output.WriteMessage(EndDate);
      }
      if (entityIdentifierEditorType_ != null) {
        _single_entityIdentifierEditorType_codec.WriteTagAndValue(ref output, EntityIdentifierEditorType);
      }
      if (entityIdentifierTypeString_ != null) {
        _single_entityIdentifierTypeString_codec.WriteTagAndValue(ref output, EntityIdentifierTypeString);
      }
      if (Id.Length != 0) {
        // Tag 74 is (9 << 3) | 2. Id is written as a plain string, and only when it is non-empty.
        output.WriteRawTag(74);
        output.WriteString(Id);
      }
      if (IsDeleted != false) {
        // Tag 80 is (10 << 3) | 0, a varint bool, written only when true.
        output.WriteRawTag(80);
        output.WriteBool(IsDeleted);
      }
      if (shortDescription_ != null) {
        _single_shortDescription_codec.WriteTagAndValue(ref output, ShortDescription);
      }
      if (startDate_ != null) {
        // Tag 98 is (12 << 3) | 2, for StartDate.
        output.WriteRawTag(98);
        output.WriteMessage(StartDate);
      }
      if (entityAddressLinks_ != null) {
        // Tag 106 is (13 << 3) | 2. It starts the run of Links fields, each written only when
        // non-null.
        output.WriteRawTag(106);
        output.WriteMessage(EntityAddressLinks);
      }
      if (entityBoatLinks_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(EntityBoatLinks);
      }
      if (entityBusinessLinks_ != null) {
        // Tag 122 is (15 << 3) | 2, the last tag that fits in one varint byte.
        output.WriteRawTag(122);
        output.WriteMessage(EntityBusinessLinks);
      }
      if (entityDeviceIDLinks_ != null) {
        // Field 16 gives (16 << 3) | 2 = 130, which exceeds 127, so the varint takes two bytes:
        // the low seven bits (2) with the continuation bit set make 130, and 130 >> 7 makes 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(EntityDeviceIDLinks);
      }
      if (entityEmailLinks_ != null) {
        // (17 << 3) | 2 = 138, written as 138, 1. Each later field adds 8 to the first byte.
        output.WriteRawTag(138, 1);
        output.WriteMessage(EntityEmailLinks);
      }
      if (entityIMEILinks_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(EntityIMEILinks);
      }
      if (entityIPAddressLinks_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(EntityIPAddressLinks);
      }
      if (entityPersonLinks_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(EntityPersonLinks);
      }
      if (entityPGPKeyLinks_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(EntityPGPKeyLinks);
      }
      if (entityPGPKeyIDLinks_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(EntityPGPKeyIDLinks);
      }
      if (entityPhoneNumberLinks_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(EntityPhoneNumberLinks);
      }
      if (entityPlaneLinks_ != null) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(EntityPlaneLinks);
      }
      if (entityLinks_ != null) {
        output.WriteRawTag(202, 1);
        output.WriteMessage(EntityLinks);
      }
      if (relatedEntityLinks_ != null) {
        output.WriteRawTag(210, 1);
        output.WriteMessage(RelatedEntityLinks);
      }
      if (entityUserHandleLinks_ != null) {
        output.WriteRawTag(218, 1);
        output.WriteMessage(EntityUserHandleLinks);
      }
      if (entityVehicleLinks_ != null) {
        output.WriteRawTag(226, 1);
        output.WriteMessage(EntityVehicleLinks);
      }
      if (entityVirtualCurrencyAddressLinks_ != null) {
        output.WriteRawTag(234, 1);
        output.WriteMessage(EntityVirtualCurrencyAddressLinks);
      }
      if (entityWebAddressLinks_ != null) {
        output.WriteRawTag(242, 1);
        output.WriteMessage(EntityWebAddressLinks);
      }
      if (entityLink_ != null) {
        // (31 << 3) | 2 = 250, written as 250, 1. This is the last value whose first byte is
        // within one group of 128.
        output.WriteRawTag(250, 1);
        output.WriteMessage(EntityLink);
      }
      if (entityIdentifierTypeLink_ != null) {
        // (32 << 3) | 2 = 258. The low seven bits are 2 and, with the continuation bit, give 130;
        // 258 >> 7 = 2 gives the second byte. So the bytes are 130, 2.
        output.WriteRawTag(130, 2);
        output.WriteMessage(EntityIdentifierTypeLink);
      }
      if (_unknownFields != null) {
        // Unknown fields are written last, after all known fields, in the form they were read.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Adds up exactly the bytes that InternalWriteTo would emit, using the same presence checks.
      // Any change to one method needs the same change in the other.
      int size = 0;
      if (CanDelete != false) {
        // One tag byte plus one varint byte for the bool, since true encodes as a single byte.
        size += 1 + 1;
      }
      if (createdDate_ != null) {
        // One byte for tag 18. ComputeMessageSize already counts the length prefix along with the
        // nested body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
      }
      if (customIconUri_ != null) {
        // The codec's size includes its own tag and the wrapper framing, so no tag byte is added
        // here.
        size += _single_customIconUri_codec.CalculateSizeWithTag(CustomIconUri);
      }
      if (description_ != null) {
        size += _single_description_codec.CalculateSizeWithTag(Description);
      }
      if (displayDescription_ != null) {
        size += _single_displayDescription_codec.CalculateSizeWithTag(DisplayDescription);
      }
      if (endDate_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EndDate);
      }
      if (entityIdentifierEditorType_ != null) {
        size += _single_entityIdentifierEditorType_codec.CalculateSizeWithTag(EntityIdentifierEditorType);
      }
      if (entityIdentifierTypeString_ != null) {
        size += _single_entityIdentifierTypeString_codec.CalculateSizeWithTag(EntityIdentifierTypeString);
      }
      if (Id.Length != 0) {
        // For example, an Id of "abc" costs 1 tag byte plus 1 length byte plus 3 UTF-8 bytes,
        // which is 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (IsDeleted != false) {
        // The same 1 + 1 as CanDelete: tag 80 in one byte and a one-byte varint.
        size += 1 + 1;
      }
      if (shortDescription_ != null) {
        size += _single_shortDescription_codec.CalculateSizeWithTag(ShortDescription);
      }
      if (startDate_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StartDate);
      }
      if (entityAddressLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EntityAddressLinks);
      }
      if (entityBoatLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EntityBoatLinks);
      }
      if (entityBusinessLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EntityBusinessLinks);
      }
      if (entityDeviceIDLinks_ != null) {
        // These fields add 2 because tags for field numbers 16 to 32 take two varint bytes, as
        // shown in InternalWriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityDeviceIDLinks);
      }
      if (entityEmailLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityEmailLinks);
      }
      if (entityIMEILinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityIMEILinks);
      }
      if (entityIPAddressLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityIPAddressLinks);
      }
      if (entityPersonLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityPersonLinks);
      }
      if (entityPGPKeyLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityPGPKeyLinks);
      }
      if (entityPGPKeyIDLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityPGPKeyIDLinks);
      }
      if (entityPhoneNumberLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityPhoneNumberLinks);
      }
      if (entityPlaneLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityPlaneLinks);
      }
      if (entityLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityLinks);
      }
      if (relatedEntityLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RelatedEntityLinks);
      }
      if (entityUserHandleLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityUserHandleLinks);
      }
      if (entityVehicleLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityVehicleLinks);
      }
      if (entityVirtualCurrencyAddressLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityVirtualCurrencyAddressLinks);
      }
      if (entityWebAddressLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityWebAddressLinks);
      }
      if (entityLink_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityLink);
      }
      if (entityIdentifierTypeLink_ != null) {
        // Field 32's tag 258 also takes two bytes, so the fixed part stays 2.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityIdentifierTypeLink);
      }
      if (_unknownFields != null) {
        // Unknown fields add their own encoded size, which matches what is appended in
        // InternalWriteTo.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EntityIdentifier other) {
      // A null source does nothing and this instance is left unchanged.
      if (other == null) {
        return;
      }
      // Only a true value is copied, so merging a source with CanDelete false never clears a true
      // flag here.
      if (other.CanDelete != false) {
        CanDelete = other.CanDelete;
      }
      // Nested messages merge recursively. An empty instance is created first when this side has
      // none, then the source's set sub-fields are applied, so sub-fields set only here survive.
      if (other.createdDate_ != null) {
        if (createdDate_ == null) {
          CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        CreatedDate.MergeFrom(other.CreatedDate);
      }
      if (other.customIconUri_ != null) {
        // A source wrapper is taken when this side is null or the source value is non-empty. For
        // example, if this side is "abc" and the source is "", the result stays "abc"; if this
        // side is null and the source is "", the result becomes "".
        if (customIconUri_ == null || other.CustomIconUri != "") {
          CustomIconUri = other.CustomIconUri;
        }
      }
      if (other.description_ != null) {
        if (description_ == null || other.Description != "") {
          Description = other.Description;
        }
      }
      if (other.displayDescription_ != null) {
        if (displayDescription_ == null || other.DisplayDescription != "") {
          DisplayDescription = other.DisplayDescription;
        }
      }
      if (other.endDate_ != null) {
        if (endDate_ == null) {
          EndDate = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
        }
        EndDate.MergeFrom(other.EndDate);
      }
      if (other.entityIdentifierEditorType_ != null) {
        if (entityIdentifierEditorType_ == null || other.EntityIdentifierEditorType != "") {
          EntityIdentifierEditorType = other.EntityIdentifierEditorType;
        }
      }
      if (other.entityIdentifierTypeString_ != null) {
        if (entityIdentifierTypeString_ == null || other.EntityIdentifierTypeString != "") {
          EntityIdentifierTypeString = other.EntityIdentifierTypeString;
        }
      }
      // Only a non-empty source Id replaces this one, so merging a message with no Id keeps the
      // current value.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      // As with CanDelete, only true is copied, so the flag can be set by merging but never
      // cleared.
      if (other.IsDeleted != false) {
        IsDeleted = other.IsDeleted;
      }
      if (other.shortDescription_ != null) {
        if (shortDescription_ == null || other.ShortDescription != "") {
          ShortDescription = other.ShortDescription;
        }
      }
      if (other.startDate_ != null) {
        if (startDate_ == null) {
          StartDate = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
        }
        StartDate.MergeFrom(other.StartDate);
      }
      // Each Links field is merged into, not replaced. Whatever Links.MergeFrom does with its
      // contents decides how collections combine.
      if (other.entityAddressLinks_ != null) {
        if (entityAddressLinks_ == null) {
          EntityAddressLinks = new global::SolreTro.DataTypes.Links();
        }
        EntityAddressLinks.MergeFrom(other.EntityAddressLinks);
      }
      if (other.entityBoatLinks_ != null) {
        if (entityBoatLinks_ == null) {
          EntityBoatLinks = new global::SolreTro.DataTypes.Links();
        }
        EntityBoatLinks.MergeFrom(other.EntityBoatLinks);
      }
      if (other.entityBusinessLinks_ != null) {
        if (entityBusinessLinks_ == null) {
          EntityBusinessLinks = new global::SolreTro.DataTypes.Links();
        }
        EntityBusinessLinks.MergeFrom(other.EntityBusinessLinks);
      }
      if (other.entityDeviceIDLinks_ != null) {
        if (entityDeviceIDLinks_ == null) {
          EntityDeviceIDLinks = new global::SolreTro.DataTypes.Links();
        }
        EntityDeviceIDLinks.MergeFrom(other.EntityDeviceIDLinks);
      }
      if (other.entityEmailLinks_ != null) {
        if (entityEmailLinks_ == null) {
          EntityEmailLinks = new global::SolreTro.DataTypes.Links();
        }
        EntityEmailLinks.MergeFrom(other.EntityEmailLinks);
      }
      if (other.entityIMEILinks_ != null) {
        if (entityIMEILinks_ == null) {
          EntityIMEILinks = new global::SolreTro.DataTypes.Links();
        }
        EntityIMEILinks.MergeFrom(other.EntityIMEILinks);
      }
      if (other.entityIPAddressLinks_ != null) {
        if (entityIPAddressLinks_ == null) {
          EntityIPAddressLinks = new global::SolreTro.DataTypes.Links();
        }
        EntityIPAddressLinks.MergeFrom(other.EntityIPAddressLinks);
      }
      if (other.entityPersonLinks_ != null) {
        if (entityPersonLinks_ == null) {
          EntityPersonLinks = new global::SolreTro.DataTypes.Links();
        }
        EntityPersonLinks.MergeFrom(other.EntityPersonLinks);
      }
      if (other.entityPGPKeyLinks_ != null) {
        if (entityPGPKeyLinks_ == null) {
          EntityPGPKeyLinks = new global::SolreTro.DataTypes.Links();
        }
        EntityPGPKeyLinks.MergeFrom(other.EntityPGPKeyLinks);
      }
      if (other.entityPGPKeyIDLinks_ != null) {
        if (entityPGPKeyIDLinks_ == null) {
          EntityPGPKeyIDLinks = new global::SolreTro.DataTypes.Links();
        }
        EntityPGPKeyIDLinks.MergeFrom(other.EntityPGPKeyIDLinks);
      }
      if (other.entityPhoneNumberLinks_ != null) {
        if (entityPhoneNumberLinks_ == null) {
          EntityPhoneNumberLinks = new global::SolreTro.DataTypes.Links();
        }
        EntityPhoneNumberLinks.MergeFrom(other.EntityPhoneNumberLinks);
      }
      if (other.entityPlaneLinks_ != null) {
        if (entityPlaneLinks_ == null) {
          EntityPlaneLinks = new global::SolreTro.DataTypes.Links();
        }
        EntityPlaneLinks.MergeFrom(other.EntityPlaneLinks);
      }
      if (other.entityLinks_ != null) {
        if (entityLinks_ == null) {
          EntityLinks = new global::SolreTro.DataTypes.Links();
        }
        EntityLinks.MergeFrom(other.EntityLinks);
      }
      if (other.relatedEntityLinks_ != null) {
        if (relatedEntityLinks_ == null) {
          RelatedEntityLinks = new global::SolreTro.DataTypes.Links();
        }
        RelatedEntityLinks.MergeFrom(other.RelatedEntityLinks);
      }
      if (other.entityUserHandleLinks_ != null) {
        if (entityUserHandleLinks_ == null) {
          EntityUserHandleLinks = new global::SolreTro.DataTypes.Links();
        }
        EntityUserHandleLinks.MergeFrom(other.EntityUserHandleLinks);
      }
      if (other.entityVehicleLinks_ != null) {
        if (entityVehicleLinks_ == null) {
          EntityVehicleLinks = new global::SolreTro.DataTypes.Links();
        }
        EntityVehicleLinks.MergeFrom(other.EntityVehicleLinks);
      }
      if (other.entityVirtualCurrencyAddressLinks_ != null) {
        if (entityVirtualCurrencyAddressLinks_ == null) {
          EntityVirtualCurrencyAddressLinks = new global::SolreTro.DataTypes.Links();
        }
        EntityVirtualCurrencyAddressLinks.MergeFrom(other.EntityVirtualCurrencyAddressLinks);
      }
      if (other.entityWebAddressLinks_ != null) {
        if (entityWebAddressLinks_ == null) {
          EntityWebAddressLinks = new global::SolreTro.DataTypes.Links();
        }
        EntityWebAddressLinks.MergeFrom(other.EntityWebAddressLinks);
      }
      // The single Link fields follow the same create-then-merge pattern as the Links fields.
      if (other.entityLink_ != null) {
        if (entityLink_ == null) {
          EntityLink = new global::SolreTro.DataTypes.Link();
        }
        EntityLink.MergeFrom(other.EntityLink);
      }
      if (other.entityIdentifierTypeLink_ != null) {
        if (entityIdentifierTypeLink_ == null) {
          EntityIdentifierTypeLink = new global::SolreTro.DataTypes.Link();
        }
        EntityIdentifierTypeLink.MergeFrom(other.EntityIdentifierTypeLink);
      }
      // Unknown fields from both sides are combined, so data neither side understands is kept
      // after a merge.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads into the existing state without clearing it first. Fields already set stay unless
      // the input overwrites them, so use Parser when a new message is wanted.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current nested limit, and that ends
      // the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below, including a known field number sent with an unexpected
            // wire type, is kept in _unknownFields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If field 1 appears more than once, the last value read wins. A false on the wire
            // does set the flag to false here, unlike in MergeFrom.
            CanDelete = input.ReadBool();
            break;
          }
          case 18: {
            // A nested message is created only when absent, and ReadMessage then merges into it.
            // Repeated occurrences of field 2 therefore combine instead of replacing each other.
            if (createdDate_ == null) {
              CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CreatedDate);
            break;
          }
          case 26: {
            string value = _single_customIconUri_codec.Read(ref input);
            // The same rule as MergeFrom: an empty wrapped value read later does not erase an
            // earlier non-null value, but it does set a field that is still null.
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
            string value = _single_displayDescription_codec.Read(ref input);
            if (displayDescription_ == null || value != "") {
              DisplayDescription = value;
            }
            break;
          }
          case 50: {
            if (endDate_ == null) {
              EndDate = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
            }
            // EndDate is read into the existing instance, so parsing onto an object that already
            // has an EndDate merges the two.
            input.ReadMessage(EndDate);
            break;
          }
          case 58: {
            string value = _single_entityIdentifierEditorType_codec.Read(ref input);
            if (entityIdentifierEditorType_ == null || value != "") {
              EntityIdentifierEditorType = value;
            }
            break;
          }
          case 66: {
            string value = _single_entityIdentifierTypeString_codec.Read(ref input);
            if (entityIdentifierTypeString_ == null || value != "") {
              EntityIdentifierTypeString = value;
            }
            break;
          }
          case 74: {
            // Plain string field: the last occurrence wins, and an empty string from the wire is
            // stored as is. ReadString never returns null, which keeps the setter's check
            // satisfied.
            Id = input.ReadString();
            break;
          }
          case 80: {
            // Same last-wins rule as CanDelete, for field 10.
            IsDeleted = input.ReadBool();
            break;
          }
          case 90: {
            string value = _single_shortDescription_codec.Read(ref input);
            if (shortDescription_ == null || value != "") {
              ShortDescription = value;
            }
            break;
          }
          case 98: {
            if (startDate_ == null) {
              StartDate = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
            }
            input.ReadMessage(StartDate);
            break;
          }
          // The case values are whole tag numbers, (fieldNumber << 3) | 2. Tag 106 is field 13,
          // the first Links field.
          case 106: {
            if (entityAddressLinks_ == null) {
              EntityAddressLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityAddressLinks);
            break;
          }
          case 114: {
            if (entityBoatLinks_ == null) {
              EntityBoatLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityBoatLinks);
            break;
          }
          case 122: {
            if (entityBusinessLinks_ == null) {
              EntityBusinessLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityBusinessLinks);
            break;
          }
          // ReadTag has already decoded the varint, so the two written bytes 130, 1 arrive here as
          // the single value 130, which is (16 << 3) | 2.
          case 130: {
            if (entityDeviceIDLinks_ == null) {
              EntityDeviceIDLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityDeviceIDLinks);
            break;
          }
          case 138: {
            if (entityEmailLinks_ == null) {
              EntityEmailLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityEmailLinks);
            break;
          }
          case 146: {
            if (entityIMEILinks_ == null) {
              EntityIMEILinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityIMEILinks);
            break;
          }
          case 154: {
            if (entityIPAddressLinks_ == null) {
              EntityIPAddressLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityIPAddressLinks);
            break;
          }
          case 162: {
            if (entityPersonLinks_ == null) {
              EntityPersonLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityPersonLinks);
            break;
          }
          case 170: {
            if (entityPGPKeyLinks_ == null) {
              EntityPGPKeyLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityPGPKeyLinks);
            break;
          }
          case 178: {
            if (entityPGPKeyIDLinks_ == null) {
              EntityPGPKeyIDLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityPGPKeyIDLinks);
            break;
          }
          case 186: {
            if (entityPhoneNumberLinks_ == null) {
              EntityPhoneNumberLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityPhoneNumberLinks);
            break;
          }
          case 194: {
            if (entityPlaneLinks_ == null) {
              EntityPlaneLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityPlaneLinks);
            break;
          }
          case 202: {
            if (entityLinks_ == null) {
              EntityLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityLinks);
            break;
          }
          case 210: {
            if (relatedEntityLinks_ == null) {
              RelatedEntityLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(RelatedEntityLinks);
            break;
          }
          case 218: {
            if (entityUserHandleLinks_ == null) {
              EntityUserHandleLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityUserHandleLinks);
            break;
          }
          case 226: {
            if (entityVehicleLinks_ == null) {
              EntityVehicleLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityVehicleLinks);
            break;
          }
          case 234: {
            if (entityVirtualCurrencyAddressLinks_ == null) {
              EntityVirtualCurrencyAddressLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityVirtualCurrencyAddressLinks);
            break;
          }
          case 242: {
            if (entityWebAddressLinks_ == null) {
              EntityWebAddressLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityWebAddressLinks);
            break;
          }
          // Tag 250 is field 31, the EntityLink field, decoded from the bytes 250, 1.
          case 250: {
            if (entityLink_ == null) {
              EntityLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(EntityLink);
            break;
          }
          // Tag 258 is field 32, decoded from the written bytes 130, 2. This is the largest tag
          // the switch handles; anything else falls into the default case.
          case 258: {
            if (entityIdentifierTypeLink_ == null) {
              EntityIdentifierTypeLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(EntityIdentifierTypeLink);
            break;
          }
        }
      }
    }
  }

#endregion

}

#endregion Designer generated code
