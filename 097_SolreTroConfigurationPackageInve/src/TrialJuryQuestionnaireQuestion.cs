using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace SolreTro.ConfigurationPackage.Investigation.Dto
{
    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class TrialJuryQuestionnaireQuestion : IMessage<TrialJuryQuestionnaireQuestion>, IMessage, IEquatable<TrialJuryQuestionnaireQuestion>, IDeepCloneable<TrialJuryQuestionnaireQuestion>, IBufferMessage
    {
        private static readonly MessageParser<TrialJuryQuestionnaireQuestion> _parser = new MessageParser<TrialJuryQuestionnaireQuestion>(() => new TrialJuryQuestionnaireQuestion());

        private static readonly FieldCodec<string> _single_customIconUri_codec = FieldCodec.ForClassWrapper<string>(18u);
        private static readonly FieldCodec<string> _single_detailDescription_codec = FieldCodec.ForClassWrapper<string>(26u);
        private static readonly FieldCodec<string> _single_displayDescription_codec = FieldCodec.ForClassWrapper<string>(34u);
        private static readonly FieldCodec<string> _single_question_codec = FieldCodec.ForClassWrapper<string>(66u);

        private UnknownFieldSet _unknownFields;

        public const int CreatedDateFieldNumber = 1;
        private Google.Protobuf.WellKnownTypes.Timestamp createdDate_;

        public const int CustomIconUriFieldNumber = 2;
        private string customIconUri_;

        public const int DetailDescriptionFieldNumber = 3;
        private string detailDescription_;

        public const int DisplayDescriptionFieldNumber = 4;
        private string displayDescription_;

        public const int IdFieldNumber = 5;
        private string id_ = "";

        public const int IsDeletedFieldNumber = 6;
        private bool isDeleted_;

        public const int NumberFieldNumber = 7;
        private int number_;

        public const int QuestionFieldNumber = 8;
        private string question_;

        public const int TrialJuryQuestionnaireLinkFieldNumber = 9;
        private SolreTro.DataTypes.Link trialJuryQuestionnaireLink_;

        public const int JurorQuestionnaireAnswerLinksFieldNumber = 10;
        private SolreTro.DataTypes.Links jurorQuestionnaireAnswerLinks_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageParser<TrialJuryQuestionnaireQuestion> Parser
        {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor
        {
            get { return TrialJuryQuestionnaireQuestionReflection.Descriptor.MessageTypes[0]; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public TrialJuryQuestionnaireQuestion()
        {
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public TrialJuryQuestionnaireQuestion(TrialJuryQuestionnaireQuestion other) : this()
        {
            createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
            CustomIconUri = other.CustomIconUri;
            DetailDescription = other.DetailDescription;
            DisplayDescription = other.DisplayDescription;
            id_ = other.id_;
            isDeleted_ = other.isDeleted_;
            number_ = other.number_;
            Question = other.Question;
            trialJuryQuestionnaireLink_ = other.trialJuryQuestionnaireLink_ != null ? other.trialJuryQuestionnaireLink_.Clone() : null;
            jurorQuestionnaireAnswerLinks_ = other.jurorQuestionnaireAnswerLinks_ != null ? other.jurorQuestionnaireAnswerLinks_.Clone() : null;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public TrialJuryQuestionnaireQuestion Clone()
        {
            return new TrialJuryQuestionnaireQuestion(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public Google.Protobuf.WellKnownTypes.Timestamp CreatedDate
        {
            get { return createdDate_; }
            set { createdDate_ = value; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string CustomIconUri
        {
            get { return customIconUri_; }
            set { customIconUri_ = value; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string DetailDescription
        {
            get { return detailDescription_; }
            set { detailDescription_ = value; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string DisplayDescription
        {
            get { return displayDescription_; }
            set { displayDescription_ = value; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string Id
        {
            get { return id_; }
            set { id_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool IsDeleted
        {
            get { return isDeleted_; }
            set { isDeleted_ = value; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int Number
        {
            get { return number_; }
            set { number_ = value; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string Question
        {
            get { return question_; }
            set { question_ = value; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public SolreTro.DataTypes.Link TrialJuryQuestionnaireLink
        {
            get { return trialJuryQuestionnaireLink_; }
            set { trialJuryQuestionnaireLink_ = value; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public SolreTro.DataTypes.Links JurorQuestionnaireAnswerLinks
        {
            get { return jurorQuestionnaireAnswerLinks_; }
            set { jurorQuestionnaireAnswerLinks_ = value; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as TrialJuryQuestionnaireQuestion);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(TrialJuryQuestionnaireQuestion other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
            if (CustomIconUri != other.CustomIconUri) return false;
            if (DetailDescription != other.DetailDescription) return false;
            if (DisplayDescription != other.DisplayDescription) return false;
            if (Id != other.Id) return false;
            if (IsDeleted != other.IsDeleted) return false;
            if (Number != other.Number) return false;
            if (Question != other.Question) return false;
            if (!object.Equals(TrialJuryQuestionnaireLink, other.TrialJuryQuestionnaireLink)) return false;
            if (!object.Equals(JurorQuestionnaireAnswerLinks, other.JurorQuestionnaireAnswerLinks)) return false;
            return object.Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
            if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
            if (detailDescription_ != null) hash ^= DetailDescription.GetHashCode();
            if (displayDescription_ != null) hash ^= DisplayDescription.GetHashCode();
            if (Id.Length != 0) hash ^= Id.GetHashCode();
            if (IsDeleted) hash ^= IsDeleted.GetHashCode();
            if (Number != 0) hash ^= Number.GetHashCode();
            if (question_ != null) hash ^= Question.GetHashCode();
            if (trialJuryQuestionnaireLink_ != null) hash ^= TrialJuryQuestionnaireLink.GetHashCode();
            if (jurorQuestionnaireAnswerLinks_ != null) hash ^= JurorQuestionnaireAnswerLinks.GetHashCode();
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
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            if (createdDate_ != null)
            {
                output.WriteRawTag(10);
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
                output.WriteRawTag(42);
                output.WriteString(Id);
            }
            if (IsDeleted)
            {
                output.WriteRawTag(48);
                output.WriteBool(IsDeleted);
            }
            if (Number != 0)
            {
                output.WriteRawTag(56);
                output.WriteInt32(Number);
            }
            if (question_ != null)
            {
                _single_question_codec.WriteTagAndValue(ref output, Question);
            }
            if (trialJuryQuestionnaireLink_ != null)
            {
                output.WriteRawTag(74);
                output.WriteMessage(TrialJuryQuestionnaireLink);
            }
            if (jurorQuestionnaireAnswerLinks_ != null)
            {
                output.WriteRawTag(82);
                output.WriteMessage(JurorQuestionnaireAnswerLinks);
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
            int size = 0;
            if (createdDate_ != null)
            {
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
            if (Id.Length != 0)
            {
                size += 1 + CodedOutputStream.ComputeStringSize(Id);
            }
            if (IsDeleted)
            {
                size += 1 + 1;
            }
            if (Number != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(Number);
            }
            if (question_ != null)
            {
                size += _single_question_codec.CalculateSizeWithTag(Question);
            }
            if (trialJuryQuestionnaireLink_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(TrialJuryQuestionnaireLink);
            }
            if (jurorQuestionnaireAnswerLinks_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(JurorQuestionnaireAnswerLinks);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(TrialJuryQuestionnaireQuestion other)
        {
            if (other == null)
            {
                return;
            }
            if (other.createdDate_ != null)
            {
                if (createdDate_ == null)
                {
                    CreatedDate = new Google.Protobuf.WellKnownTypes.Timestamp();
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
            if (other.Number != 0)
            {
                Number = other.Number;
            }
            if (other.question_ != null)
            {
                if (question_ == null || other.Question != "")
                {
                    Question = other.Question;
                }
            }
            if (other.trialJuryQuestionnaireLink_ != null)
            {
                if (trialJuryQuestionnaireLink_ == null)
                {
                    TrialJuryQuestionnaireLink = new SolreTro.DataTypes.Link();
                }
                TrialJuryQuestionnaireLink.MergeFrom(other.TrialJuryQuestionnaireLink);
            }
            if (other.jurorQuestionnaireAnswerLinks_ != null)
            {
                if (jurorQuestionnaireAnswerLinks_ == null)
                {
                    JurorQuestionnaireAnswerLinks = new SolreTro.DataTypes.Links();
                }
                JurorQuestionnaireAnswerLinks.MergeFrom(other.JurorQuestionnaireAnswerLinks);
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                    {
                        if (createdDate_ == null)
                        {
                            CreatedDate = new Google.Protobuf.WellKnownTypes.Timestamp();
                        }
                        input.ReadMessage(CreatedDate);
                        break;
                    }
                    case 18:
                    {
                        string value = _single_customIconUri_codec.Read(ref input);
                        if (customIconUri_ == null || value != "")
                        {
                            CustomIconUri = value;
                        }
                        break;
                    }
                    case 26:
                    {
                        string value = _single_detailDescription_codec.Read(ref input);
                        if (detailDescription_ == null || value != "")
                        {
                            DetailDescription = value;
                        }
                        break;
                    }
                    case 34:
                    {
                        string value = _single_displayDescription_codec.Read(ref input);
                        if (displayDescription_ == null || value != "")
                        {
                            DisplayDescription = value;
                        }
                        break;
                    }
                    case 42:
                    {
                        Id = input.ReadString();
                        break;
                    }
                    case 48:
                    {
                        IsDeleted = input.ReadBool();
                        break;
                    }
                    case 56:
                    {
                        Number = input.ReadInt32();
                        break;
                    }
                    case 66:
                    {
                        string value = _single_question_codec.Read(ref input);
                        if (question_ == null || value != "")
                        {
                            Question = value;
                        }
                        break;
                    }
                    case 74:
                    {
                        if (trialJuryQuestionnaireLink_ == null)
                        {
                            TrialJuryQuestionnaireLink = new SolreTro.DataTypes.Link();
                        }
                        input.ReadMessage(TrialJuryQuestionnaireLink);
                        break;
                    }
                    case 82:
                    {
                        if (jurorQuestionnaireAnswerLinks_ == null)
                        {
                            JurorQuestionnaireAnswerLinks = new SolreTro.DataTypes.Links();
                        }
                        input.ReadMessage(JurorQuestionnaireAnswerLinks);
                        break;
                    }
                }
            }
        }
    }
}
