using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf.WellKnownTypes;
using pb = global::Google.Protobuf;

namespace SolreTro.ConfigurationPackage.Investigation.Dto
{
    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class TestifyingWitnessQuestion : pb::IMessage<TestifyingWitnessQuestion>, pb::IMessage,
        System.IEquatable<TestifyingWitnessQuestion>, pb::IDeepCloneable<TestifyingWitnessQuestion>, pb::IBufferMessage
    {
        private pb::UnknownFieldSet _unknownFields;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static pb::MessageParser<TestifyingWitnessQuestion> Parser =>
            _parser;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static pb::Reflection.MessageDescriptor Descriptor => TestifyingWitnessQuestionReflection.Descriptor
            .MessageTypes[0];

        private string id_ = "";

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public TestifyingWitnessQuestion()
        {
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public TestifyingWitnessQuestion(TestifyingWitnessQuestion other) : this()
        {
            Answer = other.Answer;
            asked_ = other.asked_;
            createdDate_ = other.createdDate_ != null
                ? other.createdDate_.Clone()
                : null;
            CustomIconUri = other.CustomIconUri;
            DetailDescription = other.DetailDescription;
            DisplayDescription = other.DisplayDescription;
            id_ = other.id_;
            isDeleted_ = other.isDeleted_;
            order_ = other.order_;
            Question = other.Question;
            courtEvidenceLinks_ = other.courtEvidenceLinks_ !=
                                  null
                ? other.courtEvidenceLinks_.Clone()
                : null;
            testifyingWitnessLinks_ = other.testifyingWitnessLinks_ !=
                                      null
                ? other.testifyingWitnessLinks_.Clone()
                : null;
            testifyingWitnessAnticipatedCrossQuestionLink_ = other.testifyingWitnessAnticipatedCrossQuestionLink_ !=
                                                             null
                ? other.testifyingWitnessAnticipatedCrossQuestionLink_.Clone()
                : null;
            testifyingWitnessDirectQuestionLink_ = other.testifyingWitnessDirectQuestionLink_ !=
                                                   null
                ? other.testifyingWitnessDirectQuestionLink_.Clone()
                : null;
            chargedEntityViolationElementLinks_ = other.chargedEntityViolationElementLinks_ !=
                                                  null
                ? other.chargedEntityViolationElementLinks_.Clone()
                : null;
            courtActivityAttachmentLinks_ = other.courtActivityAttachmentLinks_ !=
                                            null
                ? other.courtActivityAttachmentLinks_.Clone()
                : null;
            trialObjectionLinks_ = other.trialObjectionLinks_ !=
                                   null
                ? other.trialObjectionLinks_.Clone()
                : null;
            testifyingWitnessRedirectQuestionLink_ = other.testifyingWitnessRedirectQuestionLink_ !=
                                                     null
                ? other.testifyingWitnessRedirectQuestionLink_.Clone()
                : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public TestifyingWitnessQuestion Clone()
        {
            return new TestifyingWitnessQuestion(this);
        }

        public const int AnswerFieldNumber = 1;
        private string answer_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string Answer
        {
            get => answer_;
            set => answer_ = value;
        }

        public const int AskedFieldNumber = 2;
        private bool asked_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Asked
        {
            get => asked_;
            set => asked_ = value;
        }

        public const int CreatedDateFieldNumber = 3;
        private Timestamp createdDate_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public Timestamp CreatedDate
        {
            get => createdDate_;
            set => createdDate_ = value;
        }

        public const int CustomIconUriFieldNumber = 4;
        private string customIconUri_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string CustomIconUri
        {
            get => customIconUri_;
            set => customIconUri_ = value;
        }

        public const int DetailDescriptionFieldNumber = 5;
        private string detailDescription_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string DetailDescription
        {
            get => detailDescription_;
            set => detailDescription_ = value;
        }

        public const int DisplayDescriptionFieldNumber = 6;
        private string displayDescription_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string DisplayDescription
        {
            get => displayDescription_;
            set => displayDescription_ = value;
        }

        public const int IdFieldNumber = 7;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string Id
        {
            get => id_;
            set => id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }

        public const int IsDeletedFieldNumber = 8;
        private bool isDeleted_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool IsDeleted
        {
            get => isDeleted_;
            set => isDeleted_ = value;
        }

        public const int OrderFieldNumber = 9;
        private int order_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int Order
        {
            get => order_;
            set => order_ = value;
        }

        public const int QuestionFieldNumber = 10;
        private string question_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string Question
        {
            get => question_;
            set => question_ = value;
        }

        public const int CourtEvidenceLinksFieldNumber = 11;
        private DataTypes.Links courtEvidenceLinks_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public DataTypes.Links CourtEvidenceLinks
        {
            get => courtEvidenceLinks_;
            set => courtEvidenceLinks_ = value;
        }

        public const int TestifyingWitnessLinksFieldNumber = 12;
        private DataTypes.Links testifyingWitnessLinks_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public DataTypes.Links TestifyingWitnessLinks
        {
            get => testifyingWitnessLinks_;
            set => testifyingWitnessLinks_ = value;
        }

        public const int TestifyingWitnessAnticipatedCrossQuestionLinkFieldNumber = 13;
        private DataTypes.Link testifyingWitnessAnticipatedCrossQuestionLink_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public DataTypes.Link TestifyingWitnessAnticipatedCrossQuestionLink
        {
            get => testifyingWitnessAnticipatedCrossQuestionLink_;
            set => testifyingWitnessAnticipatedCrossQuestionLink_ = value;
        }

        public const int TestifyingWitnessDirectQuestionLinkFieldNumber = 14;
        private DataTypes.Link testifyingWitnessDirectQuestionLink_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public DataTypes.Link TestifyingWitnessDirectQuestionLink
        {
            get => testifyingWitnessDirectQuestionLink_;
            set => testifyingWitnessDirectQuestionLink_ = value;
        }

        public const int ChargedEntityViolationElementLinksFieldNumber = 15;
        private DataTypes.Links chargedEntityViolationElementLinks_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public DataTypes.Links ChargedEntityViolationElementLinks
        {
            get => chargedEntityViolationElementLinks_;
            set => chargedEntityViolationElementLinks_ = value;
        }

        public const int CourtActivityAttachmentLinksFieldNumber = 16;
        private DataTypes.Links courtActivityAttachmentLinks_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public DataTypes.Links CourtActivityAttachmentLinks
        {
            get => courtActivityAttachmentLinks_;
            set => courtActivityAttachmentLinks_ = value;
        }

        public const int TrialObjectionLinksFieldNumber = 17;
        private DataTypes.Links trialObjectionLinks_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public DataTypes.Links TrialObjectionLinks
        {
            get => trialObjectionLinks_;
            set => trialObjectionLinks_ = value;
        }

        public const int TestifyingWitnessRedirectQuestionLinkFieldNumber = 18;
        private DataTypes.Link testifyingWitnessRedirectQuestionLink_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public DataTypes.Link TestifyingWitnessRedirectQuestionLink
        {
            get => testifyingWitnessRedirectQuestionLink_;
            set => testifyingWitnessRedirectQuestionLink_ = value;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as TestifyingWitnessQuestion);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(TestifyingWitnessQuestion other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            if (Answer != other.Answer)
            {
                return false;
            }

            if (Asked != other.Asked)
            {
                return false;
            }

            if (!Equals(CreatedDate, other.CreatedDate))
            {
                return false;
            }

            if (CustomIconUri != other.CustomIconUri)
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

            if (Order != other.Order)
            {
                return false;
            }

            if (Question != other.Question)
            {
                return false;
            }

            if (!Equals(CourtEvidenceLinks, other.CourtEvidenceLinks))
            {
                return false;
            }

            if (!Equals(TestifyingWitnessLinks, other.TestifyingWitnessLinks))
            {
                return false;
            }

            if (!Equals(TestifyingWitnessAnticipatedCrossQuestionLink,
                    other.TestifyingWitnessAnticipatedCrossQuestionLink))
            {
                return false;
            }

            if (!Equals(TestifyingWitnessDirectQuestionLink, other.TestifyingWitnessDirectQuestionLink))
            {
                return false;
            }

            if (!Equals(ChargedEntityViolationElementLinks, other.ChargedEntityViolationElementLinks))
            {
                return false;
            }

            if (!Equals(CourtActivityAttachmentLinks, other.CourtActivityAttachmentLinks))
            {
                return false;
            }

            if (!Equals(TrialObjectionLinks, other.TrialObjectionLinks))
            {
                return false;
            }

            if (!Equals(TestifyingWitnessRedirectQuestionLink, other.TestifyingWitnessRedirectQuestionLink))
            {
                return false;
            }

            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            var hash = 1;
            if (answer_ != null)
            {
                hash ^= Answer.GetHashCode();
            }

            if (Asked)
            {
                hash ^= Asked.GetHashCode();
            }

            if (createdDate_ != null)
            {
                hash ^= CreatedDate.GetHashCode();
            }

            if (customIconUri_ != null)
            {
                hash ^= CustomIconUri.GetHashCode();
            }

            if (detailDescription_ != null)
            {
                hash ^= DetailDescription.GetHashCode();
            }

            if (displayDescription_ != null)
            {
                hash ^= DisplayDescription.GetHashCode();
            }

            if (Id.Length != 0)
            {
                hash ^= Id.GetHashCode();
            }

            if (IsDeleted)
            {
                hash ^= IsDeleted.GetHashCode();
            }

            if (Order != 0)
            {
                hash ^= Order.GetHashCode();
            }

            if (question_ != null)
            {
                hash ^= Question.GetHashCode();
            }

            if (courtEvidenceLinks_ != null)
            {
                hash ^= CourtEvidenceLinks.GetHashCode();
            }

            if (testifyingWitnessLinks_ != null)
            {
                hash ^= TestifyingWitnessLinks.GetHashCode();
            }

            if (testifyingWitnessAnticipatedCrossQuestionLink_ != null)
            {
                hash ^= TestifyingWitnessAnticipatedCrossQuestionLink.GetHashCode();
            }

            if (testifyingWitnessDirectQuestionLink_ != null)
            {
                hash ^= TestifyingWitnessDirectQuestionLink.GetHashCode();
            }

            if (chargedEntityViolationElementLinks_ != null)
            {
                hash ^= ChargedEntityViolationElementLinks.GetHashCode();
            }

            if (courtActivityAttachmentLinks_ != null)
            {
                hash ^= CourtActivityAttachmentLinks.GetHashCode();
            }

            if (trialObjectionLinks_ != null)
            {
                hash ^= TrialObjectionLinks.GetHashCode();
            }

            if (testifyingWitnessRedirectQuestionLink_ != null)
            {
                hash ^= TestifyingWitnessRedirectQuestionLink.GetHashCode();
            }

            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }

            return hash;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            if (answer_ != null)
            {
                _single_answer_codec.WriteTagAndValue(ref output, Answer);
            }

            if (Asked)
            {
                output.WriteRawTag(16);
                output.WriteBool(Asked);
            }

            if (createdDate_ != null)
            {
                output.WriteRawTag(26);
                output.WriteMessage(CreatedDate);
            }

            if (customIconUri_ != null)
            {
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

            if (Id.Length != 0)
            {
                output.WriteRawTag(58);
                output.WriteString(Id);
            }

            if (IsDeleted)
            {
                output.WriteRawTag(64);
                output.WriteBool(IsDeleted);
            }

            if (Order != 0)
            {
                output.WriteRawTag(72);
                output.WriteInt32(Order);
            }

            if (question_ != null)
            {
                _single_question_codec.WriteTagAndValue(ref output, Question);
            }

            if (courtEvidenceLinks_ != null)
            {
                output.WriteRawTag(90);
                output.WriteMessage(CourtEvidenceLinks);
            }

            if (testifyingWitnessLinks_ != null)
            {
                output.WriteRawTag(98);
                output.WriteMessage(TestifyingWitnessLinks);
            }

            if (testifyingWitnessAnticipatedCrossQuestionLink_ != null)
            {
                output.WriteRawTag(106);
                output.WriteMessage(TestifyingWitnessAnticipatedCrossQuestionLink);
            }

            if (testifyingWitnessDirectQuestionLink_ != null)
            {
                output.WriteRawTag(114);
                output.WriteMessage(TestifyingWitnessDirectQuestionLink);
            }

            if (chargedEntityViolationElementLinks_ != null)
            {
                output.WriteRawTag(122);
                output.WriteMessage(ChargedEntityViolationElementLinks);
            }

            if (courtActivityAttachmentLinks_ != null)
            {
                output.WriteRawTag(130, 1);
                output.WriteMessage(CourtActivityAttachmentLinks);
            }

            if (trialObjectionLinks_ != null)
            {
                output.WriteRawTag(138, 1);
                output.WriteMessage(TrialObjectionLinks);
            }

            if (testifyingWitnessRedirectQuestionLink_ != null)
            {
                output.WriteRawTag(146, 1);
                output.WriteMessage(TestifyingWitnessRedirectQuestionLink);
            }

            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            var size = 0;
            if (answer_ != null)
            {
                size += _single_answer_codec.CalculateSizeWithTag(Answer);
            }

            if (Asked)
            {
                size += 1 + 1;
            }

            if (createdDate_ != null)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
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

            if (Id.Length != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
            }

            if (IsDeleted)
            {
                size += 1 + 1;
            }

            if (Order != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Order);
            }

            if (question_ != null)
            {
                size += _single_question_codec.CalculateSizeWithTag(Question);
            }

            if (courtEvidenceLinks_ != null)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(CourtEvidenceLinks);
            }

            if (testifyingWitnessLinks_ != null)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(TestifyingWitnessLinks);
            }

            if (testifyingWitnessAnticipatedCrossQuestionLink_ != null)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(TestifyingWitnessAnticipatedCrossQuestionLink);
            }

