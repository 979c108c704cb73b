/*
 * Holds one virtual-currency-address record as a Google.Protobuf message and converts it to and
 * from the protobuf binary wire format. Seven text fields travel as nullable string wrappers, so
 * null (absent) and empty are kept apart. Id is a plain proto3 string that is never null, the two
 * flags are plain bools, and the rest are nested Timestamp, Link and Links messages numbered up to
 * 51. Writing goes WriteTo → InternalWriteTo, and CalculateSize must count exactly the bytes
 * InternalWriteTo emits; parsing goes Parser or MergeFrom(CodedInputStream) → InternalMergeFrom.
 * Unrecognised fields are kept in _unknownFields so they survive a read-and-write round trip, and
 * Clone, Equals, GetHashCode and MergeFrom(other) all walk the same field list.
 */
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using SolreTro.DataTypes;
using DataTypes = SolreTro.DataTypes;

namespace SolreTro.ConfigurationPackage.Investigation.Dto;

/// <summary>
/// The debugger shows ToString's diagnostic JSON without surrounding quotes (nq). Instances are
/// mutable: parsing and merging change this object in place and reuse nested message instances that
/// are already present, and nothing here takes a lock.
/// </summary>
[DebuggerDisplay("{ToString(),nq}")]
public sealed class VirtualCurrencyAddress : IMessage<VirtualCurrencyAddress>, IMessage, System.IEquatable<VirtualCurrencyAddress>, IDeepCloneable<VirtualCurrencyAddress>, IBufferMessage
{
    /// <summary>
    /// Field numbers from the message schema. Each wire tag used further down is (field number
    /// &lt;&lt; 3) | wire type, so Blockchain (1) with length-delimited type 2 gives tag 10, and
    /// IsDeleted (9) with varint type 0 gives 72. The codecs, the writer and the reader's case
    /// labels hard-code those tags rather than deriving them from these constants, so a renumbering
    /// has to be carried into all three places.
    /// </summary>
    public const int BlockchainFieldNumber = 1;
    public const int CreatedDateFieldNumber = 2;
    public const int CustomIconUriFieldNumber = 3;
    public const int DescriptionFieldNumber = 4;
    public const int DetailDescriptionFieldNumber = 5;
    public const int DisplayDescriptionFieldNumber = 6;
    public const int EntityTypeDescriptionFieldNumber = 7;
    public const int IdFieldNumber = 8;
    public const int IsDeletedFieldNumber = 9;
    public const int OnlyOneWayDeconflictionFieldNumber = 10;
    public const int VirtualCurrencyNameFieldNumber = 11;
    public const int CourtActivityAttachmentLinkFieldNumber = 12;
    public const int EntityDocumentPageAnnotationLinksFieldNumber = 13;
    public const int SearchWarrantEntitiesPossiblePresentLinksFieldNumber = 14;
    public const int SearchWarrantEntitiesPresentLinksFieldNumber = 15;
    public const int AddressLinksFieldNumber = 16;
    public const int BoatLinksFieldNumber = 17;
    public const int BusinessLinksFieldNumber = 18;
    public const int DeviceIDLinksFieldNumber = 19;
    public const int EmailLinksFieldNumber = 20;
    public const int IMEILinksFieldNumber = 21;
    public const int IPAddressLinksFieldNumber = 22;
    public const int PersonLinksFieldNumber = 23;
    public const int PGPKeyLinksFieldNumber = 24;
    public const int PGPKeyIDLinksFieldNumber = 25;
    public const int PhoneNumberLinksFieldNumber = 26;
    public const int PlaneLinksFieldNumber = 27;
    public const int EntityLinksFieldNumber = 28;
    public const int RelatedEntityLinksFieldNumber = 29;
    public const int UserHandleLinksFieldNumber = 30;
    public const int VehicleLinksFieldNumber = 31;
    public const int VirtualCurrencyAddressLinksFieldNumber = 32;
    public const int WebAddressLinksFieldNumber = 33;
    public const int ActionItemLinksFieldNumber = 34;
    public const int EntityRoleTypeLinksFieldNumber = 35;
    public const int EntityIdentifierLinksFieldNumber = 36;
    public const int FactLinksFieldNumber = 37;
    public const int NoteLinksFieldNumber = 38;
    public const int InvestigationProjectLinkFieldNumber = 39;
    public const int InvestigationReportLinksFieldNumber = 40;
    public const int InvestigationReportParagraphLinksFieldNumber = 41;
    public const int TagLinksFieldNumber = 42;
    public const int JurorQuestionLinksFieldNumber = 43;
    public const int MailCoverItemFromLinksFieldNumber = 44;
    public const int MailCoverItemToLinksFieldNumber = 45;
    public const int EvidenceLinksFieldNumber = 46;
    public const int SearchWarrantSearchLocationLinksFieldNumber = 47;
    public const int SearchWarrantItemLinkFieldNumber = 48;
    public const int DocumentProductionRequestServedToLinksFieldNumber = 49;
    public const int UndercoverOperationEntitiesPossiblePresentLinksFieldNumber = 50;
    public const int UndercoverOperationEntitiesPresentLinksFieldNumber = 51;

    /// <summary>
    /// One parser shared by all callers; its factory yields an empty message, which parsing then
    /// fills through InternalMergeFrom.
    /// </summary>
    private static readonly MessageParser<VirtualCurrencyAddress> _parser = new MessageParser<VirtualCurrencyAddress>(() => new VirtualCurrencyAddress());

    /// <summary>
    /// Codecs for the seven wrapper-typed string fields, which go on the wire as a nested
    /// google.protobuf.StringValue. Each codec holds its full tag with wire type 2: 10 is field 1,
    /// 26 field 3, 34 field 4, 42 field 5, 50 field 6, 58 field 7 and 90 field 11. Because a
    /// wrapper can be absent, these properties are tested against null everywhere instead of
    /// against the empty string.
    /// </summary>
    private static readonly FieldCodec<string> _single_blockchain_codec = FieldCodec.ForClassWrapper<string>(10);
    private static readonly FieldCodec<string> _single_customIconUri_codec = FieldCodec.ForClassWrapper<string>(26);
    private static readonly FieldCodec<string> _single_description_codec = FieldCodec.ForClassWrapper<string>(34);
    private static readonly FieldCodec<string> _single_detailDescription_codec = FieldCodec.ForClassWrapper<string>(42);
    private static readonly FieldCodec<string> _single_displayDescription_codec = FieldCodec.ForClassWrapper<string>(50);
    private static readonly FieldCodec<string> _single_entityTypeDescription_codec = FieldCodec.ForClassWrapper<string>(58);
    private static readonly FieldCodec<string> _single_virtualCurrencyName_codec = FieldCodec.ForClassWrapper<string>(90);

    /// <summary>
    /// Fields whose tags the reader does not recognise. It stays null until the first such field
    /// arrives. It is then written back after the known fields, counted by CalculateSize, compared
    /// in Equals and mixed into GetHashCode.
    /// </summary>
    private UnknownFieldSet _unknownFields;

    /// <summary>
    /// Backing store for Id. It starts as the proto3 default empty string, and the setter rejects
    /// null, so a read of Id never returns null.
    /// </summary>
    private string id_ = "";

    public VirtualCurrencyAddress()
    {
    }

