using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using SolreTro.DataTypes;

namespace SolreTro.Reports.Dto
{
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class ReportSectionDetail : IMessage<ReportSectionDetail>, IMessage, IEquatable<ReportSectionDetail>, IDeepCloneable<ReportSectionDetail>, IBufferMessage
	{
		private static readonly MessageParser<ReportSectionDetail> _parser = new MessageParser<ReportSectionDetail>(() => new ReportSectionDetail());

		private static readonly FieldCodec<string> _single_customIconUri_codec = FieldCodec.ForClassWrapper<string>(26u);

		private static readonly FieldCodec<string> _single_detailDescription_codec = FieldCodec.ForClassWrapper<string>(34u);

		private static readonly FieldCodec<string> _single_displayDescription_codec = FieldCodec.ForClassWrapper<string>(42u);

		private UnknownFieldSet _unknownFields;

		public const int CanMoveFieldNumber = 1;
		private bool canMove_;

		public const int CreatedDateFieldNumber = 2;
		private Timestamp createdDate_;

		public const int CustomIconUriFieldNumber = 3;
		private string customIconUri_;

		public const int DetailDescriptionFieldNumber = 4;
		private string detailDescription_;

		public const int DisplayDescriptionFieldNumber = 5;
		private string displayDescription_;

		public const int HideFieldNumber = 6;
		private bool hide_;

		public const int IdFieldNumber = 7;
		private string id_ = "";

		public const int IsDeletedFieldNumber = 8;
		private bool isDeleted_;

		public const int OrderFieldNumber = 9;
		private int order_;

		public const int ReportSectionItemLinkFieldNumber = 10;
		private Link reportSectionItemLink_;

		public const int ReportSectionParentLinkFieldNumber = 11;
		private Link reportSectionParentLink_;

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public static MessageParser<ReportSectionDetail> Parser
		{
			get { return _parser; }
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public static MessageDescriptor Descriptor
		{
			get { return ReportSectionDetailReflection.Descriptor.MessageTypes[0]; }
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		MessageDescriptor IMessage.Descriptor
		{
			get { return Descriptor; }
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public ReportSectionDetail()
		{
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public ReportSectionDetail(ReportSectionDetail other) : this()
		{
			canMove_ = other.canMove_;
			createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
			CustomIconUri = other.CustomIconUri;
			DetailDescription = other.DetailDescription;
			DisplayDescription = other.DisplayDescription;
			hide_ = other.hide_;
			id_ = other.id_;
			isDeleted_ = other.isDeleted_;
			order_ = other.order_;
			reportSectionItemLink_ = other.reportSectionItemLink_ != null ? other.reportSectionItemLink_.Clone() : null;
			reportSectionParentLink_ = other.reportSectionParentLink_ != null ? other.reportSectionParentLink_.Clone() : null;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public ReportSectionDetail Clone()
		{
			return new ReportSectionDetail(this);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public bool CanMove
		{
			get { return canMove_; }
			set { canMove_ = value; }
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public Timestamp CreatedDate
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
		public bool Hide
		{
			get { return hide_; }
			set { hide_ = value; }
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
		public int Order
		{
			get { return order_; }
			set { order_ = value; }
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public Link ReportSectionItemLink
		{
			get { return reportSectionItemLink_; }
			set { reportSectionItemLink_ = value; }
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public Link ReportSectionParentLink
		{
			get { return reportSectionParentLink_; }
			set { reportSectionParentLink_ = value; }
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public override bool Equals(object other)
		{
			return Equals(other as ReportSectionDetail);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public bool Equals(ReportSectionDetail other)
		{
			if (ReferenceEquals(other, null))
			{
				return false;
			}
			if (ReferenceEquals(other, this))
			{
				return true;
			}
			if (CanMove != other.CanMove) return false;
			if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
			if (CustomIconUri != other.CustomIconUri) return false;
			if (DetailDescription != other.DetailDescription) return false;
			if (DisplayDescription != other.DisplayDescription) return false;
			if (Hide != other.Hide) return false;
			if (Id != other.Id) return false;
			if (IsDeleted != other.IsDeleted) return false;
			if (Order != other.Order) return false;
			if (!object.Equals(ReportSectionItemLink, other.ReportSectionItemLink)) return false;
			if (!object.Equals(ReportSectionParentLink, other.ReportSectionParentLink)) return false;
			return object.Equals(_unknownFields, other._unknownFields);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public override int GetHashCode()
		{
			int hash = 1;
			if (CanMove) hash ^= CanMove.GetHashCode();
			if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
			if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
			if (detailDescription_ != null) hash ^= DetailDescription.GetHashCode();
			if (displayDescription_ != null) hash ^= DisplayDescription.GetHashCode();
			if (Hide) hash ^= Hide.GetHashCode();
			if (Id.Length != 0) hash ^= Id.GetHashCode();
			if (IsDeleted) hash ^= IsDeleted.GetHashCode();
			if (Order != 0) hash ^= Order.GetHashCode();
			if (reportSectionItemLink_ != null) hash ^= ReportSectionItemLink.GetHashCode();
			if (reportSectionParentLink_ != null) hash ^= ReportSectionParentLink.GetHashCode();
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
			if (CanMove)
			{
				output.WriteRawTag(8);
				output.WriteBool(CanMove);
			}
			if (createdDate_ != null)
			{
				output.WriteRawTag(18);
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
			if (Hide)
			{
				output.WriteRawTag(48);
				output.WriteBool(Hide);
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
			if (reportSectionItemLink_ != null)
			{
				output.WriteRawTag(82);
				output.WriteMessage(ReportSectionItemLink);
			}
			if (reportSectionParentLink_ != null)
			{
				output.WriteRawTag(90);
				output.WriteMessage(ReportSectionParentLink);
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
			if (CanMove)
			{
				size += 1 + 1;
			}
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
			if (Hide)
			{
				size += 1 + 1;
			}
			if (Id.Length != 0)
			{
				size += 1 + CodedOutputStream.ComputeStringSize(Id);
			}
			if (IsDeleted)
			{
				size += 1 + 1;
			}
			if (Order != 0)
			{
				size += 1 + CodedOutputStream.ComputeInt32Size(Order);
			}
			if (reportSectionItemLink_ != null)
			{
				size += 1 + CodedOutputStream.ComputeMessageSize(ReportSectionItemLink);
			}
			if (reportSectionParentLink_ != null)
			{
				size += 1 + CodedOutputStream.ComputeMessageSize(ReportSectionParentLink);
			}
			if (_unknownFields != null)
			{
				size += _unknownFields.CalculateSize();
			}
			return size;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public void MergeFrom(ReportSectionDetail other)
		{
			if (other == null)
			{
				return;
			}
			if (other.CanMove)
			{
				CanMove = other.CanMove;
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
			if (other.Hide)
			{
				Hide = other.Hide;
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
			if (other.reportSectionItemLink_ != null)
			{
				if (reportSectionItemLink_ == null)
				{
					ReportSectionItemLink = new Link();
				}
				ReportSectionItemLink.MergeFrom(other.ReportSectionItemLink);
			}
			if (other.reportSectionParentLink_ != null)
			{
				if (reportSectionParentLink_ == null)
				{
					ReportSectionParentLink = new Link();
				}
				ReportSectionParentLink.MergeFrom(other.ReportSectionParentLink);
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
					case 8:
					{
						CanMove = input.ReadBool();
						break;
					}
					case 18:
					{
						if (createdDate_ == null)
						{
							CreatedDate = new Timestamp();
						}
						input.ReadMessage(CreatedDate);
						break;
					}
					case 26:
					{
						string value = _single_customIconUri_codec.Read(ref input);
						if (customIconUri_ == null || value != "")
						{
							CustomIconUri = value;
						}
						break;
					}
					case 34:
					{
						string value = _single_detailDescription_codec.Read(ref input);
						if (detailDescription_ == null || value != "")
						{
							DetailDescription = value;
						}
						break;
					}
					case 42:
					{
						string value = _single_displayDescription_codec.Read(ref input);
						if (displayDescription_ == null || value != "")
						{
							DisplayDescription = value;
						}
						break;
					}
					case 48:
					{
						Hide = input.ReadBool();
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
						if (reportSectionItemLink_ == null)
						{
							ReportSectionItemLink = new Link();
						}
						input.ReadMessage(ReportSectionItemLink);
						break;
					}
					case 90:
					{
						if (reportSectionParentLink_ == null)
						{
							ReportSectionParentLink = new Link();
						}
						input.ReadMessage(ReportSectionParentLink);
						break;
					}
				}
			}
		}
	}
}
