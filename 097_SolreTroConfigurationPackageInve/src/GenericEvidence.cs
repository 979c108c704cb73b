#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

using scm = global::System.ComponentModel;
using st = global::System;
using stj = global::System.Text.Json;

namespace SolreTro.ConfigurationPackage.Investigation.Dto {
    /// <summary>
    /// Makes the debugger show the JSON diagnostic text from ToString instead of the type name; nq
    /// drops the surrounding quotes.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed class GenericEvidence : pb::IMessage<GenericEvidence>
        , pb::IDeepCloneable<GenericEvidence>
        , pb::IBufferMessage
        , st::IEquatable<GenericEvidence>
    {
        /// <summary>
        /// The explicit IMessage.Descriptor returns the static Descriptor, so code that reflects
        /// through the interface and code that uses the class directly get the same descriptor
        /// object.
        /// </summary>
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            get { return Descriptor; }
        }

        /// <summary>
        /// One parser instance is shared by all callers; for each parse its factory lambda makes a
        /// new empty GenericEvidence, and the input is then merged into that instance.
        /// </summary>
        private static readonly pb::MessageParser<GenericEvidence> _parser = new pb::MessageParser<GenericEvidence>(() => new GenericEvidence());
        /// <summary>Parser for this message.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<GenericEvidence> Parser { get { return _parser; } }

