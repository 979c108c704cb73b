/*
 * Implements a protobuf message that declares no fields of its own, so any bytes it parses are
 * kept as unknown fields and written back unchanged. That one unknown-field set drives equality,
 * hashing, size and output. Reading runs from MergeFrom(CodedInputStream) through ReadRawMessage
 * into InternalMergeFrom, and writing runs from WriteTo through WriteRawMessage into
 * InternalWriteTo.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;

// ReSharper disable once CheckNamespace
namespace SolreTro.Api.Dto.EventSourcing
{
    /// <summary>
    /// Defines the response returned from an event sourcing call. It carries no fields.
    /// </summary>
    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class EventSourcingResponse : IMessage<EventSourcingResponse>, IEquatable<EventSourcingResponse>, IDeepCloneable<EventSourcingResponse>, IBufferMessage
    {
        /// <summary>
        /// Each parse starts from a new empty instance made by this factory.
        /// </summary>
        private static readonly MessageParser<EventSourcingResponse> _parser = new MessageParser<EventSourcingResponse>(() => new EventSourcingResponse());

        /// <summary>
        /// Stays null until a field is read or merged in, and null stands for an empty set, so
        /// every use checks it first.
        /// </summary>
        private UnknownFieldSet _unknownFields;

        public EventSourcingResponse()
        {
        }

        public EventSourcingResponse(EventSourcingResponse other) : this()
        {
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        public static MessageParser<EventSourcingResponse> Parser => _parser;

        public static MessageDescriptor Descriptor => EventSourcingResponseReflection.Descriptor.MessageTypes[0];

        MessageDescriptor IMessage.Descriptor => Descriptor;

        public EventSourcingResponse Clone()
        {
            return new EventSourcingResponse(this);
        }

        public override bool Equals(object other)
        {
            return Equals(other as EventSourcingResponse);
        }

        public bool Equals(EventSourcingResponse other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            // The static Equals treats two null sets as equal, so two responses that carry no
            // unknown fields compare equal.
            return Equals(_unknownFields, other._unknownFields);
        }

        public override int GetHashCode()
        {
            // Starting at 1 gives every response with no unknown fields the hash 1.
            var hash = 1;
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }

            return hash;
        }

        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        public void WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        public int CalculateSize()
        {
            // With no unknown fields the message encodes to zero bytes.
            var size = 0;
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }

            return size;
        }

        public void MergeFrom(EventSourcingResponse other)
        {
            if (other == null)
            {
                return;
            }

            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        public void MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        void IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            // ReadTag returns 0 at the end of input, and each tag read before that is stored whole
            // because the message knows no field numbers.
            while (input.ReadTag() != 0u)
            {
                _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            }
        }
    }
}
