/*
 * Holds one fact record as a protocol buffers message: descriptive texts, an identifier, a deleted
 * flag, a creation timestamp, start and end dates, and many link sub-messages, each under a fixed
 * field number. Parsing goes through Parser or MergeFrom(CodedInputStream) into InternalMergeFrom.
 * Writing goes through WriteTo into InternalWriteTo, and CalculateSize predicts the exact length
 * of that output. Cloning, equality, hashing, writing, sizing and merging all walk the same
 * private backing fields plus _unknownFields. A null backing field means absent for message and
 * optional-text fields, while Id and IsDeleted count as absent when empty or false.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

    /// <summary>
    /// The debugger shows each instance through ToString, which is the JSON diagnostic form, and nq
    /// drops the surrounding quotes. The class is sealed and implements the message, equality,
    /// deep-clone and buffer-message interfaces that the protobuf runtime calls into when it
    /// parses, writes, copies or compares instances.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed class Fact : pb::IMessage<Fact>, pb::IMessage, global::System.IEquatable<Fact>, pb::IDeepCloneable<Fact>, pb::IBufferMessage {
      /// <summary>
      /// Shared parser whose factory lambda makes a fresh empty Fact for every parse, so parsed
      /// instances never share backing fields with each other or with a prior result.
      /// </summary>
      private static readonly pb::MessageParser<Fact> _parser = new pb::MessageParser<Fact>(() => new Fact());
      /// <summary>
      /// Entry point for turning bytes into a Fact; each parse starts from the empty instance the
      /// factory above creates and then fills it through InternalMergeFrom.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pb::MessageParser<Fact> Parser { get { return _parser; } }

      /// <summary>
      /// Schema of this message, used by reflection-based tools such as the JSON formatter behind
      /// ToString.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        // The schema is the first entry of MessageTypes in the file-level descriptor held by
        // FactReflection. The index must match this message's position in that file, or reflection
        // would describe the wrong message.
        get { return global::SolreTro.ConfigurationPackage.Investigation.Dto.FactReflection.Descriptor.MessageTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        // Explicit interface form, so code that only sees IMessage still reaches the same static
        // descriptor.
        get { return Descriptor; }
      }
      /// <summary>
      /// Holds fields read from the wire that no case in InternalMergeFrom recognises, such as an
      /// unknown field number or a known number with an unexpected wire type. It stays null until
      /// such a field appears. Cloning, equality, hashing, writing, sizing and merging all carry
      /// it, so that data survives a parse-then-write round trip.
      /// </summary>
      private pb::UnknownFieldSet _unknownFields;

      /// <summary>
      /// Leaves every message and wrapper-text field null (absent), Id as the empty string and
      /// IsDeleted false, so a new instance writes zero bytes.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public Fact() {
      }

      /// <summary>
      /// Deep copy. Every sub-message is cloned, so the new instance can be changed without
      /// touching the source. Strings are immutable and are shared by reference. A null sub-message
      /// stays null, keeping absent fields absent rather than turning them into empty present
      /// messages.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public Fact(Fact other) : this() {
        // The backing field is tested instead of the property, and the property is read only when
        // there is a value to clone. The same guard repeats for every message-typed field below.
        CreatedDate = other.createdDate_ != null ? other.CreatedDate.Clone() : null;
        CustomIconUri = other.CustomIconUri;
        Description = other.Description;
        DetailDescription = other.DetailDescription;
        DisplayDescription = other.DisplayDescription;
        EndDate = other.endDate_ != null ? other.EndDate.Clone() : null;
        FullDateDetailDescription = other.FullDateDetailDescription;
        // Assigned to the field directly, skipping the setter's null check. other.id_ is already
        // non-null, because the field starts as an empty string and the setter rejects null.
        id_ = other.id_;
        IsDeleted = other.IsDeleted;
        ShortDescription = other.ShortDescription;
        StartDate = other.startDate_ != null ? other.StartDate.Clone() : null;
        // Each link field is copied the same way. A null in the source yields null here rather
        // than an empty Links instance, which matters because presence decides what gets written,
        // hashed and compared.
        EntityAddressLinks = other.entityAddressLinks_ != null ? other.EntityAddressLinks.Clone() : null;
        EntityBoatLinks = other.entityBoatLinks_ != null ? other.EntityBoatLinks.Clone() : null;
        EntityBusinessLinks = other.entityBusinessLinks_ != null ? other.EntityBusinessLinks.Clone() : null;
        EntityDeviceIDLinks = other.entityDeviceIDLinks_ != null ? other.EntityDeviceIDLinks.Clone() : null;
        EntityEmailLinks = other.entityEmailLinks_ != null ? other.EntityEmailLinks.Clone() : null;
        EntityIMEILinks = other.entityIMEILinks_ != null ? other.EntityIMEILinks.Clone() : null;
        EntityIPAddressLinks = other.entityIPAddressLinks_ != null ? other.EntityIPAddressLinks.Clone() : null;
        EntityPersonLinks = other.entityPersonLinks_ != null ? other.EntityPersonLinks.Clone() : null;
        EntityPGPKeyLinks = other.entityPGPKeyLinks_ != null ? other.EntityPGPKeyLinks.Clone() : null;
        EntityPGPKeyIDLinks = other.entityPGPKeyIDLinks_ != null ? other.EntityPGPKeyIDLinks.Clone() : null;
        EntityPhoneNumberLinks = other.entityPhoneNumberLinks_ != null ? other.EntityPhoneNumberLinks.Clone() : null;
        EntityPlaneLinks = other.entityPlaneLinks_ != null ? other.EntityPlaneLinks.Clone() : null;
        EntityLinks = other.entityLinks_ != null ? other.EntityLinks.Clone() : null;
        RelatedEntityLinks = other.relatedEntityLinks_ != null ? other.RelatedEntityLinks.Clone() : null;
        EntityUserHandleLinks = other.entityUserHandleLinks_ != null ? other.EntityUserHandleLinks.Clone() : null;
        EntityVehicleLinks = other.entityVehicleLinks_ != null ? other.EntityVehicleLinks.Clone() : null;
        EntityVirtualCurrencyAddressLinks = other.entityVirtualCurrencyAddressLinks_ != null ? other.EntityVirtualCurrencyAddressLinks.Clone() : null;
        EntityWebAddressLinks = other.entityWebAddressLinks_ != null ? other.EntityWebAddressLinks.Clone() : null;
        EvidenceLinks = other.evidenceLinks_ != null ? other.EvidenceLinks.Clone() : null;
        RelatedEvidenceLinks = other.relatedEvidenceLinks_ != null ? other.RelatedEvidenceLinks.Clone() : null;
        FactEntityLinks = other.factEntityLinks_ != null ? other.FactEntityLinks.Clone() : null;
        FactEvidenceLinks = other.factEvidenceLinks_ != null ? other.FactEvidenceLinks.Clone() : null;
        DocumentPageAnnotationLinks = other.documentPageAnnotationLinks_ != null ? other.DocumentPageAnnotationLinks.Clone() : null;
        InvestigationProjectLink = other.investigationProjectLink_ != null ? other.InvestigationProjectLink.Clone() : null;
        InvestigationReportParagraphLink = other.investigationReportParagraphLink_ != null ? other.InvestigationReportParagraphLink.Clone() : null;
        InvestigationSummaryReportSectionTitleLink = other.investigationSummaryReportSectionTitleLink_ != null ? other.InvestigationSummaryReportSectionTitleLink.Clone() : null;
        InvestigationSummaryReportSubjectViolationElementLink = other.investigationSummaryReportSubjectViolationElementLink_ != null ? other.InvestigationSummaryReportSubjectViolationElementLink.Clone() : null;
        TagLinks = other.tagLinks_ != null ? other.TagLinks.Clone() : null;
        TrialStatementLink = other.trialStatementLink_ != null ? other.TrialStatementLink.Clone() : null;
        // UnknownFieldSet.Clone copies the unrecognised fields as well and returns null when the
        // source has none, so the copy compares equal to the source.
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public Fact Clone() {
        // Delegates to the copy constructor, so callers get an independent deep copy that
        // satisfies IDeepCloneable.
        return new Fact(this);
      }

      /// <summary>Field number for the "CreatedDate" field.</summary>
      public const int CreatedDateFieldNumber = 1;
      /// <summary>
      /// Null means the creation timestamp is absent. When set, it is written as a nested Timestamp
      /// under field 1 with the one-byte tag 10, which is (1 &lt;&lt; 3) | 2 for a length-delimited
      /// message.
      /// </summary>
      private global::Google.Protobuf.WellKnownTypes.Timestamp createdDate_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::Google.Protobuf.WellKnownTypes.Timestamp CreatedDate {
        get { return createdDate_; }
        set {
          createdDate_ = value;
        }
      }

      /// <summary>Field number for the "CustomIconUri" field.</summary>
      public const int CustomIconUriFieldNumber = 2;
      /// <summary>
      /// Codec for a nullable string carried as a wrapper message under tag 18, which is (2
      /// &lt;&lt; 3) | 2. The wrapper has its own presence, so null (absent) and an empty string
      /// stay distinct on the wire and in this class.
      /// </summary>
      private static readonly pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(18);
      private string customIconUri_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public string CustomIconUri {
        get { return customIconUri_; }
        set {
          // The setter accepts null and uses it to clear the field; unlike Id, no check is made
          // here.
          customIconUri_ = value;
        }
      }

      /// <summary>Field number for the "Description" field.</summary>
      public const int DescriptionFieldNumber = 3;
      /// <summary>
      /// Wrapper codec for field 3, tag 26 = (3 &lt;&lt; 3) | 2. The same null-versus-empty rules
      /// apply as for CustomIconUri.
      /// </summary>
      private static readonly pb::FieldCodec<string> _single_description_codec = pb::FieldCodec.ForClassWrapper<string>(26);
      private string description_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public string Description {
        get { return description_; }
        set {
          description_ = value;
        }
      }

      /// <summary>Field number for the "DetailDescription" field.</summary>
      public const int DetailDescriptionFieldNumber = 4;
      /// <summary>
      /// Wrapper codec for field 4, tag 34 = (4 &lt;&lt; 3) | 2.
      /// </summary>
      private static readonly pb::FieldCodec<string> _single_detailDescription_codec = pb::FieldCodec.ForClassWrapper<string>(34);
      private string detailDescription_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public string DetailDescription {
        get { return detailDescription_; }
        set {
          detailDescription_ = value;
        }
      }

      /// <summary>Field number for the "DisplayDescription" field.</summary>
      public const int DisplayDescriptionFieldNumber = 5;
      /// <summary>
      /// Wrapper codec for field 5, tag 42 = (5 &lt;&lt; 3) | 2.
      /// </summary>
      private static readonly pb::FieldCodec<string> _single_displayDescription_codec = pb::FieldCodec.ForClassWrapper<string>(42);
      private string displayDescription_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public string DisplayDescription {
        get { return displayDescription_; }
        set {
          displayDescription_ = value;
        }
      }

      /// <summary>Field number for the "EndDate" field.</summary>
      public const int EndDateFieldNumber = 6;
      /// <summary>
      /// Null means no end date. When set, it is a nested FuzzyDateTimeOffset message under field
      /// 6, tag 50 = (6 &lt;&lt; 3) | 2.
      /// </summary>
      private global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset endDate_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset EndDate {
        get { return endDate_; }
        set {
          endDate_ = value;
        }
      }

      /// <summary>Field number for the "FullDateDetailDescription" field.</summary>
      public const int FullDateDetailDescriptionFieldNumber = 7;
      /// <summary>
      /// Wrapper codec for field 7, tag 58 = (7 &lt;&lt; 3) | 2.
      /// </summary>
      private static readonly pb::FieldCodec<string> _single_fullDateDetailDescription_codec = pb::FieldCodec.ForClassWrapper<string>(58);
      private string fullDateDetailDescription_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public string FullDateDetailDescription {
        get { return fullDateDetailDescription_; }
        set {
          fullDateDetailDescription_ = value;
        }
      }

      /// <summary>Field number for the "Id" field.</summary>
      public const int IdFieldNumber = 8;
      /// <summary>
      /// Plain proto3 string. It is never null, defaults to empty, and an empty value counts as
      /// unset, so it is neither written, hashed nor merged in.
      /// </summary>
      private string id_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public string Id {
        get { return id_; }
        set {
          // ProtoPreconditions.CheckNotNull throws ArgumentNullException on null. This keeps the
          // never-null rule that the Id.Length tests in hashing, writing, sizing and merging
          // depend on.
          id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "IsDeleted" field.</summary>
      public const int IsDeletedFieldNumber = 9;
      /// <summary>
      /// Plain bool with false as the default. Only true is written, hashed or merged in, so an
      /// explicit false cannot be told apart from unset.
      /// </summary>
      private bool isDeleted_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool IsDeleted {
        get { return isDeleted_; }
        set {
          isDeleted_ = value;
        }
      }

      /// <summary>Field number for the "ShortDescription" field.</summary>
      public const int ShortDescriptionFieldNumber = 10;
      /// <summary>
      /// Wrapper codec for field 10, tag 82 = (10 &lt;&lt; 3) | 2, which is the largest tag in the
      /// first parse branch.
      /// </summary>
      private static readonly pb::FieldCodec<string> _single_shortDescription_codec = pb::FieldCodec.ForClassWrapper<string>(82);
      private string shortDescription_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public string ShortDescription {
        get { return shortDescription_; }
        set {
          shortDescription_ = value;
        }
      }

      /// <summary>Field number for the "StartDate" field.</summary>
      public const int StartDateFieldNumber = 11;
      /// <summary>
      /// Null means no start date. When set, it is a nested FuzzyDateTimeOffset under field 11, tag
      /// 90 = (11 &lt;&lt; 3) | 2.
      /// </summary>
      private global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset startDate_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset StartDate {
        get { return startDate_; }
        set {
          startDate_ = value;
        }
      }

      /// <summary>Field number for the "EntityAddressLinks" field.</summary>
      public const int EntityAddressLinksFieldNumber = 12;
      /// <summary>
      /// First of the link sub-messages. Fields 12 to 15 still fit one-byte tags (98, 106, 114 and
      /// 122), and a null field is left out of the output entirely.
      /// </summary>
      private global::SolreTro.DataTypes.Links entityAddressLinks_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Links EntityAddressLinks {
        get { return entityAddressLinks_; }
        set {
          entityAddressLinks_ = value;
        }
      }

      /// <summary>Field number for the "EntityBoatLinks" field.</summary>
      public const int EntityBoatLinksFieldNumber = 13;
      /// <summary>
      /// Field 13, tag 106 = (13 &lt;&lt; 3) | 2.
      /// </summary>
      private global::SolreTro.DataTypes.Links entityBoatLinks_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Links EntityBoatLinks {
        get { return entityBoatLinks_; }
        set {
          entityBoatLinks_ = value;
        }
      }

      /// <summary>Field number for the "EntityBusinessLinks" field.</summary>
      public const int EntityBusinessLinksFieldNumber = 14;
      private global::SolreTro.DataTypes.Links entityBusinessLinks_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Links EntityBusinessLinks {
        get { return entityBusinessLinks_; }
        set {
          entityBusinessLinks_ = value;
        }
      }

      /// <summary>Field number for the "EntityDeviceIDLinks" field.</summary>
      public const int EntityDeviceIDLinksFieldNumber = 15;
      /// <summary>
      /// Field 15, tag 122, is the highest field number whose tag fits in one varint byte, because
      /// 122 is below 128.
      /// </summary>
      private global::SolreTro.DataTypes.Links entityDeviceIDLinks_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Links EntityDeviceIDLinks {
        get { return entityDeviceIDLinks_; }
        set {
          entityDeviceIDLinks_ = value;
        }
      }

      /// <summary>Field number for the "EntityEmailLinks" field.</summary>
      public const int EntityEmailLinksFieldNumber = 16;
      /// <summary>
      /// Field 16 is the first whose tag needs two bytes. (16 &lt;&lt; 3) | 2 = 130 is written as
      /// the varint bytes 130 and 1, and the parser reads it back as the single value 130.
      /// </summary>
      private global::SolreTro.DataTypes.Links entityEmailLinks_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Links EntityEmailLinks {
        get { return entityEmailLinks_; }
        set {
          entityEmailLinks_ = value;
        }
      }

      /// <summary>Field number for the "EntityIMEILinks" field.</summary>
      public const int EntityIMEILinksFieldNumber = 17;
      private global::SolreTro.DataTypes.Links entityIMEILinks_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Links EntityIMEILinks {
        get { return entityIMEILinks_; }
        set {
          entityIMEILinks_ = value;
        }
      }

      /// <summary>Field number for the "EntityIPAddressLinks" field.</summary>
      public const int EntityIPAddressLinksFieldNumber = 18;
      private global::SolreTro.DataTypes.Links entityIPAddressLinks_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Links EntityIPAddressLinks {
        get { return entityIPAddressLinks_; }
        set {
          entityIPAddressLinks_ = value;
        }
      }

      /// <summary>Field number for the "EntityPersonLinks" field.</summary>
      public const int EntityPersonLinksFieldNumber = 19;
      private global::SolreTro.DataTypes.Links entityPersonLinks_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Links EntityPersonLinks {
        get { return entityPersonLinks_; }
        set {
          entityPersonLinks_ = value;
        }
      }

      /// <summary>Field number for the "EntityPGPKeyLinks" field.</summary>
      public const int EntityPGPKeyLinksFieldNumber = 20;
      private global::SolreTro.DataTypes.Links entityPGPKeyLinks_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Links EntityPGPKeyLinks {
        get { return entityPGPKeyLinks_; }
        set {
          entityPGPKeyLinks_ = value;
        }
      }

      /// <summary>Field number for the "EntityPGPKeyIDLinks" field.</summary>
      public const int EntityPGPKeyIDLinksFieldNumber = 21;
      /// <summary>
      /// Field 21, tag 170, is the first tag above 162, so the parser handles it in the second
      /// top-level branch.
      /// </summary>
      private global::SolreTro.DataTypes.Links entityPGPKeyIDLinks_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Links EntityPGPKeyIDLinks {
        get { return entityPGPKeyIDLinks_; }
        set {
          entityPGPKeyIDLinks_ = value;
        }
      }

      /// <summary>Field number for the "EntityPhoneNumberLinks" field.</summary>
      public const int EntityPhoneNumberLinksFieldNumber = 22;
      private global::SolreTro.DataTypes.Links entityPhoneNumberLinks_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Links EntityPhoneNumberLinks {
        get { return entityPhoneNumberLinks_; }
        set {
          entityPhoneNumberLinks_ = value;
        }
      }

      /// <summary>Field number for the "EntityPlaneLinks" field.</summary>
      public const int EntityPlaneLinksFieldNumber = 23;
      private global::SolreTro.DataTypes.Links entityPlaneLinks_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Links EntityPlaneLinks {
        get { return entityPlaneLinks_; }
        set {
          entityPlaneLinks_ = value;
        }
      }

      /// <summary>Field number for the "EntityLinks" field.</summary>
      public const int EntityLinksFieldNumber = 24;
      private global::SolreTro.DataTypes.Links entityLinks_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Links EntityLinks {
        get { return entityLinks_; }
        set {
          entityLinks_ = value;
        }
      }

      /// <summary>Field number for the "RelatedEntityLinks" field.</summary>
      public const int RelatedEntityLinksFieldNumber = 25;
      private global::SolreTro.DataTypes.Links relatedEntityLinks_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Links RelatedEntityLinks {
        get { return relatedEntityLinks_; }
        set {
          relatedEntityLinks_ = value;
        }
      }

      /// <summary>Field number for the "EntityUserHandleLinks" field.</summary>
      public const int EntityUserHandleLinksFieldNumber = 26;
      private global::SolreTro.DataTypes.Links entityUserHandleLinks_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Links EntityUserHandleLinks {
        get { return entityUserHandleLinks_; }
        set {
          entityUserHandleLinks_ = value;
        }
      }

      /// <summary>Field number for the "EntityVehicleLinks" field.</summary>
      public const int EntityVehicleLinksFieldNumber = 27;
      private global::SolreTro.DataTypes.Links entityVehicleLinks_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Links EntityVehicleLinks {
        get { return entityVehicleLinks_; }
        set {
          entityVehicleLinks_ = value;
        }
      }

      /// <summary>Field number for the "EntityVirtualCurrencyAddressLinks" field.</summary>
      public const int EntityVirtualCurrencyAddressLinksFieldNumber = 28;
      private global::SolreTro.DataTypes.Links entityVirtualCurrencyAddressLinks_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Links EntityVirtualCurrencyAddressLinks {
        get { return entityVirtualCurrencyAddressLinks_; }
        set {
          entityVirtualCurrencyAddressLinks_ = value;
        }
      }

      /// <summary>Field number for the "EntityWebAddressLinks" field.</summary>
      public const int EntityWebAddressLinksFieldNumber = 29;
      private global::SolreTro.DataTypes.Links entityWebAddressLinks_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Links EntityWebAddressLinks {
        get { return entityWebAddressLinks_; }
        set {
          entityWebAddressLinks_ = value;
        }
      }

      /// <summary>Field number for the "EvidenceLinks" field.</summary>
      public const int EvidenceLinksFieldNumber = 30;
      /// <summary>
      /// Field 30, tag 242 = (30 &lt;&lt; 3) | 2, is the upper bound of the third parse range.
      /// </summary>
      private global::SolreTro.DataTypes.Links evidenceLinks_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Links EvidenceLinks {
        get { return evidenceLinks_; }
        set {
          evidenceLinks_ = value;
        }
      }

      /// <summary>Field number for the "RelatedEvidenceLinks" field.</summary>
      public const int RelatedEvidenceLinksFieldNumber = 31;
      private global::SolreTro.DataTypes.Links relatedEvidenceLinks_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Links RelatedEvidenceLinks {
        get { return relatedEvidenceLinks_; }
        set {
          relatedEvidenceLinks_ = value;
        }
      }

      /// <summary>Field number for the "FactEntityLinks" field.</summary>
      public const int FactEntityLinksFieldNumber = 32;
      /// <summary>
      /// Field 32: (32 &lt;&lt; 3) | 2 = 258, encoded as the bytes 130 and 2. This is why the write
      /// path uses WriteRawTag(130, 2) while the parser matches 258.
      /// </summary>
      private global::SolreTro.DataTypes.Links factEntityLinks_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Links FactEntityLinks {
        get { return factEntityLinks_; }
        set {
          factEntityLinks_ = value;
        }
      }

      /// <summary>Field number for the "FactEvidenceLinks" field.</summary>
      public const int FactEvidenceLinksFieldNumber = 33;
      private global::SolreTro.DataTypes.Links factEvidenceLinks_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Links FactEvidenceLinks {
        get { return factEvidenceLinks_; }
        set {
          factEvidenceLinks_ = value;
        }
      }

      /// <summary>Field number for the "DocumentPageAnnotationLinks" field.</summary>
      public const int DocumentPageAnnotationLinksFieldNumber = 34;
      private global::SolreTro.DataTypes.Links documentPageAnnotationLinks_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Links DocumentPageAnnotationLinks {
        get { return documentPageAnnotationLinks_; }
        set {
          documentPageAnnotationLinks_ = value;
        }
      }

      /// <summary>Field number for the "InvestigationProjectLink" field.</summary>
      public const int InvestigationProjectLinkFieldNumber = 35;
      /// <summary>
      /// This field and the other Link-typed ones hold a single Link rather than a Links instance.
      /// They are cloned, merged, written and parsed the same way, but through Link's own Clone and
      /// MergeFrom.
      /// </summary>
      private global::SolreTro.DataTypes.Link investigationProjectLink_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Link InvestigationProjectLink {
        get { return investigationProjectLink_; }
        set {
          investigationProjectLink_ = value;
        }
      }

      /// <summary>Field number for the "InvestigationReportParagraphLink" field.</summary>
      public const int InvestigationReportParagraphLinkFieldNumber = 36;
      private global::SolreTro.DataTypes.Link investigationReportParagraphLink_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Link InvestigationReportParagraphLink {
        get { return investigationReportParagraphLink_; }
        set {
          investigationReportParagraphLink_ = value;
        }
      }

      /// <summary>Field number for the "InvestigationSummaryReportSectionTitleLink" field.</summary>
      public const int InvestigationSummaryReportSectionTitleLinkFieldNumber = 37;
      private global::SolreTro.DataTypes.Link investigationSummaryReportSectionTitleLink_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Link InvestigationSummaryReportSectionTitleLink {
        get { return investigationSummaryReportSectionTitleLink_; }
        set {
          investigationSummaryReportSectionTitleLink_ = value;
        }
      }

      /// <summary>Field number for the "InvestigationSummaryReportSubjectViolationElementLink" field.</summary>
      public const int InvestigationSummaryReportSubjectViolationElementLinkFieldNumber = 38;
      private global::SolreTro.DataTypes.Link investigationSummaryReportSubjectViolationElementLink_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Link InvestigationSummaryReportSubjectViolationElementLink {
        get { return investigationSummaryReportSubjectViolationElementLink_; }
        set {
          investigationSummaryReportSubjectViolationElementLink_ = value;
        }
      }

      /// <summary>Field number for the "TagLinks" field.</summary>
      public const int TagLinksFieldNumber = 39;
      /// <summary>
      /// Field 39, tag 314 = (39 &lt;&lt; 3) | 2, written as the bytes 186 and 2.
      /// </summary>
      private global::SolreTro.DataTypes.Links tagLinks_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Links TagLinks {
        get { return tagLinks_; }
        set {
          tagLinks_ = value;
        }
      }

      /// <summary>Field number for the "TrialStatementLink" field.</summary>
      public const int TrialStatementLinkFieldNumber = 40;
      /// <summary>
      /// Highest field number, 40, giving tag 322 and the bytes 194 and 2. A new field must be
      /// handled in the copy constructor, Equals, GetHashCode, InternalWriteTo, CalculateSize and
      /// both merge paths, or it will silently drop out of one of them.
      /// </summary>
      private global::SolreTro.DataTypes.Link trialStatementLink_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SolreTro.DataTypes.Link TrialStatementLink {
        get { return trialStatementLink_; }
        set {
          trialStatementLink_ = value;
        }
      }

      /// <summary>
      /// The as-cast yields null for any non-Fact argument, and the typed Equals then reports
      /// unequal.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override bool Equals(object other) {
        return Equals(other as Fact);
      }

      /// <summary>
      /// Value equality across every field plus the unknown fields, matching GetHashCode so
      /// instances can serve as dictionary keys.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool Equals(Fact other) {
        // Null is never equal to an instance. The same reference is equal without checking any
        // fields.
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // object.Equals treats two nulls as equal and one null as unequal, and otherwise defers to
        // the sub-message's own Equals, so the comparison is by value throughout.
        if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
        // String operators compare by value. A null text and an empty one are unequal here,
        // matching their different wire encodings.
        if (CustomIconUri != other.CustomIconUri)
			return false;
        if (Description != other.Description)
			return false;
        if (DetailDescription != other.DetailDescription)
			return false;
        if (DisplayDescription != other.DisplayDescription)
			return false;
        if (!object.Equals(EndDate, other.EndDate)) return false;
        if (FullDateDetailDescription != other.FullDateDetailDescription)
			return false;
        // Id is never null, so this is a plain value comparison, and "" equals "" even though
        // neither is written.
        if (Id != other.Id)
			return false;
        // False and unset are the same value here, consistent with IsDeleted having no separate
        // presence.
        if (IsDeleted != other.IsDeleted)
			return false;
        if (ShortDescription != other.ShortDescription)
			return false;
        if (!object.Equals(StartDate, other.StartDate)) return false;
        if (!object.Equals(EntityAddressLinks, other.EntityAddressLinks)) return false;
        if (!object.Equals(EntityBoatLinks, other.EntityBoatLinks)) return false;
        if (!object.Equals(EntityBusinessLinks, other.EntityBusinessLinks)) return false;
        if (!object.Equals(EntityDeviceIDLinks, other.EntityDeviceIDLinks)) return false;
        if (!object.Equals(EntityEmailLinks, other.EntityEmailLinks)) return false;
        if (!object.Equals(EntityIMEILinks, other.EntityIMEILinks)) return false;
        if (!object.Equals(EntityIPAddressLinks, other.EntityIPAddressLinks)) return false;
        if (!object.Equals(EntityPersonLinks, other.EntityPersonLinks)) return false;
        if (!object.Equals(EntityPGPKeyLinks, other.EntityPGPKeyLinks)) return false;
        if (!object.Equals(EntityPGPKeyIDLinks, other.EntityPGPKeyIDLinks)) return false;
        if (!object.Equals(EntityPhoneNumberLinks, other.EntityPhoneNumberLinks)) return false;
        if (!object.Equals(EntityPlaneLinks, other.EntityPlaneLinks)) return false;
        if (!object.Equals(EntityLinks, other.EntityLinks)) return false;
        if (!object.Equals(RelatedEntityLinks, other.RelatedEntityLinks)) return false;
        if (!object.Equals(EntityUserHandleLinks, other.EntityUserHandleLinks)) return false;
        if (!object.Equals(EntityVehicleLinks, other.EntityVehicleLinks)) return false;
        if (!object.Equals(EntityVirtualCurrencyAddressLinks, other.EntityVirtualCurrencyAddressLinks)) return false;
        if (!object.Equals(EntityWebAddressLinks, other.EntityWebAddressLinks)) return false;
        if (!object.Equals(EvidenceLinks, other.EvidenceLinks)) return false;
        if (!object.Equals(RelatedEvidenceLinks, other.RelatedEvidenceLinks)) return false;
        if (!object.Equals(FactEntityLinks, other.FactEntityLinks)) return false;
        if (!object.Equals(FactEvidenceLinks, other.FactEvidenceLinks)) return false;
        if (!object.Equals(DocumentPageAnnotationLinks, other.DocumentPageAnnotationLinks)) return false;
        if (!object.Equals(InvestigationProjectLink, other.InvestigationProjectLink)) return false;
        if (!object.Equals(InvestigationReportParagraphLink, other.InvestigationReportParagraphLink)) return false;
        if (!object.Equals(InvestigationSummaryReportSectionTitleLink, other.InvestigationSummaryReportSectionTitleLink)) return false;
        if (!object.Equals(InvestigationSummaryReportSubjectViolationElementLink, other.InvestigationSummaryReportSubjectViolationElementLink)) return false;
        if (!object.Equals(TagLinks, other.TagLinks)) return false;
        if (!object.Equals(TrialStatementLink, other.TrialStatementLink)) return false;
        // Unknown fields count too, so two facts with the same known fields but different
        // unrecognised data are unequal. This call resolves to the static object.Equals, which
        // handles either side being null.
        return Equals(_unknownFields, other._unknownFields);
      }

      /// <summary>
      /// Combines the hashes of present fields so that instances equal under Equals always produce
      /// the same hash.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override int GetHashCode() {
        // Starts at 1 and XORs in the hash of each present field, so the result does not depend on
        // field order. Absent fields add nothing; since equal instances have the same fields
        // present, they produce the same hash.
        int hash = 1;
        if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
        if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
        if (description_ != null) hash ^= Description.GetHashCode();
        if (detailDescription_ != null) hash ^= DetailDescription.GetHashCode();
        if (displayDescription_ != null) hash ^= DisplayDescription.GetHashCode();
        if (endDate_ != null) hash ^= EndDate.GetHashCode();
        if (fullDateDetailDescription_ != null) hash ^= FullDateDetailDescription.GetHashCode();
        // Same presence test as the write path: an empty Id adds nothing, just as it would not be
        // written.
        if (Id.Length != 0) hash ^= Id.GetHashCode();
        // False is skipped, and true XORs in the bool's own hash.
        if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
        if (shortDescription_ != null) hash ^= ShortDescription.GetHashCode();
        if (startDate_ != null) hash ^= StartDate.GetHashCode();
        if (entityAddressLinks_ != null) hash ^= EntityAddressLinks.GetHashCode();
        if (entityBoatLinks_ != null) hash ^= EntityBoatLinks.GetHashCode();
        if (entityBusinessLinks_ != null) hash ^= EntityBusinessLinks.GetHashCode();
        if (entityDeviceIDLinks_ != null) hash ^= EntityDeviceIDLinks.GetHashCode();
        if (entityEmailLinks_ != null) hash ^= EntityEmailLinks.GetHashCode();
        if (entityIMEILinks_ != null) hash ^= EntityIMEILinks.GetHashCode();
        if (entityIPAddressLinks_ != null) hash ^= EntityIPAddressLinks.GetHashCode();
        if (entityPersonLinks_ != null) hash ^= EntityPersonLinks.GetHashCode();
        if (entityPGPKeyLinks_ != null) hash ^= EntityPGPKeyLinks.GetHashCode();
        if (entityPGPKeyIDLinks_ != null) hash ^= EntityPGPKeyIDLinks.GetHashCode();
        if (entityPhoneNumberLinks_ != null) hash ^= EntityPhoneNumberLinks.GetHashCode();
        if (entityPlaneLinks_ != null) hash ^= EntityPlaneLinks.GetHashCode();
        if (entityLinks_ != null) hash ^= EntityLinks.GetHashCode();
        if (relatedEntityLinks_ != null) hash ^= RelatedEntityLinks.GetHashCode();
        if (entityUserHandleLinks_ != null) hash ^= EntityUserHandleLinks.GetHashCode();
        if (entityVehicleLinks_ != null) hash ^= EntityVehicleLinks.GetHashCode();
        if (entityVirtualCurrencyAddressLinks_ != null) hash ^= EntityVirtualCurrencyAddressLinks.GetHashCode();
        if (entityWebAddressLinks_ != null) hash ^= EntityWebAddressLinks.GetHashCode();
        if (evidenceLinks_ != null) hash ^= EvidenceLinks.GetHashCode();
        if (relatedEvidenceLinks_ != null) hash ^= RelatedEvidenceLinks.GetHashCode();
        if (factEntityLinks_ != null) hash ^= FactEntityLinks.GetHashCode();
        if (factEvidenceLinks_ != null) hash ^= FactEvidenceLinks.GetHashCode();
        if (documentPageAnnotationLinks_ != null) hash ^= DocumentPageAnnotationLinks.GetHashCode();
        if (investigationProjectLink_ != null) hash ^= InvestigationProjectLink.GetHashCode();
        if (investigationReportParagraphLink_ != null) hash ^= InvestigationReportParagraphLink.GetHashCode();
        if (investigationSummaryReportSectionTitleLink_ != null) hash ^= InvestigationSummaryReportSectionTitleLink.GetHashCode();
        if (investigationSummaryReportSubjectViolationElementLink_ != null) hash ^= InvestigationSummaryReportSubjectViolationElementLink.GetHashCode();
        if (tagLinks_ != null) hash ^= TagLinks.GetHashCode();
        if (trialStatementLink_ != null) hash ^= TrialStatementLink.GetHashCode();
        // Unknown fields join the hash because Equals compares them.
        if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
        return hash;
      }

      /// <summary>
      /// Renders the message as JSON through the runtime's diagnostic formatter. The
      /// DebuggerDisplay attribute on the class relies on this.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override string ToString() {
        // The diagnostic formatter is meant for display, not as a parseable serialisation path.
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      /// <summary>
      /// Writes the binary form of this message to an existing stream.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void WriteTo(pb::CodedOutputStream output) {
        // WriteRawMessage routes back to InternalWriteTo below through IBufferMessage, so all
        // field logic lives in one place.
        output.WriteRawMessage(this);
      }

      /// <summary>
      /// Writes present fields in ascending field-number order, then the unknown fields last. Each
      /// message field is a raw tag followed by WriteMessage, which prefixes the nested bytes with
      /// their length taken from that message's size.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        // Only a non-null timestamp is written, so absent fields take no bytes at all.
        if (createdDate_ != null) {
          output.WriteRawTag(10);
          output.WriteMessage(CreatedDate);
        }
        if (customIconUri_ != null) {
          // WriteTagAndValue writes tag 18 and the wrapped string. An empty but non-null value is
          // still written, unlike Id.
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
        if (endDate_ != null) {
          // Tag 50 marks field 6 as length-delimited, and WriteMessage then adds the length and
          // the FuzzyDateTimeOffset bytes.
          output.WriteRawTag(50);
          output.WriteMessage(EndDate);
        }
        if (fullDateDetailDescription_ != null) {
          _single_fullDateDetailDescription_codec.WriteTagAndValue(ref output, FullDateDetailDescription);
        }
        // Id is written as tag 66 = (8 << 3) | 2 plus a length-prefixed string, and only when it
        // is non-empty.
        if (Id.Length != 0) {
          output.WriteRawTag(66);
          output.WriteString(Id);
        }
        // Tag 72 = (9 << 3) | 0 uses the varint wire type, and only true is written.
        if (IsDeleted != false) {
          output.WriteRawTag(72);
          output.WriteBool(IsDeleted);
        }
        if (shortDescription_ != null) {
          _single_shortDescription_codec.WriteTagAndValue(ref output, ShortDescription);
        }
        if (startDate_ != null) {
          output.WriteRawTag(90);
          output.WriteMessage(StartDate);
        }
        if (entityAddressLinks_ != null) {
          // Tag 98 for field 12. Each link field below follows the same tag-then-message pattern.
          output.WriteRawTag(98);
          output.WriteMessage(EntityAddressLinks);
        }
        if (entityBoatLinks_ != null) {
          output.WriteRawTag(106);
          output.WriteMessage(EntityBoatLinks);
        }
        if (entityBusinessLinks_ != null) {
          output.WriteRawTag(114);
          output.WriteMessage(EntityBusinessLinks);
        }
        if (entityDeviceIDLinks_ != null) {
          output.WriteRawTag(122);
          output.WriteMessage(EntityDeviceIDLinks);
        }
        if (entityEmailLinks_ != null) {
          // From field 16 on, WriteRawTag takes the two varint bytes of the tag, here 130 and 1
          // for tag 130.
          output.WriteRawTag(130, 1);
          output.WriteMessage(EntityEmailLinks);
        }
        if (entityIMEILinks_ != null) {
          output.WriteRawTag(138, 1);
          output.WriteMessage(EntityIMEILinks);
        }
        if (entityIPAddressLinks_ != null) {
          output.WriteRawTag(146, 1);
          output.WriteMessage(EntityIPAddressLinks);
        }
        if (entityPersonLinks_ != null) {
          output.WriteRawTag(154, 1);
          output.WriteMessage(EntityPersonLinks);
        }
        if (entityPGPKeyLinks_ != null) {
          output.WriteRawTag(162, 1);
          output.WriteMessage(EntityPGPKeyLinks);
        }
        if (entityPGPKeyIDLinks_ != null) {
          output.WriteRawTag(170, 1);
          output.WriteMessage(EntityPGPKeyIDLinks);
        }
        if (entityPhoneNumberLinks_ != null) {
          output.WriteRawTag(178, 1);
          output.WriteMessage(EntityPhoneNumberLinks);
        }
        if (entityPlaneLinks_ != null) {
          output.WriteRawTag(186, 1);
          output.WriteMessage(EntityPlaneLinks);
        }
        if (entityLinks_ != null) {
          output.WriteRawTag(194, 1);
          output.WriteMessage(EntityLinks);
        }
        if (relatedEntityLinks_ != null) {
          output.WriteRawTag(202, 1);
          output.WriteMessage(RelatedEntityLinks);
        }
        if (entityUserHandleLinks_ != null) {
          output.WriteRawTag(210, 1);
          output.WriteMessage(EntityUserHandleLinks);
        }
        if (entityVehicleLinks_ != null) {
          output.WriteRawTag(218, 1);
          output.WriteMessage(EntityVehicleLinks);
        }
        if (entityVirtualCurrencyAddressLinks_ != null) {
          output.WriteRawTag(226, 1);
          output.WriteMessage(EntityVirtualCurrencyAddressLinks);
        }
        if (entityWebAddressLinks_ != null) {
          output.WriteRawTag(234, 1);
          output.WriteMessage(EntityWebAddressLinks);
        }
        if (evidenceLinks_ != null) {
          output.WriteRawTag(242, 1);
          output.WriteMessage(EvidenceLinks);
        }
        if (relatedEvidenceLinks_ != null) {
          output.WriteRawTag(250, 1);
          output.WriteMessage(RelatedEvidenceLinks);
        }
        if (factEntityLinks_ != null) {
          // Field 32 is where the second byte becomes 2: tag 258 is written as the bytes 130 and
          // 2.
          output.WriteRawTag(130, 2);
          output.WriteMessage(FactEntityLinks);
        }
        if (factEvidenceLinks_ != null) {
          output.WriteRawTag(138, 2);
          output.WriteMessage(FactEvidenceLinks);
        }
        if (documentPageAnnotationLinks_ != null) {
          output.WriteRawTag(146, 2);
          output.WriteMessage(DocumentPageAnnotationLinks);
        }
        if (investigationProjectLink_ != null) {
          // Tag 282 for field 35, bytes 154 and 2. The nested value is a single Link.
          output.WriteRawTag(154, 2);
          output.WriteMessage(InvestigationProjectLink);
        }
        if (investigationReportParagraphLink_ != null) {
          output.WriteRawTag(162, 2);
          output.WriteMessage(InvestigationReportParagraphLink);
        }
        if (investigationSummaryReportSectionTitleLink_ != null) {
          output.WriteRawTag(170, 2);
          output.WriteMessage(InvestigationSummaryReportSectionTitleLink);
        }
        if (investigationSummaryReportSubjectViolationElementLink_ != null) {
          output.WriteRawTag(178, 2);
          output.WriteMessage(InvestigationSummaryReportSubjectViolationElementLink);
        }
        if (tagLinks_ != null) {
          output.WriteRawTag(186, 2);
          output.WriteMessage(TagLinks);
        }
        if (trialStatementLink_ != null) {
          // Tag 322 for field 40, bytes 194 and 2. This is the last known field.
          output.WriteRawTag(194, 2);
          output.WriteMessage(TrialStatementLink);
        }
        // Unrecognised fields are written back after the known ones, so they survive a round trip.
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      /// <summary>
      /// Predicts the exact byte count that InternalWriteTo will produce.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int CalculateSize() {
        // The total must equal exactly what the write path emits, since callers size buffers and
        // length prefixes from it. Each branch mirrors its write branch with the same presence
        // test.
        int size = 0;
        if (createdDate_ != null) {
          // One tag byte for field 1 plus ComputeMessageSize, which counts the length prefix and
          // the nested message together.
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
        }
        if (customIconUri_ != null) {
          // The codec computes the tag size and the wrapped-value size in one call.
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
        if (endDate_ != null) {
          // Field 6 also uses one tag byte, because tag 50 is below 128.
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(EndDate);
        }
        if (fullDateDetailDescription_ != null) {
          size += _single_fullDateDetailDescription_codec.CalculateSizeWithTag(FullDateDetailDescription);
        }
        if (Id.Length != 0) {
          // For Id "abc": 1 tag byte plus ComputeStringSize, which is 1 length byte plus 3 UTF-8
          // bytes, so 5 in all.
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
        }
        if (IsDeleted != false) {
          // One tag byte plus one byte for the varint 1 that encodes true.
          size += 1 + 1;
        }
        if (shortDescription_ != null) {
          size += _single_shortDescription_codec.CalculateSizeWithTag(ShortDescription);
        }
        if (startDate_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(StartDate);
        }
        if (entityAddressLinks_ != null) {
          // Fields 12 to 15 still cost one tag byte each, because their tags are at most 122.
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(EntityAddressLinks);
        }
        if (entityBoatLinks_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(EntityBoatLinks);
        }
        if (entityBusinessLinks_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(EntityBusinessLinks);
        }
        if (entityDeviceIDLinks_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(EntityDeviceIDLinks);
        }
        if (entityEmailLinks_ != null) {
          // Fields 16 to 40 have tags from 130 to 322, all below 16384, so each tag takes exactly
          // two bytes.
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityEmailLinks);
        }
        if (entityIMEILinks_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityIMEILinks);
        }
        if (entityIPAddressLinks_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityIPAddressLinks);
        }
        if (entityPersonLinks_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityPersonLinks);
        }
        if (entityPGPKeyLinks_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityPGPKeyLinks);
        }
        if (entityPGPKeyIDLinks_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityPGPKeyIDLinks);
        }
        if (entityPhoneNumberLinks_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityPhoneNumberLinks);
        }
        if (entityPlaneLinks_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityPlaneLinks);
        }
        if (entityLinks_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityLinks);
        }
        if (relatedEntityLinks_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(RelatedEntityLinks);
        }
        if (entityUserHandleLinks_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityUserHandleLinks);
        }
        if (entityVehicleLinks_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityVehicleLinks);
        }
        if (entityVirtualCurrencyAddressLinks_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityVirtualCurrencyAddressLinks);
        }
        if (entityWebAddressLinks_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityWebAddressLinks);
        }
        if (evidenceLinks_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(EvidenceLinks);
        }
        if (relatedEvidenceLinks_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(RelatedEvidenceLinks);
        }
        if (factEntityLinks_ != null) {
          // Field 32 stays at two tag bytes, matching the two bytes 130 and 2 written for it.
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(FactEntityLinks);
        }
        if (factEvidenceLinks_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(FactEvidenceLinks);
        }
        if (documentPageAnnotationLinks_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(DocumentPageAnnotationLinks);
        }
        if (investigationProjectLink_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(InvestigationProjectLink);
        }
        if (investigationReportParagraphLink_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(InvestigationReportParagraphLink);
        }
        if (investigationSummaryReportSectionTitleLink_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(InvestigationSummaryReportSectionTitleLink);
        }
        if (investigationSummaryReportSubjectViolationElementLink_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(InvestigationSummaryReportSubjectViolationElementLink);
        }
        if (tagLinks_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(TagLinks);
        }
        if (trialStatementLink_ != null) {
          // Field 40 is the last known field, and its two tag bytes match WriteRawTag(194, 2).
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(TrialStatementLink);
        }
        if (_unknownFields != null) {
          // Unknown fields report their own size, tags included.
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      /// <summary>
      /// Folds another instance into this one using protobuf merge rules. Present sub-messages are
      /// merged recursively, present scalars overwrite, and fields absent in other leave this
      /// instance unchanged.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(Fact other) {
        // A null source is ignored rather than raising an error.
        if (other == null) {
          return;
        }
        if (other.createdDate_ != null) {
          // When this side lacks the timestamp, an empty one is created first so the next line
          // always has a non-null target. When both sides are set, their contents are combined by
          // Timestamp.MergeFrom instead of one value replacing the other.
          if (createdDate_ == null) {
            CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
          }
          CreatedDate.MergeFrom(other.CreatedDate);
        }
        if (other.customIconUri_ != null) {
          // A present value from other wins unless it is empty and this side already has text. For
          // example, this "a" with other "" keeps "a"; this null with other "" becomes ""; this
          // "a" with other "b" becomes "b".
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
        if (other.endDate_ != null) {
          // The same create-then-merge pattern applies to the end date, using
          // FuzzyDateTimeOffset.MergeFrom.
          if (endDate_ == null) {
            EndDate = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
          }
          EndDate.MergeFrom(other.EndDate);
        }
        if (other.fullDateDetailDescription_ != null) {
          if (fullDateDetailDescription_ == null || other.FullDateDetailDescription != "") {
            FullDateDetailDescription = other.FullDateDetailDescription;
          }
        }
        // Only a non-empty Id is copied, because empty means unset for this field.
        if (other.Id.Length != 0) {
          Id = other.Id;
        }
        // Only true is copied, so merging can set IsDeleted but never clear it.
        if (other.IsDeleted != false) {
          IsDeleted = other.IsDeleted;
        }
        if (other.shortDescription_ != null) {
          if (shortDescription_ == null || other.ShortDescription != "") {
            ShortDescription = other.ShortDescription;
          }
        }
        if (other.startDate_ != null) {
          if (startDate_ == null) {
            StartDate = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
          }
          StartDate.MergeFrom(other.StartDate);
        }
        if (other.entityAddressLinks_ != null) {
          if (entityAddressLinks_ == null) {
            // The same create-then-merge pattern repeats for every link field. How two Links
            // values combine is left to Links.MergeFrom.
            EntityAddressLinks = new global::SolreTro.DataTypes.Links();
          }
          EntityAddressLinks.MergeFrom(other.EntityAddressLinks);
        }
        if (other.entityBoatLinks_ != null) {
          if (entityBoatLinks_ == null) {
            EntityBoatLinks = new global::SolreTro.DataTypes.Links();
          }
          EntityBoatLinks.MergeFrom(other.EntityBoatLinks);
        }
        if (other.entityBusinessLinks_ != null) {
          if (entityBusinessLinks_ == null) {
            EntityBusinessLinks = new global::SolreTro.DataTypes.Links();
          }
          EntityBusinessLinks.MergeFrom(other.EntityBusinessLinks);
        }
        if (other.entityDeviceIDLinks_ != null) {
          if (entityDeviceIDLinks_ == null) {
            EntityDeviceIDLinks = new global::SolreTro.DataTypes.Links();
          }
          EntityDeviceIDLinks.MergeFrom(other.EntityDeviceIDLinks);
        }
        if (other.entityEmailLinks_ != null) {
          if (entityEmailLinks_ == null) {
            EntityEmailLinks = new global::SolreTro.DataTypes.Links();
          }
          EntityEmailLinks.MergeFrom(other.EntityEmailLinks);
        }
        if (other.entityIMEILinks_ != null) {
          if (entityIMEILinks_ == null) {
            EntityIMEILinks = new global::SolreTro.DataTypes.Links();
          }
          EntityIMEILinks.MergeFrom(other.EntityIMEILinks);
        }
        if (other.entityIPAddressLinks_ != null) {
          if (entityIPAddressLinks_ == null) {
            EntityIPAddressLinks = new global::SolreTro.DataTypes.Links();
          }
          EntityIPAddressLinks.MergeFrom(other.EntityIPAddressLinks);
        }
        if (other.entityPersonLinks_ != null) {
          if (entityPersonLinks_ == null) {
            EntityPersonLinks = new global::SolreTro.DataTypes.Links();
          }
          EntityPersonLinks.MergeFrom(other.EntityPersonLinks);
        }
        if (other.entityPGPKeyLinks_ != null) {
          if (entityPGPKeyLinks_ == null) {
            EntityPGPKeyLinks = new global::SolreTro.DataTypes.Links();
          }
          EntityPGPKeyLinks.MergeFrom(other.EntityPGPKeyLinks);
        }
        if (other.entityPGPKeyIDLinks_ != null) {
          if (entityPGPKeyIDLinks_ == null) {
            EntityPGPKeyIDLinks = new global::SolreTro.DataTypes.Links();
          }
          EntityPGPKeyIDLinks.MergeFrom(other.EntityPGPKeyIDLinks);
        }
        if (other.entityPhoneNumberLinks_ != null) {
          if (entityPhoneNumberLinks_ == null) {
            EntityPhoneNumberLinks = new global::SolreTro.DataTypes.Links();
          }
          EntityPhoneNumberLinks.MergeFrom(other.EntityPhoneNumberLinks);
        }
        if (other.entityPlaneLinks_ != null) {
          if (entityPlaneLinks_ == null) {
            EntityPlaneLinks = new global::SolreTro.DataTypes.Links();
          }
          EntityPlaneLinks.MergeFrom(other.EntityPlaneLinks);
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
        if (other.entityUserHandleLinks_ != null) {
          if (entityUserHandleLinks_ == null) {
            EntityUserHandleLinks = new global::SolreTro.DataTypes.Links();
          }
          EntityUserHandleLinks.MergeFrom(other.EntityUserHandleLinks);
        }
        if (other.entityVehicleLinks_ != null) {
          if (entityVehicleLinks_ == null) {
            EntityVehicleLinks = new global::SolreTro.DataTypes.Links();
          }
          EntityVehicleLinks.MergeFrom(other.EntityVehicleLinks);
        }
        if (other.entityVirtualCurrencyAddressLinks_ != null) {
          if (entityVirtualCurrencyAddressLinks_ == null) {
            EntityVirtualCurrencyAddressLinks = new global::SolreTro.DataTypes.Links();
          }
          EntityVirtualCurrencyAddressLinks.MergeFrom(other.EntityVirtualCurrencyAddressLinks);
        }
        if (other.entityWebAddressLinks_ != null) {
          if (entityWebAddressLinks_ == null) {
            EntityWebAddressLinks = new global::SolreTro.DataTypes.Links();
          }
          EntityWebAddressLinks.MergeFrom(other.EntityWebAddressLinks);
        }
        if (other.evidenceLinks_ != null) {
          if (evidenceLinks_ == null) {
            EvidenceLinks = new global::SolreTro.DataTypes.Links();
          }
          EvidenceLinks.MergeFrom(other.EvidenceLinks);
        }
        if (other.relatedEvidenceLinks_ != null) {
          if (relatedEvidenceLinks_ == null) {
            RelatedEvidenceLinks = new global::SolreTro.DataTypes.Links();
          }
          RelatedEvidenceLinks.MergeFrom(other.RelatedEvidenceLinks);
        }
        if (other.factEntityLinks_ != null) {
          if (factEntityLinks_ == null) {
            FactEntityLinks = new global::SolreTro.DataTypes.Links();
          }
          FactEntityLinks.MergeFrom(other.FactEntityLinks);
        }
        if (other.factEvidenceLinks_ != null) {
          if (factEvidenceLinks_ == null) {
            FactEvidenceLinks = new global::SolreTro.DataTypes.Links();
          }
          FactEvidenceLinks.MergeFrom(other.FactEvidenceLinks);
        }
        if (other.documentPageAnnotationLinks_ != null) {
          if (documentPageAnnotationLinks_ == null) {
            DocumentPageAnnotationLinks = new global::SolreTro.DataTypes.Links();
          }
          DocumentPageAnnotationLinks.MergeFrom(other.DocumentPageAnnotationLinks);
        }
        if (other.investigationProjectLink_ != null) {
          if (investigationProjectLink_ == null) {
            // Link-typed fields follow the same pattern but start from an empty Link.
            InvestigationProjectLink = new global::SolreTro.DataTypes.Link();
          }
          InvestigationProjectLink.MergeFrom(other.InvestigationProjectLink);
        }
        if (other.investigationReportParagraphLink_ != null) {
          if (investigationReportParagraphLink_ == null) {
            InvestigationReportParagraphLink = new global::SolreTro.DataTypes.Link();
          }
          InvestigationReportParagraphLink.MergeFrom(other.InvestigationReportParagraphLink);
        }
        if (other.investigationSummaryReportSectionTitleLink_ != null) {
          if (investigationSummaryReportSectionTitleLink_ == null) {
            InvestigationSummaryReportSectionTitleLink = new global::SolreTro.DataTypes.Link();
          }
          InvestigationSummaryReportSectionTitleLink.MergeFrom(other.InvestigationSummaryReportSectionTitleLink);
        }
        if (other.investigationSummaryReportSubjectViolationElementLink_ != null) {
          if (investigationSummaryReportSubjectViolationElementLink_ == null) {
            InvestigationSummaryReportSubjectViolationElementLink = new global::SolreTro.DataTypes.Link();
          }
          InvestigationSummaryReportSubjectViolationElementLink.MergeFrom(other.InvestigationSummaryReportSubjectViolationElementLink);
        }
        if (other.tagLinks_ != null) {
          if (tagLinks_ == null) {
            TagLinks = new global::SolreTro.DataTypes.Links();
          }
          TagLinks.MergeFrom(other.TagLinks);
        }
        if (other.trialStatementLink_ != null) {
          if (trialStatementLink_ == null) {
            TrialStatementLink = new global::SolreTro.DataTypes.Link();
          }
          TrialStatementLink.MergeFrom(other.TrialStatementLink);
        }
        // UnknownFieldSet.MergeFrom combines both sets and returns the result, creating a set when
        // only other has one.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      /// <summary>
      /// Parses bytes from the stream into this instance.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(pb::CodedInputStream input) {
        // ReadRawMessage drives InternalMergeFrom below. Parsing into an instance that already
        // holds data merges into it instead of resetting it.
        input.ReadRawMessage(this);
      }

      /// <summary>
      /// Reads tag after tag until ReadTag returns 0, at the end of the input or of the enclosing
      /// message's limit, and dispatches each tag to its field. Nested ifs split the tags into
      /// ranges before each switch: up to 82, 83 to 162, 163 to 242, and above 242.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          // Tag 162 (field 20) is the upper bound of the first half, so the later switches only
          // see tags above it.
          if (tag <= 162) {
            if (tag <= 82) {
              switch (tag) {
                default:
                  // Any tag with no case, including a known field number sent with another wire
                  // type, is kept in _unknownFields. For example, field 9 sent length-delimited
                  // arrives as tag 74 instead of 72 and lands here.
                  _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                  break;
                case 10: {
                  // If the same message field occurs more than once, later occurrences merge into
                  // the existing instance rather than replacing it.
                  if (createdDate_ == null) {
                    CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
                  }
                  input.ReadMessage(CreatedDate);
                  break;
                }
                case 18: {
                  // The codec reads the wrapper message and returns its string. The same
                  // keep-non-empty rule as MergeFrom(Fact) applies, so a later empty value does
                  // not erase earlier text.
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
                  // Repeated end-date occurrences merge into one FuzzyDateTimeOffset, as for every
                  // message field here.
                  if (endDate_ == null) {
                    EndDate = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
                  }
                  input.ReadMessage(EndDate);
                  break;
                }
                case 58: {
                  string value = _single_fullDateDetailDescription_codec.Read(ref input);
                  if (fullDateDetailDescription_ == null || value != "") {
                    FullDateDetailDescription = value;
                  }
                  break;
                }
                case 66: {
                  // Unlike MergeFrom(Fact), an empty Id read here still overwrites, and a later
                  // occurrence replaces an earlier one.
                  Id = input.ReadString();
                  break;
                }
                case 72: {
                  // ReadBool treats any nonzero varint as true. A false on the wire does clear the
                  // flag, which MergeFrom(Fact) never does.
                  IsDeleted = input.ReadBool();
                  break;
                }
                case 82: {
                  string value = _single_shortDescription_codec.Read(ref input);
                  if (shortDescription_ == null || value != "") {
                    ShortDescription = value;
                  }
                  break;
                }
              }
            } else {
              switch (tag) {
                default:
                  _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                  break;
                case 90: {
                  // Tag 90 (field 11) is the smallest tag in the second range.
                  if (startDate_ == null) {
                    StartDate = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
                  }
                  input.ReadMessage(StartDate);
                  break;
                }
                case 98: {
                  // Tag 98, field 12, is the first of the link fields read here.
                  if (entityAddressLinks_ == null) {
                    EntityAddressLinks = new global::SolreTro.DataTypes.Links();
                  }
                  input.ReadMessage(EntityAddressLinks);
                  break;
                }
                case 106: {
                  if (entityBoatLinks_ == null) {
                    EntityBoatLinks = new global::SolreTro.DataTypes.Links();
                  }
                  input.ReadMessage(EntityBoatLinks);
                  break;
                }
                case 114: {
                  if (entityBusinessLinks_ == null) {
                    EntityBusinessLinks = new global::SolreTro.DataTypes.Links();
                  }
                  input.ReadMessage(EntityBusinessLinks);
                  break;
                }
                case 122: {
                  if (entityDeviceIDLinks_ == null) {
                    EntityDeviceIDLinks = new global::SolreTro.DataTypes.Links();
                  }
                  input.ReadMessage(EntityDeviceIDLinks);
                  break;
                }
                // Tag 130 arrives as one uint because ReadTag decodes the two-byte varint that was
                // written as 130 and 1.
                case 130: {
                  if (entityEmailLinks_ == null) {
                    EntityEmailLinks = new global::SolreTro.DataTypes.Links();
                  }
                  input.ReadMessage(EntityEmailLinks);
                  break;
                }
                case 138: {
                  if (entityIMEILinks_ == null) {
                    EntityIMEILinks = new global::SolreTro.DataTypes.Links();
                  }
                  input.ReadMessage(EntityIMEILinks);
                  break;
                }
                case 146: {
                  if (entityIPAddressLinks_ == null) {
                    EntityIPAddressLinks = new global::SolreTro.DataTypes.Links();
                  }
                  input.ReadMessage(EntityIPAddressLinks);
                  break;
                }
                case 154: {
                  if (entityPersonLinks_ == null) {
                    EntityPersonLinks = new global::SolreTro.DataTypes.Links();
                  }
                  input.ReadMessage(EntityPersonLinks);
                  break;
                }
                case 162: {
                  if (entityPGPKeyLinks_ == null) {
                    EntityPGPKeyLinks = new global::SolreTro.DataTypes.Links();
                  }
                  input.ReadMessage(EntityPGPKeyLinks);
                  break;
                }
              }
            }
          } else {
            // The second half is split again at 242, the tag of field 30.
            if (tag <= 242) {
              switch (tag) {
                default:
                  _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                  break;
                // Tag 170 for field 21, the smallest tag in this range.
                case 170: {
                  if (entityPGPKeyIDLinks_ == null) {
                    EntityPGPKeyIDLinks = new global::SolreTro.DataTypes.Links();
                  }
                  input.ReadMessage(EntityPGPKeyIDLinks);
                  break;
                }
                case 178: {
                  if (entityPhoneNumberLinks_ == null) {
                    EntityPhoneNumberLinks = new global::SolreTro.DataTypes.Links();
                  }
                  input.ReadMessage(EntityPhoneNumberLinks);
                  break;
                }
                case 186: {
                  if (entityPlaneLinks_ == null) {
                    EntityPlaneLinks = new global::SolreTro.DataTypes.Links();
                  }
                  input.ReadMessage(EntityPlaneLinks);
                  break;
                }
                case 194: {
                  if (entityLinks_ == null) {
                    EntityLinks = new global::SolreTro.DataTypes.Links();
                  }
                  input.ReadMessage(EntityLinks);
                  break;
                }
                case 202: {
                  if (relatedEntityLinks_ == null) {
                    RelatedEntityLinks = new global::SolreTro.DataTypes.Links();
                  }
                  input.ReadMessage(RelatedEntityLinks);
                  break;
                }
                case 210: {
                  if (entityUserHandleLinks_ == null) {
                    EntityUserHandleLinks = new global::SolreTro.DataTypes.Links();
                  }
                  input.ReadMessage(EntityUserHandleLinks);
                  break;
                }
                case 218: {
                  if (entityVehicleLinks_ == null) {
                    EntityVehicleLinks = new global::SolreTro.DataTypes.Links();
                  }
                  input.ReadMessage(EntityVehicleLinks);
                  break;
                }
                case 226: {
                  if (entityVirtualCurrencyAddressLinks_ == null) {
                    EntityVirtualCurrencyAddressLinks = new global::SolreTro.DataTypes.Links();
                  }
                  input.ReadMessage(EntityVirtualCurrencyAddressLinks);
                  break;
                }
                case 234: {
                  if (entityWebAddressLinks_ == null) {
                    EntityWebAddressLinks = new global::SolreTro.DataTypes.Links();
                  }
                  input.ReadMessage(EntityWebAddressLinks);
                  break;
                }
                // Tag 242 for field 30, the upper bound of this range.
                case 242: {
                  if (evidenceLinks_ == null) {
                    EvidenceLinks = new global::SolreTro.DataTypes.Links();
                  }
                  input.ReadMessage(EvidenceLinks);
                  break;
                }
              }
            } else {
              // Tags above 242, that is fields 31 to 40.
              switch (tag) {
                default:
                  _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                  break;
                // Tag 250 for field 31, the smallest tag in the last range.
                case 250: {
                  if (relatedEvidenceLinks_ == null) {
                    RelatedEvidenceLinks = new global::SolreTro.DataTypes.Links();
                  }
                  input.ReadMessage(RelatedEvidenceLinks);
                  break;
                }
                // Tag 258 for field 32, written as the bytes 130 and 2.
                case 258: {
                  if (factEntityLinks_ == null) {
                    FactEntityLinks = new global::SolreTro.DataTypes.Links();
                  }
                  input.ReadMessage(FactEntityLinks);
                  break;
                }
                case 266: {
                  if (factEvidenceLinks_ == null) {
                    FactEvidenceLinks = new global::SolreTro.DataTypes.Links();
                  }
                  input.ReadMessage(FactEvidenceLinks);
                  break;
                }
                case 274: {
                  if (documentPageAnnotationLinks_ == null) {
                    DocumentPageAnnotationLinks = new global::SolreTro.DataTypes.Links();
                  }
                  input.ReadMessage(DocumentPageAnnotationLinks);
                  break;
                }
                // Tag 282 for field 35, the first Link-typed field, read into a single Link.
                case 282: {
                  if (investigationProjectLink_ == null) {
                    InvestigationProjectLink = new global::SolreTro.DataTypes.Link();
                  }
                  input.ReadMessage(InvestigationProjectLink);
                  break;
                }
                case 290: {
                  if (investigationReportParagraphLink_ == null) {
                    InvestigationReportParagraphLink = new global::SolreTro.DataTypes.Link();
                  }
                  input.ReadMessage(InvestigationReportParagraphLink);
                  break;
                }
                case 298: {
                  if (investigationSummaryReportSectionTitleLink_ == null) {
                    InvestigationSummaryReportSectionTitleLink = new global::SolreTro.DataTypes.Link();
                  }
                  input.ReadMessage(InvestigationSummaryReportSectionTitleLink);
                  break;
                }
                case 306: {
                  if (investigationSummaryReportSubjectViolationElementLink_ == null) {
                    InvestigationSummaryReportSubjectViolationElementLink = new global::SolreTro.DataTypes.Link();
                  }
                  input.ReadMessage(InvestigationSummaryReportSubjectViolationElementLink);
                  break;
                }
                // Tag 314 for field 39, the last Links-typed field.
                case 314: {
                  if (tagLinks_ == null) {
                    TagLinks = new global::SolreTro.DataTypes.Links();
                  }
                  input.ReadMessage(TagLinks);
                  break;
                }
                // Tag 322 for field 40, the last known field. Any higher tag goes to the default
                // branch and is kept as an unknown field.
                case 322: {
                  if (trialStatementLink_ == null) {
                    TrialStatementLink = new global::SolreTro.DataTypes.Link();
                  }
                  input.ReadMessage(TrialStatementLink);
                  break;
                }
              }
            }
          }
        }
      }

    }
}
