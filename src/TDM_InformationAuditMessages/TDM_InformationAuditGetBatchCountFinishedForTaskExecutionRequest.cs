/*
 * Defines a request and response message pair for the TDM_InformationAudit route, each backed by a
 * plain body class that holds its JSON fields. The request carries a CustomHeader and a
 * CorrelationGuid. The response carries a CustomHeader and an integer BatchCountFinished, or an
 * Error instead. Each message class has a private MessageBody property that deserializes
 * BodyString on first access and caches the result, so every public property get and set, and
 * GetMessageBodyAsBytes, work on that one cached object. The static ToLv and FromLv methods
 * rewrite a GenericMessage's BodyBytes in place between the DefaultConverters and
 * LabviewJsonConverter JSON forms.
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
    /// Plain serialization target for the request: its properties are the JSON members read and
    /// written by MessageBody, GetMessageBodyAsBytes, ToLv and FromLv, and a member absent from
    /// incoming JSON keeps its default value.
    /// </summary>
    public class TDM_InformationAuditGetBatchCountFinishedForTaskExecutionRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
        public GuidString CorrelationGuid { get; set; }
    }

    /// <summary>
    /// The Message attribute and the base constructor both take the same Name constant, so the
    /// registered name and the outgoing message name stay in step.
    /// </summary>
    [Message(Name = TDM_InformationAuditGetBatchCountFinishedForTaskExecutionRequest.Name)]
    public class TDM_InformationAuditGetBatchCountFinishedForTaskExecutionRequest : RequestMessage
    {
        public const string Name = "TDM_InformationAuditGetBatchCountFinishedForTaskExecutionRequest";
        /// <summary>
        /// Passed as the third base-constructor argument for outgoing requests; the response class
        /// passes routingSource.ReplyTo in that position instead.
        /// </summary>
        private const string RoutingParam = "TDM_InformationAudit";

        /// <summary>
        /// Stays null until MessageBody is first read; after that the cached object, not
        /// BodyString, holds the current field values.
        /// </summary>
        private TDM_InformationAuditGetBatchCountFinishedForTaskExecutionRequestBody _body; //the deserialized form of the MessageBase.BodyString 
        //////////////////////////////////////////////
        // Constructors //////////////
        //////////////////////////////////////////////
        [JsonConstructor]
        public TDM_InformationAuditGetBatchCountFinishedForTaskExecutionRequest(MessageHeader header, byte[] body) : base(header, body)
        { }

        /// <summary>
        /// Builds an outgoing request; the property setters write through MessageBody, so assigning
        /// them here is what creates the cached body object.
        /// </summary>
        public TDM_InformationAuditGetBatchCountFinishedForTaskExecutionRequest(
            CustomHeader customHeader,
            GuidString correlationGuid) : base(Name, "application/json", RoutingParam)
        {
            CustomHeader = customHeader;
            CorrelationGuid = correlationGuid;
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
        public GuidString CorrelationGuid
        {
            get { return MessageBody.CorrelationGuid; }
            set
            {
                MessageBody.CorrelationGuid = value;
            }
        }

        //The byte[] message body is handled using a deserialized proxy class that can be used via the base class
        // throughout the application, without paying attention to serialization/deserialization.  De/Serialization
        // occurs only at various interface points.
        [JsonIgnore]
        private TDM_InformationAuditGetBatchCountFinishedForTaskExecutionRequestBody MessageBody
        {
            get
            {
                // Deserialize only once: later reads and all property setters share this instance,
                // so edits made through the properties are not lost on the next read.
                if (_body == null)
                {
                    var jBody = BodyString;
                    // A null or empty BodyString yields a new body with default fields instead of
                    // passing empty input to the deserializer.
                    _body = string.IsNullOrEmpty(jBody)
                                ? new TDM_InformationAuditGetBatchCountFinishedForTaskExecutionRequestBody()
                                : JsonConvert.DeserializeObject<TDM_InformationAuditGetBatchCountFinishedForTaskExecutionRequestBody>(jBody,
                                                                                                        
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
            // Serializes the cached body rather than stored bytes, so values changed through the
            // properties after construction are included.
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, DefaultConverters));
        }

        /// <summary>
        /// Rewrites generic.BodyBytes in place: the UTF-8 text is parsed with DefaultConverters,
        /// then written out with LabviewJsonConverter. FromLv is the reverse, so a body run through
        /// ToLv and then FromLv ends in the DefaultConverters form again.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var batchCountFinishedForTaskExecutionRequestBody =
                JsonConvert.DeserializeObject<TDM_InformationAuditGetBatchCountFinishedForTaskExecutionRequestBody>(
                    System.Text.Encoding.UTF8.GetString(generic.BodyBytes),
                    DefaultConverters);

            // The input bytes are replaced, so the caller's GenericMessage no longer holds the
            // DefaultConverters form after this line.
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(batchCountFinishedForTaskExecutionRequestBody, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Mirror of ToLv: it reads the LabviewJsonConverter form and writes the DefaultConverters
        /// form, the same form that MessageBody and GetMessageBodyAsBytes use.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var batchCountFinishedForTaskExecutionRequestBody =
                JsonConvert.DeserializeObject<TDM_InformationAuditGetBatchCountFinishedForTaskExecutionRequestBody>(
                    System.Text.Encoding.UTF8.GetString(generic.BodyBytes),
                    LabviewJsonConverter.Instance);

            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(batchCountFinishedForTaskExecutionRequestBody, DefaultConverters));
        }
        /// <summary>
        /// Builds a one-line field dump with InvariantCulture formatting, and each field ends in "
        /// | ". With values h and g the result is "CustomHeader=h | CorrelationGuid=g | ". A null
        /// field prints as an empty value.
        /// </summary>
        public string GetBodyLogString()
        {
            var batchCountFinishedForTaskExecutionRequestBodyLogString = string.Empty
                            + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader)
                            + string.Format(CultureInfo.InvariantCulture, "CorrelationGuid={0} | ", CorrelationGuid);

            return batchCountFinishedForTaskExecutionRequestBodyLogString;
        }
    }

    /// <summary>
    /// BatchCountFinished is a non-nullable int, so an absent JSON member or an empty body reads
    /// back as 0 rather than null.
    /// </summary>
    public class TDM_InformationAuditGetBatchCountFinishedForTaskExecutionResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
        public int BatchCountFinished { get; set; }
    }

    /// <summary>
    /// Carries either the count fields or an Error, depending on which constructor built it.
    /// </summary>
    [Message(Name = TDM_InformationAuditGetBatchCountFinishedForTaskExecutionResponse.Name)]
    public class TDM_InformationAuditGetBatchCountFinishedForTaskExecutionResponse : ResponseMessage
    {
        public const string Name = "TDM_InformationAuditGetBatchCountFinishedForTaskExecutionResponse";

        private TDM_InformationAuditGetBatchCountFinishedForTaskExecutionResponseBody _body; //the deserialized form of the MessageBase.BodyString 
        //////////////////////////////////////////////
        // Constructors //////////////
        //////////////////////////////////////////////
        [JsonConstructor]
        public TDM_InformationAuditGetBatchCountFinishedForTaskExecutionResponse(MessageHeader header, byte[] body): base(header, body)
        { }

        /// <summary>
        /// Success reply: addressed to routingSource.ReplyTo and given the request's CorrelationId,
        /// so the response carries the same id as the request it answers.
        /// </summary>
        public TDM_InformationAuditGetBatchCountFinishedForTaskExecutionResponse(
            IRoutingSource routingSource,
            CustomHeader customHeader,
            int batchCountFinished) : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            BatchCountFinished = batchCountFinished;
        }
        /// <summary>
        /// Error reply: only Error and CorrelationId are set. Unless BodyString already has
        /// content, the serialized body holds defaults: a null CustomHeader and a
        /// BatchCountFinished of 0.
        /// </summary>
        public TDM_InformationAuditGetBatchCountFinishedForTaskExecutionResponse(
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
        public int BatchCountFinished
        {
            get { return MessageBody.BatchCountFinished; }
            set
            {
                MessageBody.BatchCountFinished = value;
            }
        }

        //The byte[] message body is handled using a deserialized proxy class that can be used via the base class
        // throughout the application, without paying attention to serialization/deserialization.  De/Serialization
        // occurs only at various interface points.
        [JsonIgnore]
        private TDM_InformationAuditGetBatchCountFinishedForTaskExecutionResponseBody MessageBody
        {
            get
            {
                // Same cache-once rule as the request's MessageBody, so an error response still
                // gets an empty body object the first time it is read.
                if (_body == null)
                {
                    var jBody = BodyString;
                    _body = string.IsNullOrEmpty(jBody)
                                ? new TDM_InformationAuditGetBatchCountFinishedForTaskExecutionResponseBody()
                                : JsonConvert.DeserializeObject<TDM_InformationAuditGetBatchCountFinishedForTaskExecutionResponseBody>(jBody, 
                                															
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
        /// Same in-place conversion as the request's ToLv, but through the response body class, so
        /// BatchCountFinished is written as an integer member.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var batchCountFinishedForTaskExecutionResponseBody =
                JsonConvert.DeserializeObject<TDM_InformationAuditGetBatchCountFinishedForTaskExecutionResponseBody>(
                    System.Text.Encoding.UTF8.GetString(generic.BodyBytes),
                    DefaultConverters);

            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(batchCountFinishedForTaskExecutionResponseBody, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var batchCountFinishedForTaskExecutionResponseBody =
                JsonConvert.DeserializeObject<TDM_InformationAuditGetBatchCountFinishedForTaskExecutionResponseBody>(
                    System.Text.Encoding.UTF8.GetString(generic.BodyBytes),
                    LabviewJsonConverter.Instance);

            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(batchCountFinishedForTaskExecutionResponseBody, DefaultConverters));
        }
        /// <summary>
        /// Reading the properties here creates the cached body if it does not exist yet. For
        /// example, an error response with an empty body logs "CustomHeader= | BatchCountFinished=0
        /// | ".
        /// </summary>
        public string GetBodyLogString()
        {
            var batchCountFinishedForTaskExecutionResponseBodyLogString = string.Empty
                            + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader)
                            + string.Format(CultureInfo.InvariantCulture, "BatchCountFinished={0} | ", BatchCountFinished);

            return batchCountFinishedForTaskExecutionResponseBodyLogString;
        }
    }
}
