using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using SolreTro.DataTypes.Dto;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;

namespace SolreTro.Project.Dto;

[DebuggerDisplay("{ToString(),nq}")]
public sealed class AddressDetail : IMessage<AddressDetail>, IBufferMessage {
	#region Static members

	private static readonly MessageParser<AddressDetail> _parser = new(() => new AddressDetail());

	private static readonly FieldCodec<string> _single_city_codec = FieldCodec.ForClassWrapper<string>(10);
	private static readonly FieldCodec<string> _single_countryId_codec = FieldCodec.ForClassWrapper<string>(26);
	private static readonly FieldCodec<string> _single_customIconUri_codec = FieldCodec.ForClassWrapper<string>(42);
	private static readonly FieldCodec<string> _single_detailDescription_codec =
		FieldCodec.ForClassWrapper<string>(50);

	private static readonly FieldCodec<string> _single_displayDescription_codec =
		FieldCodec.ForClassWrapper<string>(58);

	private static readonly FieldCodec<string> _single_fullAddress_codec = FieldCodec.ForClassWrapper<string>(66);
	private static readonly FieldCodec<string> _single_line1_codec = FieldCodec.ForClassWrapper<string>(90);
	private static readonly FieldCodec<string> _single_line2_codec = FieldCodec.ForClassWrapper<string>(98);
	private static readonly FieldCodec<string> _single_line3_codec = FieldCodec.ForClassWrapper<string>(106);
	private static readonly FieldCodec<string> _single_postalCode_codec = FieldCodec.ForClassWrapper<string>(114);
	private static readonly FieldCodec<string> _single_state_codec = FieldCodec.ForClassWrapper<string>(122);

	#endregion
	#region Fields
	private UnknownFieldSet _unknownFields;
	private string city_;
	private Country country_;
	private string countryId_;
	private Timestamp createdDate_;
	private string customIconUri_;
	private string detailDescription_;
	private string displayDescription_;
	private string fullAddress_;
	private string id_ = "";
	private bool isDeleted_;
	private string line1_;
	private string line2_;
	private string line3_;
	private string postalCode_;
	private string state_;

