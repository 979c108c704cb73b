/*
 * Implements a protocol buffer message with 52 numbered fields: a Timestamp, six optional strings
 * carried as string wrappers, an Id string that defaults to empty, two booleans, and 42 nested
 * link messages (three of type Link and 39 of type Links). Bytes come in through the static Parser
 * or MergeFrom(CodedInputStream), which both end in the tag switch of InternalMergeFrom. Bytes go
 * out through WriteTo, which ends in InternalWriteTo, and CalculateSize must report exactly the
 * number of bytes InternalWriteTo emits. A field is written only when it counts as present: a
 * non-null reference, a non-empty Id or a true flag. Equals, GetHashCode, the copy constructor and
 * MergeFrom(PhoneNumber) all apply that same presence rule. Tags the switch has no case for are
 * kept in _unknownFields and written back out, so a parse-then-write round trip keeps them.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using System;
using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace SolreTro.ConfigurationPackage.Investigation.Dto {
  #region Messages
  /// <summary>
  /// The debugger shows an instance as the JSON text from ToString, and the nq specifier drops the
  /// surrounding quotes, so a watch window shows the field values directly instead of the type
  /// name.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class PhoneNumber : pb::IMessage<PhoneNumber>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Holds every field read by InternalMergeFrom whose tag matched no case. It stays null until
    /// the first such field arrives. WriteTo and CalculateSize add it after all known fields, and
    /// Equals and GetHashCode include it, so two messages that differ only in unknown data are not
    /// equal.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Shared parser whose factory creates an empty PhoneNumber and then fills it through
    /// InternalMergeFrom. The backing field is a static readonly initializer near the end of the
    /// class, and it is set before this getter can run.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PhoneNumber> Parser { get { return _parser; } }

    /// <summary>
    /// Reflection metadata for this message type, used by the JSON formatter in ToString and by any
    /// code that inspects fields by descriptor instead of by property.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 picks the first message type in the file descriptor exposed by
      // PhoneNumberReflection. If messages in that descriptor are reordered, this index must
      // change to match or the wrong descriptor is returned.
      get { return PhoneNumberReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit IMessage implementation that forwards to the static descriptor, so code holding
    /// only an IMessage reference gets the same metadata as code that names the type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every reference field null and both flags false. Only Id starts non-null, as the
    /// empty string from its initializer, which is why code below may read Id.Length without a null
    /// check.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PhoneNumber() {
    }

    /// <summary>
    /// Deep copy used by Clone. Nested messages and the unknown field set are cloned so that
    /// changing the copy never changes the source, while strings and booleans are assigned directly
    /// because strings are immutable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PhoneNumber(PhoneNumber other) : this() {
      // The null check keeps an absent Timestamp absent in the copy; calling Clone on null would
      // throw, and creating an empty Timestamp would make the copy write tag 10 where the source
      // wrote nothing.
      createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
      // String fields go through their setters, and those setters accept null, so a null wrapper
      // string in the source stays null in the copy and keeps its absent state.
      CustomIconUri = other.CustomIconUri;
      Description = other.Description;
      DetailDescription = other.DetailDescription;
      DisplayDescription = other.DisplayDescription;
      EntityTypeDescription = other.EntityTypeDescription;
      Extension = other.Extension;
      // The backing field is copied directly, bypassing the Id setter's null check; the source's
      // id_ already satisfied that check when it was set.
      id_ = other.id_;
      isDeleted_ = other.isDeleted_;
      onlyOneWayDeconfliction_ = other.onlyOneWayDeconfliction_;
      // Each Link and Links field follows the same rule as CreatedDate: clone when present, stay
      // null when absent. This keeps the copy's presence pattern, and therefore its encoded bytes,
      // identical to the source's.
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
      phoneTollLinks_ = other.phoneTollLinks_ != null ? other.phoneTollLinks_.Clone() : null;
      phoneTollItemDetailLinks_ = other.phoneTollItemDetailLinks_ != null ? other.phoneTollItemDetailLinks_.Clone() : null;
      evidenceLinks_ = other.evidenceLinks_ != null ? other.evidenceLinks_.Clone() : null;
      searchWarrantSearchLocationLinks_ = other.searchWarrantSearchLocationLinks_ != null ? other.searchWarrantSearchLocationLinks_.Clone() : null;
      searchWarrantItemLink_ = other.searchWarrantItemLink_ != null ? other.searchWarrantItemLink_.Clone() : null;
      documentProductionRequestServedToLinks_ = other.documentProductionRequestServedToLinks_ != null ? other.documentProductionRequestServedToLinks_.Clone() : null;
      undercoverOperationEntitiesPossiblePresentLinks_ = other.undercoverOperationEntitiesPossiblePresentLinks_ != null ? other.undercoverOperationEntitiesPossiblePresentLinks_.Clone() : null;
      undercoverOperationEntitiesPresentLinks_ = other.undercoverOperationEntitiesPresentLinks_ != null ? other.undercoverOperationEntitiesPresentLinks_.Clone() : null;
      // UnknownFieldSet.Clone is used instead of a direct assignment so the copy does not share
      // the mutable unknown-field collection with the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Returns an independent deep copy through the copy constructor above. MergeFrom or parsing
    /// into the clone leaves the original unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PhoneNumber Clone() {
      return new PhoneNumber(this);
    }

    /// <summary>Field number for the "CreatedDate" field.</summary>
    public const int CreatedDateFieldNumber = 1;
    /// <summary>
    /// Field 1. It is null until set or parsed. Parsing or merging into an existing instance merges
    /// into that instance in place instead of replacing the reference.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp createdDate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CreatedDate {
      get { return createdDate_; }
      set {
        createdDate_ = value;
      }
    }

    /// <summary>Field number for the "CustomIconUri" field.</summary>
    public const int CustomIconUriFieldNumber = 2;
    /// <summary>
    /// Fields 2 to 7 are strings encoded through wrapper codecs, so null means the field is absent
    /// and is distinct from the empty string. An empty string is still written, as a wrapper with
    /// no value inside.
    /// </summary>
    private string customIconUri_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CustomIconUri {
      get { return customIconUri_; }
      set {
        customIconUri_ = value;
      }
    }

    /// <summary>Field number for the "Description" field.</summary>
    public const int DescriptionFieldNumber = 3;
    private string description_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get { return description_; }
      set {
        description_ = value;
      }
    }

    /// <summary>Field number for the "DetailDescription" field.</summary>
    public const int DetailDescriptionFieldNumber = 4;
    private string detailDescription_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DetailDescription {
      get { return detailDescription_; }
      set {
        detailDescription_ = value;
      }
    }

    /// <summary>Field number for the "DisplayDescription" field.</summary>
    public const int DisplayDescriptionFieldNumber = 5;
    private string displayDescription_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DisplayDescription {
      get { return displayDescription_; }
      set {
        displayDescription_ = value;
      }
    }

    /// <summary>Field number for the "EntityTypeDescription" field.</summary>
    public const int EntityTypeDescriptionFieldNumber = 6;
    private string entityTypeDescription_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EntityTypeDescription {
      get { return entityTypeDescription_; }
      set {
        entityTypeDescription_ = value;
      }
    }

    /// <summary>Field number for the "Extension" field.</summary>
    public const int ExtensionFieldNumber = 7;
    /// <summary>
    /// Last of the six wrapper strings. It uses wire tag 58, which is field 7 shifted left three
    /// bits (56) plus wire type 2 for length-delimited data.
    /// </summary>
    private string extension_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Extension {
      get { return extension_; }
      set {
        extension_ = value;
      }
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 8;
    /// <summary>
    /// Field 8 is a plain proto3 string. It is never null, and the empty string counts as unset: an
    /// empty Id is not written, not hashed and does not overwrite anything during MergeFrom.
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Id {
      get { return id_; }
      set {
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null, which keeps the
        // never-null rule that GetHashCode, InternalWriteTo and CalculateSize depend on when they
        // read Id.Length.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsDeleted" field.</summary>
    public const int IsDeletedFieldNumber = 9;
    /// <summary>
    /// Field 9 is a plain bool. False is the default and is treated as unset, so false never
    /// appears on the wire and a false value cannot clear a true one during MergeFrom.
    /// </summary>
    private bool isDeleted_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsDeleted {
      get { return isDeleted_; }
      set {
        isDeleted_ = value;
      }
    }

    /// <summary>Field number for the "OnlyOneWayDeconfliction" field.</summary>
    public const int OnlyOneWayDeconflictionFieldNumber = 10;
    /// <summary>
    /// Field 10 follows the same rules as IsDeleted. It is encoded with tag 80, which is 10 times 8
    /// plus wire type 0 for varints.
    /// </summary>
    private bool onlyOneWayDeconfliction_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool OnlyOneWayDeconfliction {
      get { return onlyOneWayDeconfliction_; }
      set {
        onlyOneWayDeconfliction_ = value;
      }
    }

    /// <summary>Field number for the "CourtActivityAttachmentLink" field.</summary>
    public const int CourtActivityAttachmentLinkFieldNumber = 11;
    /// <summary>
    /// Field 11 holds a single Link message, unlike most of the fields below, which hold Links
    /// messages. It is written with tag 90 (11 times 8 plus 2).
    /// </summary>
    private global::SolreTro.DataTypes.Link courtActivityAttachmentLink_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Link CourtActivityAttachmentLink {
      get { return courtActivityAttachmentLink_; }
      set {
        courtActivityAttachmentLink_ = value;
      }
    }

    /// <summary>Field number for the "EntityDocumentPageAnnotationLinks" field.</summary>
    public const int EntityDocumentPageAnnotationLinksFieldNumber = 12;
    /// <summary>
    /// Field 12 is the first Links field. Like every nested message here, it is present only when
    /// non-null. An empty but non-null Links is still written as a tag plus a zero length, so
    /// setting it to new Links() changes the encoded output.
    /// </summary>
    private global::SolreTro.DataTypes.Links entityDocumentPageAnnotationLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links EntityDocumentPageAnnotationLinks {
      get { return entityDocumentPageAnnotationLinks_; }
      set {
        entityDocumentPageAnnotationLinks_ = value;
      }
    }

    /// <summary>Field number for the "SearchWarrantEntitiesPossiblePresentLinks" field.</summary>
    public const int SearchWarrantEntitiesPossiblePresentLinksFieldNumber = 13;
    private global::SolreTro.DataTypes.Links searchWarrantEntitiesPossiblePresentLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links SearchWarrantEntitiesPossiblePresentLinks {
      get { return searchWarrantEntitiesPossiblePresentLinks_; }
      set {
        searchWarrantEntitiesPossiblePresentLinks_ = value;
      }
    }

    /// <summary>Field number for the "SearchWarrantEntitiesPresentLinks" field.</summary>
    public const int SearchWarrantEntitiesPresentLinksFieldNumber = 14;
    private global::SolreTro.DataTypes.Links searchWarrantEntitiesPresentLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links SearchWarrantEntitiesPresentLinks {
      get { return searchWarrantEntitiesPresentLinks_; }
      set {
        searchWarrantEntitiesPresentLinks_ = value;
      }
    }

    /// <summary>Field number for the "AddressLinks" field.</summary>
    public const int AddressLinksFieldNumber = 15;
    /// <summary>
    /// Field 15 is the last field whose tag fits in one byte: 15 times 8 plus 2 gives 122, which is
    /// below 128. From field 16 on, every tag needs a two-byte varint, which is why CalculateSize
    /// switches from adding 1 to adding 2.
    /// </summary>
    private global::SolreTro.DataTypes.Links addressLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links AddressLinks {
      get { return addressLinks_; }
      set {
        addressLinks_ = value;
      }
    }

    /// <summary>Field number for the "BoatLinks" field.</summary>
    public const int BoatLinksFieldNumber = 16;
    /// <summary>
    /// Field 16 gives tag 130 (16 times 8 plus 2). Because 130 is not below 128, the tag is written
    /// as the varint bytes 130 and 1 and costs two bytes.
    /// </summary>
    private global::SolreTro.DataTypes.Links boatLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links BoatLinks {
      get { return boatLinks_; }
      set {
        boatLinks_ = value;
      }
    }

    /// <summary>Field number for the "BusinessLinks" field.</summary>
    public const int BusinessLinksFieldNumber = 17;
    private global::SolreTro.DataTypes.Links businessLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links BusinessLinks {
      get { return businessLinks_; }
      set {
        businessLinks_ = value;
      }
    }

    /// <summary>Field number for the "DeviceIDLinks" field.</summary>
    public const int DeviceIDLinksFieldNumber = 18;
    private global::SolreTro.DataTypes.Links deviceIDLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links DeviceIDLinks {
      get { return deviceIDLinks_; }
      set {
        deviceIDLinks_ = value;
      }
    }

    /// <summary>Field number for the "EmailLinks" field.</summary>
    public const int EmailLinksFieldNumber = 19;
    private global::SolreTro.DataTypes.Links emailLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links EmailLinks {
      get { return emailLinks_; }
      set {
        emailLinks_ = value;
      }
    }

    /// <summary>Field number for the "IMEILinks" field.</summary>
    public const int IMEILinksFieldNumber = 20;
    private global::SolreTro.DataTypes.Links iMEILinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links IMEILinks {
      get { return iMEILinks_; }
      set {
        iMEILinks_ = value;
      }
    }

    /// <summary>Field number for the "IPAddressLinks" field.</summary>
    public const int IPAddressLinksFieldNumber = 21;
    private global::SolreTro.DataTypes.Links iPAddressLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links IPAddressLinks {
      get { return iPAddressLinks_; }
      set {
        iPAddressLinks_ = value;
      }
    }

    /// <summary>Field number for the "PersonLinks" field.</summary>
    public const int PersonLinksFieldNumber = 22;
    private global::SolreTro.DataTypes.Links personLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links PersonLinks {
      get { return personLinks_; }
      set {
        personLinks_ = value;
      }
    }

    /// <summary>Field number for the "PGPKeyLinks" field.</summary>
    public const int PGPKeyLinksFieldNumber = 23;
    private global::SolreTro.DataTypes.Links pGPKeyLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links PGPKeyLinks {
      get { return pGPKeyLinks_; }
      set {
        pGPKeyLinks_ = value;
      }
    }

    /// <summary>Field number for the "PGPKeyIDLinks" field.</summary>
    public const int PGPKeyIDLinksFieldNumber = 24;
    private global::SolreTro.DataTypes.Links pGPKeyIDLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links PGPKeyIDLinks {
      get { return pGPKeyIDLinks_; }
      set {
        pGPKeyIDLinks_ = value;
      }
    }

    /// <summary>Field number for the "PhoneNumberLinks" field.</summary>
    public const int PhoneNumberLinksFieldNumber = 25;
    private global::SolreTro.DataTypes.Links phoneNumberLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links PhoneNumberLinks {
      get { return phoneNumberLinks_; }
      set {
        phoneNumberLinks_ = value;
      }
    }

    /// <summary>Field number for the "PlaneLinks" field.</summary>
    public const int PlaneLinksFieldNumber = 26;
    private global::SolreTro.DataTypes.Links planeLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links PlaneLinks {
      get { return planeLinks_; }
      set {
        planeLinks_ = value;
      }
    }

    /// <summary>Field number for the "EntityLinks" field.</summary>
    public const int EntityLinksFieldNumber = 27;
    private global::SolreTro.DataTypes.Links entityLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links EntityLinks {
      get { return entityLinks_; }
      set {
        entityLinks_ = value;
      }
    }

    /// <summary>Field number for the "RelatedEntityLinks" field.</summary>
    public const int RelatedEntityLinksFieldNumber = 28;
    private global::SolreTro.DataTypes.Links relatedEntityLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links RelatedEntityLinks {
      get { return relatedEntityLinks_; }
      set {
        relatedEntityLinks_ = value;
      }
    }

    /// <summary>Field number for the "UserHandleLinks" field.</summary>
    public const int UserHandleLinksFieldNumber = 29;
    private global::SolreTro.DataTypes.Links userHandleLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links UserHandleLinks {
      get { return userHandleLinks_; }
      set {
        userHandleLinks_ = value;
      }
    }

    /// <summary>Field number for the "VehicleLinks" field.</summary>
    public const int VehicleLinksFieldNumber = 30;
    private global::SolreTro.DataTypes.Links vehicleLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links VehicleLinks {
      get { return vehicleLinks_; }
      set {
        vehicleLinks_ = value;
      }
    }

    /// <summary>Field number for the "VirtualCurrencyAddressLinks" field.</summary>
    public const int VirtualCurrencyAddressLinksFieldNumber = 31;
    private global::SolreTro.DataTypes.Links virtualCurrencyAddressLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links VirtualCurrencyAddressLinks {
      get { return virtualCurrencyAddressLinks_; }
      set {
        virtualCurrencyAddressLinks_ = value;
      }
    }

    /// <summary>Field number for the "WebAddressLinks" field.</summary>
    public const int WebAddressLinksFieldNumber = 32;
    /// <summary>
    /// Field 32 gives tag 258, whose varint bytes are 130 and 2: the low seven bits are 2, plus the
    /// continuation bit 128 makes 130, and 258 shifted right seven bits leaves 2.
    /// </summary>
    private global::SolreTro.DataTypes.Links webAddressLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links WebAddressLinks {
      get { return webAddressLinks_; }
      set {
        webAddressLinks_ = value;
      }
    }

    /// <summary>Field number for the "ActionItemLinks" field.</summary>
    public const int ActionItemLinksFieldNumber = 33;
    private global::SolreTro.DataTypes.Links actionItemLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links ActionItemLinks {
      get { return actionItemLinks_; }
      set {
        actionItemLinks_ = value;
      }
    }

    /// <summary>Field number for the "EntityRoleTypeLinks" field.</summary>
    public const int EntityRoleTypeLinksFieldNumber = 34;
    private global::SolreTro.DataTypes.Links entityRoleTypeLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links EntityRoleTypeLinks {
      get { return entityRoleTypeLinks_; }
      set {
        entityRoleTypeLinks_ = value;
      }
    }

    /// <summary>Field number for the "EntityIdentifierLinks" field.</summary>
    public const int EntityIdentifierLinksFieldNumber = 35;
    private global::SolreTro.DataTypes.Links entityIdentifierLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links EntityIdentifierLinks {
      get { return entityIdentifierLinks_; }
      set {
        entityIdentifierLinks_ = value;
      }
    }

    /// <summary>Field number for the "FactLinks" field.</summary>
    public const int FactLinksFieldNumber = 36;
    private global::SolreTro.DataTypes.Links factLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links FactLinks {
      get { return factLinks_; }
      set {
        factLinks_ = value;
      }
    }

    /// <summary>Field number for the "NoteLinks" field.</summary>
    public const int NoteLinksFieldNumber = 37;
    private global::SolreTro.DataTypes.Links noteLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links NoteLinks {
      get { return noteLinks_; }
      set {
        noteLinks_ = value;
      }
    }

    /// <summary>Field number for the "InvestigationProjectLink" field.</summary>
    public const int InvestigationProjectLinkFieldNumber = 38;
    /// <summary>
    /// Field 38 is the second single Link field. It is cloned, merged and parsed the same way as
    /// CourtActivityAttachmentLink, using the Link type instead of Links.
    /// </summary>
    private global::SolreTro.DataTypes.Link investigationProjectLink_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Link InvestigationProjectLink {
      get { return investigationProjectLink_; }
      set {
        investigationProjectLink_ = value;
      }
    }

    /// <summary>Field number for the "InvestigationReportLinks" field.</summary>
    public const int InvestigationReportLinksFieldNumber = 39;
    private global::SolreTro.DataTypes.Links investigationReportLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links InvestigationReportLinks {
      get { return investigationReportLinks_; }
      set {
        investigationReportLinks_ = value;
      }
    }

    /// <summary>Field number for the "InvestigationReportParagraphLinks" field.</summary>
    public const int InvestigationReportParagraphLinksFieldNumber = 40;
    private global::SolreTro.DataTypes.Links investigationReportParagraphLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links InvestigationReportParagraphLinks {
      get { return investigationReportParagraphLinks_; }
      set {
        investigationReportParagraphLinks_ = value;
      }
    }

    /// <summary>Field number for the "TagLinks" field.</summary>
    public const int TagLinksFieldNumber = 41;
    private global::SolreTro.DataTypes.Links tagLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links TagLinks {
      get { return tagLinks_; }
      set {
        tagLinks_ = value;
      }
    }

    /// <summary>Field number for the "JurorQuestionLinks" field.</summary>
    public const int JurorQuestionLinksFieldNumber = 42;
    private global::SolreTro.DataTypes.Links jurorQuestionLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links JurorQuestionLinks {
      get { return jurorQuestionLinks_; }
      set {
        jurorQuestionLinks_ = value;
      }
    }

    /// <summary>Field number for the "MailCoverItemFromLinks" field.</summary>
    public const int MailCoverItemFromLinksFieldNumber = 43;
    private global::SolreTro.DataTypes.Links mailCoverItemFromLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links MailCoverItemFromLinks {
      get { return mailCoverItemFromLinks_; }
      set {
        mailCoverItemFromLinks_ = value;
      }
    }

    /// <summary>Field number for the "MailCoverItemToLinks" field.</summary>
    public const int MailCoverItemToLinksFieldNumber = 44;
    private global::SolreTro.DataTypes.Links mailCoverItemToLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links MailCoverItemToLinks {
      get { return mailCoverItemToLinks_; }
      set {
        mailCoverItemToLinks_ = value;
      }
    }

    /// <summary>Field number for the "PhoneTollLinks" field.</summary>
    public const int PhoneTollLinksFieldNumber = 45;
    private global::SolreTro.DataTypes.Links phoneTollLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links PhoneTollLinks {
      get { return phoneTollLinks_; }
      set {
        phoneTollLinks_ = value;
      }
    }

    /// <summary>Field number for the "PhoneTollItemDetailLinks" field.</summary>
    public const int PhoneTollItemDetailLinksFieldNumber = 46;
    private global::SolreTro.DataTypes.Links phoneTollItemDetailLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links PhoneTollItemDetailLinks {
      get { return phoneTollItemDetailLinks_; }
      set {
        phoneTollItemDetailLinks_ = value;
      }
    }

    /// <summary>Field number for the "EvidenceLinks" field.</summary>
    public const int EvidenceLinksFieldNumber = 47;
    private global::SolreTro.DataTypes.Links evidenceLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links EvidenceLinks {
      get { return evidenceLinks_; }
      set {
        evidenceLinks_ = value;
      }
    }

    /// <summary>Field number for the "SearchWarrantSearchLocationLinks" field.</summary>
    public const int SearchWarrantSearchLocationLinksFieldNumber = 48;
    /// <summary>
    /// Field 48 gives tag 386, written as bytes 130 and 3, since 386 minus 384 leaves 2 in the low
    /// bits and 386 shifted right seven bits is 3.
    /// </summary>
    private global::SolreTro.DataTypes.Links searchWarrantSearchLocationLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links SearchWarrantSearchLocationLinks {
      get { return searchWarrantSearchLocationLinks_; }
      set {
        searchWarrantSearchLocationLinks_ = value;
      }
    }

    /// <summary>Field number for the "SearchWarrantItemLink" field.</summary>
    public const int SearchWarrantItemLinkFieldNumber = 49;
    /// <summary>
    /// Field 49 is the third and last single Link field. Every other field from 12 to 52 is a Links
    /// message.
    /// </summary>
    private global::SolreTro.DataTypes.Link searchWarrantItemLink_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Link SearchWarrantItemLink {
      get { return searchWarrantItemLink_; }
      set {
        searchWarrantItemLink_ = value;
      }
    }

    /// <summary>Field number for the "DocumentProductionRequestServedToLinks" field.</summary>
    public const int DocumentProductionRequestServedToLinksFieldNumber = 50;
    private global::SolreTro.DataTypes.Links documentProductionRequestServedToLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links DocumentProductionRequestServedToLinks {
      get { return documentProductionRequestServedToLinks_; }
      set {
        documentProductionRequestServedToLinks_ = value;
      }
    }

    /// <summary>Field number for the "UndercoverOperationEntitiesPossiblePresentLinks" field.</summary>
    public const int UndercoverOperationEntitiesPossiblePresentLinksFieldNumber = 51;
    private global::SolreTro.DataTypes.Links undercoverOperationEntitiesPossiblePresentLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links UndercoverOperationEntitiesPossiblePresentLinks {
      get { return undercoverOperationEntitiesPossiblePresentLinks_; }
      set {
        undercoverOperationEntitiesPossiblePresentLinks_ = value;
      }
    }

    /// <summary>Field number for the "UndercoverOperationEntitiesPresentLinks" field.</summary>
    public const int UndercoverOperationEntitiesPresentLinksFieldNumber = 52;
    /// <summary>
    /// Field 52 is the highest field number. Its tag is 418 (52 times 8 plus 2), encoded as bytes
    /// 162 and 3 because 418 minus 384 is 34, which plus the continuation bit makes 162.
    /// </summary>
    private global::SolreTro.DataTypes.Links undercoverOperationEntitiesPresentLinks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTro.DataTypes.Links UndercoverOperationEntitiesPresentLinks {
      get { return undercoverOperationEntitiesPresentLinks_; }
      set {
        undercoverOperationEntitiesPresentLinks_ = value;
      }
    }

    /// <summary>
    /// The `as` cast turns any object that is not a PhoneNumber, including null, into null, and the
    /// typed overload then returns false for it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PhoneNumber);
    }

    /// <summary>
    /// Value equality over all 52 fields plus the unknown fields, checked in field-number order and
    /// returning false at the first difference. The reference check below lets comparing an
    /// instance with itself return true without walking the fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PhoneNumber other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a null and a non-null as unequal before
      // calling the Timestamp's own Equals. An absent CreatedDate therefore differs from a present
      // Timestamp with zero value.
      if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
      // C# string inequality compares by value and handles null on either side. A null wrapper
      // string and an empty one are therefore unequal, which matches how differently they are
      // encoded.
      if (CustomIconUri != other.CustomIconUri) return false;
      if (Description != other.Description) return false;
      if (DetailDescription != other.DetailDescription) return false;
      if (DisplayDescription != other.DisplayDescription) return false;
      if (EntityTypeDescription != other.EntityTypeDescription) return false;
      if (Extension != other.Extension) return false;
      // Id is never null, so this is a simple ordinal value comparison, and two instances that
      // both hold the empty default are equal.
      if (Id != other.Id) return false;
      if (IsDeleted != other.IsDeleted) return false;
      if (OnlyOneWayDeconfliction != other.OnlyOneWayDeconfliction) return false;
      // The Link and Links comparisons from here on use object.Equals for the same null handling
      // as CreatedDate. A missing link field and an empty but present one make the messages
      // unequal.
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
      if (!object.Equals(PhoneTollLinks, other.PhoneTollLinks)) return false;
      if (!object.Equals(PhoneTollItemDetailLinks, other.PhoneTollItemDetailLinks)) return false;
      if (!object.Equals(EvidenceLinks, other.EvidenceLinks)) return false;
      if (!object.Equals(SearchWarrantSearchLocationLinks, other.SearchWarrantSearchLocationLinks)) return false;
      if (!object.Equals(SearchWarrantItemLink, other.SearchWarrantItemLink)) return false;
      if (!object.Equals(DocumentProductionRequestServedToLinks, other.DocumentProductionRequestServedToLinks)) return false;
      if (!object.Equals(UndercoverOperationEntitiesPossiblePresentLinks, other.UndercoverOperationEntitiesPossiblePresentLinks)) return false;
      if (!object.Equals(UndercoverOperationEntitiesPresentLinks, other.UndercoverOperationEntitiesPresentLinks)) return false;
      // This two-argument Equals resolves to object.Equals(object, object), so two null unknown
      // sets are equal and a null set differs from a non-null one.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The hash starts at 1 and mixes in each present field by XOR. Skipping unset fields means any
    /// two instances that Equals says are equal produce the same hash, which Dictionary and HashSet
    /// need.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Presence is tested on the backing field, but the hash comes from the property. For message
      // fields this is the nested message's own value-based hash, so equal Timestamps contribute
      // equal values.
      if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
      if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
      if (description_ != null) hash ^= Description.GetHashCode();
      if (detailDescription_ != null) hash ^= DetailDescription.GetHashCode();
      if (displayDescription_ != null) hash ^= DisplayDescription.GetHashCode();
      if (entityTypeDescription_ != null) hash ^= EntityTypeDescription.GetHashCode();
      if (extension_ != null) hash ^= Extension.GetHashCode();
      // Id contributes only when non-empty, matching its unset rule. A message whose Id is ""
      // hashes the same as a fresh instance when every other field is also unset.
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      // A bool contributes only when true. A message with IsDeleted true and one with it false
      // hash differently by exactly the XOR of true's hash code.
      if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
      if (OnlyOneWayDeconfliction != false) hash ^= OnlyOneWayDeconfliction.GetHashCode();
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
      if (phoneTollLinks_ != null) hash ^= PhoneTollLinks.GetHashCode();
      if (phoneTollItemDetailLinks_ != null) hash ^= PhoneTollItemDetailLinks.GetHashCode();
      if (evidenceLinks_ != null) hash ^= EvidenceLinks.GetHashCode();
      if (searchWarrantSearchLocationLinks_ != null) hash ^= SearchWarrantSearchLocationLinks.GetHashCode();
      if (searchWarrantItemLink_ != null) hash ^= SearchWarrantItemLink.GetHashCode();
      if (documentProductionRequestServedToLinks_ != null) hash ^= DocumentProductionRequestServedToLinks.GetHashCode();
      if (undercoverOperationEntitiesPossiblePresentLinks_ != null) hash ^= UndercoverOperationEntitiesPossiblePresentLinks.GetHashCode();
      if (undercoverOperationEntitiesPresentLinks_ != null) hash ^= UndercoverOperationEntitiesPresentLinks.GetHashCode();
      // Unknown fields contribute only once something unrecognised has been parsed. A message
      // built in code never has this set, because only the parse and merge paths create the set.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Produces diagnostic JSON through JsonFormatter.ToDiagnosticString, which is what the
    /// DebuggerDisplay attribute shows. It is for reading values, not a stable wire format.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// WriteRawMessage takes the buffer-based write path, which calls InternalWriteTo below, so all
    /// encoding logic lives in that one method.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each guarded by the same presence test
    /// CalculateSize uses. If a guard here changes without the matching change in CalculateSize,
    /// the length prefix the parent writes for this message no longer fits the bytes written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 is field 1 with wire type 2. WriteMessage then writes the Timestamp's length
      // followed by its bytes.
      if (createdDate_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(CreatedDate);
      }
      if (customIconUri_ != null) {
        // The wrapper codec writes its own tag (here 18, field 2 with wire type 2) and then the
        // string inside a wrapper message, which is how an empty but present string still produces
        // output.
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
      if (extension_ != null) {
        _single_extension_codec.WriteTagAndValue(ref output, Extension);
      }
      // Tag 66 is field 8 with wire type 2. WriteString writes the UTF-8 byte length and then the
      // bytes. An empty Id is skipped completely.
      if (Id.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Id);
      }
      // Tag 72 is field 9 with varint wire type 0. A true value is written as the single byte 1.
      if (IsDeleted != false) {
        output.WriteRawTag(72);
        output.WriteBool(IsDeleted);
      }
      if (OnlyOneWayDeconfliction != false) {
        output.WriteRawTag(80);
        output.WriteBool(OnlyOneWayDeconfliction);
      }
      // Nested messages from here to field 15 use single-byte tags (90 up to 122). Each value is
      // written as a length prefix followed by the nested message's own encoding.
      if (courtActivityAttachmentLink_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(CourtActivityAttachmentLink);
      }

      if (entityDocumentPageAnnotationLinks_ != null)
      {
        output.WriteRawTag(98);
        output.WriteMessage(EntityDocumentPageAnnotationLinks);
      }
      if (searchWarrantEntitiesPossiblePresentLinks_ != null)
      {
        output.WriteRawTag(106);
        output.WriteMessage(SearchWarrantEntitiesPossiblePresentLinks);
      }
      if (searchWarrantEntitiesPresentLinks_ != null)
      {
        output.WriteRawTag(114);
        output.WriteMessage(SearchWarrantEntitiesPresentLinks);
      }
      // Tag 122 for field 15 is the last single-byte tag. The next block starts the two-byte form.
      if (addressLinks_ != null)
      {
        output.WriteRawTag(122);
        output.WriteMessage(AddressLinks);
      }
      // WriteRawTag with two arguments emits the two varint bytes of tag 130 (field 16): 130 holds
      // the low seven bits 2 plus the continuation bit, and 1 holds the remaining bits.
      if (boatLinks_ != null)
      {
        output.WriteRawTag(130, 1);
        output.WriteMessage(BoatLinks);
      }
      if (businessLinks_ != null)
      {
        output.WriteRawTag(138, 1);
        output.WriteMessage(BusinessLinks);
      }
      if (deviceIDLinks_ != null)
      {
        output.WriteRawTag(146, 1);
        output.WriteMessage(DeviceIDLinks);
      }
      if (emailLinks_ != null)
      {
        output.WriteRawTag(154, 1);
        output.WriteMessage(EmailLinks);
      }
      if (iMEILinks_ != null)
      {
        output.WriteRawTag(162, 1);
        output.WriteMessage(IMEILinks);
      }
      if (iPAddressLinks_ != null)
      {
        output.WriteRawTag(170, 1);
        output.WriteMessage(IPAddressLinks);
      }
      if (personLinks_ != null)
      {
        output.WriteRawTag(178, 1);
        output.WriteMessage(PersonLinks);
      }
      if (pGPKeyLinks_ != null)
      {
        output.WriteRawTag(186, 1);
        output.WriteMessage(PGPKeyLinks);
      }
      if (pGPKeyIDLinks_ != null)
      {
        output.WriteRawTag(194, 1);
        output.WriteMessage(PGPKeyIDLinks);
      }
      if (phoneNumberLinks_ != null)
      {
        output.WriteRawTag(202, 1);
        output.WriteMessage(PhoneNumberLinks);
      }
      if (planeLinks_ != null)
      {
        output.WriteRawTag(210, 1);
        output.WriteMessage(PlaneLinks);
      }
      if (entityLinks_ != null)
      {
        output.WriteRawTag(218, 1);
        output.WriteMessage(EntityLinks);
      }
      if (relatedEntityLinks_ != null)
      {
        output.WriteRawTag(226, 1);
        output.WriteMessage(RelatedEntityLinks);
      }
      if (userHandleLinks_ != null)
      {
        output.WriteRawTag(234, 1);
        output.WriteMessage(UserHandleLinks);
      }
      if (vehicleLinks_ != null)
      {
        output.WriteRawTag(242, 1);
        output.WriteMessage(VehicleLinks);
      }
      if (virtualCurrencyAddressLinks_ != null)
      {
        output.WriteRawTag(250, 1);
        output.WriteMessage(VirtualCurrencyAddressLinks);
      }
      // The second tag byte changes from 1 to 2 here because field 32 times 8 plus 2 is 258, which
      // reaches the 256 range. Fields 32 to 47 all use 2 as the second byte.
      if (webAddressLinks_ != null)
      {
        output.WriteRawTag(130, 2);
        output.WriteMessage(WebAddressLinks);
      }
      if (actionItemLinks_ != null)
      {
        output.WriteRawTag(138, 2);
        output.WriteMessage(ActionItemLinks);
      }
      if (entityRoleTypeLinks_ != null)
      {
        output.WriteRawTag(146, 2);
        output.WriteMessage(EntityRoleTypeLinks);
      }
      if (entityIdentifierLinks_ != null)
      {
        output.WriteRawTag(154, 2);
        output.WriteMessage(EntityIdentifierLinks);
      }
      if (factLinks_ != null)
      {
        output.WriteRawTag(162, 2);
        output.WriteMessage(FactLinks);
      }
      if (noteLinks_ != null)
      {
        output.WriteRawTag(170, 2);
        output.WriteMessage(NoteLinks);
      }
      if (investigationProjectLink_ != null)
      {
        output.WriteRawTag(178, 2);
        output.WriteMessage(InvestigationProjectLink);
      }
      if (investigationReportLinks_ != null)
      {
        output.WriteRawTag(186, 2);
        output.WriteMessage(InvestigationReportLinks);
      }
      if (investigationReportParagraphLinks_ != null)
      {
        output.WriteRawTag(194, 2);
        output.WriteMessage(InvestigationReportParagraphLinks);
      }
      if (tagLinks_ != null)
      {
        output.WriteRawTag(202, 2);
        output.WriteMessage(TagLinks);
      }
      if (jurorQuestionLinks_ != null)
      {
        output.WriteRawTag(210, 2);
        output.WriteMessage(JurorQuestionLinks);
      }
      if (mailCoverItemFromLinks_ != null)
      {
        output.WriteRawTag(218, 2);
        output.WriteMessage(MailCoverItemFromLinks);
      }
      if (mailCoverItemToLinks_ != null)
      {
        output.WriteRawTag(226, 2);
        output.WriteMessage(MailCoverItemToLinks);
      }
      if (phoneTollLinks_ != null)
      {
        output.WriteRawTag(234, 2);
        output.WriteMessage(PhoneTollLinks);
      }
      if (phoneTollItemDetailLinks_ != null)
      {
        output.WriteRawTag(242, 2);
        output.WriteMessage(PhoneTollItemDetailLinks);
      }
      if (evidenceLinks_ != null)
      {
        output.WriteRawTag(250, 2);
        output.WriteMessage(EvidenceLinks);
      }
      // Field 48 starts the range whose second tag byte is 3, as the tag value 386 passes 384.
      if (searchWarrantSearchLocationLinks_ != null)
      {
        output.WriteRawTag(130, 3);
        output.WriteMessage(SearchWarrantSearchLocationLinks);
      }
      if (searchWarrantItemLink_ != null)
      {
        output.WriteRawTag(138, 3);
        output.WriteMessage(SearchWarrantItemLink);
      }
      if (documentProductionRequestServedToLinks_ != null)
      {
        output.WriteRawTag(146, 3);
        output.WriteMessage(DocumentProductionRequestServedToLinks);
      }
      if (undercoverOperationEntitiesPossiblePresentLinks_ != null)
      {
        output.WriteRawTag(154, 3);
        output.WriteMessage(UndercoverOperationEntitiesPossiblePresentLinks);
      }
      // Field 52 is the last known field written, with bytes 162 and 3 for tag 418.
      if (undercoverOperationEntitiesPresentLinks_ != null)
      {
        output.WriteRawTag(162, 3);
        output.WriteMessage(UndercoverOperationEntitiesPresentLinks);
      }
      // Unknown fields are written after every known field, in the order they were collected. A
      // round trip therefore keeps them, although their position among the known fields may
      // change.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Adds up the encoded length of every present field with the same guards as InternalWriteTo,
    /// so the total equals the number of bytes InternalWriteTo emits. A parent message uses this
    /// value as the length prefix when it embeds this message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (createdDate_ != null) {
        // One byte for tag 10 plus ComputeMessageSize, which counts the length prefix and the
        // nested bytes. For a Timestamp whose body is 6 bytes this adds 1 + 1 + 6 = 8.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
      }
      if (customIconUri_ != null) {
        // The codec reports the tag, the wrapper length prefix and the wrapped string together, so
        // no separate tag byte is added here.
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
      if (extension_ != null) {
        size += _single_extension_codec.CalculateSizeWithTag(Extension);
      }
      if (Id.Length != 0) {
        // One byte for tag 66 plus the string size with its length prefix. For example, an Id of
        // "abc" adds 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (IsDeleted != false) {
        // A true bool always costs two bytes: one for tag 72 and one for the varint value 1.
        size += 1 + 1;
      }
      if (OnlyOneWayDeconfliction != false) {
        size += 1 + 1;
      }
      if (courtActivityAttachmentLink_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CourtActivityAttachmentLink);
      }
      if (entityDocumentPageAnnotationLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EntityDocumentPageAnnotationLinks);
      }
      if (searchWarrantEntitiesPossiblePresentLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SearchWarrantEntitiesPossiblePresentLinks);
      }
      if (searchWarrantEntitiesPresentLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SearchWarrantEntitiesPresentLinks);
      }
      if (addressLinks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AddressLinks);
      }
      if (boatLinks_ != null) {
        // From field 16 on, the tag costs 2 bytes, matching the two-byte WriteRawTag calls. If one
        // of these fields were renumbered below 16, this constant would have to drop to 1.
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
      if (phoneTollLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PhoneTollLinks);
      }
      if (phoneTollItemDetailLinks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PhoneTollItemDetailLinks);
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
      // The unknown fields report their own encoded size, including their original tags, which
      // covers the bytes written at the end of InternalWriteTo.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges another instance into this one following proto3 rules: present nested messages merge
    /// recursively, present scalars overwrite, and unset values in other never clear values here. A
    /// null argument does nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PhoneNumber other) {
      // Returning on null lets callers merge an optional message without checking it first.
      if (other == null) {
        return;
      }
      // When this side has no Timestamp yet, a fresh one is created and merged into instead of
      // assigning other's instance. This instance never shares a mutable Timestamp with other.
      if (other.createdDate_ != null) {
        if (createdDate_ == null) {
          CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        CreatedDate.MergeFrom(other.CreatedDate);
      }
      if (other.customIconUri_ != null) {
        // A present string in other replaces this value unless it is empty and this side already
        // holds a value. For example, this "a" with other "" stays "a", this null with other ""
        // becomes "", and this "a" with other "b" becomes "b".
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
      if (other.extension_ != null) {
        if (extension_ == null || other.Extension != "") {
          Extension = other.Extension;
        }
      }
      // Only a non-empty Id overwrites, so merging a message with the default Id keeps the current
      // Id.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      // Only a true flag is copied, so merging can set IsDeleted but never reset it to false.
      if (other.IsDeleted != false) {
        IsDeleted = other.IsDeleted;
      }
      if (other.OnlyOneWayDeconfliction != false) {
        OnlyOneWayDeconfliction = other.OnlyOneWayDeconfliction;
      }
      // Link and Links fields merge into the existing nested message when there is one, so its
      // contents combine according to that type's own MergeFrom instead of being replaced.
      if (other.courtActivityAttachmentLink_ != null) {
        if (courtActivityAttachmentLink_ == null) {
          CourtActivityAttachmentLink = new global::SolreTro.DataTypes.Link();
        }
        CourtActivityAttachmentLink.MergeFrom(other.CourtActivityAttachmentLink);
      }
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
      if (other.phoneTollLinks_ != null) {
        if (phoneTollLinks_ == null) {
          PhoneTollLinks = new global::SolreTro.DataTypes.Links();
        }
        PhoneTollLinks.MergeFrom(other.PhoneTollLinks);
      }
      if (other.phoneTollItemDetailLinks_ != null) {
        if (phoneTollItemDetailLinks_ == null) {
          PhoneTollItemDetailLinks = new global::SolreTro.DataTypes.Links();
        }
        PhoneTollItemDetailLinks.MergeFrom(other.PhoneTollItemDetailLinks);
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

      // Combines both unknown sets; if neither side has one, the result stays null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// ReadRawMessage takes the buffer-based parse path, which calls InternalMergeFrom. Data is
    /// merged into the current contents, so reusing an instance keeps any field the input does not
    /// mention.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Decodes fields until the input ends, dispatching on the full tag value, which combines the
    /// field number and wire type. A known field number arriving with an unexpected wire type has a
    /// different tag value and falls into default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the end of the current nested message's
      // length limit, which stops the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unrecognised tags are read according to their wire type and stored, so parsing does
          // not fail on fields this class has no case for, and WriteTo can reproduce them.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // A repeated occurrence of field 1 merges into the Timestamp already read instead of
          // replacing it, following protobuf's rule for singular message fields.
          case 10: {
            if (createdDate_ == null) {
              CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CreatedDate);
            break;
          }
          // The wrapper codec reads the nested wrapper and yields its string. The same
          // empty-string rule as MergeFrom decides whether the value replaces one already set by
          // an earlier occurrence.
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
          case 58: {
            string value = _single_extension_codec.Read(ref input);
            if (extension_ == null || value != "") {
              Extension = value;
            }
            break;
          }
          // Each occurrence of tag 66 overwrites Id, even with an empty string, so the last
          // occurrence in the input wins.
          case 66: {
            Id = input.ReadString();
            break;
          }
          // ReadBool reads a varint and treats any non-zero value as true. A later occurrence of
          // tag 72 replaces an earlier one.
          case 72: {
            IsDeleted = input.ReadBool();
            break;
          }
          case 80: {
            OnlyOneWayDeconfliction = input.ReadBool();
            break;
          }
          // ReadMessage reads the length prefix and merges that many bytes into the existing or
          // newly created Link, so repeated occurrences of field 11 combine.
          case 90: {
            if (courtActivityAttachmentLink_ == null) {
              CourtActivityAttachmentLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(CourtActivityAttachmentLink);
            break;
          }
          case 98: {
            if (entityDocumentPageAnnotationLinks_ == null) {
              EntityDocumentPageAnnotationLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityDocumentPageAnnotationLinks);
            break;
          }
          case 106: {
            if (searchWarrantEntitiesPossiblePresentLinks_ == null) {
              SearchWarrantEntitiesPossiblePresentLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(SearchWarrantEntitiesPossiblePresentLinks);
            break;
          }
          case 114: {
            if (searchWarrantEntitiesPresentLinks_ == null) {
              SearchWarrantEntitiesPresentLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(SearchWarrantEntitiesPresentLinks);
            break;
          }
          case 122: {
            if (addressLinks_ == null) {
              AddressLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(AddressLinks);
            break;
          }
          // The two bytes 130 and 1 written for field 16 decode as the varint 2 + 1 × 128 = 130,
          // so this case value is the decoded tag, not the first raw byte.
          case 130: {
            if (boatLinks_ == null) {
              BoatLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(BoatLinks);
            break;
          }
          case 138: {
            if (businessLinks_ == null) {
              BusinessLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(BusinessLinks);
            break;
          }
          case 146: {
            if (deviceIDLinks_ == null) {
              DeviceIDLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(DeviceIDLinks);
            break;
          }
          case 154: {
            if (emailLinks_ == null) {
              EmailLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EmailLinks);
            break;
          }
          case 162: {
            if (iMEILinks_ == null) {
              IMEILinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(IMEILinks);
            break;
          }
          case 170: {
            if (iPAddressLinks_ == null) {
              IPAddressLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(IPAddressLinks);
            break;
          }
          case 178: {
            if (personLinks_ == null) {
              PersonLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(PersonLinks);
            break;
          }
          case 186: {
            if (pGPKeyLinks_ == null) {
              PGPKeyLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(PGPKeyLinks);
            break;
          }
          case 194: {
            if (pGPKeyIDLinks_ == null) {
              PGPKeyIDLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(PGPKeyIDLinks);
            break;
          }
          case 202: {
            if (phoneNumberLinks_ == null) {
              PhoneNumberLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(PhoneNumberLinks);
            break;
          }
          case 210: {
            if (planeLinks_ == null) {
              PlaneLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(PlaneLinks);
            break;
          }
          case 218: {
            if (entityLinks_ == null) {
              EntityLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityLinks);
            break;
          }
          case 226: {
            if (relatedEntityLinks_ == null) {
              RelatedEntityLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(RelatedEntityLinks);
            break;
          }
          case 234: {
            if (userHandleLinks_ == null) {
              UserHandleLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(UserHandleLinks);
            break;
          }
          case 242: {
            if (vehicleLinks_ == null) {
              VehicleLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(VehicleLinks);
            break;
          }
          case 250: {
            if (virtualCurrencyAddressLinks_ == null) {
              VirtualCurrencyAddressLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(VirtualCurrencyAddressLinks);
            break;
          }
          // The bytes 130 and 2 decode to 2 + 2 × 128 = 258, the tag for field 32 with wire type
          // 2.
          case 258: {
            if (webAddressLinks_ == null) {
              WebAddressLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(WebAddressLinks);
            break;
          }
          case 266: {
            if (actionItemLinks_ == null) {
              ActionItemLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(ActionItemLinks);
            break;
          }
          case 274: {
            if (entityRoleTypeLinks_ == null) {
              EntityRoleTypeLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityRoleTypeLinks);
            break;
          }
          case 282: {
            if (entityIdentifierLinks_ == null) {
              EntityIdentifierLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EntityIdentifierLinks);
            break;
          }
          case 290: {
            if (factLinks_ == null) {
              FactLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(FactLinks);
            break;
          }
          case 298: {
            if (noteLinks_ == null) {
              NoteLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(NoteLinks);
            break;
          }
          case 306: {
            if (investigationProjectLink_ == null) {
              InvestigationProjectLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(InvestigationProjectLink);
            break;
          }
          case 314: {
            if (investigationReportLinks_ == null) {
              InvestigationReportLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(InvestigationReportLinks);
            break;
          }
          case 322: {
            if (investigationReportParagraphLinks_ == null) {
              InvestigationReportParagraphLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(InvestigationReportParagraphLinks);
            break;
          }
          case 330: {
            if (tagLinks_ == null) {
              TagLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(TagLinks);
            break;
          }
          case 338: {
            if (jurorQuestionLinks_ == null) {
              JurorQuestionLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(JurorQuestionLinks);
            break;
          }
          case 346: {
            if (mailCoverItemFromLinks_ == null) {
              MailCoverItemFromLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(MailCoverItemFromLinks);
            break;
          }
          case 354: {
            if (mailCoverItemToLinks_ == null) {
              MailCoverItemToLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(MailCoverItemToLinks);
            break;
          }
          case 362: {
            if (phoneTollLinks_ == null) {
              PhoneTollLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(PhoneTollLinks);
            break;
          }
          case 370: {
            if (phoneTollItemDetailLinks_ == null) {
              PhoneTollItemDetailLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(PhoneTollItemDetailLinks);
            break;
          }
          case 378: {
            if (evidenceLinks_ == null) {
              EvidenceLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(EvidenceLinks);
            break;
          }
          case 386: {
            if (searchWarrantSearchLocationLinks_ == null) {
              SearchWarrantSearchLocationLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(SearchWarrantSearchLocationLinks);
            break;
          }
          case 394: {
            if (searchWarrantItemLink_ == null) {
              SearchWarrantItemLink = new global::SolreTro.DataTypes.Link();
            }
            input.ReadMessage(SearchWarrantItemLink);
            break;
          }
          case 402: {
            if (documentProductionRequestServedToLinks_ == null) {
              DocumentProductionRequestServedToLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(DocumentProductionRequestServedToLinks);
            break;
          }
          case 410: {
            if (undercoverOperationEntitiesPossiblePresentLinks_ == null) {
              UndercoverOperationEntitiesPossiblePresentLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(UndercoverOperationEntitiesPossiblePresentLinks);
            break;
          }
          // Tag 418 for field 52 is the highest case. Any tag above it, or a known number with a
          // different wire type, goes to the default branch.
          case 418: {
            if (undercoverOperationEntitiesPresentLinks_ == null) {
              UndercoverOperationEntitiesPresentLinks = new global::SolreTro.DataTypes.Links();
            }
            input.ReadMessage(UndercoverOperationEntitiesPresentLinks);
            break;
          }
        }
      }
    }
    /// <summary>
    /// Declared after the members that use it, but as a static readonly initializer it is assigned
    /// before the Parser getter can run. The lambda makes each parse start from an empty instance.
    /// </summary>
    private static readonly pb::MessageParser<PhoneNumber> _parser = new pb::MessageParser<PhoneNumber>(() => new PhoneNumber());
    /// <summary>
    /// ForClassWrapper builds a codec that encodes a string inside a string-wrapper message under
    /// tag 18, so a null value can be told apart from an empty one. The tag passed here must match
    /// the case label in InternalMergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(18);
    private static readonly pb::FieldCodec<string> _single_description_codec = pb::FieldCodec.ForClassWrapper<string>(26);
    private static readonly pb::FieldCodec<string> _single_detailDescription_codec = pb::FieldCodec.ForClassWrapper<string>(34);
    private static readonly pb::FieldCodec<string> _single_displayDescription_codec = pb::FieldCodec.ForClassWrapper<string>(42);
    private static readonly pb::FieldCodec<string> _single_entityTypeDescription_codec = pb::FieldCodec.ForClassWrapper<string>(50);
    /// <summary>
    /// The last wrapper codec, for field 7 under tag 58. Each of the six codecs is shared by the
    /// write, size and parse paths, so changing a tag here changes all three together.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_extension_codec = pb::FieldCodec.ForClassWrapper<string>(58);

  }

  #endregion

}
