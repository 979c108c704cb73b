/*
 * Holds one search warrant plan as a protobuf message and converts it to and from the protobuf
 * binary format. Six text fields use nullable string wrappers, so null ("not set") is kept apart
 * from an empty string; Id is a plain string that defaults to "", IsDeleted is a plain bool, and
 * the remaining fields are nested messages. Writing goes from WriteTo into InternalWriteTo, and
 * CalculateSize must give the same byte count. Parsing goes from MergeFrom(CodedInputStream) or
 * the static Parser into InternalMergeFrom. Tags the reader does not recognise are kept in
 * _unknownFields and are written back, compared and hashed along with the known fields.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;

namespace SolreTro.ConfigurationPackage.Investigation.Dto
{
    /// <summary>
    /// The debugger shows the message's JSON diagnostic text from ToString instead of the bare type
    /// name.
    /// </summary>
    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class SearchWarrantPlan : IMessage<SearchWarrantPlan>, IMessage, IEquatable<SearchWarrantPlan>, IDeepCloneable<SearchWarrantPlan>, IBufferMessage
    {
        /// <summary>
        /// Holds fields read with tags this class has no case for. It stays null until the first
        /// such field arrives and is kept so that a parse-then-write round trip does not drop them.
        /// </summary>
        private UnknownFieldSet _unknownFields;
        /// <summary>
        /// Field numbers fix the wire format: each tag used below is fieldNumber * 8 + wire type,
        /// e.g. CreatedDate gives 1 * 8 + 2 = 10. The read and write code uses literal tags, not
        /// these constants, so changing a number here alone changes nothing on the wire.
        /// </summary>
        public const int CreatedDateFieldNumber = 1;
        public const int ExecutionTimeFieldNumber = 5;
        public const int IdFieldNumber = 6;
        public const int IsDeletedFieldNumber = 7;
        public const int ObjectiveFieldNumber = 8;
        public const int OtherPertinentInformationFieldNumber = 9;
        public const int PlanofActionFieldNumber = 10;
        public const int StagingTimeFieldNumber = 11;
        public const int EntitiesPossiblePresentLinksFieldNumber = 12;
        public const int NearestMedicalFacilityLinkFieldNumber = 13;
        public const int NearestMedicalFacilityAddressLinkFieldNumber = 14;
        public const int SearchWarrantLinkFieldNumber = 15;
        public const int SearchWarrantPersonLinksFieldNumber = 16;
        public const int StagingLocationLinkFieldNumber = 17;
        /// <summary>
        /// Wrapper-backed strings: null means the field is absent and is skipped on write. Unlike
        /// Id, their setters accept null.
        /// </summary>
        private string customIconUri_;
        private string detailDescription_;
        private string displayDescription_;
        /// <summary>
        /// Plain proto3 string: it starts as "" and the Id setter rejects null, so Id.Length can be
        /// read without a null check.
        /// </summary>
        private string id_ = "";
        private bool isDeleted_;
        /// <summary>
        /// Nested messages where null means not set; cloning, merging and parsing create or copy
        /// them only when the source has one.
        /// </summary>
        private Timestamp createdDate_;
        private global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset executionTime_;
        private global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset stagingTime_;
        private global::SolreTro.DataTypes.Links entitiesPossiblePresentLinks_;
        private global::SolreTro.DataTypes.Link nearestMedicalFacilityLink_;
        private global::SolreTro.DataTypes.Link nearestMedicalFacilityAddressLink_;
        private global::SolreTro.DataTypes.Link searchWarrantLink_;
        private global::SolreTro.DataTypes.Links searchWarrantPersonLinks_;
        private global::SolreTro.DataTypes.Link stagingLocationLink_;
        /// <summary>
        /// These three numbers fill the gap 2 to 4 between CreatedDate and ExecutionTime. Their
        /// tags 18, 26 and 34 are built into the codecs at the end of the class.
        /// </summary>
        public const int CustomIconUriFieldNumber = 2;
        public const int DetailDescriptionFieldNumber = 3;
        public const int DisplayDescriptionFieldNumber = 4;
        private string objective_;
        private string otherPertinentInformation_;
        private string planofAction_;
        /// <summary>
        /// Shared parser whose factory builds an empty instance and then merges the input into it.
        /// </summary>
        public static MessageParser<SearchWarrantPlan> Parser => _parser;

        /// <summary>
        /// Takes the first message type of the generated file descriptor, so this message must stay
        /// at index 0 in that descriptor.
        /// </summary>
        public static MessageDescriptor Descriptor => SearchWarrantPlanReflection.Descriptor.MessageTypes[0];

        MessageDescriptor IMessage.Descriptor => Descriptor;

        /// <summary>
        /// Empty instance: every wrapper string and nested message is null, Id is "" and IsDeleted
        /// is false.
        /// </summary>
        public SearchWarrantPlan()
        {
        }

        /// <summary>
        /// Deep copy: nested messages are cloned, so later edits to the copy do not reach the
        /// source, and strings are shared because they are immutable. A null argument throws
        /// NullReferenceException on the first member access.
        /// </summary>
        public SearchWarrantPlan(SearchWarrantPlan other)
            : this()
        {
            createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
            // Goes through the setter, which accepts null, so a source field that is unset stays
            // unset in the copy.
            CustomIconUri = other.CustomIconUri;
            DetailDescription = other.DetailDescription;
            DisplayDescription = other.DisplayDescription;
            executionTime_ = other.executionTime_ != null ? other.executionTime_.Clone() : null;
            // Copies the field directly and skips the Id setter's null check; other.id_ cannot be
            // null because that same check guarded it.
            id_ = other.id_;
            isDeleted_ = other.isDeleted_;
            Objective = other.Objective;
            OtherPertinentInformation = other.OtherPertinentInformation;
            PlanofAction = other.PlanofAction;
            stagingTime_ = other.stagingTime_ != null ? other.stagingTime_.Clone() : null;
            entitiesPossiblePresentLinks_ = other.entitiesPossiblePresentLinks_ != null ? other.entitiesPossiblePresentLinks_.Clone() : null;
            nearestMedicalFacilityLink_ = other.nearestMedicalFacilityLink_ != null ? other.nearestMedicalFacilityLink_.Clone() : null;
            nearestMedicalFacilityAddressLink_ = other.nearestMedicalFacilityAddressLink_ != null ? other.nearestMedicalFacilityAddressLink_.Clone() : null;
            searchWarrantLink_ = other.searchWarrantLink_ != null ? other.searchWarrantLink_.Clone() : null;
            searchWarrantPersonLinks_ = other.searchWarrantPersonLinks_ != null ? other.searchWarrantPersonLinks_.Clone() : null;
            stagingLocationLink_ = other.stagingLocationLink_ != null ? other.stagingLocationLink_.Clone() : null;
            // Unknown fields are cloned too, so the copy serializes to the same bytes as the
            // source.
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        /// <summary>
        /// Returns a deep copy built by the copy constructor.
        /// </summary>
        public SearchWarrantPlan Clone()
        {
            return new SearchWarrantPlan(this);
        }

        /// <summary>
        /// The setter stores the given reference without copying, so later changes to that
        /// Timestamp object show through this message.
        /// </summary>
        public Timestamp CreatedDate
        {
            get { return createdDate_; }
            set { createdDate_ = value; }
        }

        public string CustomIconUri
        {
            get { return customIconUri_; }
            set { customIconUri_ = value; }
        }

        public string DetailDescription
        {
            get { return detailDescription_; }
            set { detailDescription_ = value; }
        }

        public string DisplayDescription
        {
            get { return displayDescription_; }
            set { displayDescription_ = value; }
        }

        public global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset ExecutionTime
        {
            get { return executionTime_; }
            set { executionTime_ = value; }
        }

        public string Id
        {
            get { return id_; }
            // Assigning null throws ArgumentNullException from ProtoPreconditions.CheckNotNull.
            // The empty string is Id's unset value, so it is neither written nor merged over an
            // existing Id.
            set { id_ = ProtoPreconditions.CheckNotNull(value, nameof(value)); }
        }

        public bool IsDeleted
        {
            get { return isDeleted_; }
            set { isDeleted_ = value; }
        }

        public string Objective
        {
            get { return objective_; }
            set { objective_ = value; }
        }

        public string OtherPertinentInformation
        {
            get { return otherPertinentInformation_; }
            set { otherPertinentInformation_ = value; }
        }

        public string PlanofAction
        {
            get { return planofAction_; }
            set { planofAction_ = value; }
        }

        public global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset StagingTime
        {
            get { return stagingTime_; }
            set { stagingTime_ = value; }
        }

        public global::SolreTro.DataTypes.Links EntitiesPossiblePresentLinks
        {
            get { return entitiesPossiblePresentLinks_; }
            set { entitiesPossiblePresentLinks_ = value; }
        }

        public global::SolreTro.DataTypes.Link NearestMedicalFacilityLink
        {
            get { return nearestMedicalFacilityLink_; }
            set { nearestMedicalFacilityLink_ = value; }
        }

        public global::SolreTro.DataTypes.Link NearestMedicalFacilityAddressLink
        {
            get { return nearestMedicalFacilityAddressLink_; }
            set { nearestMedicalFacilityAddressLink_ = value; }
        }

        public global::SolreTro.DataTypes.Link SearchWarrantLink
        {
            get { return searchWarrantLink_; }
            set { searchWarrantLink_ = value; }
        }

        public global::SolreTro.DataTypes.Links SearchWarrantPersonLinks
        {
            get { return searchWarrantPersonLinks_; }
            set { searchWarrantPersonLinks_ = value; }
        }

        public global::SolreTro.DataTypes.Link StagingLocationLink
        {
            get { return stagingLocationLink_; }
            set { stagingLocationLink_ = value; }
        }

        /// <summary>
        /// Any argument that is not a SearchWarrantPlan becomes null through the as cast and yields
        /// false.
        /// </summary>
        public override bool Equals(object other)
        {
            return Equals(other as SearchWarrantPlan);
        }

        /// <summary>
        /// Field-by-field value equality, unknown fields included. Wrapper strings are compared
        /// with string inequality, so a field holding "" is not equal to one holding null.
        /// </summary>
        public bool Equals(SearchWarrantPlan other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(other, this)) return true;
            // The static object.Equals handles null on either side: two unset nested messages
            // compare equal, and a set one against an unset one compares unequal.
            if (!Equals(CreatedDate, other.CreatedDate)) return false;
            if (CustomIconUri != other.CustomIconUri) return false;
            if (DetailDescription != other.DetailDescription) return false;
            if (DisplayDescription != other.DisplayDescription) return false;
            if (!Equals(ExecutionTime, other.ExecutionTime)) return false;
            if (Id != other.Id) return false;
            if (IsDeleted != other.IsDeleted) return false;
            if (Objective != other.Objective) return false;
            if (OtherPertinentInformation != other.OtherPertinentInformation) return false;
            if (PlanofAction != other.PlanofAction) return false;
            if (!Equals(StagingTime, other.StagingTime)) return false;
            if (!Equals(EntitiesPossiblePresentLinks, other.EntitiesPossiblePresentLinks)) return false;
            if (!Equals(NearestMedicalFacilityLink, other.NearestMedicalFacilityLink)) return false;
            if (!Equals(NearestMedicalFacilityAddressLink, other.NearestMedicalFacilityAddressLink)) return false;
            if (!Equals(SearchWarrantLink, other.SearchWarrantLink)) return false;
            if (!Equals(SearchWarrantPersonLinks, other.SearchWarrantPersonLinks)) return false;
            if (!Equals(StagingLocationLink, other.StagingLocationLink)) return false;
            // Two messages that differ only in unrecognised data parsed from the wire are
            // therefore not equal.
            return Equals(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// Combines the hashes of set fields by XOR, starting from 1. Unset fields add nothing, and
        /// Equals compares the same fields, so equal messages produce equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            var hash = 1;
            if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
            if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
            if (detailDescription_ != null) hash ^= DetailDescription.GetHashCode();
            if (displayDescription_ != null) hash ^= DisplayDescription.GetHashCode();
            if (executionTime_ != null) hash ^= ExecutionTime.GetHashCode();
            // Id is tested by length rather than for null, since it is never null and "" is its
            // unset value.
            if (Id.Length != 0) hash ^= Id.GetHashCode();
            if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
            if (objective_ != null) hash ^= Objective.GetHashCode();
            if (otherPertinentInformation_ != null) hash ^= OtherPertinentInformation.GetHashCode();
            if (planofAction_ != null) hash ^= PlanofAction.GetHashCode();
            if (stagingTime_ != null) hash ^= StagingTime.GetHashCode();
            if (entitiesPossiblePresentLinks_ != null) hash ^= EntitiesPossiblePresentLinks.GetHashCode();
            if (nearestMedicalFacilityLink_ != null) hash ^= NearestMedicalFacilityLink.GetHashCode();
            if (nearestMedicalFacilityAddressLink_ != null) hash ^= NearestMedicalFacilityAddressLink.GetHashCode();
            if (searchWarrantLink_ != null) hash ^= SearchWarrantLink.GetHashCode();
            if (searchWarrantPersonLinks_ != null) hash ^= SearchWarrantPersonLinks.GetHashCode();
            if (stagingLocationLink_ != null) hash ^= StagingLocationLink.GetHashCode();
            if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Renders the message as JSON for diagnostics; the debugger display above uses it.
        /// </summary>
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Entry point for stream output; WriteRawMessage ends up calling InternalWriteTo below.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        /// <summary>
        /// Writes set fields in ascending field-number order. Each block tests presence exactly as
        /// CalculateSize does, and the two must stay in step, or the length prefix written for this
        /// message as a nested field will be wrong.
        /// </summary>
        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            if (createdDate_ != null)
            {
                // Tag 10 is field 1 with wire type 2 (length-delimited); WriteMessage then writes
                // the nested message's length followed by its bytes.
                output.WriteRawTag(10);
                output.WriteMessage(CreatedDate);
            }
            if (customIconUri_ != null)
            {
                // The codec writes its own tag (18) and the string wrapped as a nested message, so
                // no WriteRawTag precedes it.
                _single_customIconUri_codec.WriteTagAndValue(ref output, CustomIconUri);
            }
            if (detailDescription_ != null)
            {
                _single_detailDescription_codec.WriteTagAndValue(ref output, DetailDescription);
            }
            if (displayDescription_ != null)
            {
                _single_displayDescription_codec.WriteTagAndValue(ref output, DisplayDescription);
            }
            if (executionTime_ != null)
            {
                output.WriteRawTag(42);
                output.WriteMessage(ExecutionTime);
            }
            // Field 6 with wire type 2 gives 6 * 8 + 2 = 50. An empty Id is skipped, as proto3
            // omits default values.
            if (Id.Length != 0)
            {
                output.WriteRawTag(50);
                output.WriteString(Id);
            }
            // Field 7 is a varint (wire type 0), giving 7 * 8 + 0 = 56. False is the default and
            // is not written.
            if (IsDeleted != false)
            {
                output.WriteRawTag(56);
                output.WriteBool(IsDeleted);
            }
            if (objective_ != null)
            {
                _single_objective_codec.WriteTagAndValue(ref output, Objective);
            }
            if (otherPertinentInformation_ != null)
            {
                _single_otherPertinentInformation_codec.WriteTagAndValue(ref output, OtherPertinentInformation);
            }
            if (planofAction_ != null)
            {
                _single_planofAction_codec.WriteTagAndValue(ref output, PlanofAction);
            }
            if (stagingTime_ != null)
            {
                output.WriteRawTag(90);
                output.WriteMessage(StagingTime);
            }
            if (entitiesPossiblePresentLinks_ != null)
            {
                output.WriteRawTag(98);
                output.WriteMessage(EntitiesPossiblePresentLinks);
            }
            if (nearestMedicalFacilityLink_ != null)
            {
                output.WriteRawTag(106);
                output.WriteMessage(NearestMedicalFacilityLink);
            }
            if (nearestMedicalFacilityAddressLink_ != null)
            {
                output.WriteRawTag(114);
                output.WriteMessage(NearestMedicalFacilityAddressLink);
            }
            if (searchWarrantLink_ != null)
            {
                output.WriteRawTag(122);
                output.WriteMessage(SearchWarrantLink);
            }
            if (searchWarrantPersonLinks_ != null)
            {
                // Field 16 gives tag 16 * 8 + 2 = 130, which exceeds 127 and takes two varint
                // bytes: the low seven bits (2) plus the continuation bit give 130, and 130 >> 7 =
                // 1 forms the second byte.
                output.WriteRawTag(130, 1);
                output.WriteMessage(SearchWarrantPersonLinks);
            }
            if (stagingLocationLink_ != null)
            {
                output.WriteRawTag(138, 1);
                output.WriteMessage(StagingLocationLink);
            }

            // Unknown fields go last, after all known fields, and keep their original bytes.
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        /// <summary>
        /// Returns the exact number of bytes InternalWriteTo produces. The constant added for each
        /// field is its tag length, and ComputeMessageSize adds the nested length prefix and body.
        /// </summary>
        public int CalculateSize()
        {
            var size = 0;
            if (createdDate_ != null)
            {
                // One byte for tag 10, plus the nested message's length prefix and content.
                size += 1 + CodedOutputStream.ComputeMessageSize(CreatedDate);
            }
            if (customIconUri_ != null)
            {
                size += _single_customIconUri_codec.CalculateSizeWithTag(CustomIconUri);
            }
            if (detailDescription_ != null)
            {
                size += _single_detailDescription_codec.CalculateSizeWithTag(DetailDescription);
            }
            if (displayDescription_ != null)
            {
                size += _single_displayDescription_codec.CalculateSizeWithTag(DisplayDescription);
            }
            if (executionTime_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(ExecutionTime);
            }
            if (Id.Length != 0)
            {
                size += 1 + CodedOutputStream.ComputeStringSize(Id);
            }
            if (IsDeleted != false)
            {
                // One tag byte (56) plus one byte for the encoded true.
                size += 1 + 1;
            }
            if (objective_ != null)
            {
                size += _single_objective_codec.CalculateSizeWithTag(Objective);
            }
            if (otherPertinentInformation_ != null)
            {
                size += _single_otherPertinentInformation_codec.CalculateSizeWithTag(OtherPertinentInformation);
            }
            if (planofAction_ != null)
            {
                size += _single_planofAction_codec.CalculateSizeWithTag(PlanofAction);
            }
            if (stagingTime_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(StagingTime);
            }
            if (entitiesPossiblePresentLinks_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(EntitiesPossiblePresentLinks);
            }
            if (nearestMedicalFacilityLink_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(NearestMedicalFacilityLink);
            }
            if (nearestMedicalFacilityAddressLink_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(NearestMedicalFacilityAddressLink);
            }
            if (searchWarrantLink_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(SearchWarrantLink);
            }
            if (searchWarrantPersonLinks_ != null)
            {
                // Tag 130 takes two bytes, as written in InternalWriteTo, hence 2 rather than 1.
                // StagingLocationLink below is the same: 17 * 8 + 2 = 138 is written as the bytes
                // 138, 1.
                size += 2 + CodedOutputStream.ComputeMessageSize(SearchWarrantPersonLinks);
            }
            if (stagingLocationLink_ != null)
            {
                size += 2 + CodedOutputStream.ComputeMessageSize(StagingLocationLink);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        /// <summary>
        /// Overlays other onto this instance. Set nested messages are merged recursively, set
        /// strings and scalars overwrite, and fields unset in other leave this side unchanged.
        /// </summary>
        public void MergeFrom(SearchWarrantPlan other)
        {
            // A null argument is ignored rather than thrown on.
            if (other == null)
            {
                return;
            }

            // Creates an empty Timestamp when this side has none, so the recursive merge always
            // has a target. An existing nested object is merged into, not replaced, so it keeps
            // its identity.
            if (other.createdDate_ != null)
            {
                if (createdDate_ == null)
                {
                    CreatedDate = new Timestamp();
                }
                CreatedDate.MergeFrom(other.CreatedDate);
            }

            if (other.customIconUri_ != null)
            {
                // A set value from other is copied when this side is unset or the incoming text is
                // non-empty. Example: this "A" and other "" leaves "A"; this null and other ""
                // gives "".
                if (customIconUri_ == null || other.CustomIconUri != "")
                {
                    CustomIconUri = other.CustomIconUri;
                }
            }

            if (other.detailDescription_ != null)
            {
                if (detailDescription_ == null || other.DetailDescription != "")
                {
                    DetailDescription = other.DetailDescription;
                }
            }

            if (other.displayDescription_ != null)
            {
                if (displayDescription_ == null || other.DisplayDescription != "")
                {
                    DisplayDescription = other.DisplayDescription;
                }
            }

            if (other.executionTime_ != null)
            {
                if (executionTime_ == null)
                {
                    ExecutionTime = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
                }
                ExecutionTime.MergeFrom(other.ExecutionTime);
            }

            // Follows proto3 rules: only a non-empty incoming Id replaces this one.
            if (other.Id.Length != 0)
            {
                Id = other.Id;
            }

            // Only true is carried over, so merging cannot reset IsDeleted from true to false.
            if (other.IsDeleted != false)
            {
                IsDeleted = other.IsDeleted;
            }

            if (other.objective_ != null)
            {
                if (objective_ == null || other.Objective != "")
                {
                    Objective = other.Objective;
                }
            }

            if (other.otherPertinentInformation_ != null)
            {
                if (otherPertinentInformation_ == null || other.OtherPertinentInformation != "")
                {
                    OtherPertinentInformation = other.OtherPertinentInformation;
                }
            }

            if (other.planofAction_ != null)
            {
                if (planofAction_ == null || other.PlanofAction != "")
                {
                    PlanofAction = other.PlanofAction;
                }
            }

            if (other.stagingTime_ != null)
            {
                if (stagingTime_ == null)
                {
                    StagingTime = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
                }
                StagingTime.MergeFrom(other.StagingTime);
            }

            if (other.entitiesPossiblePresentLinks_ != null)
            {
                if (entitiesPossiblePresentLinks_ == null)
                {
                    EntitiesPossiblePresentLinks = new global::SolreTro.DataTypes.Links();
                }
                EntitiesPossiblePresentLinks.MergeFrom(other.EntitiesPossiblePresentLinks);
            }

            if (other.nearestMedicalFacilityLink_ != null)
            {
                if (nearestMedicalFacilityLink_ == null)
                {
                    NearestMedicalFacilityLink = new global::SolreTro.DataTypes.Link();
                }
                NearestMedicalFacilityLink.MergeFrom(other.NearestMedicalFacilityLink);
            }

            if (other.nearestMedicalFacilityAddressLink_ != null)
            {
                if (nearestMedicalFacilityAddressLink_ == null)
                {
                    NearestMedicalFacilityAddressLink = new global::SolreTro.DataTypes.Link();
                }
                NearestMedicalFacilityAddressLink.MergeFrom(other.NearestMedicalFacilityAddressLink);
            }

            if (other.searchWarrantLink_ != null)
            {
                if (searchWarrantLink_ == null)
                {
                    SearchWarrantLink = new global::SolreTro.DataTypes.Link();
                }
                SearchWarrantLink.MergeFrom(other.SearchWarrantLink);
            }

            if (other.searchWarrantPersonLinks_ != null)
            {
                if (searchWarrantPersonLinks_ == null)
                {
                    SearchWarrantPersonLinks = new global::SolreTro.DataTypes.Links();
                }
                SearchWarrantPersonLinks.MergeFrom(other.SearchWarrantPersonLinks);
            }

            if (other.stagingLocationLink_ != null)
            {
                if (stagingLocationLink_ == null)
                {
                    StagingLocationLink = new global::SolreTro.DataTypes.Link();
                }
                StagingLocationLink.MergeFrom(other.StagingLocationLink);
            }
            // UnknownFieldSet.MergeFrom returns the combined set, which is why its result is
            // assigned back.
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// Stream-based parse entry. ReadRawMessage forwards to InternalMergeFrom, which merges
        /// into the current state rather than clearing it first.
        /// </summary>
        public void MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        /// <summary>
        /// Reads tag after tag until ReadTag returns 0, which marks the end of the input or of the
        /// current length limit. Fields are handled in whatever order they appear, and a field that
        /// appears twice is applied twice.
        /// </summary>
        void IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
                switch (tag)
                {
                    // Any tag not listed, including a known field number with an unexpected wire
                    // type, is stored in _unknownFields instead of causing a failure.
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    // A repeated occurrence of a nested message merges into the existing instance
                    // instead of replacing it, as in MergeFrom(SearchWarrantPlan).
                    case 10:
                        {
                            if (createdDate_ == null)
                            {
                                CreatedDate = new Timestamp();
                            }
                            input.ReadMessage(CreatedDate);
                            break;
                        }
                    // Reads the wrapped string and applies the same rule as MergeFrom: "" sets the
                    // field only while it is still null.
                    case 18:
                        {
                            var value = _single_customIconUri_codec.Read(ref input);
                            if (customIconUri_ == null || value != "")
                            {
                                CustomIconUri = value;
                            }

                            break;
                        }
                    case 26:
                        {
                            var value = _single_detailDescription_codec.Read(ref input);
                            if (detailDescription_ == null || value != "")
                            {
                                DetailDescription = value;
                            }

                            break;
                        }
                    case 34:
                        {
                            var value = _single_displayDescription_codec.Read(ref input);
                            if (displayDescription_ == null || value != "")
                            {
                                DisplayDescription = value;
                            }

                            break;
                        }
                    case 42:
                        {
                            if (executionTime_ == null)
                            {
                                ExecutionTime = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
                            }
                            input.ReadMessage(ExecutionTime);
                            break;
                        }
                    case 50:
                        {
                            // Unlike the wrapper strings, Id is overwritten by every occurrence,
                            // including an empty string.
                            Id = input.ReadString();
                            break;
                        }
                    case 56:
                        {
                            // The last occurrence wins: a false on the wire clears a true read
                            // earlier.
                            IsDeleted = input.ReadBool();
                            break;
                        }
                    case 66:
                        {
                            var value = _single_objective_codec.Read(ref input);
                            if (objective_ == null || value != "")
                            {
                                Objective = value;
                            }

                            break;
                        }
                    case 74:
                        {
                            var value = _single_otherPertinentInformation_codec.Read(ref input);
                            if (otherPertinentInformation_ == null || value != "")
                            {
                                OtherPertinentInformation = value;
                            }

                            break;
                        }
                    case 82:
                        {
                            var value = _single_planofAction_codec.Read(ref input);
                            if (planofAction_ == null || value != "")
                            {
                                PlanofAction = value;
                            }

                            break;
                        }
                    case 90:
                        {
                            if (stagingTime_ == null)
                            {
                                StagingTime = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
                            }
                            input.ReadMessage(StagingTime);
                            break;
                        }
                    case 98:
                        {
                            if (entitiesPossiblePresentLinks_ == null)
                            {
                                EntitiesPossiblePresentLinks = new global::SolreTro.DataTypes.Links();
                            }
                            input.ReadMessage(EntitiesPossiblePresentLinks);
                            break;
                        }
                    case 106:
                        {
                            if (nearestMedicalFacilityLink_ == null)
                            {
                                NearestMedicalFacilityLink = new global::SolreTro.DataTypes.Link();
                            }
                            input.ReadMessage(NearestMedicalFacilityLink);
                            break;
                        }
                    case 114:
                        {
                            if (nearestMedicalFacilityAddressLink_ == null)
                            {
                                NearestMedicalFacilityAddressLink = new global::SolreTro.DataTypes.Link();
                            }
                            input.ReadMessage(NearestMedicalFacilityAddressLink);
                            break;
                        }
                    case 122:
                        {
                            if (searchWarrantLink_ == null)
                            {
                                SearchWarrantLink = new global::SolreTro.DataTypes.Link();
                            }
                            input.ReadMessage(SearchWarrantLink);
                            break;
                        }
                    // ReadTag returns the whole decoded varint, so the two-byte tag 130, 1 arrives
                    // here as the single value 130.
                    case 130:
                        {
                            if (searchWarrantPersonLinks_ == null)
                            {
                                SearchWarrantPersonLinks = new global::SolreTro.DataTypes.Links();
                            }
                            input.ReadMessage(SearchWarrantPersonLinks);
                            break;
                        }
                    case 138:
                        {
                            if (stagingLocationLink_ == null)
                            {
                                StagingLocationLink = new global::SolreTro.DataTypes.Link();
                            }
                            input.ReadMessage(StagingLocationLink);
                            break;
                        }
                }
        }

        /// <summary>
        /// The factory makes a fresh empty message for each parse, so parsed messages never share
        /// state.
        /// </summary>
        private static readonly MessageParser<SearchWarrantPlan> _parser = new MessageParser<SearchWarrantPlan>(() => new SearchWarrantPlan());

        /// <summary>
        /// Field codecs
        /// </summary>
        private static readonly FieldCodec<string> _single_customIconUri_codec = FieldCodec.ForClassWrapper<string>(18u);
        /// <summary>
        /// Each wrapper codec carries its field's full tag (e.g. 26 = field 3 * 8 + 2) and is used
        /// for writing, sizing and reading that field.
        /// </summary>
        private static readonly FieldCodec<string> _single_detailDescription_codec = FieldCodec.ForClassWrapper<string>(26u);
        private static readonly FieldCodec<string> _single_displayDescription_codec = FieldCodec.ForClassWrapper<string>(34u);
        private static readonly FieldCodec<string> _single_objective_codec = FieldCodec.ForClassWrapper<string>(66u);
        private static readonly FieldCodec<string> _single_otherPertinentInformation_codec = FieldCodec.ForClassWrapper<string>(74u);
        private static readonly FieldCodec<string> _single_planofAction_codec = FieldCodec.ForClassWrapper<string>(82u);
    }
}
