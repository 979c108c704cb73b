using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using SolreTro.DataTypes;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace SolreTro.ConfigurationPackage.Investigation.Dto
{
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class CourtActivityParticipant : IMessage<CourtActivityParticipant>, IMessage, IEquatable<CourtActivityParticipant>, IDeepCloneable<CourtActivityParticipant>, IBufferMessage
	{
		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public static MessageParser<CourtActivityParticipant> Parser
		{
			get
			{
				return _parser;
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public static MessageDescriptor Descriptor
		{
			get
			{
				return CourtActivityParticipantReflection.Descriptor.MessageTypes[0];
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		MessageDescriptor IMessage.Descriptor
		{
			get
			{
				return Descriptor;
			}
		}

		public const int CreatedDateFieldNumber = 1;

		private Timestamp createdDate_;

		public const int CustomIconUriFieldNumber = 2;

		private string customIconUri_;

		public const int IdFieldNumber = 3;

		private string id_ = "";

		public const int IsDeletedFieldNumber = 4;

		private bool isDeleted_;

		public const int JurorChallangeLinksFieldNumber = 5;

		private Links jurorChallangeLinks_;

		public const int ChargedEntityLinkFieldNumber = 6;

		private Link chargedEntityLink_;

		public const int CourtActivityLinkFieldNumber = 7;

		private Link courtActivityLink_;

		public const int CourtParticipantLinksFieldNumber = 8;

		private Links courtParticipantLinks_;

		public const int MotionLinksFieldNumber = 9;

		private Links motionLinks_;

		public const int TrialObjectionLinksFieldNumber = 10;

		private Links trialObjectionLinks_;

		public const int TrialStatementLinksFieldNumber = 11;

		private Links trialStatementLinks_;

		public const int CourtActivityParticipantRoleLinkFieldNumber = 12;

		private Link courtActivityParticipantRoleLink_;

		private static readonly MessageParser<CourtActivityParticipant> _parser = new MessageParser<CourtActivityParticipant>(() => new CourtActivityParticipant());

		private static readonly FieldCodec<string> _single_customIconUri_codec = FieldCodec.ForClassWrapper<string>(18u);

		private UnknownFieldSet _unknownFields;

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public CourtActivityParticipant()
		{
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public CourtActivityParticipant(CourtActivityParticipant other)
			: this()
		{
			createdDate_ = ((other.createdDate_ != null) ? other.createdDate_.Clone() : null);
			CustomIconUri = other.CustomIconUri;
			id_ = other.id_;
			isDeleted_ = other.isDeleted_;
			jurorChallangeLinks_ = ((other.jurorChallangeLinks_ != null) ? other.jurorChallangeLinks_.Clone() : null);
			chargedEntityLink_ = ((other.chargedEntityLink_ != null) ? other.chargedEntityLink_.Clone() : null);
			courtActivityLink_ = ((other.courtActivityLink_ != null) ? other.courtActivityLink_.Clone() : null);
			courtParticipantLinks_ = ((other.courtParticipantLinks_ != null) ? other.courtParticipantLinks_.Clone() : null);
			motionLinks_ = ((other.motionLinks_ != null) ? other.motionLinks_.Clone() : null);
			trialObjectionLinks_ = ((other.trialObjectionLinks_ != null) ? other.trialObjectionLinks_.Clone() : null);
			trialStatementLinks_ = ((other.trialStatementLinks_ != null) ? other.trialStatementLinks_.Clone() : null);
			courtActivityParticipantRoleLink_ = ((other.courtActivityParticipantRoleLink_ != null) ? other.courtActivityParticipantRoleLink_.Clone() : null);
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public CourtActivityParticipant Clone()
		{
			return new CourtActivityParticipant(this);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public Timestamp CreatedDate
		{
			get
			{
				return createdDate_;
			}
			set
			{
				createdDate_ = value;
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public string CustomIconUri
		{
			get
			{
				return customIconUri_;
			}
			set
			{
				customIconUri_ = value;
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public string Id
		{
			get
			{
				return id_;
			}
			set
			{
				id_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public bool IsDeleted
		{
			get
			{
				return isDeleted_;
			}
			set
			{
				isDeleted_ = value;
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public Links JurorChallangeLinks
		{
			get
			{
				return jurorChallangeLinks_;
			}
			set
			{
				jurorChallangeLinks_ = value;
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public Link ChargedEntityLink
		{
			get
			{
				return chargedEntityLink_;
			}
			set
			{
				chargedEntityLink_ = value;
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public Link CourtActivityLink
		{
			get
			{
				return courtActivityLink_;
			}
			set
			{
				courtActivityLink_ = value;
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public Links CourtParticipantLinks
		{
			get
			{
				return courtParticipantLinks_;
			}
			set
			{
				courtParticipantLinks_ = value;
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public Links MotionLinks
		{
			get
			{
				return motionLinks_;
			}
			set
			{
				motionLinks_ = value;
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public Links TrialObjectionLinks
		{
			get
			{
				return trialObjectionLinks_;
			}
			set
			{
				trialObjectionLinks_ = value;
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public Links TrialStatementLinks
		{
			get
			{
				return trialStatementLinks_;
			}
			set
			{
				trialStatementLinks_ = value;
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public Link CourtActivityParticipantRoleLink
		{
			get
			{
				return courtActivityParticipantRoleLink_;
			}
			set
			{
				courtActivityParticipantRoleLink_ = value;
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public override bool Equals(object other)
		{
			return Equals(other as CourtActivityParticipant);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public bool Equals(CourtActivityParticipant other)
		{
			if (other == null)
			{
				return false;
			}
			if (other == this)
			{
				return true;
			}
			if (!object.Equals(CreatedDate, other.CreatedDate))
			{
				return false;
			}
			if (CustomIconUri != other.CustomIconUri)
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
			if (!object.Equals(JurorChallangeLinks, other.JurorChallangeLinks))
			{
				return false;
			}
			if (!object.Equals(ChargedEntityLink, other.ChargedEntityLink))
			{
				return false;
			}
			if (!object.Equals(CourtActivityLink, other.CourtActivityLink))
			{
				return false;
			}
			if (!object.Equals(CourtParticipantLinks, other.CourtParticipantLinks))
			{
				return false;
			}
			if (!object.Equals(MotionLinks, other.MotionLinks))
			{
				return false;
			}
			if (!object.Equals(TrialObjectionLinks, other.TrialObjectionLinks))
			{
				return false;
			}
			if (!object.Equals(TrialStatementLinks, other.TrialStatementLinks))
			{
				return false;
			}
			if (!object.Equals(CourtActivityParticipantRoleLink, other.CourtActivityParticipantRoleLink))
			{
				return false;
			}
			return object.Equals(_unknownFields, other._unknownFields);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public override int GetHashCode()
		{
			int num = 1;
			if (createdDate_ != null)
			{
				num ^= CreatedDate.GetHashCode();
			}
			if (customIconUri_ != null)
			{
				num ^= CustomIconUri.GetHashCode();
			}
			if (Id.Length != 0)
			{
				num ^= Id.GetHashCode();
			}
			if (IsDeleted)
			{
				num ^= IsDeleted.GetHashCode();
			}
			if (jurorChallangeLinks_ != null)
			{
				num ^= JurorChallangeLinks.GetHashCode();
			}
			if (chargedEntityLink_ != null)
			{
				num ^= ChargedEntityLink.GetHashCode();
			}
			if (courtActivityLink_ != null)
			{
				num ^= CourtActivityLink.GetHashCode();
			}
			if (courtParticipantLinks_ != null)
			{
				num ^= CourtParticipantLinks.GetHashCode();
			}
			if (motionLinks_ != null)
			{
				num ^= MotionLinks.GetHashCode();
			}
			if (trialObjectionLinks_ != null)
			{
				num ^= TrialObjectionLinks.GetHashCode();
			}
			if (trialStatementLinks_ != null)
			{
				num ^= TrialStatementLinks.GetHashCode();
			}
			if (courtActivityParticipantRoleLink_ != null)
			{
				num ^= CourtActivityParticipantRoleLink.GetHashCode();
			}
			if (_unknownFields != null)
			{
				num ^= _unknownFields.GetHashCode();
			}
			return num;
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
			if (Id.Length != 0)
			{
				output.WriteRawTag(26);
				output.WriteString(Id);
			}
			if (IsDeleted)
			{
				output.WriteRawTag(32);
				output.WriteBool(IsDeleted);
			}
			if (jurorChallangeLinks_ != null)
			{
				output.WriteRawTag(42);
				output.WriteMessage(JurorChallangeLinks);
			}
			if (chargedEntityLink_ != null)
			{
				output.WriteRawTag(50);
				output.WriteMessage(ChargedEntityLink);
			}
			if (courtActivityLink_ != null)
			{
				output.WriteRawTag(58);
				output.WriteMessage(CourtActivityLink);
			}
			if (courtParticipantLinks_ != null)
			{
				output.WriteRawTag(66);
				output.WriteMessage(CourtParticipantLinks);
			}
			if (motionLinks_ != null)
			{
				output.WriteRawTag(74);
				output.WriteMessage(MotionLinks);
			}
			if (trialObjectionLinks_ != null)
			{
				output.WriteRawTag(82);
				output.WriteMessage(TrialObjectionLinks);
			}
			if (trialStatementLinks_ != null)
			{
				output.WriteRawTag(90);
				output.WriteMessage(TrialStatementLinks);
			}
			if (courtActivityParticipantRoleLink_ != null)
			{
				output.WriteRawTag(98);
				output.WriteMessage(CourtActivityParticipantRoleLink);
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
			int num = 0;
			if (createdDate_ != null)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(CreatedDate);
			}
			if (customIconUri_ != null)
			{
				num += _single_customIconUri_codec.CalculateSizeWithTag(CustomIconUri);
			}
			if (Id.Length != 0)
			{
				num += 1 + CodedOutputStream.ComputeStringSize(Id);
			}
			if (IsDeleted)
			{
				num += 2;
			}
			if (jurorChallangeLinks_ != null)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(JurorChallangeLinks);
			}
			if (chargedEntityLink_ != null)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(ChargedEntityLink);
			}
			if (courtActivityLink_ != null)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(CourtActivityLink);
			}
			if (courtParticipantLinks_ != null)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(CourtParticipantLinks);
			}
			if (motionLinks_ != null)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(MotionLinks);
			}
			if (trialObjectionLinks_ != null)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(TrialObjectionLinks);
			}
			if (trialStatementLinks_ != null)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(TrialStatementLinks);
			}
			if (courtActivityParticipantRoleLink_ != null)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(CourtActivityParticipantRoleLink);
			}
			if (_unknownFields != null)
			{
				num += _unknownFields.CalculateSize();
			}
			return num;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public void MergeFrom(CourtActivityParticipant other)
		{
			if (other == null)
			{
				return;
			}
			if (other.createdDate_ != null)
			{
				if (createdDate_ == null)
				{
					CreatedDate = new Timestamp();
				}
				CreatedDate.MergeFrom(other.CreatedDate);
			}
			if (other.customIconUri_ != null && (customIconUri_ == null || other.CustomIconUri != ""))
			{
				CustomIconUri = other.CustomIconUri;
			}
			if (other.Id.Length != 0)
			{
				Id = other.Id;
			}
			if (other.IsDeleted)
			{
				IsDeleted = other.IsDeleted;
			}
			if (other.jurorChallangeLinks_ != null)
			{
				if (jurorChallangeLinks_ == null)
				{
					JurorChallangeLinks = new Links();
				}
				JurorChallangeLinks.MergeFrom(other.JurorChallangeLinks);
			}
			if (other.chargedEntityLink_ != null)
			{
				if (chargedEntityLink_ == null)
				{
					ChargedEntityLink = new Link();
				}
				ChargedEntityLink.MergeFrom(other.ChargedEntityLink);
			}
			if (other.courtActivityLink_ != null)
			{
				if (courtActivityLink_ == null)
				{
					CourtActivityLink = new Link();
				}
				CourtActivityLink.MergeFrom(other.CourtActivityLink);
			}
			if (other.courtParticipantLinks_ != null)
			{
				if (courtParticipantLinks_ == null)
				{
					CourtParticipantLinks = new Links();
				}
				CourtParticipantLinks.MergeFrom(other.CourtParticipantLinks);
			}
			if (other.motionLinks_ != null)
			{
				if (motionLinks_ == null)
				{
					MotionLinks = new Links();
				}
				MotionLinks.MergeFrom(other.MotionLinks);
			}
			if (other.trialObjectionLinks_ != null)
			{
				if (trialObjectionLinks_ == null)
				{
					TrialObjectionLinks = new Links();
				}
				TrialObjectionLinks.MergeFrom(other.TrialObjectionLinks);
			}
			if (other.trialStatementLinks_ != null)
			{
				if (trialStatementLinks_ == null)
				{
					TrialStatementLinks = new Links();
				}
				TrialStatementLinks.MergeFrom(other.TrialStatementLinks);
			}
			if (other.courtActivityParticipantRoleLink_ != null)
			{
				if (courtActivityParticipantRoleLink_ == null)
				{
					CourtActivityParticipantRoleLink = new Link();
				}
				CourtActivityParticipantRoleLink.MergeFrom(other.CourtActivityParticipantRoleLink);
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
			uint num;
			while ((num = input.ReadTag()) != 0)
			{
				switch (num)
				{
				case 10u:
					if (createdDate_ == null)
					{
						CreatedDate = new Timestamp();
					}
					input.ReadMessage(CreatedDate);
					break;
				case 18u:
				{
					string text = _single_customIconUri_codec.Read(ref input);
					if (customIconUri_ == null || text != "")
					{
						CustomIconUri = text;
					}
					break;
				}
				case 26u:
					Id = input.ReadString();
					break;
				case 32u:
					IsDeleted = input.ReadBool();
					break;
				case 42u:
					if (jurorChallangeLinks_ == null)
					{
						JurorChallangeLinks = new Links();
					}
					input.ReadMessage(JurorChallangeLinks);
					break;
				case 50u:
					if (chargedEntityLink_ == null)
					{
						ChargedEntityLink = new Link();
					}
					input.ReadMessage(ChargedEntityLink);
					break;
				case 58u:
					if (courtActivityLink_ == null)
					{
						CourtActivityLink = new Link();
					}
					input.ReadMessage(CourtActivityLink);
					break;
				case 66u:
					if (courtParticipantLinks_ == null)
					{
						CourtParticipantLinks = new Links();
					}
					input.ReadMessage(CourtParticipantLinks);
					break;
				case 74u:
					if (motionLinks_ == null)
					{
						MotionLinks = new Links();
					}
					input.ReadMessage(MotionLinks);
					break;
				case 82u:
					if (trialObjectionLinks_ == null)
					{
						TrialObjectionLinks = new Links();
					}
					input.ReadMessage(TrialObjectionLinks);
					break;
				case 90u:
					if (trialStatementLinks_ == null)
					{
						TrialStatementLinks = new Links();
					}
					input.ReadMessage(TrialStatementLinks);
					break;
				case 98u:
					if (courtActivityParticipantRoleLink_ == null)
					{
						CourtActivityParticipantRoleLink = new Link();
					}
					input.ReadMessage(CourtActivityParticipantRoleLink);
					break;
				default:
					_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
					break;
				}
			}
		}
	}
}
