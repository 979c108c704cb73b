using System;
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

    /// <summary>Holder for reflection information for GetWorkspaceByIdResponse.</summary>
    public static class GetWorkspaceByIdResponseReflection {

        #region Descriptor
        /// <summary>File descriptor for GetWorkspaceByIdResponse.</summary>
        public static pbr::FileDescriptor Descriptor { get; } = pbr::FileDescriptor.FromGeneratedCode(
            Convert.FromBase64String(
                  "Ch5HZXRXb3Jrc3BhY2VCeUlkUmVzcG9uc2UucHJvdG8SIGluOGRldmVsb3Bt"
                + "ZW50LmFwaS5kdG8ud29ya3NwYWNlGg9Xb3Jrc3BhY2UucHJvdG8iVwoYR2V0"
                + "V29ya3NwYWNlQnlJZFJlc3BvbnNlEjsKCXdvcmtzcGFjZRgBIAEoCzIoLmlu"
                + "OGRldmVsb3BtZW50LnByb2plY3QudWkuZHRvLldvcmtzcGFjZUIjqgIgSW44"
                + "RGV2ZWxvcG1lbnQuQXBpLkR0by5Xb3Jrc3BhY2ViBnByb3RvMw=="),
            new pbr::FileDescriptor[] { SolreTro.Project.UI.Dto.WorkspaceReflection.Descriptor },
            new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
                new pbr::GeneratedClrTypeInfo(typeof(GetWorkspaceByIdResponse), GetWorkspaceByIdResponse.Parser, new[] { "Workspace" }, null, null, null, null)
            }));
        #endregion
    }

    #region Messages
    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class GetWorkspaceByIdResponse : pb::IMessage<GetWorkspaceByIdResponse>
        , pb::IBufferMessage
    {
        private pb::UnknownFieldSet _unknownFields;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static pb::MessageParser<GetWorkspaceByIdResponse> Parser { get; } = new pb::MessageParser<GetWorkspaceByIdResponse>(() => new GetWorkspaceByIdResponse());

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor => GetWorkspaceByIdResponseReflection.Descriptor.MessageTypes[0];

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GetWorkspaceByIdResponse() { }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GetWorkspaceByIdResponse(GetWorkspaceByIdResponse other) : this() {
            workspace_ = other.workspace_ != null ? other.workspace_.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GetWorkspaceByIdResponse Clone()
        {
            return new GetWorkspaceByIdResponse(this);
        }

        /// <summary>Field number for the "workspace" field.</summary>
        public const int WorkspaceFieldNumber = 1;
        private SolreTro.Project.UI.Dto.Workspace workspace_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public SolreTro.Project.UI.Dto.Workspace Workspace
        {
            get { return workspace_; }
            set {
                workspace_ = value;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as GetWorkspaceByIdResponse);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(GetWorkspaceByIdResponse other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (!object.Equals(Workspace, other.Workspace)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            if (workspace_ != null) hash ^= Workspace.GetHashCode();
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
            if (workspace_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(Workspace);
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
            if (workspace_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Workspace);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(GetWorkspaceByIdResponse other) {
            if (other == null) {
                return;
            }
            if (other.workspace_ != null) {
                if (workspace_ == null) {
                    Workspace = new SolreTro.Project.UI.Dto.Workspace();
                }
                Workspace.MergeFrom(other.Workspace);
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
                        if (workspace_ == null) {
                            Workspace = new SolreTro.Project.UI.Dto.Workspace();
                        }
                        input.ReadMessage(Workspace);
                        break;
                    }
                }
            }
        }
    }

    #endregion
}
