/*
 * Holds one page reference as a protocol buffer message: a creation timestamp, three optional text
 * values kept as string wrappers, an id, a deleted flag and three Link sub-messages. Data enters
 * through Parser or either MergeFrom overload. Both merge into whatever is already set:
 * sub-messages merge into existing instances, while scalars and strings overwrite. Data leaves
 * through WriteTo, which runs InternalWriteTo; CalculateSize must test the same fields under the
 * same conditions so the predicted size matches the bytes written. The static reflection class at
 * the end builds a file descriptor and binds its message type to DocumentExportDocumentReference,
 * its parser and its property names.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using SolreTro.DataTypes;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace SolreTro.Documents.Dto
{
    /// <summary>
    /// The debugger shows the JSON text from ToString, and nq drops the surrounding quotes.
    /// </summary>
    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class DocumentExportDocumentPageReference : IMessage<DocumentExportDocumentPageReference>, IEquatable<DocumentExportDocumentPageReference>, IDeepCloneable<DocumentExportDocumentPageReference>, IBufferMessage
    {
        /// <summary>
        /// Keeps fields read from input whose tags match no case in InternalMergeFrom. It stays
        /// null until one appears, and it is written back, compared, hashed, cloned and merged
        /// along with the known fields, so unrecognised data survives a read-then-write round trip.
        /// </summary>
        private UnknownFieldSet _unknownFields;

        /// <summary>
        /// Leaves every field at its default: null for the timestamp, the three wrapper strings and
        /// the three links, an empty Id, and false for IsDeleted.
        /// </summary>
        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public DocumentExportDocumentPageReference() {
        }

        /// <summary>
        /// Makes a deep copy. The timestamp, the links and the unknown-field set are cloned, so
        /// later changes to one message never reach the other; strings are immutable and are
        /// shared. The argument must not be null, because its fields are read without a check.
        /// </summary>
        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public DocumentExportDocumentPageReference(DocumentExportDocumentPageReference other) : this() {
            createdDate_ = other.createdDate_ != null ? other.createdDate_.Clone() : null;
            // The wrapper strings go through setters that accept null, so an absent value stays
            // absent in the copy instead of turning into an empty string.
            CustomIconUri = other.CustomIconUri;
            DetailDescription = other.DetailDescription;
            DisplayDescription = other.DisplayDescription;
            // Id is copied straight into the field; it is already non-null, because both the
            // initializer and the setter keep it so.
            id_ = other.id_;
            isDeleted_ = other.isDeleted_;
            documentExportDocumentReferenceLink_ = other.documentExportDocumentReferenceLink_ != null ? other.documentExportDocumentReferenceLink_.Clone() : null;
            documentPageLink_ = other.documentPageLink_ != null ? other.documentPageLink_.Clone() : null;
            itemKeyLink_ = other.itemKeyLink_ != null ? other.itemKeyLink_.Clone() : null;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        /// <summary>
        /// Returns the copy-constructor result, which compares equal to this message but shares no
        /// mutable sub-message with it.
        /// </summary>
        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public DocumentExportDocumentPageReference Clone() {
            return new DocumentExportDocumentPageReference(this);
        }

        /// <summary>Field number for the "created_date" field.</summary>
        public const int CreatedDateFieldNumber = 1;
        /// <summary>
        /// Null means the field is absent, and WriteTo, CalculateSize, GetHashCode and MergeFrom
        /// then skip it. A Timestamp that is set but holds default values is still written, as a
        /// tag followed by an empty sub-message.
        /// </summary>
        private Google.Protobuf.WellKnownTypes.Timestamp createdDate_;
        /// <summary>
        /// Timestamp indicating when the record was created.
        /// </summary>
        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Google.Protobuf.WellKnownTypes.Timestamp CreatedDate {
            get { return createdDate_; }
            set {
                createdDate_ = value;
            }
        }

        /// <summary>Field number for the "custom_icon_uri" field.</summary>
        public const int CustomIconUriFieldNumber = 2;
        /// <summary>
        /// Null means absent and an empty string means present but empty. The two differ on the
        /// wire, because the value travels inside a string wrapper message, and Equals treats them
        /// as unequal.
        /// </summary>
        private string customIconUri_;
        /// <summary>
        /// An optional custom icon URI for UI display.
        /// </summary>
        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string CustomIconUri {
            get { return customIconUri_; }
            set {
                customIconUri_ = value;
            }
        }

        /// <summary>Field number for the "detail_description" field.</summary>
        public const int DetailDescriptionFieldNumber = 3;
        /// <summary>
        /// Follows the same null-versus-empty rule as customIconUri_, using the codec for tag 26.
        /// </summary>
        private string detailDescription_;
        /// <summary>
        /// A detailed description.
        /// </summary>
        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string DetailDescription {
            get { return detailDescription_; }
            set {
                detailDescription_ = value;
            }
        }

        /// <summary>Field number for the "display_description" field.</summary>
        public const int DisplayDescriptionFieldNumber = 4;
        /// <summary>
        /// Follows the same null-versus-empty rule, using the codec for tag 34.
        /// </summary>
        private string displayDescription_;
        /// <summary>
        /// A display description.
        /// </summary>
        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string DisplayDescription {
            get { return displayDescription_; }
            set {
                displayDescription_ = value;
            }
        }

        /// <summary>Field number for the "id" field.</summary>
        public const int IdFieldNumber = 5;
        /// <summary>
        /// Starts as an empty string and the setter refuses null, so Id.Length can be read anywhere
        /// without a null check. An empty Id counts as unset and is never written.
        /// </summary>
        private string id_ = "";
        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Id {
            get { return id_; }
            set {
                // CheckNotNull throws ArgumentNullException for null, so a rejected assignment
                // leaves the previous Id in place.
                id_ = ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "is_deleted" field.</summary>
        public const int IsDeletedFieldNumber = 6;
        /// <summary>
        /// False is the default and is never written, so a reader cannot tell an explicit false
        /// from a missing field.
        /// </summary>
        private bool isDeleted_;
        /// <summary>
        /// Indicates if the entity has been deleted.
        /// </summary>
        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool IsDeleted {
            get { return isDeleted_; }
            set {
                isDeleted_ = value;
            }
        }

        /// <summary>Field number for the "document_export_document_reference_link" field.</summary>
        public const int DocumentExportDocumentReferenceLinkFieldNumber = 7;
        /// <summary>
        /// Like the other Link fields, null means absent. A Link that is present on both sides is
        /// merged sub-field by sub-field by MergeFrom rather than replaced.
        /// </summary>
        private global::SolreTro.DataTypes.Link documentExportDocumentReferenceLink_;
        /// <summary>
        /// Link to the document reference.
        /// </summary>
        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::SolreTro.DataTypes.Link DocumentExportDocumentReferenceLink {
            get { return documentExportDocumentReferenceLink_; }
            set {
                documentExportDocumentReferenceLink_ = value;
            }
        }

        /// <summary>Field number for the "document_page_link" field.</summary>
        public const int DocumentPageLinkFieldNumber = 8;
        private global::SolreTro.DataTypes.Link documentPageLink_;
        /// <summary>
        /// Link to the document page.
        /// </summary>
        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::SolreTro.DataTypes.Link DocumentPageLink {
            get { return documentPageLink_; }
            set {
                documentPageLink_ = value;
            }
        }

        /// <summary>Field number for the "item_key_link" field.</summary>
        public const int ItemKeyLinkFieldNumber = 9;
        private global::SolreTro.DataTypes.Link itemKeyLink_;
        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::SolreTro.DataTypes.Link ItemKeyLink {
            get { return itemKeyLink_; }
            set {
                itemKeyLink_ = value;
            }
        }

        /// <summary>
        /// Falls through to the typed Equals; an object of another type becomes null through as and
        /// so compares unequal.
        /// </summary>
        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            return Equals(other as DocumentExportDocumentPageReference);
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(DocumentExportDocumentPageReference other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // object.Equals is true when both sides are null, false when only one is, and
            // otherwise defers to the sub-message's own value comparison. The string checks use
            // value equality, so null and "" differ.
            if (!object.Equals(CreatedDate, other.CreatedDate)) return false;
            if (CustomIconUri != other.CustomIconUri) return false;
            if (DetailDescription != other.DetailDescription) return false;
            if (DisplayDescription != other.DisplayDescription) return false;
            if (Id != other.Id) return false;
            if (IsDeleted != other.IsDeleted) return false;
            if (!object.Equals(DocumentExportDocumentReferenceLink, other.DocumentExportDocumentReferenceLink)) return false;
            if (!object.Equals(DocumentPageLink, other.DocumentPageLink)) return false;
            if (!object.Equals(ItemKeyLink, other.ItemKeyLink)) return false;
            // The unknown fields must match too, so two messages with the same known values but
            // different unrecognised data are unequal.
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            // Starts at 1 and XORs in the hash of each field holding a non-default value, so
            // default fields add nothing and equal messages hash alike. A message whose only set
            // field is IsDeleted = true hashes to 1 ^ 1 = 0, because true hashes to 1.
            int hash = 1;
            if (createdDate_ != null) hash ^= CreatedDate.GetHashCode();
            // Presence is tested on the field, not on its content: a set but empty string still
            // contributes, which matches Equals telling null from empty.
            if (customIconUri_ != null) hash ^= CustomIconUri.GetHashCode();
            if (detailDescription_ != null) hash ^= DetailDescription.GetHashCode();
            if (displayDescription_ != null) hash ^= DisplayDescription.GetHashCode();
            if (Id.Length != 0) hash ^= Id.GetHashCode();
            if (IsDeleted != false) hash ^= IsDeleted.GetHashCode();
            if (documentExportDocumentReferenceLink_ != null) hash ^= DocumentExportDocumentReferenceLink.GetHashCode();
            if (documentPageLink_ != null) hash ^= DocumentPageLink.GetHashCode();
            if (itemKeyLink_ != null) hash ^= ItemKeyLink.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
            // Produces diagnostic JSON; this is also the text the DebuggerDisplay attribute shows.
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(CodedOutputStream output) {
            // Hands this message to the stream's raw writer, which calls InternalWriteTo below.
            output.WriteRawMessage(this);
        }

        /// <summary>
        /// Writes each present field in ascending field number. Every raw tag is the field number
        /// shifted left three bits plus the wire type: 10 is field 1 with type 2
        /// (length-delimited), and 48 is field 6 with type 0 (varint).
        /// </summary>
        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void IBufferMessage.InternalWriteTo(ref WriteContext output) {
            if (createdDate_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(CreatedDate);
            }
            if (customIconUri_ != null) {
                // The codec writes tag 18 followed by the string inside a wrapper message, so an
                // empty but set value still takes bytes on the wire.
                _single_customIconUri_codec.WriteTagAndValue(ref output, CustomIconUri);
            }
            if (detailDescription_ != null) {
                _single_detailDescription_codec.WriteTagAndValue(ref output, DetailDescription);
            }
            if (displayDescription_ != null) {
                _single_displayDescription_codec.WriteTagAndValue(ref output, DisplayDescription);
            }
            // Written only when non-empty; tag 42 is field 5 with the length-delimited type.
            if (Id.Length != 0) {
                output.WriteRawTag(42);
                output.WriteString(Id);
            }
            // Only true is written, as tag 48 followed by one varint byte.
            if (IsDeleted != false) {
                output.WriteRawTag(48);
                output.WriteBool(IsDeleted);
            }
            if (documentExportDocumentReferenceLink_ != null) {
                output.WriteRawTag(58);
                output.WriteMessage(DocumentExportDocumentReferenceLink);
            }
            if (documentPageLink_ != null) {
                output.WriteRawTag(66);
                output.WriteMessage(DocumentPageLink);
            }
            if (itemKeyLink_ != null) {
                output.WriteRawTag(74);
                output.WriteMessage(ItemKeyLink);
            }
            // Unknown fields are appended after all known fields, in the form they were read.
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
            int size = 0;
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
            if (Id.Length != 0) {
                // Counts one tag byte, the length varint and the UTF-8 bytes: an Id of "abc" costs
                // 1 + 1 + 3 = 5 bytes.
                size += 1 + CodedOutputStream.ComputeStringSize(Id);
            }
            if (IsDeleted != false) {
                // Counts one tag byte plus one byte for the encoded true.
                size += 1 + 1;
            }
            if (documentExportDocumentReferenceLink_ != null) {
                size += 1 + CodedOutputStream.ComputeMessageSize(DocumentExportDocumentReferenceLink);
            }
            if (documentPageLink_ != null) {
                size += 1 + CodedOutputStream.ComputeMessageSize(DocumentPageLink);
            }
            if (itemKeyLink_ != null) {
                size += 1 + CodedOutputStream.ComputeMessageSize(ItemKeyLink);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(DocumentExportDocumentPageReference other) {
            if (other == null) {
                return;
            }
            if (other.createdDate_ != null) {
                if (createdDate_ == null) {
                    CreatedDate = new Google.Protobuf.WellKnownTypes.Timestamp();
                }
                CreatedDate.MergeFrom(other.CreatedDate);
            }
            if (other.customIconUri_ != null) {
                // A wrapper string from other wins when this side has none or when other's is
                // non-empty. With this "a" and other "", "a" stays; with this null and other "",
                // the result is "", present but empty.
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
            // Scalars overwrite only with non-default values, so a merge can never clear Id back
            // to empty or set IsDeleted back to false.
            if (other.Id.Length != 0) {
                Id = other.Id;
            }
            if (other.IsDeleted != false) {
                IsDeleted = other.IsDeleted;
            }
            if (other.documentExportDocumentReferenceLink_ != null) {
                if (documentExportDocumentReferenceLink_ == null) {
                    DocumentExportDocumentReferenceLink = new global::SolreTro.DataTypes.Link();
                }
                DocumentExportDocumentReferenceLink.MergeFrom(other.DocumentExportDocumentReferenceLink);
            }
            if (other.documentPageLink_ != null) {
                if (documentPageLink_ == null) {
                    DocumentPageLink = new global::SolreTro.DataTypes.Link();
                }
                DocumentPageLink.MergeFrom(other.DocumentPageLink);
            }
            if (other.itemKeyLink_ != null) {
                if (itemKeyLink_ == null) {
                    ItemKeyLink = new global::SolreTro.DataTypes.Link();
                }
                ItemKeyLink.MergeFrom(other.ItemKeyLink);
            }
            // Combines the unrecognised fields of both messages.
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input) {
            // Parses the stream into this message through InternalMergeFrom. Existing values are
            // merged with, not cleared first.
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input) {
            uint tag;
            // Reads tags until ReadTag returns 0, which marks the end of the input or of the
            // enclosing sub-message. Each case matches one known tag, and every other tag goes to
            // the unknown-field set.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                // When a message field occurs more than once, each occurrence merges into the
                // existing instance instead of replacing it.
                case 10: {
                    if (createdDate_ == null) {
                        CreatedDate = new Google.Protobuf.WellKnownTypes.Timestamp();
                    }
                    input.ReadMessage(CreatedDate);
                    break;
                }
                case 18: {
                    // Applies the same rule as MergeFrom: a later empty wrapper does not erase an
                    // earlier non-empty value, but it does fill a field that is still null.
                    string value = _single_customIconUri_codec.Read(ref input);
                    if (customIconUri_ == null || value != "") {
                        CustomIconUri = value;
                    }
                    break;
                }
                case 26: {
                    string value = _single_detailDescription_codec.Read(ref input);
                    if (detailDescription_ == null || value != "") {
                        DetailDescription = value;
                    }
                    break;
                }
                case 34: {
                    string value = _single_displayDescription_codec.Read(ref input);
                    if (displayDescription_ == null || value != "") {
                        DisplayDescription = value;
                    }
                    break;
                }
                // Unlike MergeFrom, an empty string read here does replace the current Id, because
                // for a repeated scalar tag the last occurrence wins.
                case 42: {
                    Id = input.ReadString();
                    break;
                }
                case 48: {
                    IsDeleted = input.ReadBool();
                    break;
                }
                case 58: {
                    if (documentExportDocumentReferenceLink_ == null) {
                        DocumentExportDocumentReferenceLink = new global::SolreTro.DataTypes.Link();
                    }
                    input.ReadMessage(DocumentExportDocumentReferenceLink);
                    break;
                }
                case 66: {
                    if (documentPageLink_ == null) {
                        DocumentPageLink = new global::SolreTro.DataTypes.Link();
                    }
                    input.ReadMessage(DocumentPageLink);
                    break;
                }
                case 74: {
                    if (itemKeyLink_ == null) {
                        ItemKeyLink = new global::SolreTro.DataTypes.Link();
                    }
                    input.ReadMessage(ItemKeyLink);
                    break;
                }
            }
            }
        }

        /// <summary>
        /// Creates fresh instances with the default constructor, which the parser then fills
        /// through MergeFrom.
        /// </summary>
        private static readonly MessageParser<DocumentExportDocumentPageReference> _parser = new MessageParser<DocumentExportDocumentPageReference>(() => new DocumentExportDocumentPageReference());
        /// <summary>
        /// Codecs for the three wrapper strings, keyed by their full tags 18, 26 and 34 (fields 2,
        /// 3 and 4 with wire type 2). They handle the tag, length and wrapper framing for both
        /// reading and writing.
        /// </summary>
        private static readonly FieldCodec<string> _single_customIconUri_codec = FieldCodec.ForClassWrapper<string>(18);
        private static readonly FieldCodec<string> _single_detailDescription_codec = FieldCodec.ForClassWrapper<string>(26);
        private static readonly FieldCodec<string> _single_displayDescription_codec = FieldCodec.ForClassWrapper<string>(34);

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static MessageParser<DocumentExportDocumentPageReference> Parser { get { return _parser; } }

        /// <summary>
        /// Returns the first message type of the file descriptor held by the named reflection
        /// class.
        /// </summary>
        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor { get { return DocumentExportDocumentPageReferenceReflection.Descriptor.MessageTypes[0]; } }

        /// <summary>
        /// Explicit interface member, so code holding an IMessage sees the same descriptor as the
        /// static property.
        /// </summary>
        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor { get { return Descriptor; } }
    }

    /// <summary>Holder for reflection information generated from DocumentExportDocumentReference.proto</summary>
    public static class DocumentExportDocumentReferenceReflection {

        #region Descriptor
        /// <summary>File descriptor for DocumentExportDocumentReference.proto</summary>
        public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
            get { return descriptor; }
        }
        /// <summary>
        /// Set once by the static constructor, which runs before the first read of Descriptor.
        /// </summary>
        private static Google.Protobuf.Reflection.FileDescriptor descriptor;

        /// <summary>
        /// Decodes the embedded serialized descriptor and builds the file descriptor from it, with
        /// four dependencies: the Timestamp and wrapper well-known types and the Link and Links
        /// descriptors. Those must be resolvable when this constructor runs.
        /// </summary>
        static DocumentExportDocumentReferenceReflection() {
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                  "CiVEb2N1bWVudEV4cG9ydERvY3VtZW50UmVmZXJlbmNlLnByb3RvEhxpbjhk",
                  "ZXZlbG9wbWVudC5kb2N1bWVudHMuZHRvGh9nb29nbGUvcHJvdG9idWYvdGlt",
                  "ZXN0YW1wLnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8a",
                  "CkxpbmsucHJvdG8aC0xpbmtzLnByb3RvIo0FCh9Eb2N1bWVudEV4cG9ydERv",
                  "Y3VtZW50UmVmZXJlbmNlEjAKDGNyZWF0ZWRfZGF0ZRgBIAEoCzIaLmdvb2ds",
                  "ZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAIgASgL",
                  "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjgKEmRldGFpbF9kZXNj",
                  "cmlwdGlvbhgDIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI5",
                  "ChNkaXNwbGF5X2Rlc2NyaXB0aW9uGAQgASgLMhwuZ29vZ2xlLnByb3RvYnVm",
                  "LlN0cmluZ1ZhbHVlEj8KGWZpcnN0X3BhZ2VfaXRlbV9rZXlfdmFsdWUYBSAB",
                  "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSCgoCaWQYBiABKAkS",
                  "EgoKaXNfZGVsZXRlZBgHIAEoCBI+ChhsYXN0X3BhZ2VfaXRlbV9rZXlfdmFs",
                  "dWUYCCABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSEgoKcGFn",
                  "ZV9jb3VudBgJIAEoBRI6ChJkb2N1bWVudF9iYXNlX2xpbmsYCiABKAsyHi5p",
                  "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxJWCi1kb2N1bWVudF9leHBv",
                  "cnRfZG9jdW1lbnRfcGFnZV9yZWZlcmVuY2VfbGlua3MYCyABKAsyHy5pbjhk",
                  "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSQwobZG9jdW1lbnRfZXhwb3J0",
                  "X2hlYWRlcl9saW5rGAwgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
                  "LkxpbmtCH6oCHEluOERldmVsb3BtZW50LkRvY3VtZW50cy5EdG9iBnByb3Rv",
                  "Mw=="));
            // The outer type info declares no top-level enums or extensions and one message. The
            // inner one binds that message to DocumentExportDocumentReference and its Parser, with
            // property names in field order; the four trailing nulls leave out oneofs, enums,
            // extensions and nested types.
            descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
                new Google.Protobuf.Reflection.FileDescriptor[] { Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
                new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
                  new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(DocumentExportDocumentReference), global::SolreTro.Documents.Dto.DocumentExportDocumentReference.Parser, new[]{ "CreatedDate", "CustomIconUri", "DetailDescription", "DisplayDescription", "FirstPageItemKeyValue", "Id", "IsDeleted", "LastPageItemKeyValue", "PageCount", "DocumentBaseLink", "DocumentExportDocumentPageReferenceLinks", "DocumentExportHeaderLink" }, null, null, null, null)
                }));
        }
        #endregion
    }
}