        /// <summary>
        /// Stays null until an unrecognised tag is read or merged in. Equals, GetHashCode,
        /// CalculateSize and InternalWriteTo each check for null before using it.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Index 0 ties this class to the first message type in the descriptor exposed by
            // GenericEvidenceReflection; that list's order must match this class, or reflection
            // and JSON formatting will see another message's fields.
            get { return global::SolreTro.ConfigurationPackage.Investigation.Dto.GenericEvidenceReflection.Descriptor.MessageTypes[0]; }
        }

        /// <summary>
        /// Leaves every field at its default: bools false, ints 0, Id the empty string, and the
        /// wrapper strings, dates and links null, which means absent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GenericEvidence() {
        }

        /// <summary>
        /// Builds a deep copy: value fields and immutable strings are assigned, and every
        /// sub-message is cloned, so changing a nested object on the copy leaves the source
        /// unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GenericEvidence(GenericEvidence other) : this() {
            // Bools and ints are value types, so assigning the backing fields copies them
            // outright.
            brady_ = other.brady_;
            // The null check keeps absence as absence. A null CiteDate in the source stays null
            // instead of becoming an empty message, which would change Equals, the hash and the
            // encoded bytes.
            citeDate_ = other.citeDate_ != null ? other.citeDate_.Clone() : null;
            // Going through the property keeps a null wrapper string null; the setter performs no
            // check, so null passes straight through.
            CiteDisplay = other.CiteDisplay;
            createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
            CustomIconUri = other.CustomIconUri;
            Description = other.Description;
            DetailDescription = other.DetailDescription;
            DisplayDescription = other.DisplayDescription;
            DocumentSourceType = other.DocumentSourceType;
            EndItemKeyValue = other.EndItemKeyValue;
            EvidenceTypeString = other.EvidenceTypeString;
            giglio_ = other.giglio_;
            grandJury_ = other.grandJury_;
            // id_ is copied through the field, which bypasses the Id setter's null check; the
            // source's id_ already holds a checked value.
            id_ = other.id_;
            isDeleted_ = other.isDeleted_;
            itemCiteOrder_ = other.itemCiteOrder_;
            ItemCiteType = other.ItemCiteType;
            ItemType = other.ItemType;
            jencks_ = other.jencks_;
            notDiscoverable_ = other.notDiscoverable_;
            pages_ = other.pages_;
            physicalEvidence_ = other.physicalEvidence_;
            StartItemKeyValue = other.StartItemKeyValue;
            // Each Link and Links child is cloned on its own, so the two instances share no
            // mutable sub-message.
            documentPageFragmentLink_ = other.documentPageFragmentLink_ != null ? other.documentPageFragmentLink_.Clone() : null;
            actionItemLinks_ = other.actionItemLinks_ != null ? other.actionItemLinks_.Clone() : null;
            courtEvidenceLinks_ = other.courtEvidenceLinks_ != null ? other.courtEvidenceLinks_.Clone() : null;
            evidenceLinks_ = other.evidenceLinks_ != null ? other.evidenceLinks_.Clone() : null;
            relatedEvidenceLinks_ = other.relatedEvidenceLinks_ != null ? other.relatedEvidenceLinks_.Clone() : null;
            evidenceTypeLink_ = other.evidenceTypeLink_ != null ? other.evidenceTypeLink_.Clone() : null;
            entityIdentifierLinks_ = other.entityIdentifierLinks_ != null ? other.entityIdentifierLinks_.Clone() : null;
            factLinks_ = other.factLinks_ != null ? other.factLinks_.Clone() : null;
            investigationProjectLink_ = other.investigationProjectLink_ != null ? other.investigationProjectLink_.Clone() : null;
            investigationReportParagraphLink_ = other.investigationReportParagraphLink_ != null ? other.investigationReportParagraphLink_.Clone() : null;
            relatedEntityLinks_ = other.relatedEntityLinks_ != null ? other.relatedEntityLinks_.Clone() : null;
            documentBaseLink_ = other.documentBaseLink_ != null ? other.documentBaseLink_.Clone() : null;
            // Copies the source's unknown tags, which may be null, so the clone writes them back
            // out just as the original would.
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GenericEvidence Clone() {
            // Delegates to the copy constructor, so Clone and new GenericEvidence(other) always
            // give the same deep copy.
            return new GenericEvidence(this);
        }

        /// <summary>Field number for the "Brady" field.</summary>
        public const int BradyFieldNumber = 1;
        /// <summary>
        /// Field 1, a plain bool. False is the default, so it is never written or hashed, and a
        /// decoded message cannot tell false from not sent.
        /// </summary>
        private bool brady_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Brady {
            get { return brady_; }
            set {
                brady_ = value;
            }
        }

        /// <summary>Field number for the "CiteDate" field.</summary>
        public const int CiteDateFieldNumber = 2;
        /// <summary>
        /// Null means not set. The setter stores the caller's reference without copying, so later
        /// changes the caller makes to that object show through this message.
        /// </summary>
        private global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset citeDate_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset CiteDate {
            get { return citeDate_; }
            set {
                citeDate_ = value;
            }
        }

        /// <summary>Field number for the "CiteDisplay" field.</summary>
        public const int CiteDisplayFieldNumber = 3;
        /// <summary>
        /// Tag 26 = (3 &lt;&lt; 3) | 2, field 3 with the length-delimited wire type.
        /// ForClassWrapper encodes the string inside a wrapper message, so null (not sent) and ""
        /// (sent but empty) stay distinct on the wire.
        /// </summary>
        private static readonly pb::FieldCodec<string> _single_citeDisplay_codec = pb::FieldCodec.ForClassWrapper<string>(26);
        private string citeDisplay_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string CiteDisplay {
            get { return citeDisplay_; }
            set {
                // Unlike Id, this setter accepts null, and null clears the field so that nothing
                // is written for it.
                citeDisplay_ = value;
            }
        }

        /// <summary>Field number for the "CreatedDate" field.</summary>
        public const int CreatedDateFieldNumber = 4;
        /// <summary>
        /// Null means no creation time; when set it is written as a nested Timestamp under tag 34 =
        /// (4 &lt;&lt; 3) | 2.
        /// </summary>
        private global::Google.Protobuf.WellKnownTypes.Timestamp createdDate_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Google.Protobuf.WellKnownTypes.Timestamp CreatedDate {
            get { return createdDate_; }
            set {
                createdDate_ = value;
            }
        }

        /// <summary>Field number for the "CustomIconUri" field.</summary>
        public const int CustomIconUriFieldNumber = 5;
        /// <summary>
        /// Tag 42 = (5 &lt;&lt; 3) | 2; the same wrapper encoding as CiteDisplay applies.
        /// </summary>
        private static readonly pb::FieldCodec<string> _single_customIconUri_codec = pb::FieldCodec.ForClassWrapper<string>(42);
        private string customIconUri_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string CustomIconUri {
            get { return customIconUri_; }
            set {
                customIconUri_ = value;
            }
        }

        /// <summary>Field number for the "Description" field.</summary>
        public const int DescriptionFieldNumber = 6;
        /// <summary>
        /// Tag 50 = (6 &lt;&lt; 3) | 2, length-delimited wrapper for field 6.
        /// </summary>
        private static readonly pb::FieldCodec<string> _single_description_codec = pb::FieldCodec.ForClassWrapper<string>(50);
        private string description_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Description {
            get { return description_; }
            set {
                description_ = value;
            }
        }

        /// <summary>Field number for the "DetailDescription" field.</summary>
        public const int DetailDescriptionFieldNumber = 7;
        /// <summary>
        /// Tag 58 = (7 &lt;&lt; 3) | 2, length-delimited wrapper for field 7.
        /// </summary>
        private static readonly pb::FieldCodec<string> _single_detailDescription_codec = pb::FieldCodec.ForClassWrapper<string>(58);
        private string detailDescription_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string DetailDescription {
            get { return detailDescription_; }
            set {
                detailDescription_ = value;
            }
        }

        /// <summary>Field number for the "DisplayDescription" field.</summary>
        public const int DisplayDescriptionFieldNumber = 8;
        /// <summary>
        /// Tag 66 = (8 &lt;&lt; 3) | 2, length-delimited wrapper for field 8.
        /// </summary>
        private static readonly pb::FieldCodec<string> _single_displayDescription_codec = pb::FieldCodec.ForClassWrapper<string>(66);
        private string displayDescription_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string DisplayDescription {
            get { return displayDescription_; }
            set {
                displayDescription_ = value;
            }
        }

        /// <summary>Field number for the "DocumentSourceType" field.</summary>
        public const int DocumentSourceTypeFieldNumber = 9;
        /// <summary>
        /// Tag 74 = (9 &lt;&lt; 3) | 2, length-delimited wrapper for field 9.
        /// </summary>
        private static readonly pb::FieldCodec<string> _single_documentSourceType_codec = pb::FieldCodec.ForClassWrapper<string>(74);
        private string documentSourceType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string DocumentSourceType {
            get { return documentSourceType_; }
            set {
                documentSourceType_ = value;
            }
        }

        /// <summary>Field number for the "EndItemKeyValue" field.</summary>
        public const int EndItemKeyValueFieldNumber = 10;
        /// <summary>
        /// Tag 82 = (10 &lt;&lt; 3) | 2, length-delimited wrapper for field 10.
        /// </summary>
        private static readonly pb::FieldCodec<string> _single_endItemKeyValue_codec = pb::FieldCodec.ForClassWrapper<string>(82);
        private string endItemKeyValue_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string EndItemKeyValue {
            get { return endItemKeyValue_; }
            set {
                endItemKeyValue_ = value;
            }
        }

        /// <summary>Field number for the "EvidenceTypeString" field.</summary>
        public const int EvidenceTypeStringFieldNumber = 11;
        /// <summary>
        /// Tag 90 = (11 &lt;&lt; 3) | 2, the last wrapper field whose tag still fits in one varint
        /// byte.
        /// </summary>
        private static readonly pb::FieldCodec<string> _single_evidenceTypeString_codec = pb::FieldCodec.ForClassWrapper<string>(90);
        private string evidenceTypeString_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string EvidenceTypeString {
            get { return evidenceTypeString_; }
            set {
                evidenceTypeString_ = value;
            }
        }

        /// <summary>Field number for the "Giglio" field.</summary>
        public const int GiglioFieldNumber = 12;
        /// <summary>
        /// Field 12 uses varint tag 96 = 12 &lt;&lt; 3; like every bool here it is written only
        /// when true.
        /// </summary>
        private bool giglio_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Giglio {
            get { return giglio_; }
            set {
                giglio_ = value;
            }
        }

        /// <summary>Field number for the "GrandJury" field.</summary>
        public const int GrandJuryFieldNumber = 13;
        /// <summary>
        /// Field 13 uses varint tag 104 = 13 &lt;&lt; 3.
        /// </summary>
        private bool grandJury_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool GrandJury {
            get { return grandJury_; }
            set {
                grandJury_ = value;
            }
        }

        /// <summary>Field number for the "Id" field.</summary>
        public const int IdFieldNumber = 14;
        /// <summary>
        /// A plain proto3 string, not a wrapper. It starts as "" and can never be null, so the
        /// empty string is the "not set" value.
        /// </summary>
        private string id_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Id {
            get { return id_; }
            set {
                // CheckNotNull throws on null. This keeps the rule that id_ is never null, which
                // the Id.Length checks in GetHashCode, InternalWriteTo, CalculateSize and
                // MergeFrom depend on.
                id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "IsDeleted" field.</summary>
        public const int IsDeletedFieldNumber = 15;
        /// <summary>
        /// Field 15 uses tag 120 = 15 &lt;&lt; 3, the highest varint tag that fits in a single
        /// byte.
        /// </summary>
        private bool isDeleted_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool IsDeleted {
            get { return isDeleted_; }
            set {
                isDeleted_ = value;
            }
        }

        /// <summary>Field number for the "ItemCiteOrder" field.</summary>
        public const int ItemCiteOrderFieldNumber = 16;
        /// <summary>
        /// Field 16, int32. Zero is the default and is never written. A negative value is
        /// sign-extended on the wire and takes ten bytes.
        /// </summary>
        private int itemCiteOrder_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int ItemCiteOrder {
            get { return itemCiteOrder_; }
            set {
                itemCiteOrder_ = value;
            }
        }

        /// <summary>Field number for the "ItemCiteType" field.</summary>
        public const int ItemCiteTypeFieldNumber = 17;
        /// <summary>
        /// Tag 138 = (17 &lt;&lt; 3) | 2. It is above 127, so the tag itself takes two varint bytes
        /// when written.
        /// </summary>
        private static readonly pb::FieldCodec<string> _single_itemCiteType_codec = pb::FieldCodec.ForClassWrapper<string>(138);
        private string itemCiteType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string ItemCiteType {
            get { return itemCiteType_; }
            set {
                itemCiteType_ = value;
            }
        }

        /// <summary>Field number for the "ItemType" field.</summary>
        public const int ItemTypeFieldNumber = 18;
        /// <summary>
        /// Tag 146 = (18 &lt;&lt; 3) | 2, another two-byte tag.
        /// </summary>
        private static readonly pb::FieldCodec<string> _single_itemType_codec = pb::FieldCodec.ForClassWrapper<string>(146);
        private string itemType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string ItemType {
            get { return itemType_; }
            set {
                itemType_ = value;
            }
        }

        /// <summary>Field number for the "Jencks" field.</summary>
        public const int JencksFieldNumber = 19;
        /// <summary>
        /// Field 19 uses tag 152 = 19 &lt;&lt; 3, written as the two bytes 152, 1.
        /// </summary>
        private bool jencks_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Jencks {
            get { return jencks_; }
            set {
                jencks_ = value;
            }
        }

        /// <summary>Field number for the "NotDiscoverable" field.</summary>
        public const int NotDiscoverableFieldNumber = 20;
        /// <summary>
        /// Field 20 uses tag 160 = 20 &lt;&lt; 3, written as 160, 1.
        /// </summary>
        private bool notDiscoverable_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool NotDiscoverable {
            get { return notDiscoverable_; }
            set {
                notDiscoverable_ = value;
            }
        }

        /// <summary>Field number for the "Pages" field.</summary>
        public const int PagesFieldNumber = 21;
        /// <summary>
        /// Field 21, int32, tag 168. A value of 0 is indistinguishable from not sent.
        /// </summary>
        private int pages_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int Pages {
            get { return pages_; }
            set {
                pages_ = value;
            }
        }

        /// <summary>Field number for the "PhysicalEvidence" field.</summary>
        public const int PhysicalEvidenceFieldNumber = 22;
        /// <summary>
        /// Field 22 uses tag 176 = 22 &lt;&lt; 3, written as 176, 1.
        /// </summary>
        private bool physicalEvidence_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool PhysicalEvidence {
            get { return physicalEvidence_; }
            set {
                physicalEvidence_ = value;
            }
        }

        /// <summary>Field number for the "StartItemKeyValue" field.</summary>
        public const int StartItemKeyValueFieldNumber = 23;
        /// <summary>
        /// Tag 186 = (23 &lt;&lt; 3) | 2, the last wrapper string field.
        /// </summary>
        private static readonly pb::FieldCodec<string> _single_startItemKeyValue_codec = pb::FieldCodec.ForClassWrapper<string>(186);
        private string startItemKeyValue_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string StartItemKeyValue {
            get { return startItemKeyValue_; }
            set {
                startItemKeyValue_ = value;
            }
        }

        /// <summary>Field number for the "DocumentPageFragmentLink" field.</summary>
        public const int DocumentPageFragmentLinkFieldNumber = 24;
        /// <summary>
        /// First of the link fields, number 24. Null means no link. The setter stores the given
        /// reference as is.
        /// </summary>
        private global::SolreTro.DataTypes.Link documentPageFragmentLink_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::SolreTro.DataTypes.Link DocumentPageFragmentLink {
            get { return documentPageFragmentLink_; }
            set {
                documentPageFragmentLink_ = value;
            }
        }

        /// <summary>Field number for the "ActionItemLinks" field.</summary>
        public const int ActionItemLinksFieldNumber = 25;
        /// <summary>
        /// Field 25 holds a Links message. It is merged and cloned as a whole through its own
        /// MergeFrom and Clone, never element by element here.
        /// </summary>
        private global::SolreTro.DataTypes.Links actionItemLinks_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::SolreTro.DataTypes.Links ActionItemLinks {
            get { return actionItemLinks_; }
            set {
                actionItemLinks_ = value;
            }
        }

        /// <summary>Field number for the "CourtEvidenceLinks" field.</summary>
        public const int CourtEvidenceLinksFieldNumber = 26;
        private global::SolreTro.DataTypes.Links courtEvidenceLinks_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::SolreTro.DataTypes.Links CourtEvidenceLinks {
            get { return courtEvidenceLinks_; }
            set {
                courtEvidenceLinks_ = value;
            }
        }

        /// <summary>Field number for the "EvidenceLinks" field.</summary>
        public const int EvidenceLinksFieldNumber = 27;
        private global::SolreTro.DataTypes.Links evidenceLinks_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::SolreTro.DataTypes.Links EvidenceLinks {
            get { return evidenceLinks_; }
            set {
                evidenceLinks_ = value;
            }
        }

        /// <summary>Field number for the "RelatedEvidenceLinks" field.</summary>
        public const int RelatedEvidenceLinksFieldNumber = 28;
        private global::SolreTro.DataTypes.Links relatedEvidenceLinks_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::SolreTro.DataTypes.Links RelatedEvidenceLinks {
            get { return relatedEvidenceLinks_; }
            set {
                relatedEvidenceLinks_ = value;
            }
        }

        /// <summary>Field number for the "EvidenceTypeLink" field.</summary>
        public const int EvidenceTypeLinkFieldNumber = 29;
        /// <summary>
        /// Field 29 holds a single Link, unlike the neighbouring plural Links fields; both kinds
        /// share the same null-means-absent rule.
        /// </summary>
        private global::SolreTro.DataTypes.Link evidenceTypeLink_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::SolreTro.DataTypes.Link EvidenceTypeLink {
            get { return evidenceTypeLink_; }
            set {
                evidenceTypeLink_ = value;
            }
        }

        /// <summary>Field number for the "EntityIdentifierLinks" field.</summary>
        public const int EntityIdentifierLinksFieldNumber = 30;
        private global::SolreTro.DataTypes.Links entityIdentifierLinks_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::SolreTro.DataTypes.Links EntityIdentifierLinks {
            get { return entityIdentifierLinks_; }
            set {
                entityIdentifierLinks_ = value;
            }
        }

        /// <summary>Field number for the "FactLinks" field.</summary>
        public const int FactLinksFieldNumber = 31;
        private global::SolreTro.DataTypes.Links factLinks_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::SolreTro.DataTypes.Links FactLinks {
            get { return factLinks_; }
            set {
                factLinks_ = value;
            }
        }

        /// <summary>Field number for the "InvestigationProjectLink" field.</summary>
        public const int InvestigationProjectLinkFieldNumber = 32;
        /// <summary>
        /// Field 32 is the first field whose tag, 258, needs a second byte above 1: it is written
        /// as 130, 2.
        /// </summary>
        private global::SolreTro.DataTypes.Link investigationProjectLink_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::SolreTro.DataTypes.Link InvestigationProjectLink {
            get { return investigationProjectLink_; }
            set {
                investigationProjectLink_ = value;
            }
        }

        /// <summary>Field number for the "InvestigationReportParagraphLink" field.</summary>
        public const int InvestigationReportParagraphLinkFieldNumber = 33;
        private global::SolreTro.DataTypes.Link investigationReportParagraphLink_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::SolreTro.DataTypes.Link InvestigationReportParagraphLink {
            get { return investigationReportParagraphLink_; }
            set {
                investigationReportParagraphLink_ = value;
            }
        }

        /// <summary>Field number for the "RelatedEntityLinks" field.</summary>
        public const int RelatedEntityLinksFieldNumber = 34;
        private global::SolreTro.DataTypes.Links relatedEntityLinks_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::SolreTro.DataTypes.Links RelatedEntityLinks {
            get { return relatedEntityLinks_; }
            set {
                relatedEntityLinks_ = value;
            }
        }

        /// <summary>Field number for the "DocumentBaseLink" field.</summary>
        public const int DocumentBaseLinkFieldNumber = 35;
        /// <summary>
        /// Field 35 is the highest field number this class knows; its tag is 282.
        /// </summary>
        private global::SolreTro.DataTypes.Link documentBaseLink_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::SolreTro.DataTypes.Link DocumentBaseLink {
            get { return documentBaseLink_; }
            set {
                documentBaseLink_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            // The as-cast yields null for any object that is not a GenericEvidence, and the typed
            // overload then returns false.
            return Equals(other as GenericEvidence);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(GenericEvidence other) {
            // A null argument is never equal, even to an instance whose fields are all default.
            if (ReferenceEquals(other, null)) {
                return false;
            }
            // The same instance is equal to itself without comparing any field.
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Fields are compared in declaration order, and the first mismatch returns false.
            // Bools and ints are compared by value.
            if (Brady != other.Brady) return false;
            // The static object.Equals treats two nulls as equal and one null as unequal.
            // Otherwise it defers to the sub-message's own Equals, so nested contents are
            // compared, not references.
            if (!object.Equals(CiteDate, other.CiteDate)) return false;
            // String != compares content, but a null wrapper and an empty one are unequal,
            // matching their different encodings.
            if (CiteDisplay != other.CiteDisplay) return false;
            if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
            if (CustomIconUri != other.CustomIconUri) return false;
            if (Description != other.Description) return false;
            if (DetailDescription != other.DetailDescription) return false;
            if (DisplayDescription != other.DisplayDescription) return false;
            if (DocumentSourceType != other.DocumentSourceType) return false;
            if (EndItemKeyValue != other.EndItemKeyValue) return false;
            if (EvidenceTypeString != other.EvidenceTypeString) return false;
            if (Giglio != other.Giglio) return false;
            if (GrandJury != other.GrandJury) return false;
            // Id is never null, so this is always a content comparison.
            if (Id != other.Id) return false;
            if (IsDeleted != other.IsDeleted) return false;
            if (ItemCiteOrder != other.ItemCiteOrder) return false;
            if (ItemCiteType != other.ItemCiteType) return false;
            if (ItemType != other.ItemType) return false;
            if (Jencks != other.Jencks) return false;
            if (NotDiscoverable != other.NotDiscoverable) return false;
            if (Pages != other.Pages) return false;
            if (PhysicalEvidence != other.PhysicalEvidence) return false;
            if (StartItemKeyValue != other.StartItemKeyValue) return false;
            // Link and Links fields are compared structurally through their own Equals, following
            // the same null rules as CiteDate.
            if (!object.Equals(DocumentPageFragmentLink, other.DocumentPageFragmentLink)) return false;
            if (!object.Equals(ActionItemLinks, other.ActionItemLinks)) return false;
            if (!object.Equals(CourtEvidenceLinks, other.CourtEvidenceLinks)) return false;
            if (!object.Equals(EvidenceLinks, other.EvidenceLinks)) return false;
            if (!object.Equals(RelatedEvidenceLinks, other.RelatedEvidenceLinks)) return false;
            if (!object.Equals(EvidenceTypeLink, other.EvidenceTypeLink)) return false;
            if (!object.Equals(EntityIdentifierLinks, other.EntityIdentifierLinks)) return false;
            if (!object.Equals(FactLinks, other.FactLinks)) return false;
            if (!object.Equals(InvestigationProjectLink, other.InvestigationProjectLink)) return false;
            if (!object.Equals(InvestigationReportParagraphLink, other.InvestigationReportParagraphLink)) return false;
            if (!object.Equals(RelatedEntityLinks, other.RelatedEntityLinks)) return false;
            if (!object.Equals(DocumentBaseLink, other.DocumentBaseLink)) return false;
            // Unknown fields are compared last, so two messages that differ only in unrecognised
            // tags are still unequal. The two-argument Equals here is the null-safe static
            // object.Equals.
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            // Starts at 1 and XORs in the hash of each non-default field. Defaults and nulls are
            // skipped, so any two instances that Equals considers equal get equal hashes.
            int hash = 1;
            // Because of XOR, bools can cancel out: true hashes to 1, so an all-default message
            // hashes to 1, Brady alone gives 1 ^ 1 = 0, and Brady plus Giglio gives 1 again.
            if (Brady != false) hash ^= Brady.GetHashCode();
            if (citeDate_ != null) hash ^= CiteDate.GetHashCode();
            // The backing field is checked, not the property, so a null wrapper adds nothing while
            // an empty one adds the hash of "".
            if (citeDisplay_ != null) hash ^= CiteDisplay.GetHashCode();
            if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
            if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
            if (description_ != null) hash ^= Description.GetHashCode();
            if (detailDescription_ != null) hash ^= DetailDescription.GetHashCode();
            if (displayDescription_ != null) hash ^= DisplayDescription.GetHashCode();
            if (documentSourceType_ != null) hash ^= DocumentSourceType.GetHashCode();
            if (endItemKeyValue_ != null) hash ^= EndItemKeyValue.GetHashCode();
            if (evidenceTypeString_ != null) hash ^= EvidenceTypeString.GetHashCode();
            if (Giglio != false) hash ^= Giglio.GetHashCode();
            if (GrandJury != false) hash ^= GrandJury.GetHashCode();
            // Uses the same emptiness test as InternalWriteTo, so an empty Id contributes nothing,
            // just as it is never written.
            if (Id.Length != 0) hash ^= Id.GetHashCode();
            if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
            if (ItemCiteOrder != 0) hash ^= ItemCiteOrder.GetHashCode();
            if (itemCiteType_ != null) hash ^= ItemCiteType.GetHashCode();
            if (itemType_ != null) hash ^= ItemType.GetHashCode();
            if (Jencks != false) hash ^= Jencks.GetHashCode();
            if (NotDiscoverable != false) hash ^= NotDiscoverable.GetHashCode();
            if (Pages != 0) hash ^= Pages.GetHashCode();
            if (PhysicalEvidence != false) hash ^= PhysicalEvidence.GetHashCode();
            if (startItemKeyValue_ != null) hash ^= StartItemKeyValue.GetHashCode();
            // Each sub-message adds its own content-based hash, matching the structural comparison
            // in Equals.
            if (documentPageFragmentLink_ != null) hash ^= DocumentPageFragmentLink.GetHashCode();
            if (actionItemLinks_ != null) hash ^= ActionItemLinks.GetHashCode();
            if (courtEvidenceLinks_ != null) hash ^= CourtEvidenceLinks.GetHashCode();
            if (evidenceLinks_ != null) hash ^= EvidenceLinks.GetHashCode();
            if (relatedEvidenceLinks_ != null) hash ^= RelatedEvidenceLinks.GetHashCode();
            if (evidenceTypeLink_ != null) hash ^= EvidenceTypeLink.GetHashCode();
            if (entityIdentifierLinks_ != null) hash ^= EntityIdentifierLinks.GetHashCode();
            if (factLinks_ != null) hash ^= FactLinks.GetHashCode();
            if (investigationProjectLink_ != null) hash ^= InvestigationProjectLink.GetHashCode();
            if (investigationReportParagraphLink_ != null) hash ^= InvestigationReportParagraphLink.GetHashCode();
            if (relatedEntityLinks_ != null) hash ^= RelatedEntityLinks.GetHashCode();
            if (documentBaseLink_ != null) hash ^= DocumentBaseLink.GetHashCode();
            // Unknown fields take part in the hash, just as they do in Equals.
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
            // Produces a JSON rendering through JsonFormatter's diagnostic mode. This is meant for
            // logs and the debugger display, not as the message's canonical JSON.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
            // Hands the whole message to the stream, which calls IBufferMessage.InternalWriteTo
            // below with a write context.
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            // Fields are written in ascending field-number order. Each one is guarded by the same
            // condition CalculateSize uses, so the two stay in step.
            if (Brady != false) {
                // Tag 8 = (1 << 3) | 0, field 1 with the varint wire type; a true bool then adds
                // one byte.
                output.WriteRawTag(8);
                output.WriteBool(Brady);
            }
            if (citeDate_ != null) {
                // Tag 18 = (2 << 3) | 2. WriteMessage writes the nested length prefix and then the
                // body.
                output.WriteRawTag(18);
                output.WriteMessage(CiteDate);
            }
            if (citeDisplay_ != null) {
                // The codec writes tag 26 and the wrapper. An empty string is still written here,
                // because only null is skipped.
                _single_citeDisplay_codec.WriteTagAndValue(ref output, CiteDisplay);
            }
            if (createdDate_ != null) {
                output.WriteRawTag(34);
                output.WriteMessage(CreatedDate);
            }
            if (customIconUri_ != null) {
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
            if (documentSourceType_ != null) {
                _single_documentSourceType_codec.WriteTagAndValue(ref output, DocumentSourceType);
            }
            if (endItemKeyValue_ != null) {
                _single_endItemKeyValue_codec.WriteTagAndValue(ref output, EndItemKeyValue);
            }
            if (evidenceTypeString_ != null) {
                _single_evidenceTypeString_codec.WriteTagAndValue(ref output, EvidenceTypeString);
            }
            if (Giglio != false) {
                output.WriteRawTag(96);
                output.WriteBool(Giglio);
            }
            if (GrandJury != false) {
                output.WriteRawTag(104);
                output.WriteBool(GrandJury);
            }
            // Only a non-empty Id is written. A reader that finds no tag 114 keeps the "" default,
            // so "" survives the round trip.
            if (Id.Length != 0) {
                // Tag 114 = (14 << 3) | 2.
                output.WriteRawTag(114);
                output.WriteString(Id);
            }
            if (IsDeleted != false) {
                output.WriteRawTag(120);
                output.WriteBool(IsDeleted);
            }
            if (ItemCiteOrder != 0) {
                // Field 16's varint tag is 128, which needs two bytes: 0x80 with the continuation
                // bit, then 0x01, written here as 128, 1.
                output.WriteRawTag(128, 1);
                output.WriteInt32(ItemCiteOrder);
            }
            if (itemCiteType_ != null) {
                _single_itemCiteType_codec.WriteTagAndValue(ref output, ItemCiteType);
            }
            if (itemType_ != null) {
                _single_itemType_codec.WriteTagAndValue(ref output, ItemType);
            }
            if (Jencks != false) {
                // 152 = 19 << 3. Its low seven bits with the continuation bit give 152, and the
                // high part gives 1.
                output.WriteRawTag(152, 1);
                output.WriteBool(Jencks);
            }
            if (NotDiscoverable != false) {
                output.WriteRawTag(160, 1);
                output.WriteBool(NotDiscoverable);
            }
            if (Pages != 0) {
                output.WriteRawTag(168, 1);
                output.WriteInt32(Pages);
            }
            if (PhysicalEvidence != false) {
                output.WriteRawTag(176, 1);
                output.WriteBool(PhysicalEvidence);
            }
            if (startItemKeyValue_ != null) {
                _single_startItemKeyValue_codec.WriteTagAndValue(ref output, StartItemKeyValue);
            }
            if (documentPageFragmentLink_ != null) {
                // Tag 194 = (24 << 3) | 2, split into the varint bytes 194, 1.
                output.WriteRawTag(194, 1);
                output.WriteMessage(DocumentPageFragmentLink);
            }
            if (actionItemLinks_ != null) {
                output.WriteRawTag(202, 1);
                output.WriteMessage(ActionItemLinks);
            }
            if (courtEvidenceLinks_ != null) {
                output.WriteRawTag(210, 1);
                output.WriteMessage(CourtEvidenceLinks);
            }
            if (evidenceLinks_ != null) {
                output.WriteRawTag(218, 1);
                output.WriteMessage(EvidenceLinks);
            }
            if (relatedEvidenceLinks_ != null) {
                output.WriteRawTag(226, 1);
                output.WriteMessage(RelatedEvidenceLinks);
            }
            if (evidenceTypeLink_ != null) {
                output.WriteRawTag(234, 1);
                output.WriteMessage(EvidenceTypeLink);
            }
            if (entityIdentifierLinks_ != null) {
                output.WriteRawTag(242, 1);
                output.WriteMessage(EntityIdentifierLinks);
            }
            if (factLinks_ != null) {
                output.WriteRawTag(250, 1);
                output.WriteMessage(FactLinks);
            }
            if (investigationProjectLink_ != null) {
                // Tag 258 = (32 << 3) | 2. Its low seven bits are 2, so the first byte is 2 | 0x80
                // = 130, and 258 >> 7 = 2 gives the second byte.
                output.WriteRawTag(130, 2);
                output.WriteMessage(InvestigationProjectLink);
            }
            if (investigationReportParagraphLink_ != null) {
                output.WriteRawTag(138, 2);
                output.WriteMessage(InvestigationReportParagraphLink);
            }
            if (relatedEntityLinks_ != null) {
                output.WriteRawTag(146, 2);
                output.WriteMessage(RelatedEntityLinks);
            }
            if (documentBaseLink_ != null) {
                // Tag 282 = (35 << 3) | 2, split as 282 & 127 = 26, so 26 | 128 = 154, then 282 >>
                // 7 = 2.
                output.WriteRawTag(154, 2);
                output.WriteMessage(DocumentBaseLink);
            }
            if (_unknownFields != null) {
                // Unknown fields go after all known ones. If they were interleaved in the input,
                // the output's field order differs from the input's, although the content is the
                // same.
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
            // Must count exactly the bytes InternalWriteTo emits. Callers use this figure as the
            // length prefix when this message is nested, so a mismatch would corrupt the
            // surrounding encoding.
            int size = 0;
            if (Brady != false) {
                // One tag byte plus one byte for the encoded true.
                size += 1 + 1;
            }
            if (citeDate_ != null) {
                // One tag byte plus ComputeMessageSize, which already includes the nested length
                // prefix.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(CiteDate);
            }
            if (citeDisplay_ != null) {
                // The codec's figure already includes its own tag byte, the wrapper's length
                // prefix and the wrapper's body.
                size += _single_citeDisplay_codec.CalculateSizeWithTag(CiteDisplay);
            }
            if (createdDate_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedDate);
            }
            if (customIconUri_ != null) {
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
            if (documentSourceType_ != null) {
                size += _single_documentSourceType_codec.CalculateSizeWithTag(DocumentSourceType);
            }
            if (endItemKeyValue_ != null) {
                size += _single_endItemKeyValue_codec.CalculateSizeWithTag(EndItemKeyValue);
            }
            if (evidenceTypeString_ != null) {
                size += _single_evidenceTypeString_codec.CalculateSizeWithTag(EvidenceTypeString);
            }
            if (Giglio != false) {
                size += 1 + 1;
            }
            if (GrandJury != false) {
                size += 1 + 1;
            }
            if (Id.Length != 0) {
                // Example: Id "abc" costs 1 tag byte + 1 length byte + 3 UTF-8 bytes = 5.
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
            }
            if (IsDeleted != false) {
                size += 1 + 1;
            }
            if (ItemCiteOrder != 0) {
                // Fields 16 and up need a 2-byte tag. For example, ItemCiteOrder 5 gives 2 + 1 = 3
                // bytes, 300 gives 2 + 2 = 4, and -1 gives 2 + 10 = 12.
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(ItemCiteOrder);
            }
            if (itemCiteType_ != null) {
                size += _single_itemCiteType_codec.CalculateSizeWithTag(ItemCiteType);
            }
            if (itemType_ != null) {
                size += _single_itemType_codec.CalculateSizeWithTag(ItemType);
            }
            if (Jencks != false) {
                // 2-byte tag plus 1 value byte. Fields 19, 20 and 22 follow the same pattern.
                size += 2 + 1;
            }
            if (NotDiscoverable != false) {
                size += 2 + 1;
            }
            if (Pages != 0) {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(Pages);
            }
            if (PhysicalEvidence != false) {
                size += 2 + 1;
            }
            if (startItemKeyValue_ != null) {
                size += _single_startItemKeyValue_codec.CalculateSizeWithTag(StartItemKeyValue);
            }
            if (documentPageFragmentLink_ != null) {
                // All link fields have numbers of 24 or more, so each pays a 2-byte tag on top of
                // its nested size.
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(DocumentPageFragmentLink);
            }
            if (actionItemLinks_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(ActionItemLinks);
            }
            if (courtEvidenceLinks_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(CourtEvidenceLinks);
            }
            if (evidenceLinks_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(EvidenceLinks);
            }
            if (relatedEvidenceLinks_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(RelatedEvidenceLinks);
            }
            if (evidenceTypeLink_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(EvidenceTypeLink);
            }
            if (entityIdentifierLinks_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityIdentifierLinks);
            }
            if (factLinks_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(FactLinks);
            }
            if (investigationProjectLink_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(InvestigationProjectLink);
            }
            if (investigationReportParagraphLink_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(InvestigationReportParagraphLink);
            }
            if (relatedEntityLinks_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(RelatedEntityLinks);
            }
            if (documentBaseLink_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(DocumentBaseLink);
            }
            if (_unknownFields != null) {
                // Unknown fields add their own encoded size, matching what InternalWriteTo
                // appends.
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(GenericEvidence other) {
            // Merging null is a no-op and leaves this instance unchanged.
            if (other == null) {
                return;
            }
            // A scalar is copied only when the source holds a non-default value. A merge can set
            // true or a nonzero number but never reset a field to false or 0: with Pages 4 here
            // and 0 in other, Pages stays 4.
            if (other.Brady != false) {
                Brady = other.Brady;
            }
            if (other.citeDate_ != null) {
                // Creates an empty target first so the source's contents are merged into it field
                // by field, rather than this instance taking a reference to the source's object.
                if (citeDate_ == null) {
                    CiteDate = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
                }
                CiteDate.MergeFrom(other.CiteDate);
            }
            if (other.citeDisplay_ != null) {
                // The source's wrapper string is copied when this side has none or the source's
                // string is non-empty. For example, "x" with "" stays "x", while null with ""
                // becomes "".
                if (citeDisplay_ == null || other.CiteDisplay != "") {
                    CiteDisplay = other.CiteDisplay;
                }
            }
            if (other.createdDate_ != null) {
                if (createdDate_ == null) {
                    CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
                }
                CreatedDate.MergeFrom(other.CreatedDate);
            }
            if (other.customIconUri_ != null) {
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
            if (other.documentSourceType_ != null) {
                if (documentSourceType_ == null || other.DocumentSourceType != "") {
                    DocumentSourceType = other.DocumentSourceType;
                }
            }
            if (other.endItemKeyValue_ != null) {
                if (endItemKeyValue_ == null || other.EndItemKeyValue != "") {
                    EndItemKeyValue = other.EndItemKeyValue;
                }
            }
            if (other.evidenceTypeString_ != null) {
                if (evidenceTypeString_ == null || other.EvidenceTypeString != "") {
                    EvidenceTypeString = other.EvidenceTypeString;
                }
            }
            if (other.Giglio != false) {
                Giglio = other.Giglio;
            }
            if (other.GrandJury != false) {
                GrandJury = other.GrandJury;
            }
            // An empty Id in the source never overwrites a set Id here, in line with "" meaning
            // not set.
            if (other.Id.Length != 0) {
                Id = other.Id;
            }
            if (other.IsDeleted != false) {
                IsDeleted = other.IsDeleted;
            }
            if (other.ItemCiteOrder != 0) {
                ItemCiteOrder = other.ItemCiteOrder;
            }
            // This follows the same rule as CiteDisplay: an empty source value can fill a missing
            // string but never replace an existing one.
            if (other.itemCiteType_ != null) {
                if (itemCiteType_ == null || other.ItemCiteType != "") {
                    ItemCiteType = other.ItemCiteType;
                }
            }
            if (other.itemType_ != null) {
                if (itemType_ == null || other.ItemType != "") {
                    ItemType = other.ItemType;
                }
            }
            if (other.Jencks != false) {
                Jencks = other.Jencks;
            }
            if (other.NotDiscoverable != false) {
                NotDiscoverable = other.NotDiscoverable;
            }
            if (other.Pages != 0) {
                Pages = other.Pages;
            }
            if (other.PhysicalEvidence != false) {
                PhysicalEvidence = other.PhysicalEvidence;
            }
            if (other.startItemKeyValue_ != null) {
                if (startItemKeyValue_ == null || other.StartItemKeyValue != "") {
                    StartItemKeyValue = other.StartItemKeyValue;
                }
            }
            // Link sub-messages merge recursively, so nested fields the source leaves unset keep
            // this instance's values.
            if (other.documentPageFragmentLink_ != null) {
                if (documentPageFragmentLink_ == null) {
                    DocumentPageFragmentLink = new global::SolreTro.DataTypes.Link();
                }
                DocumentPageFragmentLink.MergeFrom(other.DocumentPageFragmentLink);
            }
            // Links fields are combined by Links.MergeFrom. Whatever that does with their contents
            // applies here unchanged.
            if (other.actionItemLinks_ != null) {
                if (actionItemLinks_ == null) {
                    ActionItemLinks = new global::SolreTro.DataTypes.Links();
                }
                ActionItemLinks.MergeFrom(other.ActionItemLinks);
            }
            if (other.courtEvidenceLinks_ != null) {
                if (courtEvidenceLinks_ == null) {
                    CourtEvidenceLinks = new global::SolreTro.DataTypes.Links();
                }
                CourtEvidenceLinks.MergeFrom(other.CourtEvidenceLinks);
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
            if (other.evidenceTypeLink_ != null) {
                if (evidenceTypeLink_ == null) {
                    EvidenceTypeLink = new global::SolreTro.DataTypes.Link();
                }
                EvidenceTypeLink.MergeFrom(other.EvidenceTypeLink);
            }
            if (other.entityIdentifierLinks_ != null) {
                if (entityIdentifierLinks_ == null) {
                    EntityIdentifierLinks = new global::SolreTro.DataTypes.Links();
                }
                EntityIdentifierLinks.MergeFrom(other.EntityIdentifierLinks);
            }
            if (other.factLinks_ != null) {
                if (factLinks_ == null) {
                    FactLinks = new global::SolreTro.DataTypes.Links();
                }
                FactLinks.MergeFrom(other.FactLinks);
            }
            if (other.investigationProjectLink_ != null) {
                if (investigationProjectLink_ == null) {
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
            if (other.relatedEntityLinks_ != null) {
                if (relatedEntityLinks_ == null) {
                    RelatedEntityLinks = new global::SolreTro.DataTypes.Links();
                }
                RelatedEntityLinks.MergeFrom(other.RelatedEntityLinks);
            }
            if (other.documentBaseLink_ != null) {
                if (documentBaseLink_ == null) {
                    DocumentBaseLink = new global::SolreTro.DataTypes.Link();
                }
                DocumentBaseLink.MergeFrom(other.DocumentBaseLink);
            }
            // Combines both sets of unrecognised tags, so neither side's unknown fields are lost
            // by the merge.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
            // Decodes into the existing state without clearing it first. Calling this on a
            // populated instance combines the old values with the new input under the rules of
            // InternalMergeFrom.
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
            uint tag;
            // ReadTag returns 0 at the end of the input or of the current nested length limit,
            // which ends the loop.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                // An unrecognised tag and its value are kept for later re-encoding. A known field
                // number with an unexpected wire type also lands here: field 1 sent
                // length-delimited has tag 10, not 8.
                default:
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 8: {
                        // If a tag repeats, the last value wins. ReadBool reads a varint and
                        // treats any nonzero value as true.
                        Brady = input.ReadBool();
                        break;
                    }
                case 18: {
                        // A repeated occurrence of a message field merges into the same instance
                        // instead of replacing it, which is how protobuf joins split sub-messages.
                        if (citeDate_ == null) {
                            CiteDate = new global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffset();
                        }
                        input.ReadMessage(CiteDate);
                        break;
                    }
                case 26: {
                        // The codec unwraps the wrapper message. The same rule as
                        // MergeFrom(GenericEvidence) keeps a later "" from wiping an earlier
                        // non-empty value.
                        string value = _single_citeDisplay_codec.Read(ref input);
                        if (citeDisplay_ == null || value != "") {
                            CiteDisplay = value;
                        }
                        break;
                    }
                case 34: {
                        if (createdDate_ == null) {
                            CreatedDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
                        }
                        input.ReadMessage(CreatedDate);
                        break;
                    }
                case 42: {
                        string value = _single_customIconUri_codec.Read(ref input);
                        if (customIconUri_ == null || value != "") {
                            CustomIconUri = value;
                        }
                        break;
                    }
                case 50: {
                        string value = _single_description_codec.Read(ref input);
                        if (description_ == null || value != "") {
                            Description = value;
                        }
                        break;
                    }
                case 58: {
                        string value = _single_detailDescription_codec.Read(ref input);
                        if (detailDescription_ == null || value != "") {
                            DetailDescription = value;
                        }
                        break;
                    }
                case 66: {
                        string value = _single_displayDescription_codec.Read(ref input);
                        if (displayDescription_ == null || value != "") {
                            DisplayDescription = value;
                        }
                        break;
                    }
                case 74: {
                        string value = _single_documentSourceType_codec.Read(ref input);
                        if (documentSourceType_ == null || value != "") {
                            DocumentSourceType = value;
                        }
                        break;
                    }
                case 82: {
                        string value = _single_endItemKeyValue_codec.Read(ref input);
                        if (endItemKeyValue_ == null || value != "") {
                            EndItemKeyValue = value;
                        }
                        break;
                    }
                case 90: {
                        string value = _single_evidenceTypeString_codec.Read(ref input);
                        if (evidenceTypeString_ == null || value != "") {
                            EvidenceTypeString = value;
                        }
                        break;
                    }
                case 96: {
                        Giglio = input.ReadBool();
                        break;
                    }
                case 104: {
                        GrandJury = input.ReadBool();
                        break;
                    }
                case 114: {
                        // Unlike MergeFrom(GenericEvidence), an explicit "" read here replaces an
                        // earlier Id, since the decoded value is assigned without any emptiness
                        // check.
                        Id = input.ReadString();
                        break;
                    }
                case 120: {
                        IsDeleted = input.ReadBool();
                        break;
                    }
                // ReadTag returns the decoded value, so the two bytes 128, 1 that InternalWriteTo
                // emits for field 16 arrive here as 128.
                case 128: {
                        ItemCiteOrder = input.ReadInt32();
                        break;
                    }
                case 138: {
                        string value = _single_itemCiteType_codec.Read(ref input);
                        if (itemCiteType_ == null || value != "") {
                            ItemCiteType = value;
                        }
                        break;
                    }
                case 146: {
                        string value = _single_itemType_codec.Read(ref input);
                        if (itemType_ == null || value != "") {
                            ItemType = value;
                        }
                        break;
                    }
                case 152: {
                        Jencks = input.ReadBool();
                        break;
                    }
                case 160: {
                        NotDiscoverable = input.ReadBool();
                        break;
                    }
                case 168: {
                        // Negative counts arrive as ten-byte varints and decode back to the
                        // original int32.
                        Pages = input.ReadInt32();
                        break;
                    }
                case 176: {
                        PhysicalEvidence = input.ReadBool();
                        break;
                    }
                case 186: {
                        string value = _single_startItemKeyValue_codec.Read(ref input);
                        if (startItemKeyValue_ == null || value != "") {
                            StartItemKeyValue = value;
                        }
                        break;
                    }
                // 194 is the decoded form of bytes 194, 1. From here on every case handles a
                // two-byte tag for a link field.
                case 194: {
                        if (documentPageFragmentLink_ == null) {
                            DocumentPageFragmentLink = new global::SolreTro.DataTypes.Link();
                        }
                        input.ReadMessage(DocumentPageFragmentLink);
                        break;
                    }
                case 202: {
                        if (actionItemLinks_ == null) {
                            ActionItemLinks = new global::SolreTro.DataTypes.Links();
                        }
                        input.ReadMessage(ActionItemLinks);
                        break;
                    }
                case 210: {
                        if (courtEvidenceLinks_ == null) {
                            CourtEvidenceLinks = new global::SolreTro.DataTypes.Links();
                        }
                        input.ReadMessage(CourtEvidenceLinks);
                        break;
                    }
                case 218: {
                        if (evidenceLinks_ == null) {
                            EvidenceLinks = new global::SolreTro.DataTypes.Links();
                        }
                        input.ReadMessage(EvidenceLinks);
                        break;
                    }
                case 226: {
                        if (relatedEvidenceLinks_ == null) {
                            RelatedEvidenceLinks = new global::SolreTro.DataTypes.Links();
                        }
                        input.ReadMessage(RelatedEvidenceLinks);
                        break;
                    }
                case 234: {
                        if (evidenceTypeLink_ == null) {
                            EvidenceTypeLink = new global::SolreTro.DataTypes.Link();
                        }
                        input.ReadMessage(EvidenceTypeLink);
                        break;
                    }
                case 242: {
                        if (entityIdentifierLinks_ == null) {
                            EntityIdentifierLinks = new global::SolreTro.DataTypes.Links();
                        }
                        input.ReadMessage(EntityIdentifierLinks);
                        break;
                    }
                case 250: {
                        if (factLinks_ == null) {
                            FactLinks = new global::SolreTro.DataTypes.Links();
                        }
                        input.ReadMessage(FactLinks);
                        break;
                    }
                // The decoded form of bytes 130, 2 written for field 32.
                case 258: {
                        if (investigationProjectLink_ == null) {
                            InvestigationProjectLink = new global::SolreTro.DataTypes.Link();
                        }
                        input.ReadMessage(InvestigationProjectLink);
                        break;
                    }
                case 266: {
                        if (investigationReportParagraphLink_ == null) {
                            InvestigationReportParagraphLink = new global::SolreTro.DataTypes.Link();
                        }
                        input.ReadMessage(InvestigationReportParagraphLink);
                        break;
                    }
                case 274: {
                        if (relatedEntityLinks_ == null) {
                            RelatedEntityLinks = new global::SolreTro.DataTypes.Links();
                        }
                        input.ReadMessage(RelatedEntityLinks);
                        break;
                    }
                // Field 35's decoded tag. Any higher field number falls through to the default
                // branch and is kept as unknown.
                case 282: {
                        if (documentBaseLink_ == null) {
                            DocumentBaseLink = new global::SolreTro.DataTypes.Link();
                        }
                        input.ReadMessage(DocumentBaseLink);
                        break;
                    }
                }
            }
        }

    }

}

#endregion Designer generated code
