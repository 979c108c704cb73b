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

    /// <summary>Holder for reflection information for GetWorkspaceByIdRequest.</summary>
    public static class GetWorkspaceByIdRequestReflection {

        #region Descriptor
        /// <summary>File descriptor for GetWorkspaceByIdRequest.</summary>
        public static pbr::FileDescriptor Descriptor { get; } = pbr::FileDescriptor.FromGeneratedCode(
            Convert.FromBase64String(
                  "Ch1HZXRXb3Jrc3BhY2VCeUlkUmVxdWVzdC5wcm90bxIgaW44ZGV2ZWxvcG1l"
                + "bnQuYXBpLmR0by53b3Jrc3BhY2UaHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVy"
                + "cy5wcm90byJNChdHZXRXb3Jrc3BhY2VCeUlkUmVxdWVzdBIyCgx3b3Jrc3Bh"
                + "Y2VfaWQYASABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWVCI6oC"
                + "IEluOERldmVsb3BtZW50LkFwaS5EdG8uV29ya3NwYWNlYgZwcm90bzM="),
            new pbr::FileDescriptor[] { WrappersReflection.Descriptor },
            new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
                new pbr::GeneratedClrTypeInfo(typeof(GetWorkspaceByIdRequest), GetWorkspaceByIdRequest.Parser, new[] { "WorkspaceId" }, null, null, null, null)
            }));
        #endregion
    }

    #region Messages
    /// <summary>
    ///  Retrieves Workspace by Id
    /// </summary>
    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class GetWorkspaceByIdRequest : pb::IMessage<GetWorkspaceByIdRequest>
        , pb::IBufferMessage
    {
        private pb::UnknownFieldSet _unknownFields;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static pb::MessageParser<GetWorkspaceByIdRequest> Parser { get; } = new pb::MessageParser<GetWorkspaceByIdRequest>(() => new GetWorkspaceByIdRequest());

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor => GetWorkspaceByIdRequestReflection.Descriptor.MessageTypes[0];

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GetWorkspaceByIdRequest() { }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GetWorkspaceByIdRequest(GetWorkspaceByIdRequest other) : this() {
            WorkspaceId = other.WorkspaceId;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GetWorkspaceByIdRequest Clone()
        {
            return new GetWorkspaceByIdRequest(this);
        }

        /// <summary>Field number for the "workspace_id" field.</summary>
        public const int WorkspaceIdFieldNumber = 1;
        private string workspaceId_;
        /// <summary>
        /// Workspace Id
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string WorkspaceId
        {
            get { return workspaceId_; }
            set {
                workspaceId_ = value;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as GetWorkspaceByIdRequest);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(GetWorkspaceByIdRequest other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (WorkspaceId != other.WorkspaceId) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            if (workspaceId_ != null) hash ^= WorkspaceId.GetHashCode();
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

        private static readonly pb::FieldCodec<string> _single_workspaceId_codec = pb::FieldCodec.ForClassWrapper<string>(10);
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            if (workspaceId_ != null) {
                _single_workspaceId_codec.WriteTagAndValue(ref output, WorkspaceId);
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
            if (workspaceId_ != null) {
                size += _single_workspaceId_codec.CalculateSizeWithTag(WorkspaceId);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(GetWorkspaceByIdRequest other) {
            if (other == null) {
                return;
            }
            if (other.workspaceId_ != null) {
                if (workspaceId_ == null || other.WorkspaceId != "") {
                    WorkspaceId = other.WorkspaceId;
                }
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
                        string value = _single_workspaceId_codec.Read(ref input);
                        if (workspaceId_ == null || value != "") {
                            WorkspaceId = value;
                        }
                        break;
                    }
                }
            }
        }
    }

    #endregion
}
