namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;
    using Newtonsoft.Json;
    using NationalInstruments.Skyline.MessageBus;
    using NationalInstruments.Skyline.MessageBus.JsonConverters;
    using NationalInstruments.Skyline.MessageBus.Interfaces;
    using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

    /// <summary>
    /// JSON body of the node-list response. Instances is null unless it is set or present in the
    /// JSON.
    /// </summary>
    public class TDM_ConfigurationInstanceNodeListResponseBody
    {
        /// <summary>
        /// Creates a new TDM_ConfigurationInstanceNodeListResponseBody
        /// </summary>
        public TDM_ConfigurationInstanceNodeListResponseBody()
        {
        }
        public List<InstanceNodeInfo> Instances
        {
            get;
            set;
        }
    }

    /// <summary>
    /// This response returns the list of instance nodes of an Environment.
    /// </summary>
    [Message(Name = TDM_ConfigurationInstanceNodeListResponse.Name)]
    public class TDM_ConfigurationInstanceNodeListResponse: ResponseMessage
    {
        /// <summary>
        /// This is the message name, ie. absolute type name.
        /// </summary>
        public const string Name = "TDM_ConfigurationInstanceNodeListResponse";

        /// <summary>
        /// Same default converters as the request, so both ends use one JSON form.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        private TDM_ConfigurationInstanceNodeListResponseBody _body;

        /// <summary>
        /// Constructs a <see cref="TDM_ConfigurationInstanceNodeListResponse"/> message from a <see cref="GenericMessage"/>
        /// </summary>
        /// <param name="message">A <see cref="GenericMessage"/> to deserialize into a <see cref="TDM_ConfigurationInstanceNodeListResponse"/></param>
        public TDM_ConfigurationInstanceNodeListResponse(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructs a TDM_ConfigurationInstanceNodeListResponse
        /// </summary>
        public TDM_ConfigurationInstanceNodeListResponse(
            IRoutingSource routingSource,
            List<InstanceNodeInfo> instances)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // Copying the correlation id lets the requester match this reply to its request. The
            // reply is addressed to routingSource.ReplyTo.
            CorrelationId = routingSource.CorrelationId;
            // Setting Instances creates the body through MessageBody, so the list is stored in the
            // cached body.
            Instances = instances;
        }

        /// <summary>
        /// Constructor for Error Response.
        /// </summary>
        public TDM_ConfigurationInstanceNodeListResponse(
            IRoutingSource routingSource,
            Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The error constructor never touches the body, so Instances stays unset unless the
            // body is read later.
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

        /// <summary>
        /// Returns a list of TDM_InstanceIds and TDM_NodeIds
        /// </summary>
        [JsonIgnore]
        public List<InstanceNodeInfo> Instances
        {
            get => MessageBody.Instances;
            set => MessageBody.Instances = value;
        }

        /// <summary>
        /// Lazily parses BodyString once. An empty body yields a new body whose Instances is null.
        /// </summary>
        [JsonIgnore]
        private TDM_ConfigurationInstanceNodeListResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var body = BodyString;
                    _body = string.IsNullOrEmpty(body)
                        ? new TDM_ConfigurationInstanceNodeListResponseBody()
                        : JsonConvert.DeserializeObject<TDM_ConfigurationInstanceNodeListResponseBody>(body, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Converts the message body into bytes.
        /// </summary>
        /// <returns>The message body as bytes</returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // If the body was never touched, this still builds an empty body and serializes it, so
            // Instances goes out as null.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the message content to Labview-friendly JSON.
        /// </summary>
        /// <param name="generic">The message to be converted to Labview-friendly JSON.</param>
        public static void ToLv(GenericMessage generic)
        {
            // Converts standard JSON to LabVIEW form in place. The body must be valid JSON for
            // this type.
            var bodyObject = JsonConvert.DeserializeObject<TDM_ConfigurationInstanceNodeListResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObject, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the message content from Labview-friendly JSON.
        /// </summary>
        /// <param name="generic">The message to be converted from Labview-friendly JSON.</param>
        public static void FromLv(GenericMessage generic)
        {
            // Converts LabVIEW form back to standard JSON in BodyBytes.
            var bodyObject = JsonConvert.DeserializeObject<TDM_ConfigurationInstanceNodeListResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObject, _converters));
        }

        /// <summary>
        /// Returns a string describing the content of this message.
        /// This is primarily used for message logging.
        /// </summary>
        /// <returns>
        /// A logging description string.
        /// </returns>
        public string GetBodyLogString()
        {
            var descString = string.Empty;
            // A List formats as its type name, not its entries, so this log line does not list the
            // nodes.
            descString += string.Format(CultureInfo.InvariantCulture, "Instances={0} | ", Instances);
            return descString;
        }
    }
}
