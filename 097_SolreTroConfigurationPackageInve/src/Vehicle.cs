/*
 * Holds one vehicle record as a Google.Protobuf message and converts it to and from the protobuf
 * binary wire format. Twelve simple fields sit beside forty-one nested link messages: a timestamp,
 * eight nullable wrapped strings, a plain string Id and two flags. Each link field is stored in a
 * private field whose null value marks it as absent. Parsing enters through Parser or
 * MergeFrom(CodedInputStream), both of which reach InternalMergeFrom; writing enters through
 * WriteTo, which reaches InternalWriteTo, and CalculateSize must predict exactly the bytes
 * InternalWriteTo emits. Tags the parser does not recognize are kept in _unknownFields so they
 * survive a read-then-write round trip, and Equals, GetHashCode, Clone and both MergeFrom methods
 * walk the same field list in field-number order.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>
  /// The debugger shows the result of ToString, which is the JSON diagnostic text, and the nq
  /// specifier drops the surrounding quotes so the JSON appears as written.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
  public sealed class Vehicle : pb::IMessage<Vehicle>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser instance is shared by every caller. Its factory creates an empty Vehicle, and the
    /// library then merges the input bytes into it, so each parse begins from default values: null
    /// messages and wrapped strings, Id "", and both flags false.
    /// </summary>
    private static readonly pb::MessageParser<Vehicle> _parser = new pb::MessageParser<Vehicle>(() => new Vehicle());
    /// <summary>
    /// Collects every field whose full tag matches no case in InternalMergeFrom. It stays null
    /// until the first such field arrives. It is then written back after all known fields, compared
    /// in Equals, hashed in GetHashCode, deep-copied by the copy constructor and combined in
    /// MergeFrom, so data from a newer schema is not silently lost when the message passes through
    /// this code.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Entry point for building a Vehicle from bytes or a stream, for example
    /// Vehicle.Parser.ParseFrom(bytes), which returns a new instance rather than merging into an
    /// existing one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Vehicle> Parser { get { return _parser; } }

    /// <summary>
    /// Reflection metadata for this message type, taken as element 0 of MessageTypes in the file
    /// descriptor that VehicleReflection exposes. The index ties this class to the position of its
    /// message in that descriptor, so the two must stay in step.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return VehicleReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface implementation, so code that holds only an IMessage reaches the same
    /// static descriptor as code that knows the concrete type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every message field and wrapped string null, which means absent. Id is set to "" by
    /// its initializer and both flags are false, so a new instance serializes to zero bytes until
    /// something is set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Vehicle() {
    }

    /// <summary>
    /// Makes a deep copy. Every nested message is cloned, so changing a Link or Links inside the
    /// copy never touches the original. Strings are assigned directly because they are immutable,
    /// and the eight wrapped strings go through their setters, which accept null, so absence is
    /// carried over unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Vehicle(Vehicle other) : this() {
      // The null test is needed because calling Clone on a missing message would throw, and
      // copying null keeps the field absent in the copy rather than creating an empty Timestamp
      // that would then be written to the wire.
      createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
      CustomIconUri = other.CustomIconUri;
      Description = other.Description;
      DetailDescription = other.DetailDescription;
      DisplayDescription = other.DisplayDescription;
      EntityTypeDescription = other.EntityTypeDescription;
      // Assigned field to field, which skips the setter's null check. This is sound because the
      // source id_ can only hold the "" initializer, a value that passed that check, or a copy of
      // another instance's id_.
      id_ = other.id_;
      isDeleted_ = other.isDeleted_;
      onlyOneWayDeconfliction_ = other.onlyOneWayDeconfliction_;
      Plate = other.Plate;
      StateofPlate = other.StateofPlate;
      Vin = other.Vin;
      // The same null-guarded clone is repeated for every Link and Links field below. Without it
      // the copy would share nested objects with the original, and a later MergeFrom on either
      // would change both.
      courtActivityAttachmentLink_ = other.courtActivityAttachmentLink_ != null ? other.courtActivityAttachmentLink_.Clone() : null;
      entityDocumentPageAnnotationLinks_ = other.entityDocumentPageAnnotationLinks_ != null ? other.entityDocumentPageAnnotationLinks_.Clone() : null;
      searchWarrantEntitiesPossiblePresentLinks_ = other.searchWarrantEntitiesPossiblePresentLinks_ != null ? other.searchWarrantEntitiesPossiblePresentLinks_.Clone() : null;
      searchWarrantEntitiesPresentLinks_ = other.searchWarrantEntitiesPresentLinks_ != null ? other.searchWarrantEntitiesPresentLinks_.Clone() : null;
      addressLinks_ = other.addressLinks_ != null ? other.addressLinks_.Clone() : null;
      boatLinks_ = other.boatLinks_ != null ? other.boatLinks_.Clone() : null;
      businessLinks_ = other.businessLinks_ != null ? other.businessLinks_.Clone() : null;
      deviceIDLinks_ = other.deviceIDLinks_ != null ? other.deviceIDLinks_.Clone() : null;
      emailLinks_ = other.emailLinks_ != null ? other.emailLinks_.Clone() : null;
      iMEILinks_ = other.iMEILinks_ != null ? other.iMEILinks_.Clone() : null;
      iPAddressLinks_ = other.iPAddressLinks_ != null ? other.iPAddressLinks_.Clone() : null;
      personLinks_ = other.personLinks_ != null ? other.personLinks_.Clone() : null;
      pGPKeyLinks_ = other.pGPKeyLinks_ != null ? other.pGPKeyLinks_.Clone() : null;
      pGPKeyIDLinks_ = other.pGPKeyIDLinks_ != null ? other.pGPKeyIDLinks_.Clone() : null;
      phoneNumberLinks_ = other.phoneNumberLinks_ != null ? other.phoneNumberLinks_.Clone() : null;
      planeLinks_ = other.planeLinks_ != null ? other.planeLinks_.Clone() : null;
      entityLinks_ = other.entityLinks_ != null ? other.entityLinks_.Clone() : null;
      relatedEntityLinks_ = other.relatedEntityLinks_ != null ? other.relatedEntityLinks_.Clone() : null;
      userHandleLinks_ = other.userHandleLinks_ != null ? other.userHandleLinks_.Clone() : null;
      vehicleLinks_ = other.vehicleLinks_ != null ? other.vehicleLinks_.Clone() : null;
      virtualCurrencyAddressLinks_ = other.virtualCurrencyAddressLinks_ != null ? other.virtualCurrencyAddressLinks_.Clone() : null;
      webAddressLinks_ = other.webAddressLinks_ != null ? other.webAddressLinks_.Clone() : null;
      gpsTrackerLinks_ = other.gpsTrackerLinks_ != null ? other.gpsTrackerLinks_.Clone() : null;
      actionItemLinks_ = other.actionItemLinks_ != null ? other.actionItemLinks_.Clone() : null;
      entityRoleTypeLinks_ = other.entityRoleTypeLinks_ != null ? other.entityRoleTypeLinks_.Clone() : null;
      entityIdentifierLinks_ = other.entityIdentifierLinks_ != null ? other.entityIdentifierLinks_.Clone() : null;
      factLinks_ = other.factLinks_ != null ? other.factLinks_.Clone() : null;
      noteLinks_ = other.noteLinks_ != null ? other.noteLinks_.Clone() : null;
      investigationProjectLink_ = other.investigationProjectLink_ != null ? other.investigationProjectLink_.Clone() : null;
      investigationReportLinks_ = other.investigationReportLinks_ != null ? other.investigationReportLinks_.Clone() : null;
      investigationReportParagraphLinks_ = other.investigationReportParagraphLinks_ != null ? other.investigationReportParagraphLinks_.Clone() : null;
      tagLinks_ = other.tagLinks_ != null ? other.tagLinks_.Clone() : null;
      jurorQuestionLinks_ = other.jurorQuestionLinks_ != null ? other.jurorQuestionLinks_.Clone() : null;
      mailCoverItemFromLinks_ = other.mailCoverItemFromLinks_ != null ? other.mailCoverItemFromLinks_.Clone() : null;
      mailCoverItemToLinks_ = other.mailCoverItemToLinks_ != null ? other.mailCoverItemToLinks_.Clone() : null;
      evidenceLinks_ = other.evidenceLinks_ != null ? other.evidenceLinks_.Clone() : null;
      searchWarrantSearchLocationLinks_ = other.searchWarrantSearchLocationLinks_ != null ? other.searchWarrantSearchLocationLinks_.Clone() : null;
      searchWarrantItemLink_ = other.searchWarrantItemLink_ != null ? other.searchWarrantItemLink_.Clone() : null;
      documentProductionRequestServedToLinks_ = other.documentProductionRequestServedToLinks_ != null ? other.documentProductionRequestServedToLinks_.Clone() : null;
      undercoverOperationEntitiesPossiblePresentLinks_ = other.undercoverOperationEntitiesPossiblePresentLinks_ != null ? other.undercoverOperationEntitiesPossiblePresentLinks_.Clone() : null;
      undercoverOperationEntitiesPresentLinks_ = other.undercoverOperationEntitiesPresentLinks_ != null ? other.undercoverOperationEntitiesPresentLinks_.Clone() : null;
      // Uses the static helper rather than an instance call, so a null unknown-field set on the
      // source is carried over as null without a separate guard.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Satisfies deep cloning through the copy constructor. The result equals this instance under
    /// Equals but shares no mutable nested message with it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Vehicle Clone() {
      return new Vehicle(this);
    }

    /// <summary>Field number for the "CreatedDate" field.</summary>
    public const int CreatedDateFieldNumber = 1;
    /// <summary>
    /// Optional Timestamp message. Null means not set. It is written as field 1 with tag 10, which
    /// is (1 &lt;&lt; 3) | 2, where 2 is the length-delimited wire type used for every nested
    /// message.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp createdDate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CreatedDate {
      // The setter stores whatever it is given, including null. Assigning null clears the field,
      // so it is no longer written or hashed.
      get { return createdDate_; }
      set {
        createdDate_ = value;
      }
    }

    /// <summary>Field number for the "CustomIconUri" field.</summary>
    public const int CustomIconUriFieldNumber = 2;
    /// <summary>
    /// Codec for a string wrapped in a wrapper message, so the C# value can be null (absent) or ""
    /// (present but empty), and both states survive serialization. The tag 18 is (2 &lt;&lt; 3) |
    /// 2, matching field number 2 with the length-delimited wire type.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(18);
    /// <summary>
    /// Null here means the field was never set. This is the state MergeFrom and InternalMergeFrom
    /// check before deciding whether an incoming empty string may replace the current value.
    /// </summary>
    private string customIconUri_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CustomIconUri {
      get { return customIconUri_; }
      // Unlike Id, this setter has no null check. Assigning null is the way to mark the value as
      // absent again.
      set {
        customIconUri_ = value;
      }
    }

    /// <summary>Field number for the "Description" field.</summary>
    public const int DescriptionFieldNumber = 3;
    /// <summary>
    /// Tag 26 equals 3 * 8 + 2: field 3, length-delimited wire type. The codec writes both the tag
    /// and the wrapper around the string.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_description_codec = pb::FieldCodec.ForClassWrapper<string>(26);
    private string description_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Description {
      get { return description_; }
      set {
        // Accepts null with the same meaning as the other wrapped strings, absent rather than
        // empty.
        description_ = value;
      }
    }

    /// <summary>Field number for the "DetailDescription" field.</summary>
    public const int DetailDescriptionFieldNumber = 4;
    /// <summary>
    /// Tag 34 equals 4 * 8 + 2. It must match the case 34 branch in InternalMergeFrom, or values
    /// written here would come back as unknown fields.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_detailDescription_codec = pb::FieldCodec.ForClassWrapper<string>(34);
    private string detailDescription_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DetailDescription {
      get { return detailDescription_; }
      set {
        detailDescription_ = value;
      }
    }

    /// <summary>Field number for the "DisplayDescription" field.</summary>
    public const int DisplayDescriptionFieldNumber = 5;
    /// <summary>
    /// Tag 42 equals 5 * 8 + 2. It is paired with case 42 in InternalMergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_displayDescription_codec = pb::FieldCodec.ForClassWrapper<string>(42);
    private string displayDescription_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DisplayDescription {
      get { return displayDescription_; }
      set {
        displayDescription_ = value;
      }
    }

    /// <summary>Field number for the "EntityTypeDescription" field.</summary>
    public const int EntityTypeDescriptionFieldNumber = 6;
    /// <summary>
    /// Tag 50 equals 6 * 8 + 2. It is paired with case 50 in InternalMergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_entityTypeDescription_codec = pb::FieldCodec.ForClassWrapper<string>(50);
    private string entityTypeDescription_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string EntityTypeDescription {
      get { return entityTypeDescription_; }
      set {
        entityTypeDescription_ = value;
      }
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 7;
    /// <summary>
    /// Plain string rather than a wrapped one. The empty string is both the default and the "not
    /// set" state, so unlike the wrapped strings an empty Id cannot be told apart from a missing
    /// one after a round trip.
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Id {
      get { return id_; }
      set {
        // CheckNotNull throws ArgumentNullException on null. This keeps id_ non-null, which
        // GetHashCode, InternalWriteTo, CalculateSize and MergeFrom rely on when they read
        // Id.Length without a null test.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsDeleted" field.</summary>
    public const int IsDeletedFieldNumber = 8;
    /// <summary>
    /// A false value is the default and is never written. When true, it goes out as tag 64, which
    /// is (8 &lt;&lt; 3) | 0, the varint wire type, followed by a single byte.
    /// </summary>
    private bool isDeleted_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsDeleted {
      get { return isDeleted_; }
      set {
        // Setting false here and then serializing produces no bytes for this field, so a reader
        // sees the same result as if the flag had never been set.
        isDeleted_ = value;
      }
    }

    /// <summary>Field number for the "OnlyOneWayDeconfliction" field.</summary>
    public const int OnlyOneWayDeconflictionFieldNumber = 9;
    /// <summary>
    /// Written only when true, under tag 72, which is (9 &lt;&lt; 3) | 0.
    /// </summary>
    private bool onlyOneWayDeconfliction_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool OnlyOneWayDeconfliction {
      get { return onlyOneWayDeconfliction_; }
      set {
        onlyOneWayDeconfliction_ = value;
      }
    }
    /// <summary>Field number for the "Plate" field.</summary>
    public const int PlateFieldNumber = 10;
    /// <summary>
    /// Tag 82 equals 10 * 8 + 2. Field numbers 8 and 9 are varints, so the tag sequence is 58, 64,
    /// 72 and then 82, with no gap in field numbers.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_plate_codec = pb::FieldCodec.ForClassWrapper<string>(82);
    private string plate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Plate {
      get { return plate_; }
      set {
        // Null marks the plate as absent. An empty string is still written, as a wrapper holding
        // "".
        plate_ = value;
      }
    }

    /// <summary>Field number for the "StateofPlate" field.</summary>
    public const int StateofPlateFieldNumber = 11;
    /// <summary>
    /// Tag 90 equals 11 * 8 + 2. It is paired with case 90 in InternalMergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_stateofPlate_codec = pb::FieldCodec.ForClassWrapper<string>(90);
    private string stateofPlate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string StateofPlate {
      get { return stateofPlate_; }
      set {
        stateofPlate_ = value;
      }
    }

    /// <summary>Field number for the "Vin" field.</summary>
    public const int VinFieldNumber = 12;
    /// <summary>
    /// Tag 98 equals 12 * 8 + 2. It is the last wrapped string in the message.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_vin_codec = pb::FieldCodec.ForClassWrapper<string>(98);
    private string vin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Vin {
      get { return vin_; }
      set {
        vin_ = value;
      }
    }

    /// <summary>Field number for the "CourtActivityAttachmentLink" field.</summary>
    public const int CourtActivityAttachmentLinkFieldNumber = 13;
    /// <summary>
    /// Singular Link message, field 13, tag 106 = 13 * 8 + 2. Fields 13, 14 and 15 are the last
    /// whose tags fit in one byte.
    /// </summary>
    private global::SolreTro.DataTypes.Link courtActivityAttachmentLink_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link CourtActivityAttachmentLink {
      get { return courtActivityAttachmentLink_; }
      set {
        // Stores the given object itself rather than a copy, so changes the caller later makes to
        // that Link are visible through this Vehicle. Use Clone on the argument when that sharing
        // is unwanted.
        courtActivityAttachmentLink_ = value;
      }
    }

    /// <summary>Field number for the "EntityDocumentPageAnnotationLinks" field.</summary>
    public const int EntityDocumentPageAnnotationLinksFieldNumber = 14;
    /// <summary>
    /// Links message, field 14, tag 114 = 14 * 8 + 2. Null means absent; an empty Links instance is
    /// present and is written as a tag followed by a zero length.
    /// </summary>
    private global::SolreTro.DataTypes.Links entityDocumentPageAnnotationLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links EntityDocumentPageAnnotationLinks {
      get { return entityDocumentPageAnnotationLinks_; }
      set {
        entityDocumentPageAnnotationLinks_ = value;
      }
    }

    /// <summary>Field number for the "SearchWarrantEntitiesPossiblePresentLinks" field.</summary>
    public const int SearchWarrantEntitiesPossiblePresentLinksFieldNumber = 15;
    /// <summary>
    /// Field 15, tag 122 = 15 * 8 + 2. This is the highest field number whose tag still fits in a
    /// single varint byte, since 127 is the one-byte limit.
    /// </summary>
    private global::SolreTro.DataTypes.Links searchWarrantEntitiesPossiblePresentLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links SearchWarrantEntitiesPossiblePresentLinks {
      get { return searchWarrantEntitiesPossiblePresentLinks_; }
      set {
        searchWarrantEntitiesPossiblePresentLinks_ = value;
      }
    }

    /// <summary>Field number for the "SearchWarrantEntitiesPresentLinks" field.</summary>
    public const int SearchWarrantEntitiesPresentLinksFieldNumber = 16;
    /// <summary>
    /// Field 16, tag value 130 = 16 * 8 + 2. It exceeds 127, so on the wire it takes the two varint
    /// bytes 130 and 1: 130 mod 128 is 2, plus the continuation bit 128 gives 130, and 130 / 128
    /// gives 1.
    /// </summary>
    private global::SolreTro.DataTypes.Links searchWarrantEntitiesPresentLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links SearchWarrantEntitiesPresentLinks {
      get { return searchWarrantEntitiesPresentLinks_; }
      set {
        searchWarrantEntitiesPresentLinks_ = value;
      }
    }

    /// <summary>Field number for the "AddressLinks" field.</summary>
    public const int AddressLinksFieldNumber = 17;
    /// <summary>
    /// Field 17, tag 138 = 17 * 8 + 2, which is written as the bytes 138 and 1 (10 + 128, then 1).
    /// </summary>
    private global::SolreTro.DataTypes.Links addressLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links AddressLinks {
      get { return addressLinks_; }
      set {
        addressLinks_ = value;
      }
    }

    /// <summary>Field number for the "BoatLinks" field.</summary>
    public const int BoatLinksFieldNumber = 18;
    /// <summary>
    /// Field 18, tag 146 = 18 * 8 + 2, written as 146 and 1.
    /// </summary>
    private global::SolreTro.DataTypes.Links boatLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links BoatLinks {
      get { return boatLinks_; }
      set {
        boatLinks_ = value;
      }
    }

    /// <summary>Field number for the "BusinessLinks" field.</summary>
    public const int BusinessLinksFieldNumber = 19;
    /// <summary>
    /// Field 19, tag 154, written as 154 and 1. Each step of one field number adds 8 to the tag,
    /// hence 8 to the first byte until it passes 255.
    /// </summary>
    private global::SolreTro.DataTypes.Links businessLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links BusinessLinks {
      get { return businessLinks_; }
      set {
        businessLinks_ = value;
      }
    }

    /// <summary>Field number for the "DeviceIDLinks" field.</summary>
    public const int DeviceIDLinksFieldNumber = 20;
    private global::SolreTro.DataTypes.Links deviceIDLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links DeviceIDLinks {
      get { return deviceIDLinks_; }
      set {
        deviceIDLinks_ = value;
      }
    }

    /// <summary>Field number for the "EmailLinks" field.</summary>
    public const int EmailLinksFieldNumber = 21;
    private global::SolreTro.DataTypes.Links emailLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links EmailLinks {
      get { return emailLinks_; }
      set {
        emailLinks_ = value;
      }
    }

    /// <summary>Field number for the "IMEILinks" field.</summary>
    public const int IMEILinksFieldNumber = 22;
    private global::SolreTro.DataTypes.Links iMEILinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links IMEILinks {
      get { return iMEILinks_; }
      set {
        iMEILinks_ = value;
      }
    }

    /// <summary>Field number for the "IPAddressLinks" field.</summary>
    public const int IPAddressLinksFieldNumber = 23;
    private global::SolreTro.DataTypes.Links iPAddressLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links IPAddressLinks {
      get { return iPAddressLinks_; }
      set {
        iPAddressLinks_ = value;
      }
    }

    /// <summary>Field number for the "PersonLinks" field.</summary>
    public const int PersonLinksFieldNumber = 24;
    /// <summary>
    /// Field 24, tag 194 = 24 * 8 + 2, written as 194 and 1.
    /// </summary>
    private global::SolreTro.DataTypes.Links personLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links PersonLinks {
      get { return personLinks_; }
      set {
        personLinks_ = value;
      }
    }

    /// <summary>Field number for the "PGPKeyLinks" field.</summary>
    public const int PGPKeyLinksFieldNumber = 25;
    private global::SolreTro.DataTypes.Links pGPKeyLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links PGPKeyLinks {
      get { return pGPKeyLinks_; }
      set {
        pGPKeyLinks_ = value;
      }
    }

    /// <summary>Field number for the "PGPKeyIDLinks" field.</summary>
    public const int PGPKeyIDLinksFieldNumber = 26;
    private global::SolreTro.DataTypes.Links pGPKeyIDLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links PGPKeyIDLinks {
      get { return pGPKeyIDLinks_; }
      set {
        pGPKeyIDLinks_ = value;
      }
    }

    /// <summary>Field number for the "PhoneNumberLinks" field.</summary>
    public const int PhoneNumberLinksFieldNumber = 27;
    private global::SolreTro.DataTypes.Links phoneNumberLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links PhoneNumberLinks {
      get { return phoneNumberLinks_; }
      set {
        phoneNumberLinks_ = value;
      }
    }

    /// <summary>Field number for the "PlaneLinks" field.</summary>
    public const int PlaneLinksFieldNumber = 28;
    private global::SolreTro.DataTypes.Links planeLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links PlaneLinks {
      get { return planeLinks_; }
      set {
        planeLinks_ = value;
      }
    }

    /// <summary>Field number for the "EntityLinks" field.</summary>
    public const int EntityLinksFieldNumber = 29;
    /// <summary>
    /// Field 29, tag 234, written as 234 and 1.
    /// </summary>
    private global::SolreTro.DataTypes.Links entityLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links EntityLinks {
      get { return entityLinks_; }
      set {
        entityLinks_ = value;
      }
    }

    /// <summary>Field number for the "RelatedEntityLinks" field.</summary>
    public const int RelatedEntityLinksFieldNumber = 30;
    private global::SolreTro.DataTypes.Links relatedEntityLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links RelatedEntityLinks {
      get { return relatedEntityLinks_; }
      set {
        relatedEntityLinks_ = value;
      }
    }

    /// <summary>Field number for the "UserHandleLinks" field.</summary>
    public const int UserHandleLinksFieldNumber = 31;
    /// <summary>
    /// Field 31, tag 250 = 31 * 8 + 2, written as 250 and 1. This is the last tag whose second byte
    /// is 1.
    /// </summary>
    private global::SolreTro.DataTypes.Links userHandleLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links UserHandleLinks {
      get { return userHandleLinks_; }
      set {
        userHandleLinks_ = value;
      }
    }

    /// <summary>Field number for the "VehicleLinks" field.</summary>
    public const int VehicleLinksFieldNumber = 32;
    /// <summary>
    /// Field 32, tag 258 = 32 * 8 + 2. In varint form, 258 mod 128 is 2, giving 130 with the
    /// continuation bit, and 258 / 128 is 2, so the bytes are 130 and 2, as InternalWriteTo writes
    /// them.
    /// </summary>
    private global::SolreTro.DataTypes.Links vehicleLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links VehicleLinks {
      get { return vehicleLinks_; }
      set {
        vehicleLinks_ = value;
      }
    }

    /// <summary>Field number for the "VirtualCurrencyAddressLinks" field.</summary>
    public const int VirtualCurrencyAddressLinksFieldNumber = 33;
    private global::SolreTro.DataTypes.Links virtualCurrencyAddressLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links VirtualCurrencyAddressLinks {
      get { return virtualCurrencyAddressLinks_; }
      set {
        virtualCurrencyAddressLinks_ = value;
      }
    }

    /// <summary>Field number for the "WebAddressLinks" field.</summary>
    public const int WebAddressLinksFieldNumber = 34;
    private global::SolreTro.DataTypes.Links webAddressLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links WebAddressLinks {
      get { return webAddressLinks_; }
      set {
        webAddressLinks_ = value;
      }
    }

    /// <summary>Field number for the "GpsTrackerLinks" field.</summary>
    public const int GpsTrackerLinksFieldNumber = 35;
    private global::SolreTro.DataTypes.Links gpsTrackerLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links GpsTrackerLinks {
      get { return gpsTrackerLinks_; }
      set {
        gpsTrackerLinks_ = value;
      }
    }

    /// <summary>Field number for the "ActionItemLinks" field.</summary>
    public const int ActionItemLinksFieldNumber = 36;
    private global::SolreTro.DataTypes.Links actionItemLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links ActionItemLinks {
      get { return actionItemLinks_; }
      set {
        actionItemLinks_ = value;
      }
    }

    /// <summary>Field number for the "EntityRoleTypeLinks" field.</summary>
    public const int EntityRoleTypeLinksFieldNumber = 37;
    private global::SolreTro.DataTypes.Links entityRoleTypeLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links EntityRoleTypeLinks {
      get { return entityRoleTypeLinks_; }
      set {
        entityRoleTypeLinks_ = value;
      }
    }

    /// <summary>Field number for the "EntityIdentifierLinks" field.</summary>
    public const int EntityIdentifierLinksFieldNumber = 38;
    private global::SolreTro.DataTypes.Links entityIdentifierLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links EntityIdentifierLinks {
      get { return entityIdentifierLinks_; }
      set {
        entityIdentifierLinks_ = value;
      }
    }

    /// <summary>Field number for the "FactLinks" field.</summary>
    public const int FactLinksFieldNumber = 39;
    private global::SolreTro.DataTypes.Links factLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links FactLinks {
      get { return factLinks_; }
      set {
        factLinks_ = value;
      }
    }

    /// <summary>Field number for the "NoteLinks" field.</summary>
    public const int NoteLinksFieldNumber = 40;
    private global::SolreTro.DataTypes.Links noteLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links NoteLinks {
      get { return noteLinks_; }
      set {
        noteLinks_ = value;
      }
    }

    /// <summary>Field number for the "InvestigationProjectLink" field.</summary>
    public const int InvestigationProjectLinkFieldNumber = 41;
    /// <summary>
    /// Singular Link, field 41, tag 330 = 41 * 8 + 2. That gives 330 mod 128 = 74, plus 128 = 202,
    /// and 330 / 128 = 2, so the bytes are 202 and 2.
    /// </summary>
    private global::SolreTro.DataTypes.Link investigationProjectLink_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link InvestigationProjectLink {
      get { return investigationProjectLink_; }
      set {
        investigationProjectLink_ = value;
      }
    }

    /// <summary>Field number for the "InvestigationReportLinks" field.</summary>
    public const int InvestigationReportLinksFieldNumber = 42;
    private global::SolreTro.DataTypes.Links investigationReportLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links InvestigationReportLinks {
      get { return investigationReportLinks_; }
      set {
        investigationReportLinks_ = value;
      }
    }

    /// <summary>Field number for the "InvestigationReportParagraphLinks" field.</summary>
    public const int InvestigationReportParagraphLinksFieldNumber = 43;
    private global::SolreTro.DataTypes.Links investigationReportParagraphLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links InvestigationReportParagraphLinks {
      get { return investigationReportParagraphLinks_; }
      set {
        investigationReportParagraphLinks_ = value;
      }
    }

    /// <summary>Field number for the "TagLinks" field.</summary>
    public const int TagLinksFieldNumber = 44;
    private global::SolreTro.DataTypes.Links tagLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links TagLinks {
      get { return tagLinks_; }
      set {
        tagLinks_ = value;
      }
    }

    /// <summary>Field number for the "JurorQuestionLinks" field.</summary>
    public const int JurorQuestionLinksFieldNumber = 45;
    private global::SolreTro.DataTypes.Links jurorQuestionLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links JurorQuestionLinks {
      get { return jurorQuestionLinks_; }
      set {
        jurorQuestionLinks_ = value;
      }
    }

    /// <summary>Field number for the "MailCoverItemFromLinks" field.</summary>
    public const int MailCoverItemFromLinksFieldNumber = 46;
    private global::SolreTro.DataTypes.Links mailCoverItemFromLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links MailCoverItemFromLinks {
      get { return mailCoverItemFromLinks_; }
      set {
        mailCoverItemFromLinks_ = value;
      }
    }

    /// <summary>Field number for the "MailCoverItemToLinks" field.</summary>
    public const int MailCoverItemToLinksFieldNumber = 47;
    private global::SolreTro.DataTypes.Links mailCoverItemToLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links MailCoverItemToLinks {
      get { return mailCoverItemToLinks_; }
      set {
        mailCoverItemToLinks_ = value;
      }
    }

    /// <summary>Field number for the "EvidenceLinks" field.</summary>
    public const int EvidenceLinksFieldNumber = 48;
    /// <summary>
    /// Field 48, tag 386 = 48 * 8 + 2. That gives 386 mod 128 = 2, so the first byte is 130, and
    /// 386 / 128 = 3, so the bytes are 130 and 3.
    /// </summary>
    private global::SolreTro.DataTypes.Links evidenceLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links EvidenceLinks {
      get { return evidenceLinks_; }
      set {
        evidenceLinks_ = value;
      }
    }

    /// <summary>Field number for the "SearchWarrantSearchLocationLinks" field.</summary>
    public const int SearchWarrantSearchLocationLinksFieldNumber = 49;
    /// <summary>
    /// Field 49, tag 394, written as 138 and 3.
    /// </summary>
    private global::SolreTro.DataTypes.Links searchWarrantSearchLocationLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links SearchWarrantSearchLocationLinks {
      get { return searchWarrantSearchLocationLinks_; }
      set {
        searchWarrantSearchLocationLinks_ = value;
      }
    }

    /// <summary>Field number for the "SearchWarrantItemLink" field.</summary>
    public const int SearchWarrantItemLinkFieldNumber = 50;
    /// <summary>
    /// Singular Link, field 50, tag 402, written as 146 and 3 (18 + 128, then 3).
    /// </summary>
    private global::SolreTro.DataTypes.Link searchWarrantItemLink_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Link SearchWarrantItemLink {
      get { return searchWarrantItemLink_; }
      set {
        searchWarrantItemLink_ = value;
      }
    }

    /// <summary>Field number for the "DocumentProductionRequestServedToLinks" field.</summary>
    public const int DocumentProductionRequestServedToLinksFieldNumber = 51;
    private global::SolreTro.DataTypes.Links documentProductionRequestServedToLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links DocumentProductionRequestServedToLinks {
      get { return documentProductionRequestServedToLinks_; }
      set {
        documentProductionRequestServedToLinks_ = value;
      }
    }

    /// <summary>Field number for the "UndercoverOperationEntitiesPossiblePresentLinks" field.</summary>
    public const int UndercoverOperationEntitiesPossiblePresentLinksFieldNumber = 52;
    private global::SolreTro.DataTypes.Links undercoverOperationEntitiesPossiblePresentLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links UndercoverOperationEntitiesPossiblePresentLinks {
      get { return undercoverOperationEntitiesPossiblePresentLinks_; }
      set {
        undercoverOperationEntitiesPossiblePresentLinks_ = value;
      }
    }

    /// <summary>Field number for the "UndercoverOperationEntitiesPresentLinks" field.</summary>
    public const int UndercoverOperationEntitiesPresentLinksFieldNumber = 53;
    /// <summary>
    /// Field 53, tag 426 = 53 * 8 + 2, written as 170 and 3. This is the highest field number the
    /// parser recognizes; anything above it lands in _unknownFields.
    /// </summary>
    private global::SolreTro.DataTypes.Links undercoverOperationEntitiesPresentLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTro.DataTypes.Links UndercoverOperationEntitiesPresentLinks {
      get { return undercoverOperationEntitiesPresentLinks_; }
      set {
        undercoverOperationEntitiesPresentLinks_ = value;
      }
    }

    /// <summary>
    /// The as cast yields null for an object of any other type, and the typed overload returns
    /// false for null, so a Vehicle never equals a non-Vehicle.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as Vehicle);
    }

    /// <summary>
    /// Compares every field in field-number order and stops at the first difference. Strings use
    /// value comparison, which is null-safe, so a null wrapped string and "" are unequal. That
    /// matches serialization, where the first is omitted and the second is written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Vehicle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Shortcut for comparing an instance with itself, which skips all fifty-three field
      // comparisons.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both sides are null, false when only one is, and otherwise
      // calls the Timestamp's own Equals. The same pattern is used for every nested message below.
      if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
      // Example: this CustomIconUri null and other "" compares null != "" as true and returns
      // false, even though both would read as empty in a user interface.
      if (CustomIconUri != other.CustomIconUri) return false;
      if (Description != other.Description) return false;
      if (DetailDescription != other.DetailDescription) return false;
      if (DisplayDescription != other.DisplayDescription) return false;
      if (EntityTypeDescription != other.EntityTypeDescription) return false;
      // Id is never null, so this is a plain value comparison; two empty Ids are equal.
      if (Id != other.Id) return false;
      // Both flags compare as plain booleans, so a missing flag and an explicit false are the
      // same, because false is never written.
      if (IsDeleted != other.IsDeleted) return false;
      if (OnlyOneWayDeconfliction != other.OnlyOneWayDeconfliction) return false;
      if (Plate != other.Plate) return false;
      if (StateofPlate != other.StateofPlate) return false;
      if (Vin != other.Vin) return false;
      // From here on every field is a nested message. Equality therefore depends on the Equals of
      // Link and Links, which this code delegates to rather than inspecting directly.
      if (!object.Equals(CourtActivityAttachmentLink, other.CourtActivityAttachmentLink)) return false;
      if (!object.Equals(EntityDocumentPageAnnotationLinks, other.EntityDocumentPageAnnotationLinks)) return false;
      if (!object.Equals(SearchWarrantEntitiesPossiblePresentLinks, other.SearchWarrantEntitiesPossiblePresentLinks)) return false;
      if (!object.Equals(SearchWarrantEntitiesPresentLinks, other.SearchWarrantEntitiesPresentLinks)) return false;
      if (!object.Equals(AddressLinks, other.AddressLinks)) return false;
      if (!object.Equals(BoatLinks, other.BoatLinks)) return false;
      if (!object.Equals(BusinessLinks, other.BusinessLinks)) return false;
      if (!object.Equals(DeviceIDLinks, other.DeviceIDLinks)) return false;
      if (!object.Equals(EmailLinks, other.EmailLinks)) return false;
      if (!object.Equals(IMEILinks, other.IMEILinks)) return false;
      if (!object.Equals(IPAddressLinks, other.IPAddressLinks)) return false;
      if (!object.Equals(PersonLinks, other.PersonLinks)) return false;
      if (!object.Equals(PGPKeyLinks, other.PGPKeyLinks)) return false;
      if (!object.Equals(PGPKeyIDLinks, other.PGPKeyIDLinks)) return false;
      if (!object.Equals(PhoneNumberLinks, other.PhoneNumberLinks)) return false;
      if (!object.Equals(PlaneLinks, other.PlaneLinks)) return false;
      if (!object.Equals(EntityLinks, other.EntityLinks)) return false;
      if (!object.Equals(RelatedEntityLinks, other.RelatedEntityLinks)) return false;
      if (!object.Equals(UserHandleLinks, other.UserHandleLinks)) return false;
      if (!object.Equals(VehicleLinks, other.VehicleLinks)) return false;
      if (!object.Equals(VirtualCurrencyAddressLinks, other.VirtualCurrencyAddressLinks)) return false;
      if (!object.Equals(WebAddressLinks, other.WebAddressLinks)) return false;
      if (!object.Equals(GpsTrackerLinks, other.GpsTrackerLinks)) return false;
      if (!object.Equals(ActionItemLinks, other.ActionItemLinks)) return false;
      if (!object.Equals(EntityRoleTypeLinks, other.EntityRoleTypeLinks)) return false;
      if (!object.Equals(EntityIdentifierLinks, other.EntityIdentifierLinks)) return false;
      if (!object.Equals(FactLinks, other.FactLinks)) return false;
      if (!object.Equals(NoteLinks, other.NoteLinks)) return false;
      if (!object.Equals(InvestigationProjectLink, other.InvestigationProjectLink)) return false;
      if (!object.Equals(InvestigationReportLinks, other.InvestigationReportLinks)) return false;
      if (!object.Equals(InvestigationReportParagraphLinks, other.InvestigationReportParagraphLinks)) return false;
      if (!object.Equals(TagLinks, other.TagLinks)) return false;
      if (!object.Equals(JurorQuestionLinks, other.JurorQuestionLinks)) return false;
      if (!object.Equals(MailCoverItemFromLinks, other.MailCoverItemFromLinks)) return false;
      if (!object.Equals(MailCoverItemToLinks, other.MailCoverItemToLinks)) return false;
      if (!object.Equals(EvidenceLinks, other.EvidenceLinks)) return false;
      if (!object.Equals(SearchWarrantSearchLocationLinks, other.SearchWarrantSearchLocationLinks)) return false;
      if (!object.Equals(SearchWarrantItemLink, other.SearchWarrantItemLink)) return false;
      if (!object.Equals(DocumentProductionRequestServedToLinks, other.DocumentProductionRequestServedToLinks)) return false;
      if (!object.Equals(UndercoverOperationEntitiesPossiblePresentLinks, other.UndercoverOperationEntitiesPossiblePresentLinks)) return false;
      if (!object.Equals(UndercoverOperationEntitiesPresentLinks, other.UndercoverOperationEntitiesPresentLinks)) return false;
      // Unknown fields count toward equality. Two Vehicles with identical known fields but
      // different unrecognized data from the wire are not equal. Inside this class the
      // two-argument call resolves to the static object.Equals.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each set field only. Unset fields are skipped exactly
      // where Equals treats them as equal to the default, so equal messages produce equal hashes.
      int hash = 1;
      // Presence is tested on the private field because the property would return the same null. A
      // null Timestamp contributes nothing.
      if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
      if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
      if (description_ != null) hash ^= Description.GetHashCode();
      if (detailDescription_ != null) hash ^= DetailDescription.GetHashCode();
      if (displayDescription_ != null) hash ^= DisplayDescription.GetHashCode();
      if (entityTypeDescription_ != null) hash ^= EntityTypeDescription.GetHashCode();
      // Id is tested by length rather than null because the setter forbids null. An empty Id
      // leaves the hash unchanged, consistent with "" being the default.
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      // Booleans contribute only when true, and true.GetHashCode() is 1 in .NET. Example: a
      // Vehicle with only IsDeleted set hashes to 1 ^ 1 = 0, and one with both flags set hashes to
      // 1 ^ 1 ^ 1 = 1.
      if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
      if (OnlyOneWayDeconfliction != false) hash ^= OnlyOneWayDeconfliction.GetHashCode();
      // Wrapped strings are tested for null, not for emptiness, so a present empty plate still
      // changes the hash through "".GetHashCode(), matching Equals, which tells null from "".
      if (plate_ != null) hash ^= Plate.GetHashCode();
      if (stateofPlate_ != null) hash ^= StateofPlate.GetHashCode();
      if (vin_ != null) hash ^= Vin.GetHashCode();
      // Each nested message contributes its own hash when present. Because XOR is
      // order-insensitive, the order of these lines does not affect the result.
      if (courtActivityAttachmentLink_ != null) hash ^= CourtActivityAttachmentLink.GetHashCode();
      if (entityDocumentPageAnnotationLinks_ != null) hash ^= EntityDocumentPageAnnotationLinks.GetHashCode();
      if (searchWarrantEntitiesPossiblePresentLinks_ != null) hash ^= SearchWarrantEntitiesPossiblePresentLinks.GetHashCode();
      if (searchWarrantEntitiesPresentLinks_ != null) hash ^= SearchWarrantEntitiesPresentLinks.GetHashCode();
      if (addressLinks_ != null) hash ^= AddressLinks.GetHashCode();
      if (boatLinks_ != null) hash ^= BoatLinks.GetHashCode();
      if (businessLinks_ != null) hash ^= BusinessLinks.GetHashCode();
      if (deviceIDLinks_ != null) hash ^= DeviceIDLinks.GetHashCode();
      if (emailLinks_ != null) hash ^= EmailLinks.GetHashCode();
      if (iMEILinks_ != null) hash ^= IMEILinks.GetHashCode();
      if (iPAddressLinks_ != null) hash ^= IPAddressLinks.GetHashCode();
      if (personLinks_ != null) hash ^= PersonLinks.GetHashCode();
      if (pGPKeyLinks_ != null) hash ^= PGPKeyLinks.GetHashCode();
      if (pGPKeyIDLinks_ != null) hash ^= PGPKeyIDLinks.GetHashCode();
      if (phoneNumberLinks_ != null) hash ^= PhoneNumberLinks.GetHashCode();
      if (planeLinks_ != null) hash ^= PlaneLinks.GetHashCode();
      if (entityLinks_ != null) hash ^= EntityLinks.GetHashCode();
      if (relatedEntityLinks_ != null) hash ^= RelatedEntityLinks.GetHashCode();
      if (userHandleLinks_ != null) hash ^= UserHandleLinks.GetHashCode();
      if (vehicleLinks_ != null) hash ^= VehicleLinks.GetHashCode();
      if (virtualCurrencyAddressLinks_ != null) hash ^= VirtualCurrencyAddressLinks.GetHashCode();
      if (webAddressLinks_ != null) hash ^= WebAddressLinks.GetHashCode();
      if (gpsTrackerLinks_ != null) hash ^= GpsTrackerLinks.GetHashCode();
      if (actionItemLinks_ != null) hash ^= ActionItemLinks.GetHashCode();
      if (entityRoleTypeLinks_ != null) hash ^= EntityRoleTypeLinks.GetHashCode();
      if (entityIdentifierLinks_ != null) hash ^= EntityIdentifierLinks.GetHashCode();
      if (factLinks_ != null) hash ^= FactLinks.GetHashCode();
      if (noteLinks_ != null) hash ^= NoteLinks.GetHashCode();
      if (investigationProjectLink_ != null) hash ^= InvestigationProjectLink.GetHashCode();
      if (investigationReportLinks_ != null) hash ^= InvestigationReportLinks.GetHashCode();
      if (investigationReportParagraphLinks_ != null) hash ^= InvestigationReportParagraphLinks.GetHashCode();
      if (tagLinks_ != null) hash ^= TagLinks.GetHashCode();
      if (jurorQuestionLinks_ != null) hash ^= JurorQuestionLinks.GetHashCode();
      if (mailCoverItemFromLinks_ != null) hash ^= MailCoverItemFromLinks.GetHashCode();
      if (mailCoverItemToLinks_ != null) hash ^= MailCoverItemToLinks.GetHashCode();
      if (evidenceLinks_ != null) hash ^= EvidenceLinks.GetHashCode();
      if (searchWarrantSearchLocationLinks_ != null) hash ^= SearchWarrantSearchLocationLinks.GetHashCode();
      if (searchWarrantItemLink_ != null) hash ^= SearchWarrantItemLink.GetHashCode();
      if (documentProductionRequestServedToLinks_ != null) hash ^= DocumentProductionRequestServedToLinks.GetHashCode();
      if (undercoverOperationEntitiesPossiblePresentLinks_ != null) hash ^= UndercoverOperationEntitiesPossiblePresentLinks.GetHashCode();
      if (undercoverOperationEntitiesPresentLinks_ != null) hash ^= UndercoverOperationEntitiesPresentLinks.GetHashCode();
      // Unknown fields are mixed in only when the set exists, mirroring Equals, which compares the
      // sets.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Produces JSON text through the library's diagnostic formatter. This is the text the debugger
    /// shows for the class, and it is meant for reading rather than for parsing back.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Public write entry point. WriteRawMessage routes back into InternalWriteTo through the
    /// IBufferMessage interface, so all actual encoding lives in that one method.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Emits each present field in ascending field-number order, followed by any unknown fields.
    /// Every block pairs a tag with a value, and the tag constants here must match both the sizes
    /// in CalculateSize and the cases in InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 is field 1 with the length-delimited type. WriteMessage then writes the nested
      // Timestamp's length followed by its bytes.
      if (createdDate_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(CreatedDate);
      }
      // The codec writes tag 18 and the wrapper message. The test is for null rather than
      // emptiness, so a present "" is still emitted and the reader can restore it as present.
      if (customIconUri_ != null) {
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
      if (entityTypeDescription_ != null) {
        _single_entityTypeDescription_codec.WriteTagAndValue(ref output, EntityTypeDescription);
      }
      // Only a non-empty Id is written. A reader that finds no field 7 leaves Id as "", which
      // gives the same value the writer had.
      if (Id.Length != 0) {
        // Tag 58 = 7 * 8 + 2, then WriteString writes the UTF-8 byte length followed by the bytes.
        output.WriteRawTag(58);
        output.WriteString(Id);
      }
      // Tag 64 is field 8 with the varint type, and WriteBool writes true as a single byte.
      if (IsDeleted != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsDeleted);
      }
      // Tag 72 is field 9 with the varint type. It is skipped when false, like IsDeleted.
      if (OnlyOneWayDeconfliction != false) {
        output.WriteRawTag(72);
        output.WriteBool(OnlyOneWayDeconfliction);
      }
      // Fields 10 to 12 are wrapped strings again, so they use their codecs rather than raw tags.
      if (plate_ != null) {
        _single_plate_codec.WriteTagAndValue(ref output, Plate);
      }
      if (stateofPlate_ != null) {
        _single_stateofPlate_codec.WriteTagAndValue(ref output, StateofPlate);
      }
      if (vin_ != null) {
        _single_vin_codec.WriteTagAndValue(ref output, Vin);
      }
      // Tag 106 for field 13, followed by the length-prefixed Link bytes. A present but empty Link
      // still costs the tag byte plus a zero length byte.
      if (courtActivityAttachmentLink_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(CourtActivityAttachmentLink);
      }
      if (entityDocumentPageAnnotationLinks_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(EntityDocumentPageAnnotationLinks);
      }
      if (searchWarrantEntitiesPossiblePresentLinks_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(SearchWarrantEntitiesPossiblePresentLinks);
      }
      if (searchWarrantEntitiesPresentLinks_ != null) {
        // First field whose tag needs two bytes: 130 and 1 together encode the varint 130, that is
        // field 16 with the length-delimited type.
        output.WriteRawTag(130, 1);
        output.WriteMessage(SearchWarrantEntitiesPresentLinks);
      }
      if (addressLinks_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(AddressLinks);
      }
      if (boatLinks_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(BoatLinks);
      }
      if (businessLinks_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(BusinessLinks);
      }
      if (deviceIDLinks_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(DeviceIDLinks);
      }
      if (emailLinks_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(EmailLinks);
      }
      if (iMEILinks_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(IMEILinks);
      }
      if (iPAddressLinks_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(IPAddressLinks);
      }
      if (personLinks_ != null) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(PersonLinks);
      }
      if (pGPKeyLinks_ != null) {
        output.WriteRawTag(202, 1);
        output.WriteMessage(PGPKeyLinks);
      }
      if (pGPKeyIDLinks_ != null) {
        output.WriteRawTag(210, 1);
        output.WriteMessage(PGPKeyIDLinks);
      }
      if (phoneNumberLinks_ != null) {
        output.WriteRawTag(218, 1);
        output.WriteMessage(PhoneNumberLinks);
      }
      if (planeLinks_ != null) {
        output.WriteRawTag(226, 1);
        output.WriteMessage(PlaneLinks);
      }
      if (entityLinks_ != null) {
        output.WriteRawTag(234, 1);
        output.WriteMessage(EntityLinks);
      }
      if (relatedEntityLinks_ != null) {
        output.WriteRawTag(242, 1);
        output.WriteMessage(RelatedEntityLinks);
      }
      if (userHandleLinks_ != null) {
        output.WriteRawTag(250, 1);
        output.WriteMessage(UserHandleLinks);
      }
      if (vehicleLinks_ != null) {
        // The second byte moves to 2 at field 32, because 32 * 8 + 2 = 258 and 258 / 128 = 2.
        output.WriteRawTag(130, 2);
        output.WriteMessage(VehicleLinks);
      }
      if (virtualCurrencyAddressLinks_ != null) {
        output.WriteRawTag(138, 2);
        output.WriteMessage(VirtualCurrencyAddressLinks);
      }
      if (webAddressLinks_ != null) {
        output.WriteRawTag(146, 2);
        output.WriteMessage(WebAddressLinks);
      }
      if (gpsTrackerLinks_ != null) {
        output.WriteRawTag(154, 2);
        output.WriteMessage(GpsTrackerLinks);
      }
      if (actionItemLinks_ != null) {
        output.WriteRawTag(162, 2);
        output.WriteMessage(ActionItemLinks);
      }
      if (entityRoleTypeLinks_ != null) {
        output.WriteRawTag(170, 2);
        output.WriteMessage(EntityRoleTypeLinks);
      }
      if (entityIdentifierLinks_ != null) {
        output.WriteRawTag(178, 2);
        output.WriteMessage(EntityIdentifierLinks);
      }
      if (factLinks_ != null) {
        output.WriteRawTag(186, 2);
        output.WriteMessage(FactLinks);
      }
      if (noteLinks_ != null) {
        output.WriteRawTag(194, 2);
        output.WriteMessage(NoteLinks);
      }
      if (investigationProjectLink_ != null) {
        output.WriteRawTag(202, 2);
        output.WriteMessage(InvestigationProjectLink);
      }
      if (investigationReportLinks_ != null) {
        output.WriteRawTag(210, 2);
        output.WriteMessage(InvestigationReportLinks);
      }
      if (investigationReportParagraphLinks_ != null) {
        output.WriteRawTag(218, 2);
        output.WriteMessage(InvestigationReportParagraphLinks);
      }
      if (tagLinks_ != null) {
        output.WriteRawTag(226, 2);
        output.WriteMessage(TagLinks);
      }
      if (jurorQuestionLinks_ != null) {
        output.WriteRawTag(234, 2);
        output.WriteMessage(JurorQuestionLinks);
      }
      if (mailCoverItemFromLinks_ != null) {
        output.WriteRawTag(242, 2);
        output.WriteMessage(MailCoverItemFromLinks);
      }
      if (mailCoverItemToLinks_ != null) {
        output.WriteRawTag(250, 2);
        output.WriteMessage(MailCoverItemToLinks);
      }
      if (evidenceLinks_ != null) {
        // The second byte moves to 3 at field 48, where 48 * 8 + 2 = 386.
        output.WriteRawTag(130, 3);
        output.WriteMessage(EvidenceLinks);
      }
      if (searchWarrantSearchLocationLinks_ != null) {
        output.WriteRawTag(138, 3);
        output.WriteMessage(SearchWarrantSearchLocationLinks);
      }
      if (searchWarrantItemLink_ != null) {
        output.WriteRawTag(146, 3);
        output.WriteMessage(SearchWarrantItemLink);
      }
      if (documentProductionRequestServedToLinks_ != null) {
        output.WriteRawTag(154, 3);
        output.WriteMessage(DocumentProductionRequestServedToLinks);
      }
      if (undercoverOperationEntitiesPossiblePresentLinks_ != null) {
        output.WriteRawTag(162, 3);
        output.WriteMessage(UndercoverOperationEntitiesPossiblePresentLinks);
      }
      if (undercoverOperationEntitiesPresentLinks_ != null) {
        output.WriteRawTag(170, 3);
        output.WriteMessage(UndercoverOperationEntitiesPresentLinks);
      }
      // Unknown fields are appended after every known field, so their original position among the
      // known fields is not kept, although their content is.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Returns the exact byte count InternalWriteTo will produce. The library uses it for the
    /// length prefix when this Vehicle is nested in another message, so any mismatch corrupts the
    /// output. Example: with only Id "abc" and IsDeleted true, the size is 1 + (1 + 3) + (1 + 1) =
    /// 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Starts at 0 rather than 1 because an empty Vehicle serializes to nothing.
      int size = 0;
      if (createdDate_ != null) {
        // One tag byte, plus ComputeMessageSize, which already includes the varint length prefix
        // of the nested Timestamp.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
      }
      if (customIconUri_ != null) {
        // The codec counts the tag, the wrapper's length prefix and the wrapped string together,
        // so no constant is added here.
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
      if (entityTypeDescription_ != null) {
        size += _single_entityTypeDescription_codec.CalculateSizeWithTag(EntityTypeDescription);
      }
      if (Id.Length != 0) {
        // One tag byte plus ComputeStringSize, which counts the length varint and the UTF-8 bytes.
        // Example: "abc" gives 1 + 3, so 5 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (IsDeleted != false) {
        // One tag byte and one byte for the true value, matching WriteRawTag(64) and WriteBool.
        size += 1 + 1;
      }
      if (OnlyOneWayDeconfliction != false) {
        size += 1 + 1;
      }
      if (plate_ != null) {
        size += _single_plate_codec.CalculateSizeWithTag(Plate);
      }
      if (stateofPlate_ != null) {
        size += _single_stateofPlate_codec.CalculateSizeWithTag(StateofPlate);
      }
      if (vin_ != null) {
        size += _single_vin_codec.CalculateSizeWithTag(Vin);
      }
      if (courtActivityAttachmentLink_ != null) {
        // Fields 13 to 15 have one-byte tags, so the constant is 1.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CourtActivityAttachmentLink);
      }
      if (entityDocumentPageAnnotationLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EntityDocumentPageAnnotationLinks);
      }
      if (searchWarrantEntitiesPossiblePresentLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SearchWarrantEntitiesPossiblePresentLinks);
      }
      if (searchWarrantEntitiesPresentLinks_ != null) {
        // From field 16 on, tags take two bytes, so the constant becomes 2. It would stay 2 up to
        // field 2047, where (2047 << 3) | 2 = 16378 is still below 16384.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SearchWarrantEntitiesPresentLinks);
      }
      if (addressLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AddressLinks);
      }
      if (boatLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BoatLinks);
      }
      if (businessLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BusinessLinks);
      }
      if (deviceIDLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DeviceIDLinks);
      }
      if (emailLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EmailLinks);
      }
      if (iMEILinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(IMEILinks);
      }
      if (iPAddressLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(IPAddressLinks);
      }
      if (personLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PersonLinks);
      }
      if (pGPKeyLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PGPKeyLinks);
      }
      if (pGPKeyIDLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PGPKeyIDLinks);
      }
      if (phoneNumberLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PhoneNumberLinks);
      }
      if (planeLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PlaneLinks);
      }
      if (entityLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityLinks);
      }
      if (relatedEntityLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RelatedEntityLinks);
      }
      if (userHandleLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(UserHandleLinks);
      }
      if (vehicleLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(VehicleLinks);
      }
      if (virtualCurrencyAddressLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(VirtualCurrencyAddressLinks);
      }
      if (webAddressLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(WebAddressLinks);
      }
      if (gpsTrackerLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GpsTrackerLinks);
      }
      if (actionItemLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ActionItemLinks);
      }
      if (entityRoleTypeLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityRoleTypeLinks);
      }
      if (entityIdentifierLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityIdentifierLinks);
      }
      if (factLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(FactLinks);
      }
      if (noteLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(NoteLinks);
      }
      if (investigationProjectLink_ != null) {
        // The singular InvestigationProjectLink is sized the same way as the Links fields; the
        // constant depends only on the tag length, not on the message type.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(InvestigationProjectLink);
      }
      if (investigationReportLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(InvestigationReportLinks);
      }
      if (investigationReportParagraphLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(InvestigationReportParagraphLinks);
      }
      if (tagLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TagLinks);
      }
      if (jurorQuestionLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(JurorQuestionLinks);
      }
      if (mailCoverItemFromLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MailCoverItemFromLinks);
      }
      if (mailCoverItemToLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MailCoverItemToLinks);
      }
      if (evidenceLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EvidenceLinks);
      }
      if (searchWarrantSearchLocationLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SearchWarrantSearchLocationLinks);
      }
      if (searchWarrantItemLink_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SearchWarrantItemLink);
      }
      if (documentProductionRequestServedToLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DocumentProductionRequestServedToLinks);
      }
      if (undercoverOperationEntitiesPossiblePresentLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(UndercoverOperationEntitiesPossiblePresentLinks);
      }
      if (undercoverOperationEntitiesPresentLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(UndercoverOperationEntitiesPresentLinks);
      }
      if (_unknownFields != null) {
        // The unknown-field set reports its own size, which includes each stored field's original
        // tag.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Folds another Vehicle into this one. A null argument is ignored. Set fields in other
    /// overwrite scalars here or merge into nested messages here, and unset fields in other leave
    /// this instance unchanged. Merging therefore never clears anything, so a plain copy needs
    /// Clone rather than MergeFrom into a used instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Vehicle other) {
      if (other == null) {
        return;
      }
      // A missing Timestamp here is first replaced by a new empty one and then merged into, so
      // this instance never takes over other's Timestamp object and later edits to either stay
      // independent.
      if (other.createdDate_ != null) {
        if (createdDate_ == null) {
          CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        CreatedDate.MergeFrom(other.CreatedDate);
      }
      if (other.customIconUri_ != null) {
        // Takes other's value when this field is absent or when other's value is non-empty.
        // Example: this Plate "ABC" and other Plate "" leaves "ABC"; this Plate null and other
        // Plate "" gives "". The same rule applies to every wrapped string.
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
      if (other.entityTypeDescription_ != null) {
        if (entityTypeDescription_ == null || other.EntityTypeDescription != "") {
          EntityTypeDescription = other.EntityTypeDescription;
        }
      }
      // Only a non-empty Id is taken, so merging can change an Id but never clear it to "".
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      // Only a true flag is carried over, so merging a Vehicle whose flag is false never resets a
      // true flag here.
      if (other.IsDeleted != false) {
        IsDeleted = other.IsDeleted;
      }
      if (other.OnlyOneWayDeconfliction != false) {
        OnlyOneWayDeconfliction = other.OnlyOneWayDeconfliction;
      }
      if (other.plate_ != null) {
        if (plate_ == null || other.Plate != "") {
          Plate = other.Plate;
        }
      }
      if (other.stateofPlate_ != null) {
        if (stateofPlate_ == null || other.StateofPlate != "") {
          StateofPlate = other.StateofPlate;
        }
      }
      if (other.vin_ != null) {
        if (vin_ == null || other.Vin != "") {
          Vin = other.Vin;
        }
      }
      // Singular Link fields follow the same create-then-merge pattern as the Links fields,
      // leaving the content rules to Link.MergeFrom.
      if (other.courtActivityAttachmentLink_ != null) {
        if (courtActivityAttachmentLink_ == null) {
          CourtActivityAttachmentLink = new global::SolreTro.DataTypes.Link();
        }
        CourtActivityAttachmentLink.MergeFrom(other.CourtActivityAttachmentLink);
      }
      // Links are merged, not replaced. If both sides hold link lists, the result depends on
      // Links.MergeFrom, which combines rather than discards the existing content.
      if (other.entityDocumentPageAnnotationLinks_ != null) {
        if (entityDocumentPageAnnotationLinks_ == null) {
          EntityDocumentPageAnnotationLinks = new global::SolreTro.DataTypes.Links();
        }
        EntityDocumentPageAnnotationLinks.MergeFrom(other.EntityDocumentPageAnnotationLinks);
      }
      if (other.searchWarrantEntitiesPossiblePresentLinks_ != null) {
        if (searchWarrantEntitiesPossiblePresentLinks_ == null) {
          SearchWarrantEntitiesPossiblePresentLinks = new global::SolreTro.DataTypes.Links();
        }
        SearchWarrantEntitiesPossiblePresentLinks.MergeFrom(other.SearchWarrantEntitiesPossiblePresentLinks);
      }
      if (other.searchWarrantEntitiesPresentLinks_ != null) {
        if (searchWarrantEntitiesPresentLinks_ == null) {
          SearchWarrantEntitiesPresentLinks = new global::SolreTro.DataTypes.Links();
        }
        SearchWarrantEntitiesPresentLinks.MergeFrom(other.SearchWarrantEntitiesPresentLinks);
      }
      if (other.addressLinks_ != null) {
        if (addressLinks_ == null) {
          AddressLinks = new global::SolreTro.DataTypes.Links();
        }
        AddressLinks.MergeFrom(other.AddressLinks);
      }
      if (other.boatLinks_ != null) {
        if (boatLinks_ == null) {
          BoatLinks = new global::SolreTro.DataTypes.Links();
        }
        BoatLinks.MergeFrom(other.BoatLinks);
      }
      if (other.businessLinks_ != null) {
        if (businessLinks_ == null) {
          BusinessLinks = new global::SolreTro.DataTypes.Links();
        }
        BusinessLinks.MergeFrom(other.BusinessLinks);
      }
      if (other.deviceIDLinks_ != null) {
        if (deviceIDLinks_ == null) {
          DeviceIDLinks = new global::SolreTro.DataTypes.Links();
        }
        DeviceIDLinks.MergeFrom(other.DeviceIDLinks);
      }
      if (other.emailLinks_ != null) {
        if (emailLinks_ == null) {
          EmailLinks = new global::SolreTro.DataTypes.Links();
        }
        EmailLinks.MergeFrom(other.EmailLinks);
      }
      if (other.iMEILinks_ != null) {
        if (iMEILinks_ == null) {
          IMEILinks = new global::SolreTro.DataTypes.Links();
        }
        IMEILinks.MergeFrom(other.IMEILinks);
      }
      if (other.iPAddressLinks_ != null) {
        if (iPAddressLinks_ == null) {
          IPAddressLinks = new global::SolreTro.DataTypes.Links();
        }
        IPAddressLinks.MergeFrom(other.IPAddressLinks);
      }
      if (other.personLinks_ != null) {
        if (personLinks_ == null) {
          PersonLinks = new global::SolreTro.DataTypes.Links();
        }
        PersonLinks.MergeFrom(other.PersonLinks);
      }
      if (other.pGPKeyLinks_ != null) {
        if (pGPKeyLinks_ == null) {
          PGPKeyLinks = new global::SolreTro.DataTypes.Links();
        }
        PGPKeyLinks.MergeFrom(other.PGPKeyLinks);
      }
      if (other.pGPKeyIDLinks_ != null) {
        if (pGPKeyIDLinks_ == null) {
          PGPKeyIDLinks = new global::SolreTro.DataTypes.Links();
        }
        PGPKeyIDLinks.MergeFrom(other.PGPKeyIDLinks);
      }
      if (other.phoneNumberLinks_ != null) {
        if (phoneNumberLinks_ == null) {
          PhoneNumberLinks = new global::SolreTro.DataTypes.Links();
        }
        PhoneNumberLinks.MergeFrom(other.PhoneNumberLinks);
      }
      if (other.planeLinks_ != null) {
        if (planeLinks_ == null) {
          PlaneLinks = new global::SolreTro.DataTypes.Links();
        }
        PlaneLinks.MergeFrom(other.PlaneLinks);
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
      if (other.userHandleLinks_ != null) {
        if (userHandleLinks_ == null) {
          UserHandleLinks = new global::SolreTro.DataTypes.Links();
        }
        UserHandleLinks.MergeFrom(other.UserHandleLinks);
      }
      if (other.vehicleLinks_ != null) {
        if (vehicleLinks_ == null) {
          VehicleLinks = new global::SolreTro.DataTypes.Links();
        }
        VehicleLinks.MergeFrom(other.VehicleLinks);
      }
      if (other.virtualCurrencyAddressLinks_ != null) {
        if (virtualCurrencyAddressLinks_ == null) {
          VirtualCurrencyAddressLinks = new global::SolreTro.DataTypes.Links();
        }
        VirtualCurrencyAddressLinks.MergeFrom(other.VirtualCurrencyAddressLinks);
      }
      if (other.webAddressLinks_ != null) {
        if (webAddressLinks_ == null) {
          WebAddressLinks = new global::SolreTro.DataTypes.Links();
        }
        WebAddressLinks.MergeFrom(other.WebAddressLinks);
      }
      if (other.gpsTrackerLinks_ != null) {
        if (gpsTrackerLinks_ == null) {
          GpsTrackerLinks = new global::SolreTro.DataTypes.Links();
        }
        GpsTrackerLinks.MergeFrom(other.GpsTrackerLinks);
      }
      if (other.actionItemLinks_ != null) {
        if (actionItemLinks_ == null) {
          ActionItemLinks = new global::SolreTro.DataTypes.Links();
        }
        ActionItemLinks.MergeFrom(other.ActionItemLinks);
      }
      if (other.entityRoleTypeLinks_ != null) {
        if (entityRoleTypeLinks_ == null) {
          EntityRoleTypeLinks = new global::SolreTro.DataTypes.Links();
        }
        EntityRoleTypeLinks.MergeFrom(other.EntityRoleTypeLinks);
      }
      if (other.entityIdentifierLinks_ != null) {
        if (entityIdentifierLinks_ == null) {
          EntityIdentifierLinks = new global::SolreTro.DataTypes.Links();
        }
        EntityIdentifierLinks.MergeFrom(other.EntityIdentifierLinks);
      }
      if (other.factLinks_ != null) {
        if (factLinks_ == null) {
          FactLinks = new global::SolreTro.DataTypes.Links();
        }
        FactLinks.MergeFrom(other.FactLinks);
      }
      if (other.noteLinks_ != null) {
        if (noteLinks_ == null) {
          NoteLinks = new global::SolreTro.DataTypes.Links();
        }
        NoteLinks.MergeFrom(other.NoteLinks);
      }
      if (other.investigationProjectLink_ != null) {
        if (investigationProjectLink_ == null) {
          InvestigationProjectLink = new global::SolreTro.DataTypes.Link();
        }
        InvestigationProjectLink.MergeFrom(other.InvestigationProjectLink);
      }
      if (other.investigationReportLinks_ != null) {
        if (investigationReportLinks_ == null) {
          InvestigationReportLinks = new global::SolreTro.DataTypes.Links();
        }
        InvestigationReportLinks.MergeFrom(other.InvestigationReportLinks);
      }
      if (other.investigationReportParagraphLinks_ != null) {
        if (investigationReportParagraphLinks_ == null) {
          InvestigationReportParagraphLinks = new global::SolreTro.DataTypes.Links();
        }
        InvestigationReportParagraphLinks.MergeFrom(other.InvestigationReportParagraphLinks);
      }
      if (other.tagLinks_ != null) {
        if (tagLinks_ == null) {
          TagLinks = new global::SolreTro.DataTypes.Links();
        }
        TagLinks.MergeFrom(other.TagLinks);
      }
      if (other.jurorQuestionLinks_ != null) {
        if (jurorQuestionLinks_ == null) {
          JurorQuestionLinks = new global::SolreTro.DataTypes.Links();
        }
        JurorQuestionLinks.MergeFrom(other.JurorQuestionLinks);
      }
      if (other.mailCoverItemFromLinks_ != null) {
        if (mailCoverItemFromLinks_ == null) {
          MailCoverItemFromLinks = new global::SolreTro.DataTypes.Links();
        }
        MailCoverItemFromLinks.MergeFrom(other.MailCoverItemFromLinks);
      }
      if (other.mailCoverItemToLinks_ != null) {
        if (mailCoverItemToLinks_ == null) {
          MailCoverItemToLinks = new global::SolreTro.DataTypes.Links();
        }
        MailCoverItemToLinks.MergeFrom(other.MailCoverItemToLinks);
      }
      if (other.evidenceLinks_ != null) {
        if (evidenceLinks_ == null) {
          EvidenceLinks = new global::SolreTro.DataTypes.Links();
        }
        EvidenceLinks.MergeFrom(other.EvidenceLinks);
      }
      if (other.searchWarrantSearchLocationLinks_ != null) {
        if (searchWarrantSearchLocationLinks_ == null) {
          SearchWarrantSearchLocationLinks = new global::SolreTro.DataTypes.Links();
        }
        SearchWarrantSearchLocationLinks.MergeFrom(other.SearchWarrantSearchLocationLinks);
      }
      if (other.searchWarrantItemLink_ != null) {
        if (searchWarrantItemLink_ == null) {
          SearchWarrantItemLink = new global::SolreTro.DataTypes.Link();
        }
        SearchWarrantItemLink.MergeFrom(other.SearchWarrantItemLink);
      }
      if (other.documentProductionRequestServedToLinks_ != null) {
        if (documentProductionRequestServedToLinks_ == null) {
          DocumentProductionRequestServedToLinks = new global::SolreTro.DataTypes.Links();
        }
        DocumentProductionRequestServedToLinks.MergeFrom(other.DocumentProductionRequestServedToLinks);
      }
      if (other.undercoverOperationEntitiesPossiblePresentLinks_ != null) {
        if (undercoverOperationEntitiesPossiblePresentLinks_ == null) {
          UndercoverOperationEntitiesPossiblePresentLinks = new global::SolreTro.DataTypes.Links();
        }
        UndercoverOperationEntitiesPossiblePresentLinks.MergeFrom(other.UndercoverOperationEntitiesPossiblePresentLinks);
      }
      if (other.undercoverOperationEntitiesPresentLinks_ != null) {
        if (undercoverOperationEntitiesPresentLinks_ == null) {
          UndercoverOperationEntitiesPresentLinks = new global::SolreTro.DataTypes.Links();
        }
        UndercoverOperationEntitiesPresentLinks.MergeFrom(other.UndercoverOperationEntitiesPresentLinks);
      }
      // The static helper accepts null on either side and returns the set to keep, which is why
      // its result is assigned back rather than merged in place.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads fields from the stream into the current state without resetting it first. Calling it
    /// on a populated instance overlays the new data, and Parser should be used to get a fresh
    /// object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which signals the end of the input or of the current
    /// nested message's length limit. Each case matches the full tag, field number and wire type
    /// together, so a known field number arriving with an unexpected wire type goes to default and
    /// is stored as unknown.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // The helper reads and stores the whole field, not just its tag. This keeps the stream
            // positioned at the next tag; otherwise the loop would read payload bytes as tags.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 10 is CreatedDate. An existing Timestamp is reused, so if the field appears twice
          // in the input, the second occurrence merges into the first rather than replacing it.
          case 10: {
            if (createdDate_ == null) {
              CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CreatedDate);
            break;
          }
          // Tag 18 reads the wrapper through the codec. An empty value replaces the current one
          // only when the field is still absent, the same rule as MergeFrom(Vehicle).
          case 18: {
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
            string value = _single_entityTypeDescription_codec.Read(ref input);
            if (entityTypeDescription_ == null || value != "") {
              EntityTypeDescription = value;
            }
            break;
          }
          // Tag 58 assigns the Id directly, so the last occurrence in the input wins, even an
          // empty one. ReadString does not return null, so the setter's check does not throw here.
          case 58: {
            Id = input.ReadString();
            break;
          }
          // Tag 64: ReadBool treats any non-zero varint as true. Unlike MergeFrom(Vehicle), an
          // explicit false on the wire does overwrite a true flag.
          case 64: {
            IsDeleted = input.ReadBool();
            break;
          }
          case 72: {
            OnlyOneWayDeconfliction = input.ReadBool();
            break;
          }
          case 82: {
            string value = _single_plate_codec.Read(ref input);
            if (plate_ == null || value != "") {
              Plate = value;
            }
            break;
          }
          case 90: {
            string value = _single_stateofPlate_codec.Read(ref input);
            if (stateofPlate_ == null || value != "") {
              StateofPlate = value;
            }
            break;
          }
          case 98: {
            string value = _single_vin_codec.Read(ref input);
            if (vin_ == null || value != "") {
              Vin = value;
            }
            break;
          }
          // Tag 106, field 13: a singular Link is created only when absent, then filled by
          // ReadMessage, which enforces the length prefix as the read limit.
          case 106: {
            if (courtActivityAttachmentLink_ == null) {
              CourtActivityAttachmentLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(CourtActivityAttachmentLink);
            break;
          }
          case 114: {
            if (entityDocumentPageAnnotationLinks_ == null) {
              EntityDocumentPageAnnotationLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityDocumentPageAnnotationLinks);
            break;
          }
          case 122: {
            if (searchWarrantEntitiesPossiblePresentLinks_ == null) {
              SearchWarrantEntitiesPossiblePresentLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(SearchWarrantEntitiesPossiblePresentLinks);
            break;
          }
          // The decoded tag value 130 arrives on the wire as the two bytes 130 and 1. ReadTag has
          // already combined them, so the case compares the full varint value, not the first byte.
          case 130: {
            if (searchWarrantEntitiesPresentLinks_ == null) {
              SearchWarrantEntitiesPresentLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(SearchWarrantEntitiesPresentLinks);
            break;
          }
          case 138: {
            if (addressLinks_ == null) {
              AddressLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(AddressLinks);
            break;
          }
          case 146: {
            if (boatLinks_ == null) {
              BoatLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(BoatLinks);
            break;
          }
          case 154: {
            if (businessLinks_ == null) {
              BusinessLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(BusinessLinks);
            break;
          }
          case 162: {
            if (deviceIDLinks_ == null) {
              DeviceIDLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(DeviceIDLinks);
            break;
          }
          case 170: {
            if (emailLinks_ == null) {
              EmailLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EmailLinks);
            break;
          }
          case 178: {
            if (iMEILinks_ == null) {
              IMEILinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(IMEILinks);
            break;
          }
          case 186: {
            if (iPAddressLinks_ == null) {
              IPAddressLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(IPAddressLinks);
            break;
          }
          case 194: {
            if (personLinks_ == null) {
              PersonLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(PersonLinks);
            break;
          }
          case 202: {
            if (pGPKeyLinks_ == null) {
              PGPKeyLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(PGPKeyLinks);
            break;
          }
          case 210: {
            if (pGPKeyIDLinks_ == null) {
              PGPKeyIDLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(PGPKeyIDLinks);
            break;
          }
          case 218: {
            if (phoneNumberLinks_ == null) {
              PhoneNumberLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(PhoneNumberLinks);
            break;
          }
          case 226: {
            if (planeLinks_ == null) {
              PlaneLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(PlaneLinks);
            break;
          }
          case 234: {
            if (entityLinks_ == null) {
              EntityLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityLinks);
            break;
          }
          case 242: {
            if (relatedEntityLinks_ == null) {
              RelatedEntityLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(RelatedEntityLinks);
            break;
          }
          case 250: {
            if (userHandleLinks_ == null) {
              UserHandleLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(UserHandleLinks);
            break;
          }
          // Tag 258 arrives as the bytes 130 and 2 and identifies field 32, the VehicleLinks list.
          case 258: {
            if (vehicleLinks_ == null) {
              VehicleLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(VehicleLinks);
            break;
          }
          case 266: {
            if (virtualCurrencyAddressLinks_ == null) {
              VirtualCurrencyAddressLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(VirtualCurrencyAddressLinks);
            break;
          }
          case 274: {
            if (webAddressLinks_ == null) {
              WebAddressLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(WebAddressLinks);
            break;
          }
          case 282: {
            if (gpsTrackerLinks_ == null) {
              GpsTrackerLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(GpsTrackerLinks);
            break;
          }
          case 290: {
            if (actionItemLinks_ == null) {
              ActionItemLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(ActionItemLinks);
            break;
          }
          case 298: {
            if (entityRoleTypeLinks_ == null) {
              EntityRoleTypeLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityRoleTypeLinks);
            break;
          }
          case 306: {
            if (entityIdentifierLinks_ == null) {
              EntityIdentifierLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityIdentifierLinks);
            break;
          }
          case 314: {
            if (factLinks_ == null) {
              FactLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(FactLinks);
            break;
          }
          case 322: {
            if (noteLinks_ == null) {
              NoteLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(NoteLinks);
            break;
          }
          // Tag 330 is field 41, the third singular Link, so it creates a Link rather than a
          // Links.
          case 330: {
            if (investigationProjectLink_ == null) {
              InvestigationProjectLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(InvestigationProjectLink);
            break;
          }
          case 338: {
            if (investigationReportLinks_ == null) {
              InvestigationReportLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(InvestigationReportLinks);
            break;
          }
          case 346: {
            if (investigationReportParagraphLinks_ == null) {
              InvestigationReportParagraphLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(InvestigationReportParagraphLinks);
            break;
          }
          case 354: {
            if (tagLinks_ == null) {
              TagLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(TagLinks);
            break;
          }
          case 362: {
            if (jurorQuestionLinks_ == null) {
              JurorQuestionLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(JurorQuestionLinks);
            break;
          }
          case 370: {
            if (mailCoverItemFromLinks_ == null) {
              MailCoverItemFromLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(MailCoverItemFromLinks);
            break;
          }
          case 378: {
            if (mailCoverItemToLinks_ == null) {
              MailCoverItemToLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(MailCoverItemToLinks);
            break;
          }
          // Tag 386, written as 130 and 3, is field 48.
          case 386: {
            if (evidenceLinks_ == null) {
              EvidenceLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EvidenceLinks);
            break;
          }
          case 394: {
            if (searchWarrantSearchLocationLinks_ == null) {
              SearchWarrantSearchLocationLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(SearchWarrantSearchLocationLinks);
            break;
          }
          // Tag 402 is field 50, the last singular Link in the message.
          case 402: {
            if (searchWarrantItemLink_ == null) {
              SearchWarrantItemLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(SearchWarrantItemLink);
            break;
          }
          case 410: {
            if (documentProductionRequestServedToLinks_ == null) {
              DocumentProductionRequestServedToLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(DocumentProductionRequestServedToLinks);
            break;
          }
          case 418: {
            if (undercoverOperationEntitiesPossiblePresentLinks_ == null) {
              UndercoverOperationEntitiesPossiblePresentLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(UndercoverOperationEntitiesPossiblePresentLinks);
            break;
          }
          // Tag 426 is field 53, the highest known field. Any larger tag, or any unknown tag below
          // it, falls through to default.
          case 426: {
            if (undercoverOperationEntitiesPresentLinks_ == null) {
              UndercoverOperationEntitiesPresentLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(UndercoverOperationEntitiesPresentLinks);
            break;
          }
        }
      }
      }
  }
}

#endregion