            if (testifyingWitnessDirectQuestionLink_ != null)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(TestifyingWitnessDirectQuestionLink);
            }

            if (chargedEntityViolationElementLinks_ != null)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChargedEntityViolationElementLinks);
            }

            if (courtActivityAttachmentLinks_ != null)
            {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(CourtActivityAttachmentLinks);
            }

            if (trialObjectionLinks_ != null)
            {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(TrialObjectionLinks);
            }

            if (testifyingWitnessRedirectQuestionLink_ != null)
            {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(TestifyingWitnessRedirectQuestionLink);
            }

            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }

            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(TestifyingWitnessQuestion other)
        {
            if (other == null)
            {
                return;
            }

            if (other.answer_ != null)
            {
                if (answer_ == null || other.Answer != "")
                {
                    Answer = other.Answer;
                }
            }

            if (other.Asked)
            {
                Asked = other.Asked;
            }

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

            if (other.Id.Length != 0)
            {
                Id = other.Id;
            }

            if (other.IsDeleted)
            {
                IsDeleted = other.IsDeleted;
            }

            if (other.Order != 0)
            {
                Order = other.Order;
            }

            if (other.question_ != null)
            {
                if (question_ == null || other.Question != "")
                {
                    Question = other.Question;
                }
            }

            if (other.courtEvidenceLinks_ != null)
            {
                if (courtEvidenceLinks_ == null)
                {
                    CourtEvidenceLinks = new DataTypes.Links();
                }

                CourtEvidenceLinks.MergeFrom(other.CourtEvidenceLinks);
            }

            if (other.testifyingWitnessLinks_ != null)
            {
                if (testifyingWitnessLinks_ == null)
                {
                    TestifyingWitnessLinks = new DataTypes.Links();
                }

                TestifyingWitnessLinks.MergeFrom(other.TestifyingWitnessLinks);
            }

            if (other.testifyingWitnessAnticipatedCrossQuestionLink_ != null)
            {
                if (testifyingWitnessAnticipatedCrossQuestionLink_ == null)
                {
                    TestifyingWitnessAnticipatedCrossQuestionLink = new DataTypes.Link();
                }

                TestifyingWitnessAnticipatedCrossQuestionLink.MergeFrom(other.TestifyingWitnessAnticipatedCrossQuestionLink);
            }

            if (other.testifyingWitnessDirectQuestionLink_ != null)
            {
                if (testifyingWitnessDirectQuestionLink_ == null)
                {
                    TestifyingWitnessDirectQuestionLink = new DataTypes.Link();
                }

                TestifyingWitnessDirectQuestionLink.MergeFrom(other.TestifyingWitnessDirectQuestionLink);
            }

            if (other.chargedEntityViolationElementLinks_ != null)
            {
                if (chargedEntityViolationElementLinks_ == null)
                {
                    ChargedEntityViolationElementLinks = new DataTypes.Links();
                }

                ChargedEntityViolationElementLinks.MergeFrom(other.ChargedEntityViolationElementLinks);
            }

            if (other.courtActivityAttachmentLinks_ != null)
            {
                if (courtActivityAttachmentLinks_ == null)
                {
                    CourtActivityAttachmentLinks = new DataTypes.Links();
                }

                CourtActivityAttachmentLinks.MergeFrom(other.CourtActivityAttachmentLinks);
            }

            if (other.trialObjectionLinks_ != null)
            {
                if (trialObjectionLinks_ == null)
                {
                    TrialObjectionLinks = new DataTypes.Links();
                }

                TrialObjectionLinks.MergeFrom(other.TrialObjectionLinks);
            }

            if (other.testifyingWitnessRedirectQuestionLink_ != null)
            {
                if (testifyingWitnessRedirectQuestionLink_ == null)
                {
                    TestifyingWitnessRedirectQuestionLink = new DataTypes.Link();
                }

                TestifyingWitnessRedirectQuestionLink.MergeFrom(other.TestifyingWitnessRedirectQuestionLink);
            }

            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                    {
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    }
                    case 10:
                    {
                        string value = _single_answer_codec.Read(ref input);
                        if (answer_ == null || value != "")
                        {
                            Answer = value;
                        }

                        break;
                    }
                    case 16:
                    {
                        Asked = input.ReadBool();
                        break;
                    }
                    case 26:
                    {
                        if (createdDate_ == null)
                        {
                            CreatedDate = new Timestamp();
                        }

                        input.ReadMessage(CreatedDate);
                        break;
                    }
                    case 34:
                    {
                        string value = _single_customIconUri_codec.Read(ref input);
                        if (customIconUri_ == null || value != "")
                        {
                            CustomIconUri = value;
                        }

                        break;
                    }
                    case 42:
                    {
                        string value = _single_detailDescription_codec.Read(ref input);
                        if (detailDescription_ == null || value != "")
                        {
                            DetailDescription = value;
                        }

                        break;
                    }
                    case 50:
                    {
                        string value = _single_displayDescription_codec.Read(ref input);
                        if (displayDescription_ == null || value != "")
                        {
                            DisplayDescription = value;
                        }

                        break;
                    }
                    case 58:
                    {
                        Id = input.ReadString();
                        break;
                    }
                    case 64:
                    {
                        IsDeleted = input.ReadBool();
                        break;
                    }
                    case 72:
                    {
                        Order = input.ReadInt32();
                        break;
                    }
                    case 82:
                    {
                        string value = _single_question_codec.Read(ref input);
                        if (question_ == null || value != "")
                        {
                            Question = value;
                        }

                        break;
                    }
                    case 90:
                    {
                        if (courtEvidenceLinks_ == null)
                        {
                            CourtEvidenceLinks = new DataTypes.Links();
                        }

                        input.ReadMessage(CourtEvidenceLinks);
                        break;
                    }
                    case 98:
                    {
                        if (testifyingWitnessLinks_ == null)
                        {
                            TestifyingWitnessLinks = new DataTypes.Links();
                        }

                        input.ReadMessage(TestifyingWitnessLinks);
                        break;
                    }
                    case 106:
                    {
                        if (testifyingWitnessAnticipatedCrossQuestionLink_ == null)
                        {
                            TestifyingWitnessAnticipatedCrossQuestionLink = new DataTypes.Link();
                        }

                        input.ReadMessage(TestifyingWitnessAnticipatedCrossQuestionLink);
                        break;
                    }
                    case 114:
                    {
                        if (testifyingWitnessDirectQuestionLink_ == null)
                        {
                            TestifyingWitnessDirectQuestionLink = new DataTypes.Link();
                        }

                        input.ReadMessage(TestifyingWitnessDirectQuestionLink);
                        break;
                    }
                    case 122:
                    {
                        if (chargedEntityViolationElementLinks_ == null)
                        {
                            ChargedEntityViolationElementLinks = new DataTypes.Links();
                        }

                        input.ReadMessage(ChargedEntityViolationElementLinks);
                        break;
                    }
                    case 130:
                    {
                        if (courtActivityAttachmentLinks_ == null)
                        {
                            CourtActivityAttachmentLinks = new DataTypes.Links();
                        }

                        input.ReadMessage(CourtActivityAttachmentLinks);
                        break;
                    }
                    case 138:
                    {
                        if (trialObjectionLinks_ == null)
                        {
                            TrialObjectionLinks = new DataTypes.Links();
                        }

                        input.ReadMessage(TrialObjectionLinks);
                        break;
                    }
                    case 146:
                    {
                        if (testifyingWitnessRedirectQuestionLink_ == null)
                        {
                            TestifyingWitnessRedirectQuestionLink = new DataTypes.Link();
                        }

                        input.ReadMessage(TestifyingWitnessRedirectQuestionLink);
                        break;
                    }
                }
            }
        }

        private static readonly pb::MessageParser<TestifyingWitnessQuestion> _parser =
            new pb::MessageParser<TestifyingWitnessQuestion>(() => new TestifyingWitnessQuestion());

        private static readonly pb::FieldCodec<string> _single_answer_codec = pb::FieldCodec.ForClassWrapper<string>(10);

        private static readonly pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(34);
        private static readonly pb::FieldCodec<string> _single_detailDescription_codec = pb::FieldCodec.ForClassWrapper<string>(42);

        private static readonly pb::FieldCodec<string> _single_displayDescription_codec = pb::FieldCodec.ForClassWrapper<string>(50);

        private static readonly pb::FieldCodec<string> _single_question_codec = pb::FieldCodec.ForClassWrapper<string>(82);

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        pb::Reflection.MessageDescriptor pb::IMessage.Descriptor => Descriptor;
    }
}
