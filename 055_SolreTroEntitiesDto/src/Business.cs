/*
 * Holds one business record as a protocol-buffer message and moves it between objects and the
 * binary wire format. Its state is a set of private backing fields: a Timestamp, seven nullable
 * wrapper strings, a non-null Id, two flags and twenty-two nested Links messages. For most fields,
 * null (or "" for Id, or false for the flags) means absent. Writing goes from WriteTo through the
 * library into InternalWriteTo, with CalculateSize predicting the same byte count. Reading goes
 * from Parser or MergeFrom(CodedInputStream) into InternalMergeFrom, which switches on wire tags.
 * Tags it does not recognise are kept in _unknownFields and written back out after the known
 * fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using System;

namespace SolreTro.Entities.Dto
{
	/// <summary>
	/// The debugger shows the JSON text from ToString below, without surrounding quotes because of
	/// nq.
	/// </summary>
	[global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
	public sealed class Business : global::Google.Protobuf.IMessage<Business>, global::Google.Protobuf.IMessage, global::System.IEquatable<Business>, global::Google.Protobuf.IDeepCloneable<Business>, global::Google.Protobuf.IBufferMessage
	{
		/// <summary>
		/// One parser is shared by all callers. Its factory gives each parse a fresh empty
		/// Business, which InternalMergeFrom then fills, so parsing never writes into an existing
		/// instance.
		/// </summary>
		private static readonly global::Google.Protobuf.MessageParser<Business> _parser = new global::Google.Protobuf.MessageParser<Business>(() => new Business());

		/// <summary>
		/// Holds fields read from the wire whose tags the switch in InternalMergeFrom does not
		/// handle. It stays null until the first such field arrives. It takes part in Equals,
		/// GetHashCode, CalculateSize and InternalWriteTo, so that data survives a read-write round
		/// trip.
		/// </summary>
		private global::Google.Protobuf.UnknownFieldSet _unknownFields;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public static global::Google.Protobuf.MessageParser<Business> Parser
		{
			get
			{
				return _parser;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor
		{
			get
			{
				// The descriptor is found by position, so this relies on Business being the first
				// message type in BusinessReflection's file descriptor.
				return BusinessReflection.Descriptor.MessageTypes[0];
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor
		{
			get
			{
				// The IMessage version forwards to the static property, so callers holding the
				// interface get the same descriptor object.
				return Descriptor;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public Business()
		{
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public Business(Business other) : this()
		{
			// This is a deep copy: the Timestamp and every Links field are cloned, so editing
			// nested messages on the copy leaves the original untouched. A null in other stays
			// null, so absent fields remain absent.
			this._CreatedDate = other._CreatedDate != null ? other._CreatedDate.Clone() : null;
			// Strings are immutable, so sharing the reference is enough. The setter accepts null,
			// so an absent wrapper string stays absent in the copy.
			CustomIconUri = other.CustomIconUri;
			Description = other.Description;
			DetailDescription = other.DetailDescription;
			DisplayDescription = other.DisplayDescription;
			EntityTypeDescription = other.EntityTypeDescription;
			// Written straight to the backing field, bypassing CheckNotNull. other._Id is never
			// null here, because it starts as "" and only the null-checking setter or ReadString
			// replace it.
			this._Id = other._Id;
			this._IsDeleted = other._IsDeleted;
			this._OnlyOneWayDeconfliction = other._OnlyOneWayDeconfliction;
			Tin = other.Tin;
			TinDisplay = other.TinDisplay;
			this._AddressLinks = other._AddressLinks != null ? other._AddressLinks.Clone() : null;
			this._BoatLinks = other._BoatLinks != null ? other._BoatLinks.Clone() : null;
			this._BusinessLinks = other._BusinessLinks != null ? other._BusinessLinks.Clone() : null;
			this._DeviceIDLinks = other._DeviceIDLinks != null ? other._DeviceIDLinks.Clone() : null;
			this._EmailLinks = other._EmailLinks != null ? other._EmailLinks.Clone() : null;
			this._IMEILinks = other._IMEILinks != null ? other._IMEILinks.Clone() : null;
			this._IPAddressLinks = other._IPAddressLinks != null ? other._IPAddressLinks.Clone() : null;
			this._PersonLinks = other._PersonLinks != null ? other._PersonLinks.Clone() : null;
			this._PGPKeyLinks = other._PGPKeyLinks != null ? other._PGPKeyLinks.Clone() : null;
			this._PGPKeyIDLinks = other._PGPKeyIDLinks != null ? other._PGPKeyIDLinks.Clone() : null;
			this._PhoneNumberLinks = other._PhoneNumberLinks != null ? other._PhoneNumberLinks.Clone() : null;
			this._PlaneLinks = other._PlaneLinks != null ? other._PlaneLinks.Clone() : null;
			this._EntityLinks = other._EntityLinks != null ? other._EntityLinks.Clone() : null;
			this._RelatedEntityLinks = other._RelatedEntityLinks != null ? other._RelatedEntityLinks.Clone() : null;
			this._UserHandleLinks = other._UserHandleLinks != null ? other._UserHandleLinks.Clone() : null;
			this._VehicleLinks = other._VehicleLinks != null ? other._VehicleLinks.Clone() : null;
			this._VirtualCurrencyAddressLinks = other._VirtualCurrencyAddressLinks != null ? other._VirtualCurrencyAddressLinks.Clone() : null;
			this._WebAddressLinks = other._WebAddressLinks != null ? other._WebAddressLinks.Clone() : null;
			this._ActionItemLinks = other._ActionItemLinks != null ? other._ActionItemLinks.Clone() : null;
			this._EntityIdentifierLinks = other._EntityIdentifierLinks != null ? other._EntityIdentifierLinks.Clone() : null;
			this._NoteLinks = other._NoteLinks != null ? other._NoteLinks.Clone() : null;
			this._TagLinks = other._TagLinks != null ? other._TagLinks.Clone() : null;
			// Unknown fields are cloned too, so the copy re-serializes to the same bytes as the
			// original.
			_unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public Business Clone()
		{
			// Delegates to the copy constructor, so Clone has the same deep-copy rules for nested
			// messages and unknown fields.
			return new Business(this);
		}

		/// <summary>
		/// Field 1 uses wire type 2 (length-delimited), giving tag (1 &lt;&lt; 3) | 2 = 10, which
		/// appears in InternalWriteTo and InternalMergeFrom.
		/// </summary>
		public const int CreatedDateFieldNumber = 1;

		/// <summary>
		/// Null means no creation time. The field is then left out of the wire output, the size and
		/// the hash.
		/// </summary>
		private global::Google.Protobuf.WellKnownTypes.Timestamp _CreatedDate;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::Google.Protobuf.WellKnownTypes.Timestamp CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				// There is no null check, so assigning null clears the field. Assigning another
				// Timestamp stores that reference rather than a copy.
				if ((this._CreatedDate != value))
				{
					this._CreatedDate = value;
				}
			}
		}

		/// <summary>
		/// Field 2 gives tag (2 &lt;&lt; 3) | 2 = 18, the number passed to the codec below and
		/// matched in InternalMergeFrom.
		/// </summary>
		public const int CustomIconUriFieldNumber = 2;

		/// <summary>
		/// The codec treats the string as a wrapped value sent as a nested message. This lets an
		/// absent value (null) and a present empty string ("") stay distinct on the wire. Its tag
		/// argument 18 must agree with CustomIconUriFieldNumber.
		/// </summary>
		private static readonly global::Google.Protobuf.FieldCodec<string> _single_customIconUri_codec = global::Google.Protobuf.FieldCodec.ForClassWrapper<string>(18);

		/// <summary>
		/// Null means absent. "" is a real, present value and is serialized.
		/// </summary>
		private string _CustomIconUri;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public string CustomIconUri
		{
			get
			{
				return this._CustomIconUri;
			}
			set
			{
				// Unlike Id, this setter accepts null, which marks the field absent again.
				if ((this._CustomIconUri != value))
				{
					this._CustomIconUri = value;
				}
			}
		}

		/// <summary>
		/// Field 3 gives tag (3 &lt;&lt; 3) | 2 = 26.
		/// </summary>
		public const int DescriptionFieldNumber = 3;

		/// <summary>
		/// This is the same wrapper codec as for CustomIconUri, with tag 26 matching field 3.
		/// </summary>
		private static readonly global::Google.Protobuf.FieldCodec<string> _single_description_codec = global::Google.Protobuf.FieldCodec.ForClassWrapper<string>(26);

		private string _Description;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this._Description = value;
				}
			}
		}

		/// <summary>
		/// Field 4 gives tag (4 &lt;&lt; 3) | 2 = 34.
		/// </summary>
		public const int DetailDescriptionFieldNumber = 4;

		private static readonly global::Google.Protobuf.FieldCodec<string> _single_detailDescription_codec = global::Google.Protobuf.FieldCodec.ForClassWrapper<string>(34);

		private string _DetailDescription;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public string DetailDescription
		{
			get
			{
				return this._DetailDescription;
			}
			set
			{
				if ((this._DetailDescription != value))
				{
					this._DetailDescription = value;
				}
			}
		}

		/// <summary>
		/// Field 5 gives tag (5 &lt;&lt; 3) | 2 = 42.
		/// </summary>
		public const int DisplayDescriptionFieldNumber = 5;

		private static readonly global::Google.Protobuf.FieldCodec<string> _single_displayDescription_codec = global::Google.Protobuf.FieldCodec.ForClassWrapper<string>(42);

		private string _DisplayDescription;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public string DisplayDescription
		{
			get
			{
				return this._DisplayDescription;
			}
			set
			{
				if ((this._DisplayDescription != value))
				{
					this._DisplayDescription = value;
				}
			}
		}

		/// <summary>
		/// Field 6 gives tag (6 &lt;&lt; 3) | 2 = 50.
		/// </summary>
		public const int EntityTypeDescriptionFieldNumber = 6;

		private static readonly global::Google.Protobuf.FieldCodec<string> _single_entityTypeDescription_codec = global::Google.Protobuf.FieldCodec.ForClassWrapper<string>(50);

		private string _EntityTypeDescription;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public string EntityTypeDescription
		{
			get
			{
				return this._EntityTypeDescription;
			}
			set
			{
				if ((this._EntityTypeDescription != value))
				{
					this._EntityTypeDescription = value;
				}
			}
		}

		/// <summary>
		/// Field 7 is a plain string rather than a wrapper, giving tag (7 &lt;&lt; 3) | 2 = 58.
		/// </summary>
		public const int IdFieldNumber = 7;

		/// <summary>
		/// This starts as "" and is never null. An empty Id counts as unset: it is not written, not
		/// sized, not hashed and not copied by MergeFrom(Business).
		/// </summary>
		private string _Id = "";

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					// CheckNotNull throws ArgumentNullException for null. That keeps the Id.Length
					// checks in GetHashCode, InternalWriteTo, CalculateSize and MergeFrom from
					// dereferencing null.
					this._Id = global::Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
				}
			}
		}

		/// <summary>
		/// Field 8 uses wire type 0 (varint), giving tag (8 &lt;&lt; 3) | 0 = 64.
		/// </summary>
		public const int IsDeletedFieldNumber = 8;

		/// <summary>
		/// false is the default and counts as unset, so only true is ever written.
		/// </summary>
		private bool _IsDeleted;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public bool IsDeleted
		{
			get
			{
				return this._IsDeleted;
			}
			set
			{
				if ((this._IsDeleted != value))
				{
					this._IsDeleted = value;
				}
			}
		}

		/// <summary>
		/// Field 9 is a varint, giving tag (9 &lt;&lt; 3) | 0 = 72.
		/// </summary>
		public const int OnlyOneWayDeconflictionFieldNumber = 9;

		private bool _OnlyOneWayDeconfliction;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public bool OnlyOneWayDeconfliction
		{
			get
			{
				return this._OnlyOneWayDeconfliction;
			}
			set
			{
				if ((this._OnlyOneWayDeconfliction != value))
				{
					this._OnlyOneWayDeconfliction = value;
				}
			}
		}

		/// <summary>
		/// Field 10 gives tag (10 &lt;&lt; 3) | 2 = 82.
		/// </summary>
		public const int TinFieldNumber = 10;

		private static readonly global::Google.Protobuf.FieldCodec<string> _single_tin_codec = global::Google.Protobuf.FieldCodec.ForClassWrapper<string>(82);

		private string _Tin;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public string Tin
		{
			get
			{
				return this._Tin;
			}
			set
			{
				if ((this._Tin != value))
				{
					this._Tin = value;
				}
			}
		}

		/// <summary>
		/// Field 11 gives tag (11 &lt;&lt; 3) | 2 = 90.
		/// </summary>
		public const int TinDisplayFieldNumber = 11;

		private static readonly global::Google.Protobuf.FieldCodec<string> _single_tinDisplay_codec = global::Google.Protobuf.FieldCodec.ForClassWrapper<string>(90);

		private string _TinDisplay;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public string TinDisplay
		{
			get
			{
				return this._TinDisplay;
			}
			set
			{
				if ((this._TinDisplay != value))
				{
					this._TinDisplay = value;
				}
			}
		}

		/// <summary>
		/// Field 12 is a nested message, giving tag (12 &lt;&lt; 3) | 2 = 98.
		/// </summary>
		public const int AddressLinksFieldNumber = 12;

		/// <summary>
		/// Null means no links of this kind. The setter stores the given Links reference as is, so
		/// callers share it with this message.
		/// </summary>
		private global::SolreTro.DataTypes.Links _AddressLinks;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::SolreTro.DataTypes.Links AddressLinks
		{
			get
			{
				return this._AddressLinks;
			}
			set
			{
				if ((this._AddressLinks != value))
				{
					this._AddressLinks = value;
				}
			}
		}

		/// <summary>
		/// Field 13 gives tag 106.
		/// </summary>
		public const int BoatLinksFieldNumber = 13;

		private global::SolreTro.DataTypes.Links _BoatLinks;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::SolreTro.DataTypes.Links BoatLinks
		{
			get
			{
				return this._BoatLinks;
			}
			set
			{
				if ((this._BoatLinks != value))
				{
					this._BoatLinks = value;
				}
			}
		}

		/// <summary>
		/// Field 14 gives tag 114.
		/// </summary>
		public const int BusinessLinksFieldNumber = 14;

		private global::SolreTro.DataTypes.Links _BusinessLinks;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::SolreTro.DataTypes.Links BusinessLinks
		{
			get
			{
				return this._BusinessLinks;
			}
			set
			{
				if ((this._BusinessLinks != value))
				{
					this._BusinessLinks = value;
				}
			}
		}

		/// <summary>
		/// Field 15 gives tag 122. It is the last field whose tag fits in one varint byte, since
		/// 122 &lt; 128.
		/// </summary>
		public const int DeviceIDLinksFieldNumber = 15;

		private global::SolreTro.DataTypes.Links _DeviceIDLinks;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::SolreTro.DataTypes.Links DeviceIDLinks
		{
			get
			{
				return this._DeviceIDLinks;
			}
			set
			{
				if ((this._DeviceIDLinks != value))
				{
					this._DeviceIDLinks = value;
				}
			}
		}

		/// <summary>
		/// Field 16 gives tag (16 &lt;&lt; 3) | 2 = 130. Because that is at least 128, its tag
		/// takes two bytes on the wire, written as 130, 1.
		/// </summary>
		public const int EmailLinksFieldNumber = 16;

		private global::SolreTro.DataTypes.Links _EmailLinks;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::SolreTro.DataTypes.Links EmailLinks
		{
			get
			{
				return this._EmailLinks;
			}
			set
			{
				if ((this._EmailLinks != value))
				{
					this._EmailLinks = value;
				}
			}
		}

		/// <summary>
		/// Field 17 gives tag 138, written as two bytes 138, 1.
		/// </summary>
		public const int IMEILinksFieldNumber = 17;

		private global::SolreTro.DataTypes.Links _IMEILinks;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::SolreTro.DataTypes.Links IMEILinks
		{
			get
			{
				return this._IMEILinks;
			}
			set
			{
				if ((this._IMEILinks != value))
				{
					this._IMEILinks = value;
				}
			}
		}

		/// <summary>
		/// Field 18 gives tag 146, written as 146, 1.
		/// </summary>
		public const int IPAddressLinksFieldNumber = 18;

		private global::SolreTro.DataTypes.Links _IPAddressLinks;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::SolreTro.DataTypes.Links IPAddressLinks
		{
			get
			{
				return this._IPAddressLinks;
			}
			set
			{
				if ((this._IPAddressLinks != value))
				{
					this._IPAddressLinks = value;
				}
			}
		}

		/// <summary>
		/// Field 19 gives tag 154, written as 154, 1.
		/// </summary>
		public const int PersonLinksFieldNumber = 19;

		private global::SolreTro.DataTypes.Links _PersonLinks;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::SolreTro.DataTypes.Links PersonLinks
		{
			get
			{
				return this._PersonLinks;
			}
			set
			{
				if ((this._PersonLinks != value))
				{
					this._PersonLinks = value;
				}
			}
		}

		/// <summary>
		/// Field 20 gives tag 162, written as 162, 1.
		/// </summary>
		public const int PGPKeyLinksFieldNumber = 20;

		private global::SolreTro.DataTypes.Links _PGPKeyLinks;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::SolreTro.DataTypes.Links PGPKeyLinks
		{
			get
			{
				return this._PGPKeyLinks;
			}
			set
			{
				if ((this._PGPKeyLinks != value))
				{
					this._PGPKeyLinks = value;
				}
			}
		}

		/// <summary>
		/// Field 21 gives tag 170, written as 170, 1.
		/// </summary>
		public const int PGPKeyIDLinksFieldNumber = 21;

		private global::SolreTro.DataTypes.Links _PGPKeyIDLinks;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::SolreTro.DataTypes.Links PGPKeyIDLinks
		{
			get
			{
				return this._PGPKeyIDLinks;
			}
			set
			{
				if ((this._PGPKeyIDLinks != value))
				{
					this._PGPKeyIDLinks = value;
				}
			}
		}

		/// <summary>
		/// Field 22 gives tag 178, written as 178, 1.
		/// </summary>
		public const int PhoneNumberLinksFieldNumber = 22;

		private global::SolreTro.DataTypes.Links _PhoneNumberLinks;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::SolreTro.DataTypes.Links PhoneNumberLinks
		{
			get
			{
				return this._PhoneNumberLinks;
			}
			set
			{
				if ((this._PhoneNumberLinks != value))
				{
					this._PhoneNumberLinks = value;
				}
			}
		}

		/// <summary>
		/// Field 23 gives tag 186, written as 186, 1.
		/// </summary>
		public const int PlaneLinksFieldNumber = 23;

		private global::SolreTro.DataTypes.Links _PlaneLinks;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::SolreTro.DataTypes.Links PlaneLinks
		{
			get
			{
				return this._PlaneLinks;
			}
			set
			{
				if ((this._PlaneLinks != value))
				{
					this._PlaneLinks = value;
				}
			}
		}

		/// <summary>
		/// Field 24 gives tag 194, written as 194, 1.
		/// </summary>
		public const int EntityLinksFieldNumber = 24;

		private global::SolreTro.DataTypes.Links _EntityLinks;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::SolreTro.DataTypes.Links EntityLinks
		{
			get
			{
				return this._EntityLinks;
			}
			set
			{
				if ((this._EntityLinks != value))
				{
					this._EntityLinks = value;
				}
			}
		}

		/// <summary>
		/// Field 25 gives tag 202, written as 202, 1.
		/// </summary>
		public const int RelatedEntityLinksFieldNumber = 25;

		private global::SolreTro.DataTypes.Links _RelatedEntityLinks;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::SolreTro.DataTypes.Links RelatedEntityLinks
		{
			get
			{
				return this._RelatedEntityLinks;
			}
			set
			{
				if ((this._RelatedEntityLinks != value))
				{
					this._RelatedEntityLinks = value;
				}
			}
		}

		/// <summary>
		/// Field 26 gives tag 210, written as 210, 1.
		/// </summary>
		public const int UserHandleLinksFieldNumber = 26;

		private global::SolreTro.DataTypes.Links _UserHandleLinks;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::SolreTro.DataTypes.Links UserHandleLinks
		{
			get
			{
				return this._UserHandleLinks;
			}
			set
			{
				if ((this._UserHandleLinks != value))
				{
					this._UserHandleLinks = value;
				}
			}
		}

		/// <summary>
		/// Field 27 gives tag 218, written as 218, 1.
		/// </summary>
		public const int VehicleLinksFieldNumber = 27;

		private global::SolreTro.DataTypes.Links _VehicleLinks;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::SolreTro.DataTypes.Links VehicleLinks
		{
			get
			{
				return this._VehicleLinks;
			}
			set
			{
				if ((this._VehicleLinks != value))
				{
					this._VehicleLinks = value;
				}
			}
		}

		/// <summary>
		/// Field 28 gives tag 226, written as 226, 1.
		/// </summary>
		public const int VirtualCurrencyAddressLinksFieldNumber = 28;

		private global::SolreTro.DataTypes.Links _VirtualCurrencyAddressLinks;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::SolreTro.DataTypes.Links VirtualCurrencyAddressLinks
		{
			get
			{
				return this._VirtualCurrencyAddressLinks;
			}
			set
			{
				if ((this._VirtualCurrencyAddressLinks != value))
				{
					this._VirtualCurrencyAddressLinks = value;
				}
			}
		}

		/// <summary>
		/// Field 29 gives tag 234, written as 234, 1.
		/// </summary>
		public const int WebAddressLinksFieldNumber = 29;

		private global::SolreTro.DataTypes.Links _WebAddressLinks;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::SolreTro.DataTypes.Links WebAddressLinks
		{
			get
			{
				return this._WebAddressLinks;
			}
			set
			{
				if ((this._WebAddressLinks != value))
				{
					this._WebAddressLinks = value;
				}
			}
		}

		/// <summary>
		/// Field 30 gives tag 242, written as 242, 1.
		/// </summary>
		public const int ActionItemLinksFieldNumber = 30;

		private global::SolreTro.DataTypes.Links _ActionItemLinks;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::SolreTro.DataTypes.Links ActionItemLinks
		{
			get
			{
				return this._ActionItemLinks;
			}
			set
			{
				if ((this._ActionItemLinks != value))
				{
					this._ActionItemLinks = value;
				}
			}
		}

		/// <summary>
		/// Field 31 gives tag 250, written as 250, 1.
		/// </summary>
		public const int EntityIdentifierLinksFieldNumber = 31;

		private global::SolreTro.DataTypes.Links _EntityIdentifierLinks;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::SolreTro.DataTypes.Links EntityIdentifierLinks
		{
			get
			{
				return this._EntityIdentifierLinks;
			}
			set
			{
				if ((this._EntityIdentifierLinks != value))
				{
					this._EntityIdentifierLinks = value;
				}
			}
		}

		/// <summary>
		/// Field 32 gives tag (32 &lt;&lt; 3) | 2 = 258. As a varint that is 2 + 2 × 128, written
		/// as bytes 130, 2.
		/// </summary>
		public const int NoteLinksFieldNumber = 32;

		private global::SolreTro.DataTypes.Links _NoteLinks;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::SolreTro.DataTypes.Links NoteLinks
		{
			get
			{
				return this._NoteLinks;
			}
			set
			{
				if ((this._NoteLinks != value))
				{
					this._NoteLinks = value;
				}
			}
		}

		/// <summary>
		/// Field 33 gives tag 266 = 10 + 2 × 128, written as bytes 138, 2.
		/// </summary>
		public const int TagLinksFieldNumber = 33;

		private global::SolreTro.DataTypes.Links _TagLinks;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::SolreTro.DataTypes.Links TagLinks
		{
			get
			{
				return this._TagLinks;
			}
			set
			{
				if ((this._TagLinks != value))
				{
					this._TagLinks = value;
				}
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override bool Equals(object other)
		{
			// The as cast turns any non-Business argument, and null, into null, which the typed
			// overload answers with false.
			return Equals(other as Business);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public bool Equals(Business other)
		{
			if (ReferenceEquals(other, null))
			{
				return false;
			}
			// Comparing an instance with itself returns true without visiting any field.
			if (ReferenceEquals(other, this))
			{
				return true;
			}
			// object.Equals treats two nulls as equal and one null as unequal. Otherwise it defers
			// to Timestamp's own Equals.
			if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
			// The string != operator compares contents. null and "" differ here, which matches the
			// wrapper rule that "" is a present value.
			if (CustomIconUri != other.CustomIconUri) return false;
			if (Description != other.Description) return false;
			if (DetailDescription != other.DetailDescription) return false;
			if (DisplayDescription != other.DisplayDescription) return false;
			if (EntityTypeDescription != other.EntityTypeDescription) return false;
			// Id is never null, so this compares contents only. "" on both sides is equal.
			if (Id != other.Id) return false;
			if (IsDeleted != other.IsDeleted) return false;
			if (OnlyOneWayDeconfliction != other.OnlyOneWayDeconfliction) return false;
			if (Tin != other.Tin) return false;
			if (TinDisplay != other.TinDisplay) return false;
			// For each Links field, two nulls are equal. Otherwise the result comes from Links'
			// own Equals.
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
			if (!object.Equals(EntityIdentifierLinks, other.EntityIdentifierLinks)) return false;
			if (!object.Equals(NoteLinks, other.NoteLinks)) return false;
			if (!object.Equals(TagLinks, other.TagLinks)) return false;
			// Unknown fields count too. Two messages with identical known fields but different
			// unrecognised wire data are not equal.
			return object.Equals(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override int GetHashCode()
		{
			// The hash starts at 1 and XORs in the hash of each present field. Absent values
			// (null, empty Id, false flags) add nothing. XOR also cancels repeats: if Description
			// and DetailDescription hold the same string, their two hashes XOR to 0 and neither
			// changes the result.
			int hash = 1;
			if (this._CreatedDate != null) hash ^= CreatedDate.GetHashCode();
			if (this._CustomIconUri != null) hash ^= CustomIconUri.GetHashCode();
			if (this._Description != null) hash ^= Description.GetHashCode();
			if (this._DetailDescription != null) hash ^= DetailDescription.GetHashCode();
			if (this._DisplayDescription != null) hash ^= DisplayDescription.GetHashCode();
			if (this._EntityTypeDescription != null) hash ^= EntityTypeDescription.GetHashCode();
			if (Id.Length != 0) hash ^= Id.GetHashCode();
			// true.GetHashCode() is 1, so a set flag only flips the lowest bit of the hash.
			if (IsDeleted) hash ^= IsDeleted.GetHashCode();
			if (OnlyOneWayDeconfliction) hash ^= OnlyOneWayDeconfliction.GetHashCode();
			if (this._Tin != null) hash ^= Tin.GetHashCode();
			if (this._TinDisplay != null) hash ^= TinDisplay.GetHashCode();
			if (this._AddressLinks != null) hash ^= AddressLinks.GetHashCode();
			if (this._BoatLinks != null) hash ^= BoatLinks.GetHashCode();
			if (this._BusinessLinks != null) hash ^= BusinessLinks.GetHashCode();
			if (this._DeviceIDLinks != null) hash ^= DeviceIDLinks.GetHashCode();
			if (this._EmailLinks != null) hash ^= EmailLinks.GetHashCode();
			if (this._IMEILinks != null) hash ^= IMEILinks.GetHashCode();
			if (this._IPAddressLinks != null) hash ^= IPAddressLinks.GetHashCode();
			if (this._PersonLinks != null) hash ^= PersonLinks.GetHashCode();
			if (this._PGPKeyLinks != null) hash ^= PGPKeyLinks.GetHashCode();
			if (this._PGPKeyIDLinks != null) hash ^= PGPKeyIDLinks.GetHashCode();
			if (this._PhoneNumberLinks != null) hash ^= PhoneNumberLinks.GetHashCode();
			if (this._PlaneLinks != null) hash ^= PlaneLinks.GetHashCode();
			if (this._EntityLinks != null) hash ^= EntityLinks.GetHashCode();
			if (this._RelatedEntityLinks != null) hash ^= RelatedEntityLinks.GetHashCode();
			if (this._UserHandleLinks != null) hash ^= UserHandleLinks.GetHashCode();
			if (this._VehicleLinks != null) hash ^= VehicleLinks.GetHashCode();
			if (this._VirtualCurrencyAddressLinks != null) hash ^= VirtualCurrencyAddressLinks.GetHashCode();
			if (this._WebAddressLinks != null) hash ^= WebAddressLinks.GetHashCode();
			if (this._ActionItemLinks != null) hash ^= ActionItemLinks.GetHashCode();
			if (this._EntityIdentifierLinks != null) hash ^= EntityIdentifierLinks.GetHashCode();
			if (this._NoteLinks != null) hash ^= NoteLinks.GetHashCode();
			if (this._TagLinks != null) hash ^= TagLinks.GetHashCode();
			if (_unknownFields != null)
			{
				hash ^= _unknownFields.GetHashCode();
			}
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override string ToString()
		{
			// Returns the library's JSON rendering of the message. The DebuggerDisplay attribute
			// on the class also uses it.
			return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void WriteTo(global::Google.Protobuf.CodedOutputStream output)
		{
			// The stream hands this message back to InternalWriteTo through a WriteContext, so the
			// actual field encoding lives there.
			output.WriteRawMessage(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref global::Google.Protobuf.WriteContext output)
		{
			// Fields are written in ascending field-number order, each only when present. Every
			// size added in CalculateSize corresponds to one of these branches.
			if (this._CreatedDate != null)
			{
				// Writes tag 10, then WriteMessage writes the Timestamp's length prefix followed
				// by its bytes.
				output.WriteRawTag(10);
				output.WriteMessage(CreatedDate);
			}
			if (this._CustomIconUri != null)
			{
				// The codec writes its own tag 18 and the wrapped value. Nothing is emitted when
				// the backing field is null.
				_single_customIconUri_codec.WriteTagAndValue(ref output, CustomIconUri);
			}
			if (this._Description != null)
			{
				_single_description_codec.WriteTagAndValue(ref output, Description);
			}
			if (this._DetailDescription != null)
			{
				_single_detailDescription_codec.WriteTagAndValue(ref output, DetailDescription);
			}
			if (this._DisplayDescription != null)
			{
				_single_displayDescription_codec.WriteTagAndValue(ref output, DisplayDescription);
			}
			if (this._EntityTypeDescription != null)
			{
				_single_entityTypeDescription_codec.WriteTagAndValue(ref output, EntityTypeDescription);
			}
			// An empty Id is skipped, so "" never appears on the wire for field 7.
			if (Id.Length != 0)
			{
				// Writes tag 58, then the string as a length prefix followed by UTF-8 bytes.
				output.WriteRawTag(58);
				output.WriteString(Id);
			}
			if (IsDeleted)
			{
				// Writes tag 64 and a single varint byte. A reader that sees no field 8 gets the
				// default false.
				output.WriteRawTag(64);
				output.WriteBool(IsDeleted);
			}
			if (OnlyOneWayDeconfliction)
			{
				output.WriteRawTag(72);
				output.WriteBool(OnlyOneWayDeconfliction);
			}
			if (this._Tin != null)
			{
				_single_tin_codec.WriteTagAndValue(ref output, Tin);
			}
			if (this._TinDisplay != null)
			{
				_single_tinDisplay_codec.WriteTagAndValue(ref output, TinDisplay);
			}
			if (this._AddressLinks != null)
			{
				// Writes tag 98, then the nested Links message with its length prefix.
				output.WriteRawTag(98);
				output.WriteMessage(AddressLinks);
			}
			if (this._BoatLinks != null)
			{
				output.WriteRawTag(106);
				output.WriteMessage(BoatLinks);
			}
			if (this._BusinessLinks != null)
			{
				output.WriteRawTag(114);
				output.WriteMessage(BusinessLinks);
			}
			if (this._DeviceIDLinks != null)
			{
				output.WriteRawTag(122);
				output.WriteMessage(DeviceIDLinks);
			}
			if (this._EmailLinks != null)
			{
				// These are the two varint bytes of tag 130: 130 = 2 + 1 × 128, so the low seven
				// bits 2 are sent with the continuation bit (2 + 128 = 130), followed by 1.
				output.WriteRawTag(130, 1);
				output.WriteMessage(EmailLinks);
			}
			if (this._IMEILinks != null)
			{
				output.WriteRawTag(138, 1);
				output.WriteMessage(IMEILinks);
			}
			if (this._IPAddressLinks != null)
			{
				output.WriteRawTag(146, 1);
				output.WriteMessage(IPAddressLinks);
			}
			if (this._PersonLinks != null)
			{
				output.WriteRawTag(154, 1);
				output.WriteMessage(PersonLinks);
			}
			if (this._PGPKeyLinks != null)
			{
				output.WriteRawTag(162, 1);
				output.WriteMessage(PGPKeyLinks);
			}
			if (this._PGPKeyIDLinks != null)
			{
				output.WriteRawTag(170, 1);
				output.WriteMessage(PGPKeyIDLinks);
			}
			if (this._PhoneNumberLinks != null)
			{
				output.WriteRawTag(178, 1);
				output.WriteMessage(PhoneNumberLinks);
			}
			if (this._PlaneLinks != null)
			{
				output.WriteRawTag(186, 1);
				output.WriteMessage(PlaneLinks);
			}
			if (this._EntityLinks != null)
			{
				output.WriteRawTag(194, 1);
				output.WriteMessage(EntityLinks);
			}
			if (this._RelatedEntityLinks != null)
			{
				output.WriteRawTag(202, 1);
				output.WriteMessage(RelatedEntityLinks);
			}
			if (this._UserHandleLinks != null)
			{
				output.WriteRawTag(210, 1);
				output.WriteMessage(UserHandleLinks);
			}
			if (this._VehicleLinks != null)
			{
				output.WriteRawTag(218, 1);
				output.WriteMessage(VehicleLinks);
			}
			if (this._VirtualCurrencyAddressLinks != null)
			{
				output.WriteRawTag(226, 1);
				output.WriteMessage(VirtualCurrencyAddressLinks);
			}
			if (this._WebAddressLinks != null)
			{
				output.WriteRawTag(234, 1);
				output.WriteMessage(WebAddressLinks);
			}
			if (this._ActionItemLinks != null)
			{
				output.WriteRawTag(242, 1);
				output.WriteMessage(ActionItemLinks);
			}
			if (this._EntityIdentifierLinks != null)
			{
				output.WriteRawTag(250, 1);
				output.WriteMessage(EntityIdentifierLinks);
			}
			if (this._NoteLinks != null)
			{
				// Tag 258 = 2 + 2 × 128, sent as 130 (2 with the continuation bit) followed by 2.
				output.WriteRawTag(130, 2);
				output.WriteMessage(NoteLinks);
			}
			if (this._TagLinks != null)
			{
				output.WriteRawTag(138, 2);
				output.WriteMessage(TagLinks);
			}
			// Unknown fields go after all known fields, in the form they were read.
			if (_unknownFields != null)
			{
				_unknownFields.WriteTo(ref output);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public int CalculateSize()
		{
			// The total must equal exactly the bytes InternalWriteTo emits. An enclosing message
			// uses this size as the length prefix, so a mismatch would misframe everything that
			// follows.
			int size = 0;
			if (this._CreatedDate != null)
			{
				// Adds one byte for tag 10 plus ComputeMessageSize, which covers the Timestamp's
				// length prefix and body.
				size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(CreatedDate);
			}
			if (this._CustomIconUri != null)
			{
				// The codec's size already includes its tag byte and the wrapper framing around
				// the string.
				size += _single_customIconUri_codec.CalculateSizeWithTag(CustomIconUri);
			}
			if (this._Description != null)
			{
				size += _single_description_codec.CalculateSizeWithTag(Description);
			}
			if (this._DetailDescription != null)
			{
				size += _single_detailDescription_codec.CalculateSizeWithTag(DetailDescription);
			}
			if (this._DisplayDescription != null)
			{
				size += _single_displayDescription_codec.CalculateSizeWithTag(DisplayDescription);
			}
			if (this._EntityTypeDescription != null)
			{
				size += _single_entityTypeDescription_codec.CalculateSizeWithTag(EntityTypeDescription);
			}
			if (Id.Length != 0)
			{
				// Adds one tag byte plus the length prefix and UTF-8 bytes. For Id "abc": 1 + 1 +
				// 3 = 5.
				size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(Id);
			}
			if (IsDeleted)
			{
				// Adds one tag byte plus one varint byte for true.
				size += 1 + 1;
			}
			if (OnlyOneWayDeconfliction)
			{
				size += 1 + 1;
			}
			if (this._Tin != null)
			{
				size += _single_tin_codec.CalculateSizeWithTag(Tin);
			}
			if (this._TinDisplay != null)
			{
				size += _single_tinDisplay_codec.CalculateSizeWithTag(TinDisplay);
			}
			if (this._AddressLinks != null)
			{
				// Fields 12 to 15 have one-byte tags, so each adds 1 plus the nested message size.
				size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(AddressLinks);
			}
			if (this._BoatLinks != null)
			{
				size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(BoatLinks);
			}
			if (this._BusinessLinks != null)
			{
				size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(BusinessLinks);
			}
			if (this._DeviceIDLinks != null)
			{
				size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(DeviceIDLinks);
			}
			if (this._EmailLinks != null)
			{
				// Adds 2 because tag 130 needs two varint bytes. The same holds for every field
				// from 16 to 33.
				size += 2 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(EmailLinks);
			}
			if (this._IMEILinks != null)
			{
				size += 2 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(IMEILinks);
			}
			if (this._IPAddressLinks != null)
			{
				size += 2 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(IPAddressLinks);
			}
			if (this._PersonLinks != null)
			{
				size += 2 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(PersonLinks);
			}
			if (this._PGPKeyLinks != null)
			{
				size += 2 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(PGPKeyLinks);
			}
			if (this._PGPKeyIDLinks != null)
			{
				size += 2 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(PGPKeyIDLinks);
			}
			if (this._PhoneNumberLinks != null)
			{
				size += 2 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(PhoneNumberLinks);
			}
			if (this._PlaneLinks != null)
			{
				size += 2 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(PlaneLinks);
			}
			if (this._EntityLinks != null)
			{
				size += 2 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(EntityLinks);
			}
			if (this._RelatedEntityLinks != null)
			{
				size += 2 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(RelatedEntityLinks);
			}
			if (this._UserHandleLinks != null)
			{
				size += 2 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(UserHandleLinks);
			}
			if (this._VehicleLinks != null)
			{
				size += 2 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(VehicleLinks);
			}
			if (this._VirtualCurrencyAddressLinks != null)
			{
				size += 2 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(VirtualCurrencyAddressLinks);
			}
			if (this._WebAddressLinks != null)
			{
				size += 2 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(WebAddressLinks);
			}
			if (this._ActionItemLinks != null)
			{
				size += 2 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(ActionItemLinks);
			}
			if (this._EntityIdentifierLinks != null)
			{
				size += 2 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(EntityIdentifierLinks);
			}
			if (this._NoteLinks != null)
			{
				size += 2 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(NoteLinks);
			}
			if (this._TagLinks != null)
			{
				size += 2 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(TagLinks);
			}
			if (_unknownFields != null)
			{
				// The unknown fields' own tags are included in the set's size.
				size += _unknownFields.CalculateSize();
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void MergeFrom(Business other)
		{
			// Merging from null leaves this message unchanged.
			if (other == null)
			{
				return;
			}
			if (other._CreatedDate != null)
			{
				// An empty Timestamp is created only when this message has none. Other's value is
				// then merged into it rather than replacing the reference.
				if (this._CreatedDate == null)
				{
					CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
				}
				CreatedDate.MergeFrom(other.CreatedDate);
			}
			if (other._CustomIconUri != null)
			{
				// Other's string wins unless this already holds a value and other's is "".
				// Example: this "A", other "" → stays "A". Example: this null, other "" → becomes
				// "". Example: this "A", other "B" → becomes "B".
				if (this._CustomIconUri == null || other.CustomIconUri != "")
				{
					CustomIconUri = other.CustomIconUri;
				}
			}
			if (other._Description != null)
			{
				if (this._Description == null || other.Description != "")
				{
					Description = other.Description;
				}
			}
			if (other._DetailDescription != null)
			{
				if (this._DetailDescription == null || other.DetailDescription != "")
				{
					DetailDescription = other.DetailDescription;
				}
			}
			if (other._DisplayDescription != null)
			{
				if (this._DisplayDescription == null || other.DisplayDescription != "")
				{
					DisplayDescription = other.DisplayDescription;
				}
			}
			if (other._EntityTypeDescription != null)
			{
				if (this._EntityTypeDescription == null || other.EntityTypeDescription != "")
				{
					EntityTypeDescription = other.EntityTypeDescription;
				}
			}
			// Only a non-empty Id is copied, so an empty Id in other never clears this one.
			if (other.Id.Length != 0)
			{
				Id = other.Id;
			}
			if (other.IsDeleted)
			{
				// Only true is copied, so a false in other cannot reset a true already here.
				IsDeleted = other.IsDeleted;
			}
			if (other.OnlyOneWayDeconfliction)
			{
				OnlyOneWayDeconfliction = other.OnlyOneWayDeconfliction;
			}
			if (other._Tin != null)
			{
				if (this._Tin == null || other.Tin != "")
				{
					Tin = other.Tin;
				}
			}
			if (other._TinDisplay != null)
			{
				if (this._TinDisplay == null || other.TinDisplay != "")
				{
					TinDisplay = other.TinDisplay;
				}
			}
			if (other._AddressLinks != null)
			{
				// If this message has no Links yet, an empty one is created first. Other's Links
				// is then merged into it. An existing Links object is changed in place, so any
				// holder of that reference sees the change.
				if (this._AddressLinks == null)
				{
					AddressLinks = new global::SolreTro.DataTypes.Links();
				}
				AddressLinks.MergeFrom(other.AddressLinks);
			}
			if (other._BoatLinks != null)
			{
				if (this._BoatLinks == null)
				{
					BoatLinks = new global::SolreTro.DataTypes.Links();
				}
				BoatLinks.MergeFrom(other.BoatLinks);
			}
			if (other._BusinessLinks != null)
			{
				if (this._BusinessLinks == null)
				{
					BusinessLinks = new global::SolreTro.DataTypes.Links();
				}
				BusinessLinks.MergeFrom(other.BusinessLinks);
			}
			if (other._DeviceIDLinks != null)
			{
				if (this._DeviceIDLinks == null)
				{
					DeviceIDLinks = new global::SolreTro.DataTypes.Links();
				}
				DeviceIDLinks.MergeFrom(other.DeviceIDLinks);
			}
			if (other._EmailLinks != null)
			{
				if (this._EmailLinks == null)
				{
					EmailLinks = new global::SolreTro.DataTypes.Links();
				}
				EmailLinks.MergeFrom(other.EmailLinks);
			}
			if (other._IMEILinks != null)
			{
				if (this._IMEILinks == null)
				{
					IMEILinks = new global::SolreTro.DataTypes.Links();
				}
				IMEILinks.MergeFrom(other.IMEILinks);
			}
			if (other._IPAddressLinks != null)
			{
				if (this._IPAddressLinks == null)
				{
					IPAddressLinks = new global::SolreTro.DataTypes.Links();
				}
				IPAddressLinks.MergeFrom(other.IPAddressLinks);
			}
			if (other._PersonLinks != null)
			{
				if (this._PersonLinks == null)
				{
					PersonLinks = new global::SolreTro.DataTypes.Links();
				}
				PersonLinks.MergeFrom(other.PersonLinks);
			}
			if (other._PGPKeyLinks != null)
			{
				if (this._PGPKeyLinks == null)
				{
					PGPKeyLinks = new global::SolreTro.DataTypes.Links();
				}
				PGPKeyLinks.MergeFrom(other.PGPKeyLinks);
			}
			if (other._PGPKeyIDLinks != null)
			{
				if (this._PGPKeyIDLinks == null)
				{
					PGPKeyIDLinks = new global::SolreTro.DataTypes.Links();
				}
				PGPKeyIDLinks.MergeFrom(other.PGPKeyIDLinks);
			}
			if (other._PhoneNumberLinks != null)
			{
				if (this._PhoneNumberLinks == null)
				{
					PhoneNumberLinks = new global::SolreTro.DataTypes.Links();
				}
				PhoneNumberLinks.MergeFrom(other.PhoneNumberLinks);
			}
			if (other._PlaneLinks != null)
			{
				if (this._PlaneLinks == null)
				{
					PlaneLinks = new global::SolreTro.DataTypes.Links();
				}
				PlaneLinks.MergeFrom(other.PlaneLinks);
			}
			if (other._EntityLinks != null)
			{
				if (this._EntityLinks == null)
				{
					EntityLinks = new global::SolreTro.DataTypes.Links();
				}
				EntityLinks.MergeFrom(other.EntityLinks);
			}
			if (other._RelatedEntityLinks != null)
			{
				if (this._RelatedEntityLinks == null)
				{
					RelatedEntityLinks = new global::SolreTro.DataTypes.Links();
				}
				RelatedEntityLinks.MergeFrom(other.RelatedEntityLinks);
			}
			if (other._UserHandleLinks != null)
			{
				if (this._UserHandleLinks == null)
				{
					UserHandleLinks = new global::SolreTro.DataTypes.Links();
				}
				UserHandleLinks.MergeFrom(other.UserHandleLinks);
			}
			if (other._VehicleLinks != null)
			{
				if (this._VehicleLinks == null)
				{
					VehicleLinks = new global::SolreTro.DataTypes.Links();
				}
				VehicleLinks.MergeFrom(other.VehicleLinks);
			}
			if (other._VirtualCurrencyAddressLinks != null)
			{
				if (this._VirtualCurrencyAddressLinks == null)
				{
					VirtualCurrencyAddressLinks = new global::SolreTro.DataTypes.Links();
				}
				VirtualCurrencyAddressLinks.MergeFrom(other.VirtualCurrencyAddressLinks);
			}
			if (other._WebAddressLinks != null)
			{
				if (this._WebAddressLinks == null)
				{
					WebAddressLinks = new global::SolreTro.DataTypes.Links();
				}
				WebAddressLinks.MergeFrom(other.WebAddressLinks);
			}
			if (other._ActionItemLinks != null)
			{
				if (this._ActionItemLinks == null)
				{
					ActionItemLinks = new global::SolreTro.DataTypes.Links();
				}
				ActionItemLinks.MergeFrom(other.ActionItemLinks);
			}
			if (other._EntityIdentifierLinks != null)
			{
				if (this._EntityIdentifierLinks == null)
				{
					EntityIdentifierLinks = new global::SolreTro.DataTypes.Links();
				}
				EntityIdentifierLinks.MergeFrom(other.EntityIdentifierLinks);
			}
			if (other._NoteLinks != null)
			{
				if (this._NoteLinks == null)
				{
					NoteLinks = new global::SolreTro.DataTypes.Links();
				}
				NoteLinks.MergeFrom(other.NoteLinks);
			}
			if (other._TagLinks != null)
			{
				if (this._TagLinks == null)
				{
					TagLinks = new global::SolreTro.DataTypes.Links();
				}
				TagLinks.MergeFrom(other.TagLinks);
			}
			// Unknown fields from other are added to this message's set, which is created if it
			// was null.
			_unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void MergeFrom(global::Google.Protobuf.CodedInputStream input)
		{
			// The stream hands back to InternalMergeFrom. Values already in this message stay
			// unless the input carries the same field.
			input.ReadRawMessage(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext input)
		{
			uint tag;
			// ReadTag returns 0 once the input, or the current length-limited message, is
			// exhausted, and that ends the loop.
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					default:
						// Any tag not listed is kept, including a known field number sent with a
						// different wire type. Example: field 8 sent length-delimited has tag (8
						// << 3) | 2 = 66, not 64, so it is stored here and IsDeleted is not
						// touched.
						_unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
					case 10:
					{
						// If field 1 appears more than once, each later occurrence merges into the
						// same Timestamp instead of replacing it.
						if (this._CreatedDate == null)
						{
							CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
						}
						input.ReadMessage(CreatedDate);
						break;
					}
					case 18:
					{
						string value = _single_customIconUri_codec.Read(ref input);
						// This follows the same rule as MergeFrom(Business): a "" from the wire
						// sets the field only when it was absent, and never overwrites an existing
						// value.
						if (this._CustomIconUri == null || value != "")
						{
							CustomIconUri = value;
						}
						break;
					}
					case 26:
					{
						string value = _single_description_codec.Read(ref input);
						if (this._Description == null || value != "")
						{
							Description = value;
						}
						break;
					}
					case 34:
					{
						string value = _single_detailDescription_codec.Read(ref input);
						if (this._DetailDescription == null || value != "")
						{
							DetailDescription = value;
						}
						break;
					}
					case 42:
					{
						string value = _single_displayDescription_codec.Read(ref input);
						if (this._DisplayDescription == null || value != "")
						{
							DisplayDescription = value;
						}
						break;
					}
					case 50:
					{
						string value = _single_entityTypeDescription_codec.Read(ref input);
						if (this._EntityTypeDescription == null || value != "")
						{
							EntityTypeDescription = value;
						}
						break;
					}
					case 58:
					{
						// The last occurrence wins. An explicit empty string on the wire does
						// replace the current Id, unlike MergeFrom(Business).
						Id = input.ReadString();
						break;
					}
					case 64:
					{
						// Assigned directly, so an explicit false on the wire clears a true,
						// unlike MergeFrom(Business).
						IsDeleted = input.ReadBool();
						break;
					}
					case 72:
					{
						OnlyOneWayDeconfliction = input.ReadBool();
						break;
					}
					case 82:
					{
						string value = _single_tin_codec.Read(ref input);
						if (this._Tin == null || value != "")
						{
							Tin = value;
						}
						break;
					}
					case 90:
					{
						string value = _single_tinDisplay_codec.Read(ref input);
						if (this._TinDisplay == null || value != "")
						{
							TinDisplay = value;
						}
						break;
					}
					case 98:
					{
						// As with the Timestamp, an existing Links object is reused, so repeated
						// occurrences of field 12 are merged together.
						if (this._AddressLinks == null)
						{
							AddressLinks = new global::SolreTro.DataTypes.Links();
						}
						input.ReadMessage(AddressLinks);
						break;
					}
					case 106:
					{
						if (this._BoatLinks == null)
						{
							BoatLinks = new global::SolreTro.DataTypes.Links();
						}
						input.ReadMessage(BoatLinks);
						break;
					}
					case 114:
					{
						if (this._BusinessLinks == null)
						{
							BusinessLinks = new global::SolreTro.DataTypes.Links();
						}
						input.ReadMessage(BusinessLinks);
						break;
					}
					case 122:
					{
						if (this._DeviceIDLinks == null)
						{
							DeviceIDLinks = new global::SolreTro.DataTypes.Links();
						}
						input.ReadMessage(DeviceIDLinks);
						break;
					}
					// ReadTag decodes the two wire bytes 130, 1 into the single value 130, which
					// is field 16.
					case 130:
					{
						if (this._EmailLinks == null)
						{
							EmailLinks = new global::SolreTro.DataTypes.Links();
						}
						input.ReadMessage(EmailLinks);
						break;
					}
					case 138:
					{
						if (this._IMEILinks == null)
						{
							IMEILinks = new global::SolreTro.DataTypes.Links();
						}
						input.ReadMessage(IMEILinks);
						break;
					}
					case 146:
					{
						if (this._IPAddressLinks == null)
						{
							IPAddressLinks = new global::SolreTro.DataTypes.Links();
						}
						input.ReadMessage(IPAddressLinks);
						break;
					}
					case 154:
					{
						if (this._PersonLinks == null)
						{
							PersonLinks = new global::SolreTro.DataTypes.Links();
						}
						input.ReadMessage(PersonLinks);
						break;
					}
					case 162:
					{
						if (this._PGPKeyLinks == null)
						{
							PGPKeyLinks = new global::SolreTro.DataTypes.Links();
						}
						input.ReadMessage(PGPKeyLinks);
						break;
					}
					case 170:
					{
						if (this._PGPKeyIDLinks == null)
						{
							PGPKeyIDLinks = new global::SolreTro.DataTypes.Links();
						}
						input.ReadMessage(PGPKeyIDLinks);
						break;
					}
					case 178:
					{
						if (this._PhoneNumberLinks == null)
						{
							PhoneNumberLinks = new global::SolreTro.DataTypes.Links();
						}
						input.ReadMessage(PhoneNumberLinks);
						break;
					}
					case 186:
					{
						if (this._PlaneLinks == null)
						{
							PlaneLinks = new global::SolreTro.DataTypes.Links();
						}
						input.ReadMessage(PlaneLinks);
						break;
					}
					case 194:
					{
						if (this._EntityLinks == null)
						{
							EntityLinks = new global::SolreTro.DataTypes.Links();
						}
						input.ReadMessage(EntityLinks);
						break;
					}
					case 202:
					{
						if (this._RelatedEntityLinks == null)
						{
							RelatedEntityLinks = new global::SolreTro.DataTypes.Links();
						}
						input.ReadMessage(RelatedEntityLinks);
						break;
					}
					case 210:
					{
						if (this._UserHandleLinks == null)
						{
							UserHandleLinks = new global::SolreTro.DataTypes.Links();
						}
						input.ReadMessage(UserHandleLinks);
						break;
					}
					case 218:
					{
						if (this._VehicleLinks == null)
						{
							VehicleLinks = new global::SolreTro.DataTypes.Links();
						}
						input.ReadMessage(VehicleLinks);
						break;
					}
					case 226:
					{
						if (this._VirtualCurrencyAddressLinks == null)
						{
							VirtualCurrencyAddressLinks = new global::SolreTro.DataTypes.Links();
						}
						input.ReadMessage(VirtualCurrencyAddressLinks);
						break;
					}
					case 234:
					{
						if (this._WebAddressLinks == null)
						{
							WebAddressLinks = new global::SolreTro.DataTypes.Links();
						}
						input.ReadMessage(WebAddressLinks);
						break;
					}
					case 242:
					{
						if (this._ActionItemLinks == null)
						{
							ActionItemLinks = new global::SolreTro.DataTypes.Links();
						}
						input.ReadMessage(ActionItemLinks);
						break;
					}
					case 250:
					{
						if (this._EntityIdentifierLinks == null)
						{
							EntityIdentifierLinks = new global::SolreTro.DataTypes.Links();
						}
						input.ReadMessage(EntityIdentifierLinks);
						break;
					}
					// Bytes 130, 2 decode to 258, which is field 32.
					case 258:
					{
						if (this._NoteLinks == null)
						{
							NoteLinks = new global::SolreTro.DataTypes.Links();
						}
						input.ReadMessage(NoteLinks);
						break;
					}
					// Tag 266 (bytes 138, 2) is field 33, the highest field number this switch
					// handles. Anything above it goes to the default case.
					case 266:
					{
						if (this._TagLinks == null)
						{
							TagLinks = new global::SolreTro.DataTypes.Links();
						}
						input.ReadMessage(TagLinks);
						break;
					}
				}
			}
		}
	}
}
#endregion
#pragma warning restore 1591
