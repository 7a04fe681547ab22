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
    /// TDM_InformationAuditGetProcessedDataCollectionForBatchResponse as derived from the IA Handler (Information Audit)
    /// </summary>
    [NationalInstruments.Skyline.MessageBus.MessageAttribute(Name = TDM_InformationAuditGetProcessedDataCollectionForBatchResponse.Name)]
    public class TDM_InformationAuditGetProcessedDataCollectionForBatchResponse : ResponseMessage
    {
        /// <summary>
        /// This string is the message name registered through MessageAttribute and passed to the
        /// base constructor, so changing it breaks matching with hosts that still send the old
        /// name.
        /// </summary>
        public const string Name = "TDM_InformationAuditGetProcessedDataCollectionForBatchResponse";

        /// <summary>
        /// Cached body, filled on first access from BodyString and reused afterwards, so every
        /// property reads and writes the same object.
        /// </summary>
        private TDM_InformationAuditGetProcessedDataCollectionForBatchResponseBody _body;

        /// <summary>
        /// The constructor use for de-serialization of older messages without guid and sites. Do not use for user creation.
        /// </summary>
        /// <param name="header"> Message Header </param>
        /// <param name="body">Message Body</param>
        [JsonConstructor]
        public TDM_InformationAuditGetProcessedDataCollectionForBatchResponse(MessageHeader header, byte[] body)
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
        public TDM_InformationAuditGetProcessedDataCollectionForBatchResponse(IRoutingSource routingSource,
            CustomHeader customHeader, List<IAProcessedData> collection, Boolean moreRecordsAvailable, Int64 nextOffset)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The reply carries the request's correlation ID so the caller can match this page of
            // records to its request.
            CorrelationId = routingSource.CorrelationId;

            CustomHeader = customHeader;
            // The list is stored as given, so later changes to the caller's list show up when the
            // message is serialized.
            Collection = collection;
            MoreRecordsAvailable = moreRecordsAvailable;
            // NextOffset only has meaning when MoreRecordsAvailable is true; the caller passes it
            // back to fetch the next page.
            NextOffset = nextOffset;
        }

        /// <summary>
        /// Error constructor for the message.
        /// </summary>
        /// <param name="routingSource"/>
        /// <param name="error"/>
        public TDM_InformationAuditGetProcessedDataCollectionForBatchResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The error reply still copies the correlation ID, or the waiting caller would never
            // match the failure to its request.
            CorrelationId = routingSource.CorrelationId;

            // No body properties are set here, so a later read of the body builds an empty body
            // with a null Collection and a zero NextOffset.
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
        public List<IAProcessedData> Collection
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
        private TDM_InformationAuditGetProcessedDataCollectionForBatchResponseBody MessageBody
        {
            get
            {
                // The body is parsed only once; after that, changes made through the setters live
                // in _body and no longer in BodyString.
                if (_body == null)
                {
                    var body = BodyString;
                    // An empty or missing body string gives a default body with null references
                    // and zero numbers instead of a parse error.
                    _body = string.IsNullOrEmpty(body) ? new TDM_InformationAuditGetProcessedDataCollectionForBatchResponseBody() : JsonConvert.DeserializeObject<TDM_InformationAuditGetProcessedDataCollectionForBatchResponseBody>(body, DefaultConverters);
                }

                return _body;
            }
        }

        /// <summary>
        /// Gets the byte array of the message body.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the cached body, so values set through the properties are sent even when
            // the message was built from bytes.
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, DefaultConverters));
        }

        /// <summary>
        /// Method which converts the new message into a legacy message type which is consumed by either LabVIEW or non shared types in .NET, or deployed hosts of the old type.
        /// </summary>
        /// <param name="generic">The generic representation of the new message type, also known as the LabVIEW Serialized form.</param>
        public static void ToLv(GenericMessage generic)
        {
            // Read with the default converters, then written back in the legacy LabVIEW format;
            // the order must match FromLv, which reverses it.
            var lvMessageBody = JsonConvert.DeserializeObject<NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditGetProcessedDataCollectionForBatchResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);

            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(lvMessageBody, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Method which converts the legacy message into a new message type which is consumed by .NET framework and deployed hosts of the new type.
        /// </summary>
        /// <param name="generic">The generic representation of the new message type, also known as the LabVIEW Serialized form.</param>
        public static void FromLv(GenericMessage generic)
        {
            var newMessageBody = JsonConvert.DeserializeObject<NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditGetProcessedDataCollectionForBatchResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);

            // Overwrites BodyBytes in place, so the same GenericMessage then holds the new format.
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
            // Collection is formatted with its default ToString, so the log shows the list type
            // and not the records.
            bodyString += String.Format(CultureInfo.InvariantCulture, "Collection={0} | ", Collection);
            bodyString += String.Format(CultureInfo.InvariantCulture, "MoreRecordsAvailable={0} | ", MoreRecordsAvailable);
            bodyString += String.Format(CultureInfo.InvariantCulture, "NextOffset={0} | ", NextOffset);
            return bodyString;
        }

    }
}