    /// <summary>
    /// Deep copy behind Clone. Strings are immutable, so they are shared. The Timestamp and every
    /// Link and Links are cloned, so a later merge or parse into the copy cannot reach the source's
    /// nested objects. A null nested field stays null through ?.Clone().
    /// </summary>
    public VirtualCurrencyAddress(VirtualCurrencyAddress other) : this()
    {
        Blockchain = other.Blockchain;
        CreatedDate = other.CreatedDate?.Clone();
        CustomIconUri = other.CustomIconUri;
        Description = other.Description;
        DetailDescription = other.DetailDescription;
        DisplayDescription = other.DisplayDescription;
        EntityTypeDescription = other.EntityTypeDescription;
        // This assigns the field directly and bypasses the setter's null check. other.id_ cannot
        // be null: it only ever holds the initial empty string, a value that passed that check, or
        // another instance's id_.
        id_ = other.id_;
        IsDeleted = other.IsDeleted;
        OnlyOneWayDeconfliction = other.OnlyOneWayDeconfliction;
        VirtualCurrencyName = other.VirtualCurrencyName;
        CourtActivityAttachmentLink = other.CourtActivityAttachmentLink?.Clone();
        EntityDocumentPageAnnotationLinks = other.EntityDocumentPageAnnotationLinks?.Clone();
        SearchWarrantEntitiesPossiblePresentLinks = other.SearchWarrantEntitiesPossiblePresentLinks?.Clone();
        SearchWarrantEntitiesPresentLinks = other.SearchWarrantEntitiesPresentLinks?.Clone();
        AddressLinks = other.AddressLinks?.Clone();
        BoatLinks = other.BoatLinks?.Clone();
        BusinessLinks = other.BusinessLinks?.Clone();
        DeviceIDLinks = other.DeviceIDLinks?.Clone();
        EmailLinks = other.EmailLinks?.Clone();
        IMEILinks = other.IMEILinks?.Clone();
        IPAddressLinks = other.IPAddressLinks?.Clone();
        PersonLinks = other.PersonLinks?.Clone();
        PGPKeyLinks = other.PGPKeyLinks?.Clone();
        PGPKeyIDLinks = other.PGPKeyIDLinks?.Clone();
        PhoneNumberLinks = other.PhoneNumberLinks?.Clone();
        PlaneLinks = other.PlaneLinks?.Clone();
        EntityLinks = other.EntityLinks?.Clone();
        RelatedEntityLinks = other.RelatedEntityLinks?.Clone();
        UserHandleLinks = other.UserHandleLinks?.Clone();
        VehicleLinks = other.VehicleLinks?.Clone();
        VirtualCurrencyAddressLinks = other.VirtualCurrencyAddressLinks?.Clone();
        WebAddressLinks = other.WebAddressLinks?.Clone();
        ActionItemLinks = other.ActionItemLinks?.Clone();
        EntityRoleTypeLinks = other.EntityRoleTypeLinks?.Clone();
        EntityIdentifierLinks = other.EntityIdentifierLinks?.Clone();
        FactLinks = other.FactLinks?.Clone();
        NoteLinks = other.NoteLinks?.Clone();
        InvestigationProjectLink = other.InvestigationProjectLink?.Clone();
        InvestigationReportLinks = other.InvestigationReportLinks?.Clone();
        InvestigationReportParagraphLinks = other.InvestigationReportParagraphLinks?.Clone();
        TagLinks = other.TagLinks?.Clone();
        JurorQuestionLinks = other.JurorQuestionLinks?.Clone();
        MailCoverItemFromLinks = other.MailCoverItemFromLinks?.Clone();
        MailCoverItemToLinks = other.MailCoverItemToLinks?.Clone();
        EvidenceLinks = other.EvidenceLinks?.Clone();
        SearchWarrantSearchLocationLinks = other.SearchWarrantSearchLocationLinks?.Clone();
        SearchWarrantItemLink = other.SearchWarrantItemLink?.Clone();
        DocumentProductionRequestServedToLinks = other.DocumentProductionRequestServedToLinks?.Clone();
        UndercoverOperationEntitiesPossiblePresentLinks = other.UndercoverOperationEntitiesPossiblePresentLinks?.Clone();
        UndercoverOperationEntitiesPresentLinks = other.UndercoverOperationEntitiesPresentLinks?.Clone();
        // Unrecognised fields are copied as well, so the clone compares equal to its source and
        // serializes the same fields.
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Static parsing entry point; for example, Parser.ParseFrom(bytes) builds a fresh instance
    /// with the factory above and fills it from the bytes.
    /// </summary>
    public static MessageParser<VirtualCurrencyAddress> Parser => _parser;

    /// <summary>
    /// Looked up by position as the first message type of
    /// VirtualCurrencyAddressReflection.Descriptor. That index has to keep pointing at this message
    /// for reflection and JSON formatting to describe the right fields.
    /// </summary>
    public static MessageDescriptor Descriptor => VirtualCurrencyAddressReflection.Descriptor.MessageTypes[0];

    MessageDescriptor IMessage.Descriptor => Descriptor;

    /// <summary>
    /// Nullable wrapper field: null means absent and nothing is written. An empty string is still
    /// written, compares unequal to null in Equals, and is treated as a real value when merging
    /// onto a null.
    /// </summary>
    public string Blockchain { get; set; }

    /// <summary>
    /// Nested Timestamp, where null means absent. MergeFrom and parsing merge into an existing
    /// instance instead of replacing it, so a reference taken from here can change under later
    /// merges.
    /// </summary>
    public Timestamp CreatedDate { get; set; }

    public string CustomIconUri { get; set; }

    public string Description { get; set; }

    public string DetailDescription { get; set; }

    public string DisplayDescription { get; set; }

    public string EntityTypeDescription { get; set; }

    /// <summary>
    /// Plain proto3 string, where empty means unset. It is skipped by the writer, the size count
    /// and the hash when empty, and MergeFrom(other) ignores an empty source Id.
    /// </summary>
    public string Id
    {
        get => id_;
        // Assigning null throws ArgumentNullException from ProtoPreconditions.CheckNotNull; use
        // the empty string to clear the value.
        set => id_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    /// <summary>
    /// Plain proto3 bool. False is the default and is never written, so a false value and an absent
    /// value read back identically.
    /// </summary>
    public bool IsDeleted { get; set; }

    public bool OnlyOneWayDeconfliction { get; set; }

    public string VirtualCurrencyName { get; set; }

    /// <summary>
    /// A single DataTypes.Link (the alias for SolreTro.DataTypes) rather than a Links collection.
    /// Fields 12, 39 and 48 are of this type, while the other message fields from 13 to 51 are
    /// Links.
    /// </summary>
    public DataTypes.Link CourtActivityAttachmentLink { get; set; }

    /// <summary>
    /// Every Links property is null until it is assigned, merged or parsed. Null is omitted on the
    /// wire. An assigned Links is written even if it holds nothing, so it never compares equal to
    /// null.
    /// </summary>
    public Links EntityDocumentPageAnnotationLinks { get; set; }

    public Links SearchWarrantEntitiesPossiblePresentLinks { get; set; }

    public Links SearchWarrantEntitiesPresentLinks { get; set; }

    public Links AddressLinks { get; set; }

    public Links BoatLinks { get; set; }

    public Links BusinessLinks { get; set; }

    public Links DeviceIDLinks { get; set; }

    public Links EmailLinks { get; set; }

    public Links IMEILinks { get; set; }

    public Links IPAddressLinks { get; set; }

    public Links PersonLinks { get; set; }

    public Links PGPKeyLinks { get; set; }

    public Links PGPKeyIDLinks { get; set; }

    public Links PhoneNumberLinks { get; set; }

    public Links PlaneLinks { get; set; }

    public Links EntityLinks { get; set; }

    public Links RelatedEntityLinks { get; set; }

    public Links UserHandleLinks { get; set; }

    public Links VehicleLinks { get; set; }

    public Links VirtualCurrencyAddressLinks { get; set; }

    public Links WebAddressLinks { get; set; }

    public Links ActionItemLinks { get; set; }

    public Links EntityRoleTypeLinks { get; set; }

    public Links EntityIdentifierLinks { get; set; }

    public Links FactLinks { get; set; }

    public Links NoteLinks { get; set; }

    public DataTypes.Link InvestigationProjectLink { get; set; }

    public Links InvestigationReportLinks { get; set; }

    public Links InvestigationReportParagraphLinks { get; set; }

    public Links TagLinks { get; set; }

    public Links JurorQuestionLinks { get; set; }

    public Links MailCoverItemFromLinks { get; set; }

    public Links MailCoverItemToLinks { get; set; }

    public Links EvidenceLinks { get; set; }

    public Links SearchWarrantSearchLocationLinks { get; set; }

    public DataTypes.Link SearchWarrantItemLink { get; set; }

    public Links DocumentProductionRequestServedToLinks { get; set; }

    public Links UndercoverOperationEntitiesPossiblePresentLinks { get; set; }

    public Links UndercoverOperationEntitiesPresentLinks { get; set; }

    /// <summary>
    /// Returns an independent deep copy through the copy constructor.
    /// </summary>
    public VirtualCurrencyAddress Clone()
    {
        return new VirtualCurrencyAddress(this);
    }

    /// <summary>
    /// Anything that is not a VirtualCurrencyAddress, including null, becomes null through the as
    /// cast and so compares unequal.
    /// </summary>
    public override bool Equals(object other)
    {
        return Equals(other as VirtualCurrencyAddress);
    }

    /// <summary>
    /// Compares field by field in declaration order and returns at the first difference. Strings
    /// use C#'s ordinal value equality, so null differs from the empty string. Nested messages go
    /// through object.Equals, which treats two nulls as equal, a null and a non-null as unequal,
    /// and otherwise defers to the nested type's Equals.
    /// </summary>
    public bool Equals(VirtualCurrencyAddress other)
    {
        if (other is null)
        {
            return false;
        }
        // The same instance is equal without walking every field.
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        if (Blockchain != other.Blockchain) return false;
        // Timestamp equality is by value through its own Equals, not by reference, so a clone's
        // CreatedDate matches the source's.
        if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
        if (CustomIconUri != other.CustomIconUri) return false;
        if (Description != other.Description) return false;
        if (DetailDescription != other.DetailDescription) return false;
        if (DisplayDescription != other.DisplayDescription) return false;
        if (EntityTypeDescription != other.EntityTypeDescription) return false;
        // Id is never null, so a plain string comparison suffices; "" and "" are equal, matching
        // the writer's view that an empty Id is unset.
        if (Id != other.Id) return false;
        if (IsDeleted != other.IsDeleted) return false;
        if (OnlyOneWayDeconfliction != other.OnlyOneWayDeconfliction) return false;
        if (VirtualCurrencyName != other.VirtualCurrencyName) return false;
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
        if (!object.Equals(EvidenceLinks, other.EvidenceLinks)) return false;
        if (!object.Equals(SearchWarrantSearchLocationLinks, other.SearchWarrantSearchLocationLinks)) return false;
        if (!object.Equals(SearchWarrantItemLink, other.SearchWarrantItemLink)) return false;
        if (!object.Equals(DocumentProductionRequestServedToLinks, other.DocumentProductionRequestServedToLinks)) return false;
        if (!object.Equals(UndercoverOperationEntitiesPossiblePresentLinks, other.UndercoverOperationEntitiesPossiblePresentLinks)) return false;
        if (!object.Equals(UndercoverOperationEntitiesPresentLinks, other.UndercoverOperationEntitiesPresentLinks)) return false;
        // Unrecognised fields are compared last. Two messages that differ only in fields this
        // class does not know still compare unequal, and a null set equals only a null set.
        return object.Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// XORs together the hashes of every set field, using the same presence tests as the writer:
    /// non-null references, a non-empty Id and true bools. Equal messages therefore hash alike, as
    /// long as each nested type's hash agrees with its Equals. XOR ignores order and lets equal
    /// contributions cancel. For example, if Description and DetailDescription are both "x", their
    /// identical string hashes wipe each other out and the result equals that of a message with
    /// neither set.
    /// </summary>
    public override int GetHashCode()
    {
        // Seed value. An entirely empty message hashes to 1.
        int hash = 1;
        if (Blockchain != null) hash ^= Blockchain.GetHashCode();
        if (CreatedDate != null) hash ^= CreatedDate.GetHashCode();
        if (CustomIconUri != null) hash ^= CustomIconUri.GetHashCode();
        if (Description != null) hash ^= Description.GetHashCode();
        if (DetailDescription != null) hash ^= DetailDescription.GetHashCode();
        if (DisplayDescription != null) hash ^= DisplayDescription.GetHashCode();
        if (EntityTypeDescription != null) hash ^= EntityTypeDescription.GetHashCode();
        // An empty Id adds nothing, so "" and the default hash the same, consistent with Equals.
        if (Id.Length != 0) hash ^= Id.GetHashCode();
        // A false flag contributes nothing; true XORs in true.GetHashCode().
        if (IsDeleted) hash ^= IsDeleted.GetHashCode();
        if (OnlyOneWayDeconfliction) hash ^= OnlyOneWayDeconfliction.GetHashCode();
        if (VirtualCurrencyName != null) hash ^= VirtualCurrencyName.GetHashCode();
        if (CourtActivityAttachmentLink != null) hash ^= CourtActivityAttachmentLink.GetHashCode();
        if (EntityDocumentPageAnnotationLinks != null) hash ^= EntityDocumentPageAnnotationLinks.GetHashCode();
        if (SearchWarrantEntitiesPossiblePresentLinks != null) hash ^= SearchWarrantEntitiesPossiblePresentLinks.GetHashCode();
        if (SearchWarrantEntitiesPresentLinks != null) hash ^= SearchWarrantEntitiesPresentLinks.GetHashCode();
        if (AddressLinks != null) hash ^= AddressLinks.GetHashCode();
        if (BoatLinks != null) hash ^= BoatLinks.GetHashCode();
        if (BusinessLinks != null) hash ^= BusinessLinks.GetHashCode();
        if (DeviceIDLinks != null) hash ^= DeviceIDLinks.GetHashCode();
        if (EmailLinks != null) hash ^= EmailLinks.GetHashCode();
        if (IMEILinks != null) hash ^= IMEILinks.GetHashCode();
        if (IPAddressLinks != null) hash ^= IPAddressLinks.GetHashCode();
        if (PersonLinks != null) hash ^= PersonLinks.GetHashCode();
        if (PGPKeyLinks != null) hash ^= PGPKeyLinks.GetHashCode();
        if (PGPKeyIDLinks != null) hash ^= PGPKeyIDLinks.GetHashCode();
        if (PhoneNumberLinks != null) hash ^= PhoneNumberLinks.GetHashCode();
        if (PlaneLinks != null) hash ^= PlaneLinks.GetHashCode();
        if (EntityLinks != null) hash ^= EntityLinks.GetHashCode();
        if (RelatedEntityLinks != null) hash ^= RelatedEntityLinks.GetHashCode();
        if (UserHandleLinks != null) hash ^= UserHandleLinks.GetHashCode();
        if (VehicleLinks != null) hash ^= VehicleLinks.GetHashCode();
        if (VirtualCurrencyAddressLinks != null) hash ^= VirtualCurrencyAddressLinks.GetHashCode();
        if (WebAddressLinks != null) hash ^= WebAddressLinks.GetHashCode();
        if (ActionItemLinks != null) hash ^= ActionItemLinks.GetHashCode();
        if (EntityRoleTypeLinks != null) hash ^= EntityRoleTypeLinks.GetHashCode();
        if (EntityIdentifierLinks != null) hash ^= EntityIdentifierLinks.GetHashCode();
        if (FactLinks != null) hash ^= FactLinks.GetHashCode();
        if (NoteLinks != null) hash ^= NoteLinks.GetHashCode();
        if (InvestigationProjectLink != null) hash ^= InvestigationProjectLink.GetHashCode();
        if (InvestigationReportLinks != null) hash ^= InvestigationReportLinks.GetHashCode();
        if (InvestigationReportParagraphLinks != null) hash ^= InvestigationReportParagraphLinks.GetHashCode();
        if (TagLinks != null) hash ^= TagLinks.GetHashCode();
        if (JurorQuestionLinks != null) hash ^= JurorQuestionLinks.GetHashCode();
        if (MailCoverItemFromLinks != null) hash ^= MailCoverItemFromLinks.GetHashCode();
        if (MailCoverItemToLinks != null) hash ^= MailCoverItemToLinks.GetHashCode();
        if (EvidenceLinks != null) hash ^= EvidenceLinks.GetHashCode();
        if (SearchWarrantSearchLocationLinks != null) hash ^= SearchWarrantSearchLocationLinks.GetHashCode();
        if (SearchWarrantItemLink != null) hash ^= SearchWarrantItemLink.GetHashCode();
        if (DocumentProductionRequestServedToLinks != null) hash ^= DocumentProductionRequestServedToLinks.GetHashCode();
        if (UndercoverOperationEntitiesPossiblePresentLinks != null) hash ^= UndercoverOperationEntitiesPossiblePresentLinks.GetHashCode();
        if (UndercoverOperationEntitiesPresentLinks != null) hash ^= UndercoverOperationEntitiesPresentLinks.GetHashCode();
        // Unknown fields feed the hash because Equals also compares them.
        if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    /// <summary>
    /// Produces diagnostic JSON through Google.Protobuf's JsonFormatter, which uses the Descriptor
    /// above to name the fields. This is also the text the debugger shows.
    /// </summary>
    public override string ToString()
    {
        return JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Public write entry point. WriteRawMessage reaches InternalWriteTo below through the
    /// IBufferMessage interface.
    /// </summary>
    public void WriteTo(CodedOutputStream output)
    {
        output.WriteRawMessage(this);
    }

    /// <summary>
    /// Emits the fields in ascending field-number order, each only when set, followed by any
    /// unknown fields. Every hard-coded tag here must match a case label in InternalMergeFrom and
    /// the tag size counted in CalculateSize; otherwise a round trip misreads the field or sends it
    /// into _unknownFields.
    /// </summary>
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        // The wrapper codec writes tag 10, a length and the nested wrapper holding the string.
        // Only null is skipped, so an empty Blockchain is still written and read back as empty
        // rather than null.
        if (Blockchain != null)
        {
            _single_blockchain_codec.WriteTagAndValue(ref output, Blockchain);
        }
        if (CreatedDate != null)
        {
            // Tag 18 is field 2 with wire type 2. WriteMessage puts a length prefix before the
            // Timestamp's own bytes.
            output.WriteRawTag(18);
            output.WriteMessage(CreatedDate);
        }
        if (CustomIconUri != null)
        {
            _single_customIconUri_codec.WriteTagAndValue(ref output, CustomIconUri);
        }
        if (Description != null)
        {
            _single_description_codec.WriteTagAndValue(ref output, Description);
        }
        if (DetailDescription != null)
        {
            _single_detailDescription_codec.WriteTagAndValue(ref output, DetailDescription);
        }
        if (DisplayDescription != null)
        {
            _single_displayDescription_codec.WriteTagAndValue(ref output, DisplayDescription);
        }
        if (EntityTypeDescription != null)
        {
            _single_entityTypeDescription_codec.WriteTagAndValue(ref output, EntityTypeDescription);
        }
        // Unlike the wrapper strings, Id is skipped when empty. Tag 66 is field 8 with wire type
        // 2, followed by a length-prefixed UTF-8 string.
        if (Id.Length != 0)
        {
            output.WriteRawTag(66);
            output.WriteString(Id);
        }
        // Tag 72 (field 9, varint) followed by a one-byte encoding of true. False is never
        // written.
        if (IsDeleted)
        {
            output.WriteRawTag(72);
            output.WriteBool(IsDeleted);
        }
        // Tag 80 is field 10 as a varint; as with IsDeleted, only true reaches the wire.
        if (OnlyOneWayDeconfliction)
        {
            output.WriteRawTag(80);
            output.WriteBool(OnlyOneWayDeconfliction);
        }
        if (VirtualCurrencyName != null)
        {
            _single_virtualCurrencyName_codec.WriteTagAndValue(ref output, VirtualCurrencyName);
        }
        // From here on every field is a nested message with wire type 2. Tags 98, 106, 114 and 122
        // cover fields 12 to 15 and still fit in a single byte.
        if (CourtActivityAttachmentLink != null)
        {
            output.WriteRawTag(98);
            output.WriteMessage(CourtActivityAttachmentLink);
        }
        if (EntityDocumentPageAnnotationLinks != null)
        {
            output.WriteRawTag(106);
            output.WriteMessage(EntityDocumentPageAnnotationLinks);
        }
        if (SearchWarrantEntitiesPossiblePresentLinks != null)
        {
            output.WriteRawTag(114);
            output.WriteMessage(SearchWarrantEntitiesPossiblePresentLinks);
        }
        if (SearchWarrantEntitiesPresentLinks != null)
        {
            output.WriteRawTag(122);
            output.WriteMessage(SearchWarrantEntitiesPresentLinks);
        }
        // Field 16 gives tag 16 << 3 | 2 = 130, which does not fit in seven bits, so it is written
        // as a two-byte varint. The low seven bits are 2, and with the continuation bit set that
        // byte is 130; then 130 >> 7 = 1. The first byte then climbs by 8 per field, up to 250 for
        // field 31.
        if (AddressLinks != null)
        {
            output.WriteRawTag(130, 1);
            output.WriteMessage(AddressLinks);
        }
        if (BoatLinks != null)
        {
            output.WriteRawTag(138, 1);
            output.WriteMessage(BoatLinks);
        }
        if (BusinessLinks != null)
        {
            output.WriteRawTag(146, 1);
            output.WriteMessage(BusinessLinks);
        }
        if (DeviceIDLinks != null)
        {
            output.WriteRawTag(154, 1);
            output.WriteMessage(DeviceIDLinks);
        }
        if (EmailLinks != null)
        {
            output.WriteRawTag(162, 1);
            output.WriteMessage(EmailLinks);
        }
        if (IMEILinks != null)
        {
            output.WriteRawTag(170, 1);
            output.WriteMessage(IMEILinks);
        }
        if (IPAddressLinks != null)
        {
            output.WriteRawTag(178, 1);
            output.WriteMessage(IPAddressLinks);
        }
        if (PersonLinks != null)
        {
            output.WriteRawTag(186, 1);
            output.WriteMessage(PersonLinks);
        }
        if (PGPKeyLinks != null)
        {
            output.WriteRawTag(194, 1);
            output.WriteMessage(PGPKeyLinks);
        }
        if (PGPKeyIDLinks != null)
        {
            output.WriteRawTag(202, 1);
            output.WriteMessage(PGPKeyIDLinks);
        }
        if (PhoneNumberLinks != null)
        {
            output.WriteRawTag(210, 1);
            output.WriteMessage(PhoneNumberLinks);
        }
        if (PlaneLinks != null)
        {
            output.WriteRawTag(218, 1);
            output.WriteMessage(PlaneLinks);
        }
        if (EntityLinks != null)
        {
            output.WriteRawTag(226, 1);
            output.WriteMessage(EntityLinks);
        }
        if (RelatedEntityLinks != null)
        {
            output.WriteRawTag(234, 1);
            output.WriteMessage(RelatedEntityLinks);
        }
        if (UserHandleLinks != null)
        {
            output.WriteRawTag(242, 1);
            output.WriteMessage(UserHandleLinks);
        }
        if (VehicleLinks != null)
        {
            output.WriteRawTag(250, 1);
            output.WriteMessage(VehicleLinks);
        }
        // Field 32 gives 32 << 3 | 2 = 258. Its low seven bits are again 2, giving 130, and 258 >>
        // 7 = 2, hence the bytes 130, 2. The first byte climbs by 8 per field up to 250 for field
        // 47.
        if (VirtualCurrencyAddressLinks != null)
        {
            output.WriteRawTag(130, 2);
            output.WriteMessage(VirtualCurrencyAddressLinks);
        }
        if (WebAddressLinks != null)
        {
            output.WriteRawTag(138, 2);
            output.WriteMessage(WebAddressLinks);
        }
        if (ActionItemLinks != null)
        {
            output.WriteRawTag(146, 2);
            output.WriteMessage(ActionItemLinks);
        }
        if (EntityRoleTypeLinks != null)
        {
            output.WriteRawTag(154, 2);
            output.WriteMessage(EntityRoleTypeLinks);
        }
        if (EntityIdentifierLinks != null)
        {
            output.WriteRawTag(162, 2);
            output.WriteMessage(EntityIdentifierLinks);
        }
        if (FactLinks != null)
        {
            output.WriteRawTag(170, 2);
            output.WriteMessage(FactLinks);
        }
        if (NoteLinks != null)
        {
            output.WriteRawTag(178, 2);
            output.WriteMessage(NoteLinks);
        }
        if (InvestigationProjectLink != null)
        {
            output.WriteRawTag(186, 2);
            output.WriteMessage(InvestigationProjectLink);
        }
        if (InvestigationReportLinks != null)
        {
            output.WriteRawTag(194, 2);
            output.WriteMessage(InvestigationReportLinks);
        }
        if (InvestigationReportParagraphLinks != null)
        {
            output.WriteRawTag(202, 2);
            output.WriteMessage(InvestigationReportParagraphLinks);
        }
        if (TagLinks != null)
        {
            output.WriteRawTag(210, 2);
            output.WriteMessage(TagLinks);
        }
        if (JurorQuestionLinks != null)
        {
            output.WriteRawTag(218, 2);
            output.WriteMessage(JurorQuestionLinks);
        }
        if (MailCoverItemFromLinks != null)
        {
            output.WriteRawTag(226, 2);
            output.WriteMessage(MailCoverItemFromLinks);
        }
        if (MailCoverItemToLinks != null)
        {
            output.WriteRawTag(234, 2);
            output.WriteMessage(MailCoverItemToLinks);
        }
        if (EvidenceLinks != null)
        {
            output.WriteRawTag(242, 2);
            output.WriteMessage(EvidenceLinks);
        }
        if (SearchWarrantSearchLocationLinks != null)
        {
            output.WriteRawTag(250, 2);
            output.WriteMessage(SearchWarrantSearchLocationLinks);
        }
        // Field 48 gives 48 << 3 | 2 = 386, written as bytes 130, 3. Fields 49 to 51 follow as
        // 138, 146 and 154, each with second byte 3.
        if (SearchWarrantItemLink != null)
        {
            output.WriteRawTag(130, 3);
            output.WriteMessage(SearchWarrantItemLink);
        }
        if (DocumentProductionRequestServedToLinks != null)
        {
            output.WriteRawTag(138, 3);
            output.WriteMessage(DocumentProductionRequestServedToLinks);
        }
        if (UndercoverOperationEntitiesPossiblePresentLinks != null)
        {
            output.WriteRawTag(146, 3);
            output.WriteMessage(UndercoverOperationEntitiesPossiblePresentLinks);
        }
        if (UndercoverOperationEntitiesPresentLinks != null)
        {
            output.WriteRawTag(154, 3);
            output.WriteMessage(UndercoverOperationEntitiesPresentLinks);
        }
        // Unknown fields are appended after every known one; a null set writes nothing.
        _unknownFields?.WriteTo(ref output);
    }

    /// <summary>
    /// Returns the exact number of bytes InternalWriteTo would emit, using the same presence test
    /// for each field. A nested message costs its tag bytes plus ComputeMessageSize, which covers
    /// both the length varint and the message body. A mismatch with the writer would break the
    /// length prefix an enclosing message writes from this value.
    /// </summary>
    public int CalculateSize()
    {
        int size = 0;
        // The wrapper codec's CalculateSizeWithTag already includes its own tag 10 and length
        // prefix, so no separate tag byte is added on these lines.
        if (Blockchain != null) size += _single_blockchain_codec.CalculateSizeWithTag(Blockchain);
        // The 1 is the single tag byte 18. ComputeMessageSize adds the length varint and the
        // Timestamp's own size.
        if (CreatedDate != null) size += 1 + CodedOutputStream.ComputeMessageSize(CreatedDate);
        if (CustomIconUri != null) size += _single_customIconUri_codec.CalculateSizeWithTag(CustomIconUri);
        if (Description != null) size += _single_description_codec.CalculateSizeWithTag(Description);
        if (DetailDescription != null) size += _single_detailDescription_codec.CalculateSizeWithTag(DetailDescription);
        if (DisplayDescription != null) size += _single_displayDescription_codec.CalculateSizeWithTag(DisplayDescription);
        if (EntityTypeDescription != null) size += _single_entityTypeDescription_codec.CalculateSizeWithTag(EntityTypeDescription);
        // One tag byte (66) plus ComputeStringSize, which counts the length prefix and the UTF-8
        // bytes. For example, Id "abc" gives 1 + 1 + 3 = 5.
        if (Id.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Id);
        // Tag byte 72 plus a one-byte varint for true makes 2 bytes; the same holds for the next
        // flag with tag 80.
        if (IsDeleted) size += 2;
        if (OnlyOneWayDeconfliction) size += 2;
        if (VirtualCurrencyName != null) size += _single_virtualCurrencyName_codec.CalculateSizeWithTag(VirtualCurrencyName);
        // Fields 12 to 15 have one-byte tags (98 to 122), so they add 1 rather than 2.
        if (CourtActivityAttachmentLink != null) size += 1 + CodedOutputStream.ComputeMessageSize(CourtActivityAttachmentLink);
        if (EntityDocumentPageAnnotationLinks != null) size += 1 + CodedOutputStream.ComputeMessageSize(EntityDocumentPageAnnotationLinks);
        if (SearchWarrantEntitiesPossiblePresentLinks != null) size += 1 + CodedOutputStream.ComputeMessageSize(SearchWarrantEntitiesPossiblePresentLinks);
        if (SearchWarrantEntitiesPresentLinks != null) size += 1 + CodedOutputStream.ComputeMessageSize(SearchWarrantEntitiesPresentLinks);
        // From field 16 onward tags take two bytes, matching the two-byte raw tags written above.
        // For example, an AddressLinks whose own size is 5 adds 2 + 1 + 5 = 8: tag, length byte,
        // body.
        if (AddressLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(AddressLinks);
        if (BoatLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(BoatLinks);
        if (BusinessLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(BusinessLinks);
        if (DeviceIDLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(DeviceIDLinks);
        if (EmailLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(EmailLinks);
        if (IMEILinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(IMEILinks);
        if (IPAddressLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(IPAddressLinks);
        if (PersonLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(PersonLinks);
        if (PGPKeyLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(PGPKeyLinks);
        if (PGPKeyIDLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(PGPKeyIDLinks);
        if (PhoneNumberLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(PhoneNumberLinks);
        if (PlaneLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(PlaneLinks);
        if (EntityLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(EntityLinks);
        if (RelatedEntityLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(RelatedEntityLinks);
        if (UserHandleLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(UserHandleLinks);
        if (VehicleLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(VehicleLinks);
        if (VirtualCurrencyAddressLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(VirtualCurrencyAddressLinks);
        if (WebAddressLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(WebAddressLinks);
        if (ActionItemLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(ActionItemLinks);
        if (EntityRoleTypeLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(EntityRoleTypeLinks);
        if (EntityIdentifierLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(EntityIdentifierLinks);
        if (FactLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(FactLinks);
        if (NoteLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(NoteLinks);
        if (InvestigationProjectLink != null) size += 2 + CodedOutputStream.ComputeMessageSize(InvestigationProjectLink);
        if (InvestigationReportLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(InvestigationReportLinks);
        if (InvestigationReportParagraphLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(InvestigationReportParagraphLinks);
        if (TagLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(TagLinks);
        if (JurorQuestionLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(JurorQuestionLinks);
        if (MailCoverItemFromLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(MailCoverItemFromLinks);
        if (MailCoverItemToLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(MailCoverItemToLinks);
        if (EvidenceLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(EvidenceLinks);
        if (SearchWarrantSearchLocationLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(SearchWarrantSearchLocationLinks);
        if (SearchWarrantItemLink != null) size += 2 + CodedOutputStream.ComputeMessageSize(SearchWarrantItemLink);
        if (DocumentProductionRequestServedToLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(DocumentProductionRequestServedToLinks);
        if (UndercoverOperationEntitiesPossiblePresentLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(UndercoverOperationEntitiesPossiblePresentLinks);
        if (UndercoverOperationEntitiesPresentLinks != null) size += 2 + CodedOutputStream.ComputeMessageSize(UndercoverOperationEntitiesPresentLinks);
        // Unknown fields report their own encoded size, including their tags.
        if (_unknownFields != null) size += _unknownFields.CalculateSize();
        return size;
    }

    /// <summary>
    /// Merges another message into this one in place, protobuf style. Set values in other overwrite
    /// this message's values, unset ones leave them alone, and nested messages are merged into the
    /// existing instances rather than replaced. A null other does nothing.
    /// </summary>
    public void MergeFrom(VirtualCurrencyAddress other)
    {
        if (other == null)
        {
            return;
        }
        // A wrapper string in other wins when it is non-null and either this side is null or
        // other's value is non-empty. Examples: "a" merged with "b" gives "b"; "a" merged with ""
        // stays "a"; null merged with "" becomes ""; when other's value is null, nothing changes.
        if (other.Blockchain != null && (Blockchain == null || other.Blockchain != ""))
        {
            Blockchain = other.Blockchain;
        }
        // A Timestamp is created only when this side has none, and the source is then merged into
        // it. An existing Timestamp is updated in place, so any outside reference to it sees the
        // change.
        if (other.CreatedDate != null)
        {
            CreatedDate ??= new Timestamp();
            CreatedDate.MergeFrom(other.CreatedDate);
        }
        if (other.CustomIconUri != null && (CustomIconUri == null || other.CustomIconUri != ""))
        {
            CustomIconUri = other.CustomIconUri;
        }
        if (other.Description != null && (Description == null || other.Description != ""))
        {
            Description = other.Description;
        }
        if (other.DetailDescription != null && (DetailDescription == null || other.DetailDescription != ""))
        {
            DetailDescription = other.DetailDescription;
        }
        if (other.DisplayDescription != null && (DisplayDescription == null || other.DisplayDescription != ""))
        {
            DisplayDescription = other.DisplayDescription;
        }
        if (other.EntityTypeDescription != null && (EntityTypeDescription == null || other.EntityTypeDescription != ""))
        {
            EntityTypeDescription = other.EntityTypeDescription;
        }
        // An empty Id in other counts as unset and is ignored, so merging can only change Id to a
        // non-empty value.
        if (other.Id.Length != 0)
        {
            Id = other.Id;
        }
        // Only true is copied. Merging can set a flag but never reset it from true to false; the
        // same holds for OnlyOneWayDeconfliction below.
        if (other.IsDeleted)
        {
            IsDeleted = other.IsDeleted;
        }
        if (other.OnlyOneWayDeconfliction)
        {
            OnlyOneWayDeconfliction = other.OnlyOneWayDeconfliction;
        }
        if (other.VirtualCurrencyName != null && (VirtualCurrencyName == null || other.VirtualCurrencyName != ""))
        {
            VirtualCurrencyName = other.VirtualCurrencyName;
        }
        // The same create-if-missing-then-merge pattern covers every Link and Links field below.
        // Because the target instance is reused, how the contents of two Links combine is decided
        // by Links.MergeFrom, not by plain assignment.
        if (other.CourtActivityAttachmentLink != null)
        {
            CourtActivityAttachmentLink ??= new DataTypes.Link();
            CourtActivityAttachmentLink.MergeFrom(other.CourtActivityAttachmentLink);
        }
        if (other.EntityDocumentPageAnnotationLinks != null)
        {
            EntityDocumentPageAnnotationLinks ??= new Links();
            EntityDocumentPageAnnotationLinks.MergeFrom(other.EntityDocumentPageAnnotationLinks);
        }
        if (other.SearchWarrantEntitiesPossiblePresentLinks != null)
        {
            SearchWarrantEntitiesPossiblePresentLinks ??= new Links();
            SearchWarrantEntitiesPossiblePresentLinks.MergeFrom(other.SearchWarrantEntitiesPossiblePresentLinks);
        }
        if (other.SearchWarrantEntitiesPresentLinks != null)
        {
            SearchWarrantEntitiesPresentLinks ??= new Links();
            SearchWarrantEntitiesPresentLinks.MergeFrom(other.SearchWarrantEntitiesPresentLinks);
        }
        if (other.AddressLinks != null)
        {
            AddressLinks ??= new Links();
            AddressLinks.MergeFrom(other.AddressLinks);
        }
        if (other.BoatLinks != null)
        {
            BoatLinks ??= new Links();
            BoatLinks.MergeFrom(other.BoatLinks);
        }
        if (other.BusinessLinks != null)
        {
            BusinessLinks ??= new Links();
            BusinessLinks.MergeFrom(other.BusinessLinks);
        }
        if (other.DeviceIDLinks != null)
        {
            DeviceIDLinks ??= new Links();
            DeviceIDLinks.MergeFrom(other.DeviceIDLinks);
        }
        if (other.EmailLinks != null)
        {
            EmailLinks ??= new Links();
            EmailLinks.MergeFrom(other.EmailLinks);
        }
        if (other.IMEILinks != null)
        {
            IMEILinks ??= new Links();
            IMEILinks.MergeFrom(other.IMEILinks);
        }
        if (other.IPAddressLinks != null)
        {
            IPAddressLinks ??= new Links();
            IPAddressLinks.MergeFrom(other.IPAddressLinks);
        }
        if (other.PersonLinks != null)
        {
            PersonLinks ??= new Links();
            PersonLinks.MergeFrom(other.PersonLinks);
        }
        if (other.PGPKeyLinks != null)
        {
            PGPKeyLinks ??= new Links();
            PGPKeyLinks.MergeFrom(other.PGPKeyLinks);
        }
        if (other.PGPKeyIDLinks != null)
        {
            PGPKeyIDLinks ??= new Links();
            PGPKeyIDLinks.MergeFrom(other.PGPKeyIDLinks);
        }
        if (other.PhoneNumberLinks != null)
        {
            PhoneNumberLinks ??= new Links();
            PhoneNumberLinks.MergeFrom(other.PhoneNumberLinks);
        }
        if (other.PlaneLinks != null)
        {
            PlaneLinks ??= new Links();
            PlaneLinks.MergeFrom(other.PlaneLinks);
        }
        if (other.EntityLinks != null)
        {
            EntityLinks ??= new Links();
            EntityLinks.MergeFrom(other.EntityLinks);
        }
        if (other.RelatedEntityLinks != null)
        {
            RelatedEntityLinks ??= new Links();
            RelatedEntityLinks.MergeFrom(other.RelatedEntityLinks);
        }
        if (other.UserHandleLinks != null)
        {
            UserHandleLinks ??= new Links();
            UserHandleLinks.MergeFrom(other.UserHandleLinks);
        }
        if (other.VehicleLinks != null)
        {
            VehicleLinks ??= new Links();
            VehicleLinks.MergeFrom(other.VehicleLinks);
        }
        if (other.VirtualCurrencyAddressLinks != null)
        {
            VirtualCurrencyAddressLinks ??= new Links();
            VirtualCurrencyAddressLinks.MergeFrom(other.VirtualCurrencyAddressLinks);
        }
        if (other.WebAddressLinks != null)
        {
            WebAddressLinks ??= new Links();
            WebAddressLinks.MergeFrom(other.WebAddressLinks);
        }
        if (other.ActionItemLinks != null)
        {
            ActionItemLinks ??= new Links();
            ActionItemLinks.MergeFrom(other.ActionItemLinks);
        }
        if (other.EntityRoleTypeLinks != null)
        {
            EntityRoleTypeLinks ??= new Links();
            EntityRoleTypeLinks.MergeFrom(other.EntityRoleTypeLinks);
        }
        if (other.EntityIdentifierLinks != null)
        {
            EntityIdentifierLinks ??= new Links();
            EntityIdentifierLinks.MergeFrom(other.EntityIdentifierLinks);
        }
        if (other.FactLinks != null)
        {
            FactLinks ??= new Links();
            FactLinks.MergeFrom(other.FactLinks);
        }
        if (other.NoteLinks != null)
        {
            NoteLinks ??= new Links();
            NoteLinks.MergeFrom(other.NoteLinks);
        }
        if (other.InvestigationProjectLink != null)
        {
            InvestigationProjectLink ??= new DataTypes.Link();
            InvestigationProjectLink.MergeFrom(other.InvestigationProjectLink);
        }
        if (other.InvestigationReportLinks != null)
        {
            InvestigationReportLinks ??= new Links();
            InvestigationReportLinks.MergeFrom(other.InvestigationReportLinks);
        }
        if (other.InvestigationReportParagraphLinks != null)
        {
            InvestigationReportParagraphLinks ??= new Links();
            InvestigationReportParagraphLinks.MergeFrom(other.InvestigationReportParagraphLinks);
        }
        if (other.TagLinks != null)
        {
            TagLinks ??= new Links();
            TagLinks.MergeFrom(other.TagLinks);
        }
        if (other.JurorQuestionLinks != null)
        {
            JurorQuestionLinks ??= new Links();
            JurorQuestionLinks.MergeFrom(other.JurorQuestionLinks);
        }
        if (other.MailCoverItemFromLinks != null)
        {
            MailCoverItemFromLinks ??= new Links();
            MailCoverItemFromLinks.MergeFrom(other.MailCoverItemFromLinks);
        }
        if (other.MailCoverItemToLinks != null)
        {
            MailCoverItemToLinks ??= new Links();
            MailCoverItemToLinks.MergeFrom(other.MailCoverItemToLinks);
        }
        if (other.EvidenceLinks != null)
        {
            EvidenceLinks ??= new Links();
            EvidenceLinks.MergeFrom(other.EvidenceLinks);
        }
        if (other.SearchWarrantSearchLocationLinks != null)
        {
            SearchWarrantSearchLocationLinks ??= new Links();
            SearchWarrantSearchLocationLinks.MergeFrom(other.SearchWarrantSearchLocationLinks);
        }
        if (other.SearchWarrantItemLink != null)
        {
            SearchWarrantItemLink ??= new DataTypes.Link();
            SearchWarrantItemLink.MergeFrom(other.SearchWarrantItemLink);
        }
        if (other.DocumentProductionRequestServedToLinks != null)
        {
            DocumentProductionRequestServedToLinks ??= new Links();
            DocumentProductionRequestServedToLinks.MergeFrom(other.DocumentProductionRequestServedToLinks);
        }
        if (other.UndercoverOperationEntitiesPossiblePresentLinks != null)
        {
            UndercoverOperationEntitiesPossiblePresentLinks ??= new Links();
            UndercoverOperationEntitiesPossiblePresentLinks.MergeFrom(other.UndercoverOperationEntitiesPossiblePresentLinks);
        }
        if (other.UndercoverOperationEntitiesPresentLinks != null)
        {
            UndercoverOperationEntitiesPresentLinks ??= new Links();
            UndercoverOperationEntitiesPresentLinks.MergeFrom(other.UndercoverOperationEntitiesPresentLinks);
        }
        // Unknown fields from other are combined with this message's set. The result is stored
        // back because UnknownFieldSet.MergeFrom can return a different set, for instance when
        // this side had none.
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Parses binary input into this message; ReadRawMessage forwards to InternalMergeFrom. Fields
    /// already set here are overwritten or merged, not cleared first, so parsing into a used
    /// instance layers the new data over the old.
    /// </summary>
    public void MergeFrom(CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tag after tag until ReadTag returns 0 at the end of this message's data. Fields may
    /// arrive in any order and may repeat: a later scalar overwrites an earlier one, and a repeated
    /// message field merges into the instance created the first time. Each case label is the full
    /// decoded tag, so it must equal the tag InternalWriteTo writes for that field.
    /// </summary>
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            // Scratch variable shared by the wrapper-string cases.
            string text;
            switch (tag)
            {
                case 10:
                    text = _single_blockchain_codec.Read(ref input);
                    // Same rule as MergeFrom(other): a decoded empty value replaces only a null.
                    // An earlier non-empty Blockchain therefore survives a later empty one in the
                    // same input, while a lone empty value turns null into "".
                    if (Blockchain == null || text != "") Blockchain = text;
                    break;
                // Tag 18, the CreatedDate Timestamp. A second occurrence merges into the first one
                // rather than replacing it.
                case 18:
                    CreatedDate ??= new Timestamp();
                    input.ReadMessage(CreatedDate);
                    break;
                case 26:
                    text = _single_customIconUri_codec.Read(ref input);
                    if (CustomIconUri == null || text != "") CustomIconUri = text;
                    break;
                case 34:
                    text = _single_description_codec.Read(ref input);
                    if (Description == null || text != "") Description = text;
                    break;
                case 42:
                    text = _single_detailDescription_codec.Read(ref input);
                    if (DetailDescription == null || text != "") DetailDescription = text;
                    break;
                case 50:
                    text = _single_displayDescription_codec.Read(ref input);
                    if (DisplayDescription == null || text != "") DisplayDescription = text;
                    break;
                case 58:
                    text = _single_entityTypeDescription_codec.Read(ref input);
                    if (EntityTypeDescription == null || text != "") EntityTypeDescription = text;
                    break;
                // Unlike MergeFrom(other), an empty Id read from the wire does overwrite the
                // current Id. ReadString returns a non-null string, so the setter's null check
                // cannot fail here.
                case 66:
                    Id = input.ReadString();
                    break;
                // A decoded bool overwrites the flag even when it is false, unlike
                // MergeFrom(other), which only copies true.
                case 72:
                    IsDeleted = input.ReadBool();
                    break;
                case 80:
                    OnlyOneWayDeconfliction = input.ReadBool();
                    break;
                case 90:
                    text = _single_virtualCurrencyName_codec.Read(ref input);
                    if (VirtualCurrencyName == null || text != "") VirtualCurrencyName = text;
                    break;
                // Tag 98 is field 12, the first single Link. Like every message case below, it
                // creates the instance only if it is missing and then reads the length-prefixed
                // body into it.
                case 98:
                    CourtActivityAttachmentLink ??= new DataTypes.Link();
                    input.ReadMessage(CourtActivityAttachmentLink);
                    break;
                case 106:
                    EntityDocumentPageAnnotationLinks ??= new Links();
                    input.ReadMessage(EntityDocumentPageAnnotationLinks);
                    break;
                case 114:
                    SearchWarrantEntitiesPossiblePresentLinks ??= new Links();
                    input.ReadMessage(SearchWarrantEntitiesPossiblePresentLinks);
                    break;
                case 122:
                    SearchWarrantEntitiesPresentLinks ??= new Links();
                    input.ReadMessage(SearchWarrantEntitiesPresentLinks);
                    break;
                // ReadTag has already combined the two bytes 130, 1: (1 << 7) | 2 = 130, which is
                // field 16 with wire type 2. Cases up to 250 (field 31) decode the same way.
                case 130:
                    AddressLinks ??= new Links();
                    input.ReadMessage(AddressLinks);
                    break;
                case 138:
                    BoatLinks ??= new Links();
                    input.ReadMessage(BoatLinks);
                    break;
                case 146:
                    BusinessLinks ??= new Links();
                    input.ReadMessage(BusinessLinks);
                    break;
                case 154:
                    DeviceIDLinks ??= new Links();
                    input.ReadMessage(DeviceIDLinks);
                    break;
                case 162:
                    EmailLinks ??= new Links();
                    input.ReadMessage(EmailLinks);
                    break;
                case 170:
                    IMEILinks ??= new Links();
                    input.ReadMessage(IMEILinks);
                    break;
                case 178:
                    IPAddressLinks ??= new Links();
                    input.ReadMessage(IPAddressLinks);
                    break;
                case 186:
                    PersonLinks ??= new Links();
                    input.ReadMessage(PersonLinks);
                    break;
                case 194:
                    PGPKeyLinks ??= new Links();
                    input.ReadMessage(PGPKeyLinks);
                    break;
                case 202:
                    PGPKeyIDLinks ??= new Links();
                    input.ReadMessage(PGPKeyIDLinks);
                    break;
                case 210:
                    PhoneNumberLinks ??= new Links();
                    input.ReadMessage(PhoneNumberLinks);
                    break;
                case 218:
                    PlaneLinks ??= new Links();
                    input.ReadMessage(PlaneLinks);
                    break;
                case 226:
                    EntityLinks ??= new Links();
                    input.ReadMessage(EntityLinks);
                    break;
                case 234:
                    RelatedEntityLinks ??= new Links();
                    input.ReadMessage(RelatedEntityLinks);
                    break;
                case 242:
                    UserHandleLinks ??= new Links();
                    input.ReadMessage(UserHandleLinks);
                    break;
                case 250:
                    VehicleLinks ??= new Links();
                    input.ReadMessage(VehicleLinks);
                    break;
                // 258 comes from the bytes 130, 2: (2 << 7) | 2 = 258, which is field 32 with wire
                // type 2.
                case 258:
                    VirtualCurrencyAddressLinks ??= new Links();
                    input.ReadMessage(VirtualCurrencyAddressLinks);
                    break;
                case 266:
                    WebAddressLinks ??= new Links();
                    input.ReadMessage(WebAddressLinks);
                    break;
                case 274:
                    ActionItemLinks ??= new Links();
                    input.ReadMessage(ActionItemLinks);
                    break;
                case 282:
                    EntityRoleTypeLinks ??= new Links();
                    input.ReadMessage(EntityRoleTypeLinks);
                    break;
                case 290:
                    EntityIdentifierLinks ??= new Links();
                    input.ReadMessage(EntityIdentifierLinks);
                    break;
                case 298:
                    FactLinks ??= new Links();
                    input.ReadMessage(FactLinks);
                    break;
                case 306:
                    NoteLinks ??= new Links();
                    input.ReadMessage(NoteLinks);
                    break;
                case 314:
                    InvestigationProjectLink ??= new DataTypes.Link();
                    input.ReadMessage(InvestigationProjectLink);
                    break;
                case 322:
                    InvestigationReportLinks ??= new Links();
                    input.ReadMessage(InvestigationReportLinks);
                    break;
                case 330:
                    InvestigationReportParagraphLinks ??= new Links();
                    input.ReadMessage(InvestigationReportParagraphLinks);
                    break;
                case 338:
                    TagLinks ??= new Links();
                    input.ReadMessage(TagLinks);
                    break;
                case 346:
                    JurorQuestionLinks ??= new Links();
                    input.ReadMessage(JurorQuestionLinks);
                    break;
                case 354:
                    MailCoverItemFromLinks ??= new Links();
                    input.ReadMessage(MailCoverItemFromLinks);
                    break;
                case 362:
                    MailCoverItemToLinks ??= new Links();
                    input.ReadMessage(MailCoverItemToLinks);
                    break;
                case 370:
                    EvidenceLinks ??= new Links();
                    input.ReadMessage(EvidenceLinks);
                    break;
                case 378:
                    SearchWarrantSearchLocationLinks ??= new Links();
                    input.ReadMessage(SearchWarrantSearchLocationLinks);
                    break;
                // 386 = (3 << 7) | 2, from the bytes 130, 3. That is field 48, the single
                // SearchWarrantItemLink.
                case 386:
                    SearchWarrantItemLink ??= new DataTypes.Link();
                    input.ReadMessage(SearchWarrantItemLink);
                    break;
                case 394:
                    DocumentProductionRequestServedToLinks ??= new Links();
                    input.ReadMessage(DocumentProductionRequestServedToLinks);
                    break;
                case 402:
                    UndercoverOperationEntitiesPossiblePresentLinks ??= new Links();
                    input.ReadMessage(UndercoverOperationEntitiesPossiblePresentLinks);
                    break;
                case 410:
                    UndercoverOperationEntitiesPresentLinks ??= new Links();
                    input.ReadMessage(UndercoverOperationEntitiesPresentLinks);
                    break;
                // Any other tag goes into _unknownFields so it is kept and written back rather
                // than dropped. This includes a known field number with an unexpected wire type,
                // such as field 9 as length-delimited (tag 74).
                default:
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
        }
    }
}
