/*
 * Holds one motion hearing as a Protocol Buffers message and moves it between the binary wire
 * format and a JSON-style debug string. Its state is made of nullable nested-message fields, three
 * wrapped string fields where null means absent, a non-null string id, a flag, and a set of
 * unknown fields that is only created when needed. Serialization goes from WriteTo into
 * InternalWriteTo, and CalculateSize returns the matching byte count. Parsing goes from the static
 * Parser or MergeFrom(CodedInputStream) into InternalMergeFrom. Clone, the copy constructor and
 * MergeFrom(MotionHearing) deep-copy or merge nested messages, and Equals and GetHashCode cover
 * every field, unknown ones included.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace SolreTro.ConfigurationPackage.Investigation.Dto
{
    /// <summary>
    ///     MotionHearing
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed class MotionHearing :
        pb::IMessage<MotionHearing>
        , pb::IBufferMessage
    {
        /// <summary>Field number for the "created_date" field.</summary>
        public const int CreatedDateFieldNumber = 1;

        /// <summary>Field number for the "custom_icon_uri" field.</summary>
        public const int CustomIconUriFieldNumber = 2;

        /// <summary>Field number for the "date_occurred_end" field.</summary>
        public const int DateOccurredEndFieldNumber = 3;

        /// <summary>Field number for the "date_occurred_start" field.</summary>
        public const int DateOccurredStartFieldNumber = 4;

        /// <summary>Field number for the "detail_description" field.</summary>
        public const int DetailDescriptionFieldNumber = 5;

        /// <summary>Field number for the "display_description" field.</summary>
        public const int DisplayDescriptionFieldNumber = 6;

        /// <summary>Field number for the "id" field.</summary>
        public const int IdFieldNumber = 7;

        /// <summary>Field number for the "is_deleted" field.</summary>
        public const int IsDeletedFieldNumber = 8;

        /// <summary>Field number for the "scheduled_date_end" field.</summary>
        public const int ScheduledDateEndFieldNumber = 9;

        /// <summary>Field number for the "scheduled_date_start" field.</summary>
        public const int ScheduledDateStartFieldNumber = 10;

        /// <summary>Field number for the "court_activity_participant_links" field.</summary>
        public const int CourtActivityParticipantLinksFieldNumber = 11;

        /// <summary>Field number for the "court_activity_type_link" field.</summary>
        public const int CourtActivityTypeLinkFieldNumber = 12;

        /// <summary>Field number for the "court_decision_link" field.</summary>
        public const int CourtDecisionLinkFieldNumber = 13;

        /// <summary>Field number for the "court_venue_link" field.</summary>
        public const int CourtVenueLinkFieldNumber = 14;

        /// <summary>Field number for the "motion_links" field.</summary>
        public const int MotionLinksFieldNumber = 15;

        /// <summary>
        /// Codec for field 2 as a wrapped string. Tag 18 is (2 &lt;&lt; 3) | 2, meaning field 2
        /// with the length-delimited wire type. The wrapper lets null mean the field is absent,
        /// while a non-null empty string is still written.
        /// </summary>
        private static readonly pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(18);

        /// <summary>
        /// Wrapped-string codec for field 5; tag 42 is (5 &lt;&lt; 3) | 2.
        /// </summary>
        private static readonly pb::FieldCodec<string> _single_detailDescription_codec = pb::FieldCodec.ForClassWrapper<string>(42);

        /// <summary>
        /// Wrapped-string codec for field 6; tag 50 is (6 &lt;&lt; 3) | 2.
        /// </summary>
        private static readonly pb::FieldCodec<string> _single_displayDescription_codec = pb::FieldCodec.ForClassWrapper<string>(50);

        /// <summary>
        /// One shared parser whose factory makes an empty MotionHearing for each parse; the bytes
        /// are then merged into that new instance.
        /// </summary>
        private static readonly pb::MessageParser<MotionHearing> _parser
            = new pb::MessageParser<MotionHearing>(() => new MotionHearing());

        /// <summary>
        /// Null means field 11 is not set. The writer, the size count and the hash all skip it, and
        /// merging or reading creates it on first use.
        /// </summary>
        private SolreTro.DataTypes.Links courtActivityParticipantLinks_;

        /// <summary>
        /// Single-link fields 12 to 14 follow the same rule: null is unset, and nothing is written
        /// for them.
        /// </summary>
        private SolreTro.DataTypes.Link courtActivityTypeLink_;

        private SolreTro.DataTypes.Link courtDecisionLink_;

        private SolreTro.DataTypes.Link courtVenueLink_;

        /// <summary>
        /// Null when field 1 is absent. Reading and merging both create a Timestamp before filling
        /// it, so repeated occurrences merge into one instance.
        /// </summary>
        private Timestamp createdDate_;

        /// <summary>
        /// Null and empty differ here. Null skips field 2 when writing, while an empty string is
        /// written and reads back as empty.
        /// </summary>
        private string customIconUri_;

        /// <summary>
        /// The fuzzy date fields are nested messages and stay null until they are set, read or
        /// merged.
        /// </summary>
        private SolreTro.DataTypes.Dto.FuzzyDateTimeOffset dateOccurredEnd_;

        private SolreTro.DataTypes.Dto.FuzzyDateTimeOffset dateOccurredStart_;

        private string detailDescription_;

        private string displayDescription_;

        /// <summary>
        /// Starts as empty rather than null, and the setter rejects null, so Id.Length can be
        /// tested without a null check. An empty id counts as unset and is not written.
        /// </summary>
        private string id_ = "";

        /// <summary>
        /// False counts as unset: it is neither written nor hashed, and merging another message
        /// never copies a false over a true.
        /// </summary>
        private bool isDeleted_;

        private SolreTro.DataTypes.Links motionLinks_;

        /// <summary>
        /// Stays null until a tag with no matching case is read or unknown fields are merged in.
        /// After that, its contents are written after all known fields and included in equality,
        /// hash and size.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        private SolreTro.DataTypes.Dto.FuzzyDateTimeOffset scheduledDateEnd_;

        private SolreTro.DataTypes.Dto.FuzzyDateTimeOffset scheduledDateStart_;

        /// <summary>
        ///     Constructor
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public MotionHearing()
        {
        }

        /// <summary>
        ///     Constructor
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public MotionHearing(MotionHearing other) : this()
        {
            // Message-typed fields are cloned, so the copy shares no mutable nested message with
            // the source; null stays null.
            createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
            // Strings are immutable, so plain assignment is enough for the three wrapped strings
            // and the id.
            CustomIconUri = other.CustomIconUri;
            dateOccurredEnd_ = other.dateOccurredEnd_ != null ? other.dateOccurredEnd_.Clone() : null;
            dateOccurredStart_ = other.dateOccurredStart_ != null ? other.dateOccurredStart_.Clone() : null;
            DetailDescription = other.DetailDescription;
            DisplayDescription = other.DisplayDescription;
            id_ = other.id_;
            isDeleted_ = other.isDeleted_;
            scheduledDateEnd_ = other.scheduledDateEnd_ != null ? other.scheduledDateEnd_.Clone() : null;
            scheduledDateStart_ = other.scheduledDateStart_ != null ? other.scheduledDateStart_.Clone() : null;
            courtActivityParticipantLinks_ = other.courtActivityParticipantLinks_ != null
                ? other.courtActivityParticipantLinks_.Clone()
                : null;
            courtActivityTypeLink_ = other.courtActivityTypeLink_ != null ? other.courtActivityTypeLink_.Clone() : null;
            courtDecisionLink_ = other.courtDecisionLink_ != null ? other.courtDecisionLink_.Clone() : null;
            courtVenueLink_ = other.courtVenueLink_ != null ? other.courtVenueLink_.Clone() : null;
            motionLinks_ = other.motionLinks_ != null ? other.motionLinks_.Clone() : null;
            // Unknown fields are cloned as well, so a copy still carries fields this type has no
            // case for.
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        /// <summary>Gets the parser.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<MotionHearing> Parser
        {
            // Shared static instance. Parser.ParseFrom(bytes) returns a new MotionHearing filled
            // through InternalMergeFrom.
            get { return _parser; }
        }

        /// <summary>Gets the descriptor for this message type.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor
        {
            // Index 0 ties this class to the first message type listed in the
            // MotionHearingReflection descriptor.
            get { return MotionHearingReflection.Descriptor.MessageTypes[0]; }
        }

        /// <summary>Gets the descriptor for this message type.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            // Explicit interface member, so code holding a plain IMessage reaches the same static
            // descriptor.
            get { return Descriptor; }
        }

        /// <summary>Creates a deep clone of this object.</summary>
        /// <returns>A deep clone of this object.</returns>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public MotionHearing Clone()
        {
            // Deep copy through the copy constructor. Changing a nested link or date on the clone
            // leaves this instance untouched.
            return new MotionHearing(this);
        }

        /// <summary>
        ///     CreatedDate
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Timestamp CreatedDate
        {
            get { return createdDate_; }
            // The assigned Timestamp is stored as given, not copied, so the caller and this
            // message share it; null clears field 1.
            set { createdDate_ = value; }
        }

        /// <summary>
        ///     CustomIconUri
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string CustomIconUri
        {
            get { return customIconUri_; }
            // Null clears field 2, while an empty string keeps it set and written.
            set { customIconUri_ = value; }
        }

        /// <summary>
        ///     DateOccurredEnd
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public SolreTro.DataTypes.Dto.FuzzyDateTimeOffset DateOccurredEnd
        {
            get { return dateOccurredEnd_; }
            set { dateOccurredEnd_ = value; }
        }

        /// <summary>
        ///     DateOccurredStart
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public SolreTro.DataTypes.Dto.FuzzyDateTimeOffset DateOccurredStart
        {
            get { return dateOccurredStart_; }
            set { dateOccurredStart_ = value; }
        }

        /// <summary>
        ///     DetailDescription
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string DetailDescription
        {
            get { return detailDescription_; }
            set { detailDescription_ = value; }
        }

        /// <summary>
        ///     DisplayDescription
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string DisplayDescription
        {
            get { return displayDescription_; }
            set { displayDescription_ = value; }
        }

        /// <summary>
        ///     Id
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Id
        {
            get { return id_; }
            // Null is rejected with an exception. This keeps the non-null id_ rule that the write,
            // size, hash and merge paths rely on when they read Id.Length.
            set { id_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        /// <summary>
        ///     IsDeleted
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool IsDeleted
        {
            get { return isDeleted_; }
            set { isDeleted_ = value; }
        }

        /// <summary>
        ///     ScheduledDateEnd
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public SolreTro.DataTypes.Dto.FuzzyDateTimeOffset ScheduledDateEnd
        {
            get { return scheduledDateEnd_; }
            set { scheduledDateEnd_ = value; }
        }

        /// <summary>
        ///     ScheduledDateStart
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public SolreTro.DataTypes.Dto.FuzzyDateTimeOffset ScheduledDateStart
        {
            get { return scheduledDateStart_; }
            set { scheduledDateStart_ = value; }
        }

        /// <summary>
        ///     CourtActivityParticipantLinks
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public SolreTro.DataTypes.Links CourtActivityParticipantLinks
        {
            get { return courtActivityParticipantLinks_; }
            set { courtActivityParticipantLinks_ = value; }
        }

        /// <summary>
        ///     CourtActivityTypeLink
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public SolreTro.DataTypes.Link CourtActivityTypeLink
        {
            get { return courtActivityTypeLink_; }
            set { courtActivityTypeLink_ = value; }
        }

        /// <summary>
        ///     CourtDecisionLink
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public SolreTro.DataTypes.Link CourtDecisionLink
        {
            get { return courtDecisionLink_; }
            set { courtDecisionLink_ = value; }
        }

        /// <summary>
        ///     CourtVenueLink
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public SolreTro.DataTypes.Link CourtVenueLink
        {
            get { return courtVenueLink_; }
            set { courtVenueLink_ = value; }
        }

        /// <summary>
        ///     MotionLinks
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public SolreTro.DataTypes.Links MotionLinks
        {
            get { return motionLinks_; }
            set { motionLinks_ = value; }
        }

        /// <summary>Determines whether the specified message is equal to the current message.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            // Any object that is not a MotionHearing, null included, becomes null through the as
            // cast and so compares unequal.
            return Equals(other as MotionHearing);
        }

        /// <summary>Determines whether the specified message is equal to the current message.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(MotionHearing other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            // The same reference returns true before any field is compared.
            if (ReferenceEquals(other, this))
            {
                return true;
            }

            // The static object.Equals handles null on either side and otherwise calls the nested
            // message's own Equals. Two unset fields compare equal, and a set field never equals
            // an unset one.
            if (!Equals(CreatedDate, other.CreatedDate))
            {
                return false;
            }

            // String operators compare by value, and null differs from empty, matching the meaning
            // of the wrapped field.
            if (CustomIconUri != other.CustomIconUri)
            {
                return false;
            }

            if (!Equals(DateOccurredEnd, other.DateOccurredEnd))
            {
                return false;
            }

            if (!Equals(DateOccurredStart, other.DateOccurredStart))
            {
                return false;
            }

            if (DetailDescription != other.DetailDescription)
            {
                return false;
            }

            if (DisplayDescription != other.DisplayDescription)
            {
                return false;
            }

            if (Id != other.Id)
            {
                return false;
            }

            if (IsDeleted != other.IsDeleted)
            {
                return false;
            }

            if (!Equals(ScheduledDateEnd, other.ScheduledDateEnd))
            {
                return false;
            }

            if (!Equals(ScheduledDateStart, other.ScheduledDateStart))
            {
                return false;
            }

            if (!Equals(CourtActivityParticipantLinks, other.CourtActivityParticipantLinks))
            {
                return false;
            }

            if (!Equals(CourtActivityTypeLink, other.CourtActivityTypeLink))
            {
                return false;
            }

            if (!Equals(CourtDecisionLink, other.CourtDecisionLink))
            {
                return false;
            }

            if (!Equals(CourtVenueLink, other.CourtVenueLink))
            {
                return false;
            }

            if (!Equals(MotionLinks, other.MotionLinks))
            {
                return false;
            }

            // Unknown fields take part as well, so messages that differ only in unrecognized data
            // are unequal; both null counts as equal.
            return Equals(_unknownFields, other._unknownFields);
        }

        /// <summary>Gets the hash code.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            // Starts at 1 and XORs in the hash of each set field. Unset fields are skipped, which
            // Equals also treats as alike, so equal messages hash equally. For example, two
            // messages with only IsDeleted true both give 1 ^ true.GetHashCode().
            var hash = 1;
            if (createdDate_ != null)
            {
                hash ^= CreatedDate.GetHashCode();
            }

            if (customIconUri_ != null)
            {
                hash ^= CustomIconUri.GetHashCode();
            }

            if (dateOccurredEnd_ != null)
            {
                hash ^= DateOccurredEnd.GetHashCode();
            }

            if (dateOccurredStart_ != null)
            {
                hash ^= DateOccurredStart.GetHashCode();
            }

            if (detailDescription_ != null)
            {
                hash ^= DetailDescription.GetHashCode();
            }

            if (displayDescription_ != null)
            {
                hash ^= DisplayDescription.GetHashCode();
            }

            // An empty Id is skipped as unset, which matches Equals because two empty ids are
            // equal.
            if (Id.Length != 0)
            {
                hash ^= Id.GetHashCode();
            }

            if (IsDeleted != false)
            {
                hash ^= IsDeleted.GetHashCode();
            }

            if (scheduledDateEnd_ != null)
            {
                hash ^= ScheduledDateEnd.GetHashCode();
            }

            if (scheduledDateStart_ != null)
            {
                hash ^= ScheduledDateStart.GetHashCode();
            }

            if (courtActivityParticipantLinks_ != null)
            {
                hash ^= CourtActivityParticipantLinks.GetHashCode();
            }

            if (courtActivityTypeLink_ != null)
            {
                hash ^= CourtActivityTypeLink.GetHashCode();
            }

            if (courtDecisionLink_ != null)
            {
                hash ^= CourtDecisionLink.GetHashCode();
            }

            if (courtVenueLink_ != null)
            {
                hash ^= CourtVenueLink.GetHashCode();
            }

            if (motionLinks_ != null)
            {
                hash ^= MotionLinks.GetHashCode();
            }

            // Unknown fields are hashed too, mirroring their part in Equals.
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }

            return hash;
        }

        /// <summary>Returns a string representation of this object, for debugging.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString()
        {
            // Formats the message with the library's diagnostic JSON formatter. The
            // DebuggerDisplay attribute on the class shows this text in the debugger.
            return JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        ///     Writes the data to the given coded output stream.
        /// </summary>
        /// <param name="output">Coded output stream to write the data to.</param>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output)
        {
            // Hands the stream to the buffer-based writer, which calls InternalWriteTo below.
            output.WriteRawMessage(this);
        }

        /// <summary>
        /// Writes set fields in ascending field-number order, each as a one-byte tag followed by
        /// its value, and then appends any unknown fields. These writes and CalculateSize must
        /// cover the same fields, because the length prefix written for this message when nested
        /// comes from CalculateSize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            if (createdDate_ != null)
            {
                // Tag 10 is (1 << 3) | 2, field 1 length-delimited. WriteMessage then writes the
                // Timestamp's length followed by its bytes.
                output.WriteRawTag(10);
                output.WriteMessage(CreatedDate);
            }

            if (customIconUri_ != null)
            {
                // The codec writes tag 18 and the wrapper message itself, so no raw tag is written
                // here.
                _single_customIconUri_codec.WriteTagAndValue(ref output, CustomIconUri);
            }

            if (dateOccurredEnd_ != null)
            {
                output.WriteRawTag(26);
                output.WriteMessage(DateOccurredEnd);
            }

            if (dateOccurredStart_ != null)
            {
                output.WriteRawTag(34);
                output.WriteMessage(DateOccurredStart);
            }

            if (detailDescription_ != null)
            {
                _single_detailDescription_codec.WriteTagAndValue(ref output, DetailDescription);
            }

            if (displayDescription_ != null)
            {
                _single_displayDescription_codec.WriteTagAndValue(ref output, DisplayDescription);
            }

            if (Id.Length != 0)
            {
                // Tag 58 is (7 << 3) | 2, the length-delimited id string.
                output.WriteRawTag(58);
                output.WriteString(Id);
            }

            if (IsDeleted != false)
            {
                // Tag 64 is (8 << 3) | 0, field 8 as a varint; true takes one byte.
                output.WriteRawTag(64);
                output.WriteBool(IsDeleted);
            }

            if (scheduledDateEnd_ != null)
            {
                output.WriteRawTag(74);
                output.WriteMessage(ScheduledDateEnd);
            }

            if (scheduledDateStart_ != null)
            {
                output.WriteRawTag(82);
                output.WriteMessage(ScheduledDateStart);
            }

            if (courtActivityParticipantLinks_ != null)
            {
                // Tags 90 through 122 rise by 8 for each field number, covering fields 11 to 15,
                // all with wire type 2.
                output.WriteRawTag(90);
                output.WriteMessage(CourtActivityParticipantLinks);
            }

            if (courtActivityTypeLink_ != null)
            {
                output.WriteRawTag(98);
                output.WriteMessage(CourtActivityTypeLink);
            }

            if (courtDecisionLink_ != null)
            {
                output.WriteRawTag(106);
                output.WriteMessage(CourtDecisionLink);
            }

            if (courtVenueLink_ != null)
            {
                output.WriteRawTag(114);
                output.WriteMessage(CourtVenueLink);
            }

            if (motionLinks_ != null)
            {
                output.WriteRawTag(122);
                output.WriteMessage(MotionLinks);
            }

            // Unknown fields go last, after every known field.
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        /// <summary>
        ///     Calculates the size of this message in its binary wire format.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            // Sums the bytes InternalWriteTo would produce for the same state. Every field number
            // here is below 16, so each tag is one byte, hence the 1 + before each size.
            var sizePerMessage = 0;
            if (createdDate_ != null)
            {
                // ComputeMessageSize counts the length prefix plus the nested body. A 12-byte
                // Timestamp body gives 1 + 1 + 12 = 14 here.
                sizePerMessage += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
            }

            if (customIconUri_ != null)
            {
                // The codec size already includes its tag and the wrapper, so no extra 1 is added.
                sizePerMessage += _single_customIconUri_codec.CalculateSizeWithTag(CustomIconUri);
            }

            if (dateOccurredEnd_ != null)
            {
                sizePerMessage += 1 + pb::CodedOutputStream.ComputeMessageSize(DateOccurredEnd);
            }

            if (dateOccurredStart_ != null)
            {
                sizePerMessage += 1 + pb::CodedOutputStream.ComputeMessageSize(DateOccurredStart);
            }

            if (detailDescription_ != null)
            {
                sizePerMessage += _single_detailDescription_codec.CalculateSizeWithTag(DetailDescription);
            }

            if (displayDescription_ != null)
            {
                sizePerMessage += _single_displayDescription_codec.CalculateSizeWithTag(DisplayDescription);
            }

            if (Id.Length != 0)
            {
                // ComputeStringSize counts the UTF-8 bytes plus their length prefix. An id of 36
                // ASCII characters costs 1 + 1 + 36 = 38 bytes.
                sizePerMessage += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
            }

            if (IsDeleted != false)
            {
                // One tag byte plus one varint byte for true.
                sizePerMessage += 1 + 1;
            }

            if (scheduledDateEnd_ != null)
            {
                sizePerMessage += 1 + pb::CodedOutputStream.ComputeMessageSize(ScheduledDateEnd);
            }

            if (scheduledDateStart_ != null)
            {
                sizePerMessage += 1 + pb::CodedOutputStream.ComputeMessageSize(ScheduledDateStart);
            }

            if (courtActivityParticipantLinks_ != null)
            {
                sizePerMessage += 1 + pb::CodedOutputStream.ComputeMessageSize(CourtActivityParticipantLinks);
            }

            if (courtActivityTypeLink_ != null)
            {
                sizePerMessage += 1 + pb::CodedOutputStream.ComputeMessageSize(CourtActivityTypeLink);
            }

            if (courtDecisionLink_ != null)
            {
                sizePerMessage += 1 + pb::CodedOutputStream.ComputeMessageSize(CourtDecisionLink);
            }

            if (courtVenueLink_ != null)
            {
                sizePerMessage += 1 + pb::CodedOutputStream.ComputeMessageSize(CourtVenueLink);
            }

            if (motionLinks_ != null)
            {
                sizePerMessage += 1 + pb::CodedOutputStream.ComputeMessageSize(MotionLinks);
            }

            if (_unknownFields != null)
            {
                // Unknown fields add the size of their own tags and values.
                sizePerMessage += _unknownFields.CalculateSize();
            }

            return sizePerMessage;
        }

        /// <summary>
        /// Folds another message into this one. Set nested messages merge recursively into existing
        /// or new instances, and set scalars overwrite. Unset values in other leave this instance
        /// unchanged, and a null other is ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(MotionHearing other)
        {
            if (other == null)
            {
                return;
            }

            // A new Timestamp is created only when this side has none, so an existing one is
            // merged into rather than replaced, and other's instance is never shared.
            if (other.createdDate_ != null)
            {
                if (createdDate_ == null)
                {
                    CreatedDate = new Timestamp();
                }

                CreatedDate.MergeFrom(other.CreatedDate);
            }

            // A null string in other means absent and changes nothing.
            if (other.customIconUri_ != null)
            {
                // An empty incoming string only fills a field that is still null and does not
                // overwrite a set string. For example, this "a" with other "" keeps "a", while
                // this null with other "" becomes "".
                if (customIconUri_ == null || other.CustomIconUri != "")
                {
                    CustomIconUri = other.CustomIconUri;
                }
            }

            if (other.dateOccurredEnd_ != null)
            {
                if (dateOccurredEnd_ == null)
                {
                    DateOccurredEnd = new SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
                }

                DateOccurredEnd.MergeFrom(other.DateOccurredEnd);
            }

            if (other.dateOccurredStart_ != null)
            {
                if (dateOccurredStart_ == null)
                {
                    DateOccurredStart = new SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
                }

                DateOccurredStart.MergeFrom(other.DateOccurredStart);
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

            // Empty ids count as unset, so they never overwrite a set id.
            if (other.Id.Length != 0)
            {
                Id = other.Id;
            }

            // Only true is copied; a false in other leaves this flag as it is.
            if (other.IsDeleted != false)
            {
                IsDeleted = other.IsDeleted;
            }

            if (other.scheduledDateEnd_ != null)
            {
                if (scheduledDateEnd_ == null)
                {
                    ScheduledDateEnd = new SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
                }

                ScheduledDateEnd.MergeFrom(other.ScheduledDateEnd);
            }

            if (other.scheduledDateStart_ != null)
            {
                if (scheduledDateStart_ == null)
                {
                    ScheduledDateStart = new SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
                }

                ScheduledDateStart.MergeFrom(other.ScheduledDateStart);
            }

            if (other.courtActivityParticipantLinks_ != null)
            {
                if (courtActivityParticipantLinks_ == null)
                {
                    CourtActivityParticipantLinks = new SolreTro.DataTypes.Links();
                }

                CourtActivityParticipantLinks.MergeFrom(other.CourtActivityParticipantLinks);
            }

            if (other.courtActivityTypeLink_ != null)
            {
                if (courtActivityTypeLink_ == null)
                {
                    CourtActivityTypeLink = new SolreTro.DataTypes.Link();
                }

                CourtActivityTypeLink.MergeFrom(other.CourtActivityTypeLink);
            }

            if (other.courtDecisionLink_ != null)
            {
                if (courtDecisionLink_ == null)
                {
                    CourtDecisionLink = new SolreTro.DataTypes.Link();
                }

                CourtDecisionLink.MergeFrom(other.CourtDecisionLink);
            }

            if (other.courtVenueLink_ != null)
            {
                if (courtVenueLink_ == null)
                {
                    CourtVenueLink = new SolreTro.DataTypes.Link();
                }

                CourtVenueLink.MergeFrom(other.CourtVenueLink);
            }

            if (other.motionLinks_ != null)
            {
                if (motionLinks_ == null)
                {
                    MotionLinks = new SolreTro.DataTypes.Links();
                }

                MotionLinks.MergeFrom(other.MotionLinks);
            }

            // Unknown fields from both sides are combined rather than replaced.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input)
        {
            // ReadRawMessage drives InternalMergeFrom, merging into the current state rather than
            // clearing it first.
            input.ReadRawMessage(this);
        }

        /// <summary>
        /// Each known tag is handled by its case. Nested messages merge into an existing instance,
        /// so a field that appears twice is combined, while Id and IsDeleted take the last value
        /// read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input, or at the end of an enclosing
            // length-limited message, so 0 ends the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unrecognized tags are stored in the unknown field set, so they are
                        // written back out rather than dropped.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                    {
                        // Creating the Timestamp only when it is null makes repeated field-1
                        // entries merge into one instance.
                        if (createdDate_ == null)
                        {
                            CreatedDate = new Timestamp();
                        }

                        input.ReadMessage(CreatedDate);
                        break;
                    }
                    case 18:
                    {
                        // The codec reads the wrapper message and returns the inner string.
                        var value = _single_customIconUri_codec.Read(ref input);
                        // Same rule as MergeFrom: an empty value only fills a null field and never
                        // overwrites a set string.
                        if (customIconUri_ == null || value != "")
                        {
                            CustomIconUri = value;
                        }

                        break;
                    }
                    case 26:
                    {
                        if (dateOccurredEnd_ == null)
                        {
                            DateOccurredEnd = new SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
                        }

                        input.ReadMessage(DateOccurredEnd);
                        break;
                    }
                    case 34:
                    {
                        if (dateOccurredStart_ == null)
                        {
                            DateOccurredStart = new SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
                        }

                        input.ReadMessage(DateOccurredStart);
                        break;
                    }
                    case 42:
                    {
                        var value = _single_detailDescription_codec.Read(ref input);
                        if (detailDescription_ == null || value != "")
                        {
                            DetailDescription = value;
                        }

                        break;
                    }
                    case 50:
                    {
                        var value = _single_displayDescription_codec.Read(ref input);
                        if (displayDescription_ == null || value != "")
                        {
                            DisplayDescription = value;
                        }

                        break;
                    }
                    case 58:
                    {
                        // The last occurrence wins; the string is read as UTF-8.
                        Id = input.ReadString();
                        break;
                    }
                    case 64:
                    {
                        // Assigned directly, so a false read after a true clears the flag, unlike
                        // MergeFrom(MotionHearing), which never copies false.
                        IsDeleted = input.ReadBool();
                        break;
                    }
                    case 74:
                    {
                        if (scheduledDateEnd_ == null)
                        {
                            ScheduledDateEnd = new SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
                        }

                        input.ReadMessage(ScheduledDateEnd);
                        break;
                    }
                    case 82:
                    {
                        if (scheduledDateStart_ == null)
                        {
                            ScheduledDateStart = new SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
                        }

                        input.ReadMessage(ScheduledDateStart);
                        break;
                    }
                    case 90:
                    {
                        if (courtActivityParticipantLinks_ == null)
                        {
                            CourtActivityParticipantLinks = new SolreTro.DataTypes.Links();
                        }

                        input.ReadMessage(CourtActivityParticipantLinks);
                        break;
                    }
                    case 98:
                    {
                        if (courtActivityTypeLink_ == null)
                        {
                            CourtActivityTypeLink = new SolreTro.DataTypes.Link();
                        }

                        input.ReadMessage(CourtActivityTypeLink);
                        break;
                    }
                    case 106:
                    {
                        if (courtDecisionLink_ == null)
                        {
                            CourtDecisionLink = new SolreTro.DataTypes.Link();
                        }

                        input.ReadMessage(CourtDecisionLink);
                        break;
                    }
                    case 114:
                    {
                        if (courtVenueLink_ == null)
                        {
                            CourtVenueLink = new SolreTro.DataTypes.Link();
                        }

                        input.ReadMessage(CourtVenueLink);
                        break;
                    }
                    case 122:
                    {
                        // Case 122 is (15 << 3) | 2. Field 15 is the highest field number that
                        // still fits a one-byte tag.
                        if (motionLinks_ == null)
                        {
                            MotionLinks = new SolreTro.DataTypes.Links();
                        }

                        input.ReadMessage(MotionLinks);
                        break;
                    }
                }
            }
        }
    }
}
