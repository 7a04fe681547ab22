// Stand-in for the message bus client (NationalInstruments.Skyline.MessageBus), which can't be had.
// Only what the message library calls: the message header, the generic message that travels, and
// the typed message base classes that services derive their messages from.
using System;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using NationalInstruments.Skyline.MessageBus.Interfaces;

namespace NationalInstruments.Skyline.MessageBus
{
    /// <summary>Names the bus message that a class stands for.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class MessageAttribute : Attribute
    {
        public string Name { get; set; }
    }

    /// <summary>What an error reply carries.</summary>
    public class Error
    {
        public Error(int code, string message)
        {
            Code = code;
            Message = message;
        }

        public int Code { get; }

        public string Message { get; }
    }

    /// <summary>The header of a message on the bus.</summary>
    public class MessageHeader
    {
        public MessageHeader(string messageName, string contentType, string routingParam)
        {
            MessageName = messageName;
            ContentType = contentType;
            RoutingParam = routingParam;
        }

        public string MessageName { get; }

        public string ContentType { get; }

        /// <summary>The routing parameter of a request or routed message, or a reply's destination.</summary>
        public string RoutingParam { get; }

        public string ReplyTo { get; set; }

        public string CorrelationId { get; set; }

        public Error Error { get; set; }
    }

    /// <summary>What travels on the bus: a header and the body bytes.</summary>
    public class GenericMessage
    {
        /// <summary>A message as received from the bus.</summary>
        public GenericMessage(MessageHeader header, byte[] body)
        {
            Header = header ?? throw new ArgumentNullException(nameof(header));
            BodyBytes = body;
        }

        /// <summary>The bus's send step: the outgoing typed message's header and serialized body.</summary>
        public GenericMessage(MessageBase message)
            : this(message.Header, message.GetBodyForSending())
        {
        }

        public MessageHeader Header { get; }

        public string MessageName => Header.MessageName;

        public byte[] BodyBytes { get; set; }
    }

    /// <summary>Base of every typed message.</summary>
    public abstract class MessageBase : IRoutingSource
    {
        public const string JsonMimeType = "application/json";
        public const string JsonContentType = JsonMimeType;
        public const string ContentType = JsonMimeType;
        public const string ContentTypeJson = JsonMimeType;
        public const string JSON_CONTENTTYPE = JsonMimeType;
        public const string DefaultContentType = JsonMimeType;
        public const string ApplicationJson = JsonMimeType;
        public const string JsonMediaType = JsonMimeType;

        /// <summary>The converters of the bus form: enums travel by name.</summary>
        public static JsonConverter[] DefaultConverters { get; } = { new StringEnumConverter() };

        protected MessageBase(string messageName, string contentType, string routingParam)
            : this(new MessageHeader(messageName, contentType, routingParam), null)
        {
        }

        protected MessageBase(GenericMessage message)
            : this(message.Header, message.BodyBytes)
        {
        }

        protected MessageBase(MessageHeader header, byte[] body)
        {
            Header = header;
            BodyBytes = body;
        }

        internal MessageHeader Header { get; }

        public string MessageName => Header.MessageName;

        public byte[] BodyBytes { get; set; }

        /// <summary>The body bytes as UTF-8 text, empty when there are none.</summary>
        public string BodyString => BodyBytes == null ? string.Empty : Encoding.UTF8.GetString(BodyBytes);

        public string CorrelationId
        {
            get => Header.CorrelationId;
            set => Header.CorrelationId = value;
        }

        public string ReplyTo
        {
            get => Header.ReplyTo;
            set => Header.ReplyTo = value;
        }

        /// <summary>The body to send; a message without a body sends what it was given.</summary>
        protected virtual byte[] GetMessageBodyAsBytes() => BodyBytes;

        internal byte[] GetBodyForSending() => GetMessageBodyAsBytes();
    }

    public abstract class RequestMessage : MessageBase
    {
        protected RequestMessage(string messageName, string contentType, string routingParam) : base(messageName, contentType, routingParam) { }

        protected RequestMessage(GenericMessage message) : base(message) { }

        protected RequestMessage(MessageHeader header, byte[] body) : base(header, body) { }
    }

    public abstract class ResponseMessage : MessageBase
    {
        protected ResponseMessage(string messageName, string contentType, string destination) : base(messageName, contentType, destination) { }

        protected ResponseMessage(GenericMessage message) : base(message) { }

        protected ResponseMessage(MessageHeader header, byte[] body) : base(header, body) { }

        /// <summary>The error of an error reply; null on success.</summary>
        public Error Error
        {
            get => Header.Error;
            set => Header.Error = value;
        }
    }

    public abstract class RoutedMessage : MessageBase
    {
        protected RoutedMessage(string messageName, string contentType, string routingParam) : base(messageName, contentType, routingParam) { }

        protected RoutedMessage(GenericMessage message) : base(message) { }

        protected RoutedMessage(MessageHeader header, byte[] body) : base(header, body) { }
    }

    public abstract class BroadcastMessage : MessageBase
    {
        protected BroadcastMessage(string messageName, string contentType, string routingParam) : base(messageName, contentType, routingParam) { }

        protected BroadcastMessage(GenericMessage message) : base(message) { }

        protected BroadcastMessage(MessageHeader header, byte[] body) : base(header, body) { }
    }
}