	#endregion
	#region Constructors
	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public AddressDetail() {
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public AddressDetail(AddressDetail other) : this() {
		City = other.City;
		country_ = other.country_ != null ? other.country_.Clone() : null;
		CountryId = other.CountryId;
		createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
		CustomIconUri = other.CustomIconUri;
		DetailDescription = other.DetailDescription;
		DisplayDescription = other.DisplayDescription;
		FullAddress = other.FullAddress;
		id_ = other.id_;
		isDeleted_ = other.isDeleted_;
		Line1 = other.Line1;
		Line2 = other.Line2;
		Line3 = other.Line3;
		PostalCode = other.PostalCode;
		State = other.State;
		_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public AddressDetail Clone() {
		return new AddressDetail(this);
	}

	#endregion
	#region Properties

	/// <summary>Field number for the "created_date" field.</summary>
	public const int CreatedDateFieldNumber = 4;
	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public Timestamp CreatedDate {
		get => createdDate_;
		set => createdDate_ = value;
	}

	/// <summary>Field number for the "country" field.</summary>
	public const int CountryFieldNumber = 2;
	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public Country Country {
		get => country_;
		set => country_ = value;
	}
	/// <summary>Field number for the "city" field.</summary>
	public const int CityFieldNumber = 1;
	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public string City {
		get => city_;
		set => city_ = value;
	}

	/// <summary>Field number for the "country_id" field.</summary>
	public const int CountryIdFieldNumber = 3;
	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public string CountryId {
		get => countryId_;
		set => countryId_ = value;
	}

	/// <summary>Field number for the "custom_icon_uri" field.</summary>
	public const int CustomIconUriFieldNumber = 5;
	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public string CustomIconUri {
		get => customIconUri_;
		set => customIconUri_ = value;
	}

	/// <summary>Field number for the "detail_description" field.</summary>
	public const int DetailDescriptionFieldNumber = 6;
	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public string DetailDescription {
		get => detailDescription_;
		set => detailDescription_ = value;
	}

	/// <summary>Field number for the "display_description" field.</summary>
	public const int DisplayDescriptionFieldNumber = 7;
	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public string DisplayDescription {
		get => displayDescription_;
		set => displayDescription_ = value;
	}

	/// <summary>Field number for the "full_address" field.</summary>
	public const int FullAddressFieldNumber = 8;
	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public string FullAddress {
		get => fullAddress_;
		set => fullAddress_ = value;
	}

	/// <summary>Field number for the "id" field.</summary>
	public const int IdFieldNumber = 9;
	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public string Id {
		get => id_;
		set => id_ = ProtoPreconditions.CheckNotNull(value, "value");
	}

	/// <summary>Field number for the "is_deleted" field.</summary>
	public const int IsDeletedFieldNumber = 10;
	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public bool IsDeleted {
		get => isDeleted_;
		set => isDeleted_ = value;
	}

	/// <summary>Field number for the "line1" field.</summary>
	public const int Line1FieldNumber = 11;
	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public string Line1 {
		get => line1_;
		set => line1_ = value;
	}

	/// <summary>Field number for the "line2" field.</summary>
	public const int Line2FieldNumber = 12;
	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public string Line2 {
		get => line2_;
		set => line2_ = value;
	}

	/// <summary>Field number for the "line3" field.</summary>
	public const int Line3FieldNumber = 13;
	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public string Line3 {
		get => line3_;
		set => line3_ = value;
	}

	/// <summary>Field number for the "postal_code" field.</summary>
	public const int PostalCodeFieldNumber = 14;
	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public string PostalCode {
		get => postalCode_;
		set => postalCode_ = value;
	}

	/// <summary>Field number for the "state" field.</summary>
	public const int StateFieldNumber = 15;
	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public string State {
		get => state_;
		set => state_ = value;
	}
	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public static MessageParser<AddressDetail> Parser { get { return _parser; } }

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public static MessageDescriptor Descriptor {
		get { return AddressDetailReflection.Descriptor.MessageTypes[0]; }
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	MessageDescriptor IMessage.Descriptor {
		get { return Descriptor; }
	}

	#endregion
	#region Public Methods
	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public override bool Equals(object other) {
		return Equals(other as AddressDetail);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public bool Equals(AddressDetail other) {
		if (other == null) {
			return false;
		}
		if (ReferenceEquals(other, this)) {
			return true;
		}
		if (City != other.City) {
			return false;
		}
		if (!object.Equals(Country, other.Country)) {
			return false;
		}
		if (CountryId != other.CountryId) {
			return false;
		}
		if (!object.Equals(CreatedDate, other.CreatedDate)) {
			return false;
		}
		if (CustomIconUri != other.CustomIconUri) {
			return false;
		}
		if (DetailDescription != other.DetailDescription) {
			return false;
		}
		if (DisplayDescription != other.DisplayDescription) {
			return false;
		}
		if (FullAddress != other.FullAddress) {
			return false;
		}
		if (Id != other.Id) {
			return false;
		}
		if (IsDeleted != other.IsDeleted) {
			return false;
		}
		if (Line1 != other.Line1) {
			return false;
		}
		if (Line2 != other.Line2) {
			return false;
		}
		if (Line3 != other.Line3) {
			return false;
		}
		if (PostalCode != other.PostalCode) {
			return false;
		}
		if (State != other.State) {
			return false;
		}
		return Equals(_unknownFields, other._unknownFields);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public override int GetHashCode() {
		var hash = 1;
		if (city_ != null) hash ^= City.GetHashCode();
		if (country_ != null) hash ^= Country.GetHashCode();
		if (countryId_ != null) hash ^= CountryId.GetHashCode();
		if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
		if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
		if (detailDescription_ != null) hash ^= DetailDescription.GetHashCode();
		if (displayDescription_ != null) hash ^= DisplayDescription.GetHashCode();
		if (fullAddress_ != null) hash ^= FullAddress.GetHashCode();
		if (Id.Length != 0) hash ^= Id.GetHashCode();
		if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
		if (line1_ != null) hash ^= Line1.GetHashCode();
		if (line2_ != null) hash ^= Line2.GetHashCode();
		if (line3_ != null) hash ^= Line3.GetHashCode();
		if (postalCode_ != null) hash ^= PostalCode.GetHashCode();
		if (state_ != null) hash ^= State.GetHashCode();
		if (_unknownFields != null) {
			hash ^= _unknownFields.GetHashCode();
		}
		return hash;
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public override string ToString() {
		return JsonFormatter.ToDiagnosticString(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void WriteTo(CodedOutputStream output) {
		output.WriteRawMessage(this);
	}
	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	void IBufferMessage.InternalWriteTo(ref WriteContext output) {
		if (city_ != null) {
			_single_city_codec.WriteTagAndValue(ref output, City);
		}
		if (country_ != null) {
			output.WriteRawTag(18);
			output.WriteMessage(Country);
		}
		if (countryId_ != null) {
			_single_countryId_codec.WriteTagAndValue(ref output, CountryId);
		}
		if (createdDate_ != null) {
			output.WriteRawTag(34);
			output.WriteMessage(CreatedDate);
		}
		if (customIconUri_ != null) {
			_single_customIconUri_codec.WriteTagAndValue(ref output, CustomIconUri);
		}
		if (detailDescription_ != null) {
			_single_detailDescription_codec.WriteTagAndValue(ref output, DetailDescription);
		}
		if (displayDescription_ != null) {
			_single_displayDescription_codec.WriteTagAndValue(ref output, DisplayDescription);
		}
		if (fullAddress_ != null) {
			_single_fullAddress_codec.WriteTagAndValue(ref output, FullAddress);
		}
		if (Id.Length != 0) {
			output.WriteRawTag(74);
			output.WriteString(Id);
		}
		if (IsDeleted != false) {
			output.WriteRawTag(80);
			output.WriteBool(IsDeleted);
		}
		if (line1_ != null) {
			_single_line1_codec.WriteTagAndValue(ref output, Line1);
		}
		if (line2_ != null) {
			_single_line2_codec.WriteTagAndValue(ref output, Line2);
		}
		if (line3_ != null) {
			_single_line3_codec.WriteTagAndValue(ref output, Line3);
		}
		if (postalCode_ != null) {
			_single_postalCode_codec.WriteTagAndValue(ref output, PostalCode);
		}
		if (state_ != null) {
			_single_state_codec.WriteTagAndValue(ref output, State);
		}
		if (_unknownFields != null) {
			_unknownFields.WriteTo(ref output);
		}
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public int CalculateSize() {
		var size = 0;
		if (city_ != null) {
			size += _single_city_codec.CalculateSizeWithTag(City);
		}
		if (country_ != null) {
			size += 1 + CodedOutputStream.ComputeMessageSize(Country);
		}
		if (countryId_ != null) {
			size += _single_countryId_codec.CalculateSizeWithTag(CountryId);
		}
		if (createdDate_ != null) {
			size += 1 + CodedOutputStream.ComputeMessageSize(CreatedDate);
		}
		if (customIconUri_ != null) {
			size += _single_customIconUri_codec.CalculateSizeWithTag(CustomIconUri);
		}
		if (detailDescription_ != null) {
			size += _single_detailDescription_codec.CalculateSizeWithTag(DetailDescription);
		}
		if (displayDescription_ != null) {
			size += _single_displayDescription_codec.CalculateSizeWithTag(DisplayDescription);
		}
		if (fullAddress_ != null) {
			size += _single_fullAddress_codec.CalculateSizeWithTag(FullAddress);
		}
		if (Id.Length != 0) {
			size += 1 + CodedOutputStream.ComputeStringSize(Id);
		}
		if (IsDeleted != false) {
			size += 1 + 1;
		}
		if (line1_ != null) {
			size += _single_line1_codec.CalculateSizeWithTag(Line1);
		}
		if (line2_ != null) {
			size += _single_line2_codec.CalculateSizeWithTag(Line2);
		}
		if (line3_ != null) {
			size += _single_line3_codec.CalculateSizeWithTag(Line3);
		}
		if (postalCode_ != null) {
			size += _single_postalCode_codec.CalculateSizeWithTag(PostalCode);
		}
		if (state_ != null) {
			size += _single_state_codec.CalculateSizeWithTag(State);
		}
		if (_unknownFields != null) {
			size += _unknownFields.CalculateSize();
		}
		return size;
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public void MergeFrom(AddressDetail other) {
		if (other == null) {
			return;
		}
		if (other.city_ != null) {
			if (city_ == null || other.City != "") {
				City = other.City;
			}
		}
		if (other.country_ != null) {
			if (country_ == null) {
				Country = new Country();
			}
			Country.MergeFrom(other.Country);
		}
		if (other.countryId_ != null) {
			if (countryId_ == null || other.CountryId != "") {
				CountryId = other.CountryId;
			}
		}
		if (other.createdDate_ != null) {
			if (createdDate_ == null) {
				CreatedDate = new Timestamp();
			}
			CreatedDate.MergeFrom(other.CreatedDate);
		}
		if (other.customIconUri_ != null) {
			if (customIconUri_ == null || other.CustomIconUri != "") {
				CustomIconUri = other.CustomIconUri;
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
		if (other.fullAddress_ != null) {
			if (fullAddress_ == null || other.FullAddress != "") {
				FullAddress = other.FullAddress;
			}
		}
		if (other.Id.Length != 0) {
			Id = other.Id;
		}
		if (other.IsDeleted != false) {
			IsDeleted = other.IsDeleted;
		}
		if (other.line1_ != null) {
			if (line1_ == null || other.Line1 != "") {
				Line1 = other.Line1;
			}
		}
		if (other.line2_ != null) {
			if (line2_ == null || other.Line2 != "") {
				Line2 = other.Line2;
			}
		}
		if (other.line3_ != null) {
			if (line3_ == null || other.Line3 != "") {
				Line3 = other.Line3;
			}
		}
		if (other.postalCode_ != null) {
			if (postalCode_ == null || other.PostalCode != "") {
				PostalCode = other.PostalCode;
			}
		}
		if (other.state_ != null) {
			if (state_ == null || other.State != "") {
				State = other.State;
			}
		}
		_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	}
	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public void MergeFrom(CodedInputStream input) {
		input.ReadRawMessage(this);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	void IBufferMessage.InternalMergeFrom(ref ParseContext input) {
		uint tag;
		while ((tag = input.ReadTag()) != 0) {
			switch (tag) {
				default: {
					_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
					break;
				}
				case 10: {
					var city = _single_city_codec.Read(ref input);
					if (city_ != null && !(city != "")) {
						break;
					}
					City = city;
					break;
				}
				case 18: {
					if (country_ == null) {
						Country = new Country();
					}
					input.ReadMessage(Country);
					break;
				}
				case 26: {
					var countryId = _single_countryId_codec.Read(ref input);
					if (countryId_ != null && !(countryId != "")) {
						break;
					}
					CountryId = countryId;
					break;
				}
				case 34: {
					if (createdDate_ == null) {
						CreatedDate = new Timestamp();
					}
					input.ReadMessage(CreatedDate);
					break;
				}
				case 42: {
					var customIconUri = _single_customIconUri_codec.Read(ref input);
					if (customIconUri_ != null && !(customIconUri != "")) {
						break;
					}
					CustomIconUri = customIconUri;
					break;
				}
				case 50: {
					var detailDescription = _single_detailDescription_codec.Read(ref input);
					if (detailDescription_ != null && !(detailDescription != "")) {
						break;
					}
					DetailDescription = detailDescription;
					break;
				}
				case 58: {
					var displayDescription = _single_displayDescription_codec.Read(ref input);
					if (displayDescription_ != null && !(displayDescription != "")) {
						break;
					}
					DisplayDescription = displayDescription;
					break;
				}
				case 66: {
					var fullAddress = _single_fullAddress_codec.Read(ref input);
					if (fullAddress_ != null && !(fullAddress != "")) {
						break;
					}
					FullAddress = fullAddress;
					break;
				}
				case 74: {
					Id = input.ReadString();
					break;
				}
				case 80: {
					IsDeleted = input.ReadBool();
					break;
				}
				case 90: {
					var line1 = _single_line1_codec.Read(ref input);
					if (line1_ != null && !(line1 != "")) {
						break;
					}
					Line1 = line1;
					break;
				}
				case 98: {
					var line2 = _single_line2_codec.Read(ref input);
					if (line2_ != null && !(line2 != "")) {
						break;
					}
					Line2 = line2;
					break;
				}
				case 106: {
					var line3 = _single_line3_codec.Read(ref input);
					if (line3_ != null && !(line3 != "")) {
						break;
					}
					Line3 = line3;
					break;
				}
				case 114: {
					var postalCode = _single_postalCode_codec.Read(ref input);
					if (postalCode_ != null && !(postalCode != "")) {
						break;
					}
					PostalCode = postalCode;
					break;
				}
				case 122: {
					var state = _single_state_codec.Read(ref input);
					if (state_ == null || state != "") {
						State = state;
					}
					break;
				}
			}
		}
	}

	#endregion
}
