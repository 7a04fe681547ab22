/*
 * Pairs a request keyed by a BatchCorrelationGuid with a response that returns an IABatch object,
 * or an Error, along with the CustomHeader. Each message class keeps its JSON body in a private
 * MessageBody property that deserializes BodyString on first use and then caches it, so property
 * gets, sets and GetMessageBodyAsBytes all act on one shared object. The static ToLv and FromLv
 * methods convert a GenericMessage's body bytes in place between the DefaultConverters and
 * LabviewJsonConverter JSON forms. GetBodyLogString formats the current field values for logs.
 */
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    /// <summary>
    /// Request whose body type, TDM_InformationAuditGetBatchRequestBody, holds the CustomHeader and
    /// BatchCorrelationGuid exposed by the properties below.
    /// </summary>
    [Message(Name = TDM_InformationAuditGetBatchRequest.Name)]
    public class TDM_InformationAuditGetBatchRequest : RequestMessage
    {
        public const string Name = "TDM_InformationAuditGetBatchRequest";
        /// <summary>
        /// Destination passed to the base constructor for new requests; responses address ReplyTo
        /// from the routing source instead.
        /// </summary>
        private const string RoutingParam = "TDM_InformationAudit";

        /// <summary>
        /// Null until the first MessageBody read; from then on it is the only place the field
        /// values live until GetMessageBodyAsBytes serializes them.
        /// </summary>
        private TDM_InformationAuditGetBatchRequestBody _body; //the deserialized form of the MessageBase.BodyString 
        //////////////////////////////////////////////
        // Constructors //////////////
        //////////////////////////////////////////////
        [JsonConstructor]
        public TDM_InformationAuditGetBatchRequest(MessageHeader header, byte[] body) : base(header, body)
        { }

        /// <summary>
        /// Assigning through the properties forces MessageBody to build the body object before the
        /// values are stored.
        /// </summary>
        public TDM_InformationAuditGetBatchRequest(
            CustomHeader customHeader,
            GuidString batchCorrelationGuid) : base(Name, "application/json", RoutingParam)
        {
            CustomHeader = customHeader;
            BatchCorrelationGuid = batchCorrelationGuid;
        }

        //////////////////////////////////////////////
        // Properties //////////////
        //////////////////////////////////////////////
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set
            {
                MessageBody.CustomHeader = value;
            }
        }
        [JsonIgnore]
        public GuidString BatchCorrelationGuid
        {
            get { return MessageBody.BatchCorrelationGuid; }
            set
            {
                MessageBody.BatchCorrelationGuid = value;
            }
        }

        //The byte[] message body is handled using a deserialized proxy class that can be used via the base class
        // throughout the application, without paying attention to serialization/deserialization.  De/Serialization
        // occurs only at various interface points.
        [JsonIgnore]
        private TDM_InformationAuditGetBatchRequestBody MessageBody
        {
            get
            {
                // Deserializing once keeps setter changes; re-parsing BodyString on every read
                // would discard them.
                if (_body == null)
                {
                    var jBody = BodyString;
                    // An empty BodyString gives a fresh body whose fields are all default, rather
                    // than a deserializer call on empty input.
                    _body = string.IsNullOrEmpty(jBody)
                                ? new TDM_InformationAuditGetBatchRequestBody()
                                : JsonConvert.DeserializeObject<TDM_InformationAuditGetBatchRequestBody>(jBody,
                                                                                                        
                                                                                                        DefaultConverters);
                }

                return _body;
            }
        }

        /////////////////////////////////////
        // Methods             //////////////
        /////////////////////////////////////
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Always reflects the cached object, so changes made after construction appear in the
            // bytes.
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, DefaultConverters));
        }

        /// <summary>
        /// Converts the body bytes from the DefaultConverters JSON form to the LabviewJsonConverter
        /// form and overwrites generic.BodyBytes with the result.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var batchRequestBody =
                JsonConvert.DeserializeObject<TDM_InformationAuditGetBatchRequestBody>(
                    System.Text.Encoding.UTF8.GetString(generic.BodyBytes),
                    DefaultConverters);

            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(batchRequestBody, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Inverse of ToLv: it parses with LabviewJsonConverter and reserializes with
        /// DefaultConverters, writing the result back to the same GenericMessage.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var batchRequestBody =
                JsonConvert.DeserializeObject<TDM_InformationAuditGetBatchRequestBody>(
                    System.Text.Encoding.UTF8.GetString(generic.BodyBytes),
                    LabviewJsonConverter.Instance);

            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(batchRequestBody, DefaultConverters));
        }
        /// <summary>
        /// Output has the shape "CustomHeader=h | BatchCorrelationGuid=g | " with a trailing
        /// separator. Reading the properties creates the cached body if needed.
        /// </summary>
        public string GetBodyLogString()
        {
            var batchRequestBodyLogString = string.Empty
                            + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader)
                            + string.Format(CultureInfo.InvariantCulture, "BatchCorrelationGuid={0} | ", BatchCorrelationGuid);

            return batchRequestBodyLogString;
        }
    }

    /// <summary>
    /// Batch is serialized and deserialized with the same converter set as the enclosing call, so
    /// the nested IABatch goes through DefaultConverters or LabviewJsonConverter along with the
    /// rest of the body.
    /// </summary>
    public class TDM_InformationAuditGetBatchResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
        public IABatch Batch { get; set; }
    }

    /// <summary>
    /// Built either with a batch for a success reply or with an Error; the two constructors share
    /// the same destination and correlation handling.
    /// </summary>
    [Message(Name = TDM_InformationAuditGetBatchResponse.Name)]
    public class TDM_InformationAuditGetBatchResponse : ResponseMessage
    {
        public const string Name = "TDM_InformationAuditGetBatchResponse";

        private TDM_InformationAuditGetBatchResponseBody _body; //the deserialized form of the MessageBase.BodyString 
        //////////////////////////////////////////////
        // Constructors //////////////
        //////////////////////////////////////////////
        [JsonConstructor]
        public TDM_InformationAuditGetBatchResponse(MessageHeader header, byte[] body): base(header, body)
        { }

        /// <summary>
        /// Sends to routingSource.ReplyTo and copies its CorrelationId, so the reply carries the id
        /// of the request it answers.
        /// </summary>
        public TDM_InformationAuditGetBatchResponse(
            IRoutingSource routingSource,
            CustomHeader customHeader,
            IABatch batch) : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            Batch = batch;
        }
        /// <summary>
        /// Only Error and CorrelationId are set here; Batch and CustomHeader keep their defaults
        /// unless BodyString already carries content.
        /// </summary>
        public TDM_InformationAuditGetBatchResponse(
            IRoutingSource routingSource,
            Error error) : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }
        
        //////////////////////////////////////////////
        // Properties //////////////
        //////////////////////////////////////////////
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set
            {
                MessageBody.CustomHeader = value;
            }
        }
        [JsonIgnore]
        public IABatch Batch
        {
            get { return MessageBody.Batch; }
            set
            {
                MessageBody.Batch = value;
            }
        }

        //The byte[] message body is handled using a deserialized proxy class that can be used via the base class
        // throughout the application, without paying attention to serialization/deserialization.  De/Serialization
        // occurs only at various interface points.
        [JsonIgnore]
        private TDM_InformationAuditGetBatchResponseBody MessageBody
        {
            get
            {
                // Same lazy, cache-once pattern as the request, so an error reply still yields a
                // body object when it is serialized or logged.
                if (_body == null)
                {
                    var jBody = BodyString;
                    _body = string.IsNullOrEmpty(jBody)
                                ? new TDM_InformationAuditGetBatchResponseBody()
                                : JsonConvert.DeserializeObject<TDM_InformationAuditGetBatchResponseBody>(jBody, 
                                															
                                                                                                            DefaultConverters);
                }

                return _body;
            }
        }

        /////////////////////////////////////
        // Methods             //////////////
        /////////////////////////////////////
        protected override byte[] GetMessageBodyAsBytes()
        {
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, DefaultConverters));
        }

        /// <summary>
        /// In-place conversion as in the request, but typed to the response body, so the Batch
        /// member is carried through the conversion as well.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var batchResponseBody =
                JsonConvert.DeserializeObject<TDM_InformationAuditGetBatchResponseBody>(
                    System.Text.Encoding.UTF8.GetString(generic.BodyBytes),
                    DefaultConverters);

            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(batchResponseBody, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var batchResponseBody =
                JsonConvert.DeserializeObject<TDM_InformationAuditGetBatchResponseBody>(
                    System.Text.Encoding.UTF8.GetString(generic.BodyBytes),
                    LabviewJsonConverter.Instance);

            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(batchResponseBody, DefaultConverters));
        }
        /// <summary>
        /// Batch is formatted through its own ToString; a null Batch, as in an error reply, prints
        /// as "Batch= | ".
        /// </summary>
        public string GetBodyLogString()
        {
            var batchResponseBodyLogString = string.Empty
                            + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader)
                            + string.Format(CultureInfo.InvariantCulture, "Batch={0} | ", Batch);

            return batchResponseBodyLogString;
        }
    }
}
