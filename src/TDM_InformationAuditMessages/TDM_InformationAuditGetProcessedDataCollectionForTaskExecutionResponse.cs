using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    /// <summary>
    /// TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionResponse for a single Information Audit (IA) task execution.
    /// </summary>
    [NationalInstruments.Skyline.MessageBus.MessageAttribute(Name =TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionResponse.Name)]
    public class TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionResponse : ResponseMessage
    {
        /// <summary>
        /// Registered message name; senders and receivers match on this exact string.
        /// </summary>
        public const string Name = "TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionResponse";

        /// <summary>
        /// Cached body, shared by all properties after the first access.
        /// </summary>
        private TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionResponseBody _body;

        /// <summary>
        /// The constructor use for de-serialization of older messages without guid and sites. Do not use for user creation.
        /// </summary>
        /// <param name="header"> Message Header </param>
        /// <param name="body">Message Body</param>
        [JsonConstructor]
        public TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionResponse(MessageHeader header, byte[] body)
            : base(header, body)
        {
        }

        /// <summary>
        /// The "normal" constructor which assigns properties of the message after creating it.
        /// </summary>
        ///<param name="routingSource"/>
        ///<param name="customHeader"/>
        ///<param name="collection"/>
        ///<param name="moreRecordsAvailable"/>
        ///<param name="nextOffset"/>
        public TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionResponse(IRoutingSource routingSource, CustomHeader
            customHeader, List<IAProcessedDataExtended> collection, Boolean moreRecordsAvailable, Int64 nextOffset)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The correlation ID is copied from the request so the reply can be matched to it.
            CorrelationId = routingSource.CorrelationId;

            CustomHeader = customHeader;
            // The list reference is stored as given, not copied.
            Collection = collection;
            MoreRecordsAvailable = moreRecordsAvailable;
            // The caller uses NextOffset for the next request only while MoreRecordsAvailable is
            // true.
            NextOffset = nextOffset;
        }

        /// <summary>
        /// Error constructor for the message.
        /// </summary>
        /// <param name="routingSource"/>
        /// <param name="error"/>
        public TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The error reply still needs the request's correlation ID so it reaches the waiting
            // caller.
            CorrelationId = routingSource.CorrelationId;

            // The body stays empty here, so Collection reads as null on an error reply.
            Error = error;
        }

        /// <summary>
        /// Gets and sets the message body property CustomHeader
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        /// <summary>
        /// Gets and sets the message body property Collection
        /// </summary>
        [JsonIgnore]
        public List<IAProcessedDataExtended> Collection
        {
            get { return MessageBody.Collection; }
            set { MessageBody.Collection = value; }
        }

        /// <summary>
        /// Gets and sets the message body property MoreRecordsAvailable
        /// </summary>
        [JsonIgnore]
        public Boolean MoreRecordsAvailable
        {
            get { return MessageBody.MoreRecordsAvailable; }
            set { MessageBody.MoreRecordsAvailable = value; }
        }

        /// <summary>
        /// Gets and sets the message body property NextOffset
        /// </summary>
        [JsonIgnore]
        public Int64 NextOffset
        {
            get { return MessageBody.NextOffset; }
            set { MessageBody.NextOffset = value; }
        }

        /// <summary>
        /// The message body.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionResponseBody MessageBody
        {
            get
            {
                // The body is parsed only once; later edits through the properties are kept in
                // _body.
                if (_body == null)
                {
                    var body = BodyString;
                    // An empty body string gives a default body instead of a deserialization
                    // failure.
                    _body = string.IsNullOrEmpty(body) ? new TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionResponseBody() : JsonConvert.DeserializeObject<TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionResponseBody>(body, DefaultConverters);
                }

                return _body;
            }
        }

        /// <summary>
        /// Gets the byte array of the message body.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serialized from the cached body, so property changes are sent.
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, DefaultConverters));
        }

        /// <summary>
        /// Method which converts the new message into a legacy message type which is consumed by either LabVIEW or non shared types in .NET, or deployed hosts of the old type.
        /// </summary>
        /// <param name="generic">The generic representation of the new message type, also known as the LabVIEW Serialized form.</param>
        public static void ToLv(GenericMessage generic)
        {
            // The default converters are used to read and the LabVIEW converter to write; swapping
            // them would produce the wrong format.
            var lvMessageBody = JsonConvert.DeserializeObject<NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);

            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(lvMessageBody, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Method which converts the legacy message into a new message type which is consumed by .NET framework and deployed hosts of the new type.
        /// </summary>
        /// <param name="generic">The generic representation of the new message type, also known as the LabVIEW Serialized form.</param>
        public static void FromLv(GenericMessage generic)
        {
            // The reverse of ToLv: reads the LabVIEW format and writes the default one.
            var newMessageBody = JsonConvert.DeserializeObject<NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);

            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(newMessageBody, DefaultConverters));
        }

        /// <summary>
        /// Method to get all the relevent message body properties as a string.
        /// </summary>
        /// <returns>
        /// Property value pairs in string format.
        /// </returns>
        public string GetBodyLogString()
        {
            var bodyString = string.Empty;
            bodyString += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            // Only the list's ToString is logged, not its contents.
            bodyString += String.Format(CultureInfo.InvariantCulture, "Collection={0} | ", Collection);
            bodyString += String.Format(CultureInfo.InvariantCulture, "MoreRecordsAvailable={0} | ", MoreRecordsAvailable);
            bodyString += String.Format(CultureInfo.InvariantCulture, "NextOffset={0} | ", NextOffset);
            return bodyString;
        }

    }
    /// <summary>
    /// The message body.
    /// </summary>
    public class TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionResponseBody
	{
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// Element type IAProcessedDataExtended differs from the batch reply, which uses
        /// IAProcessedData; the two bodies are not interchangeable.
        /// </summary>
        public List<NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IAProcessedDataExtended> Collection { get; set; }
        public bool MoreRecordsAvailable { get; set; }
        /// <summary>
        /// The offset is Int64 to match the offset type used in the batch reply.
        /// </summary>
        public System.Int64 NextOffset { get; set; }
    }
}
