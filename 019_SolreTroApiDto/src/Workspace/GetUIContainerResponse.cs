using System.CodeDom.Compiler;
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

namespace SolreTro.Api.Dto.Workspace {

    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class GetUIContainerResponse : pb::IMessage<GetUIContainerResponse>
        , pb::IBufferMessage
    {
        private pb::UnknownFieldSet _unknownFields;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static pb::MessageParser<GetUIContainerResponse> Parser { get; } = new pb::MessageParser<GetUIContainerResponse>(() => new GetUIContainerResponse());

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor => GetUIContainerResponseReflection.Descriptor.MessageTypes[0];

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GetUIContainerResponse() { }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GetUIContainerResponse(GetUIContainerResponse other) : this() {
            uIContainer_ = other.uIContainer_ != null ? other.uIContainer_.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GetUIContainerResponse Clone()
        {
            return new GetUIContainerResponse(this);
        }

        /// <summary>Field number for the "ui_container" field.</summary>
        public const int UIContainerFieldNumber = 1;
        private SolreTro.Project.UI.Dto.UIContainer uIContainer_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public SolreTro.Project.UI.Dto.UIContainer UIContainer
        {
            get { return uIContainer_; }
            set {
                uIContainer_ = value;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as GetUIContainerResponse);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(GetUIContainerResponse other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (!object.Equals(UIContainer, other.UIContainer)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            if (uIContainer_ != null) hash ^= UIContainer.GetHashCode();
            if (_unknownFields != null) {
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
        public void WriteTo(pb::CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            if (uIContainer_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(UIContainer);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (uIContainer_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(UIContainer);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(GetUIContainerResponse other) {
            if (other == null) {
                return;
            }
            if (other.uIContainer_ != null) {
                if (uIContainer_ == null) {
                    UIContainer = new SolreTro.Project.UI.Dto.UIContainer();
                }
                UIContainer.MergeFrom(other.UIContainer);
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
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10: {
                        if (uIContainer_ == null) {
                            UIContainer = new SolreTro.Project.UI.Dto.UIContainer();
                        }
                        input.ReadMessage(UIContainer);
                        break;
                    }
                }
            }
        }
    }
}
