using System;
using System.Globalization;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    /// <summary>
    /// TDM_InformationAuditGetJobGuidCollectionForBatchResponse for multiple Information Audit (IA) task execution in a TestStand Batch.
    /// </summary>
    [NationalInstruments.Skyline.MessageBus.MessageAttribute(Name = TDM_InformationAuditGetJobGuidCollectionForBatchResponse.Name)]
    public class TDM_InformationAuditGetJobGuidCollectionForBatchResponse : ResponseMessage
    {
        /// <summary>
        /// Registered name used to match this reply type on the bus.
        /// </summary>
        public const string Name = "TDM_InformationAuditGetJobGuidCollectionForBatchResponse";

        /// <summary>
        /// Cached body, shared by the properties after the first access.
        /// </summary>
        private TDM_InformationAuditGetJobGuidCollectionForBatchResponseBody _body;

        /// <summary>
        /// The constructor use for de-serialization of older messages without guid and sites. Do not use for user creation.
        /// </summary>
        /// <param name="header"> Message Header </param>
        /// <param name="body">Message Body</param>
        [JsonConstructor]
        public TDM_InformationAuditGetJobGuidCollectionForBatchResponse(MessageHeader header, byte[] body)
            : base(header, body)
        {
        }

        /// <summary>
        /// The "normal" constructor which assigns properties of the message after creating it.
        /// </summary>
        ///<param name="routingSource"/>
        ///<param name="customHeader"/>
        ///<param name="collection"/>
        public TDM_InformationAuditGetJobGuidCollectionForBatchResponse(IRoutingSource routingSource, CustomHeader customHeader, GuidCollection collection)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The request's correlation ID routes the reply back to its caller.
            CorrelationId = routingSource.CorrelationId;

            CustomHeader = customHeader;
            // GuidCollection is stored by reference as given.
            Collection = collection;
        }

        /// <summary>
        /// Error constructor for the message.
        /// </summary>
        /// <param name="routingSource"/>
        /// <param name="error"/>
        public TDM_InformationAuditGetJobGuidCollectionForBatchResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The error reply keeps the correlation ID so the caller can match the failure.
            CorrelationId = routingSource.CorrelationId;

            // The body is left empty, so Collection is null on an error reply.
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
        public GuidCollection Collection
        {
            get { return MessageBody.Collection; }
            set { MessageBody.Collection = value; }
        }

        /// <summary>
        /// The message body.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditGetJobGuidCollectionForBatchResponseBody MessageBody
        {
            get
            {
                // The body is parsed once; later property edits stay in _body.
                if (_body == null)
                {
                    var body = BodyString;
                    // An empty body string gives a default body with a null Collection.
                    _body = string.IsNullOrEmpty(body) ? new TDM_InformationAuditGetJobGuidCollectionForBatchResponseBody() : JsonConvert.DeserializeObject<TDM_InformationAuditGetJobGuidCollectionForBatchResponseBody>(body, DefaultConverters);
                }

                return _body;
            }
        }

        /// <summary>
        /// Gets the byte array of the message body.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serialized from the cached body, including changes made through the properties.
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, DefaultConverters));
        }

        /// <summary>
        /// Method which converts the new message into a legacy message type which is consumed by either LabVIEW or non shared types in .NET, or deployed hosts of the old type.
        /// </summary>
        /// <param name="generic">The generic representation of the new message type, also known as the LabVIEW Serialized form.</param>
        public static void ToLv(GenericMessage generic)
        {
            // The converter order must mirror FromLv so the two conversions reverse each other.
            var lvMessageBody = JsonConvert.DeserializeObject<NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditGetJobGuidCollectionForBatchResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);

            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(lvMessageBody, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Method which converts the legacy message into a new message type which is consumed by .NET framework and deployed hosts of the new type.
        /// </summary>
        /// <param name="generic">The generic representation of the new message type, also known as the LabVIEW Serialized form.</param>
        public static void FromLv(GenericMessage generic)
        {
            var newMessageBody = JsonConvert.DeserializeObject<NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditGetJobGuidCollectionForBatchResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);

            // Replaces the bytes of the generic message in place.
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
            bodyString += String.Format(CultureInfo.InvariantCulture, "Collection={0} | ", Collection);
            return bodyString;
        }

    }
    /// <summary>
    /// The message body.
    /// </summary>
    public class TDM_InformationAuditGetJobGuidCollectionForBatchResponseBody
	{
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// The JSON key must stay Collection for other hosts to read it.
        /// </summary>
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.GuidCollection Collection { get; set; }
    }
}
