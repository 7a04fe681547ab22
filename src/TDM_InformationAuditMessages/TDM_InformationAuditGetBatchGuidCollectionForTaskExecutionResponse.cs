/*
 * Defines the reply to the batch-GUID request: a body with a custom header, a GuidCollection, a
 * more-records flag and a next-offset timestamp, wrapped by a response whose properties delegate
 * to that body. The body is parsed on first access and serialized as UTF-8 JSON when the bus
 * requests bytes. A reply is constructed from data or from an Error. Either way it is addressed to
 * the requester's ReplyTo and copies its CorrelationId.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System;
using System.Globalization;
using System.Text;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    /// <summary>
    /// Reply body. Unlike the other members, NextOffset has its JSON key fixed explicitly.
    /// </summary>
    public class TDM_InformationAuditGetBatchGuidCollectionForTaskExecutionResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
        public GuidCollection Collection { get; set; }
        public Boolean MoreRecordsAvailable { get; set; }
        /// <summary>
        /// Fixes the JSON key as "nextOffset" for both reading and writing. Renaming the property
        /// leaves the key unchanged, but peers must send that exact key.
        /// </summary>
        [JsonProperty("nextOffset")]
        public DateTime NextOffset { get; set; }
    }

    [Message(Name = Name)]
    public class TDM_InformationAuditGetBatchGuidCollectionForTaskExecutionResponse : ResponseMessage
    {
        public const string Name = "TDM_InformationAuditGetBatchGuidCollectionForTaskExecutionResponse";

        #region Properties
        /// <summary>
        /// Wrapper properties are excluded from the envelope JSON and operate on the cached body.
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get
            {
                return MessageBody.CustomHeader;
            }
            set
            {
                MessageBody.CustomHeader = value;
            }
        }
        [JsonIgnore]
        public GuidCollection Collection
        {
            get
            {
                return MessageBody.Collection;
            }
            set
            {
                MessageBody.Collection = value;
            }
        }
        [JsonIgnore]
        public Boolean MoreRecordsAvailable
        {
            get
            {
                return MessageBody.MoreRecordsAvailable;
            }
            set
            {
                MessageBody.MoreRecordsAvailable = value;
            }
        }
        [JsonIgnore]
        public DateTime NextOffset
        {
            get
            {
                return MessageBody.NextOffset;
            }
            set
            {
                MessageBody.NextOffset = value;
            }
        }
        #endregion



        [JsonConstructor]
        public TDM_InformationAuditGetBatchGuidCollectionForTaskExecutionResponse(MessageHeader header, byte[] body) : base(header, body) { }

        /// <summary>
        /// Data reply; a null routingSource throws when the base call reads ReplyTo.
        /// </summary>
        public TDM_InformationAuditGetBatchGuidCollectionForTaskExecutionResponse(
            IRoutingSource routingSource, 
            CustomHeader customHeader, 
            GuidCollection collection,
            Boolean moreRecordsAvailable,
            DateTime nextOffset
            ) : base(Name, "application/json", routingSource.ReplyTo)
        {
            // Keeps the requester's correlation id so the reply pairs with its request.
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            Collection = collection;
            MoreRecordsAvailable = moreRecordsAvailable;
            NextOffset = nextOffset;
        }
        /// <summary>
        /// Error reply sets only Error and CorrelationId; Collection and the other body values
        /// remain whatever BodyString yields, or defaults if it is empty.
        /// </summary>
        public TDM_InformationAuditGetBatchGuidCollectionForTaskExecutionResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }


        [JsonIgnore]
        TDM_InformationAuditGetBatchGuidCollectionForTaskExecutionResponseBody _body;
        [JsonIgnore]
        private TDM_InformationAuditGetBatchGuidCollectionForTaskExecutionResponseBody MessageBody
        {
            get
            {
                // Built once: an empty body when BodyString is null or empty, otherwise a
                // default-converter parse of it.
                if (_body == null)
                {
                    var body = BodyString;
                    _body = string.IsNullOrEmpty(body) ? new TDM_InformationAuditGetBatchGuidCollectionForTaskExecutionResponseBody() : JsonConvert.DeserializeObject<TDM_InformationAuditGetBatchGuidCollectionForTaskExecutionResponseBody>(body, MessageBase.DefaultConverters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Serializes the current body, including any edits made through the properties.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, MessageBase.DefaultConverters));
        }
        /// <summary>
        /// In-place conversion of BodyBytes to the LabviewJsonConverter form; null BodyBytes throws
        /// ArgumentNullException from Encoding.GetString.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditGetBatchGuidCollectionForTaskExecutionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), MessageBase.DefaultConverters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts LabviewJsonConverter-form bytes back to the default-converter form.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var fromLv = JsonConvert.DeserializeObject<TDM_InformationAuditGetBatchGuidCollectionForTaskExecutionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(fromLv, MessageBase.DefaultConverters));
        }
        /// <summary>
        /// Four invariant-culture name=value pairs, each followed by " | "; a null Collection
        /// prints as "Collection= | ".
        /// </summary>
        public string GetBodyLogString()
        {
            var returnText = string.Empty;
            returnText += string.Format(CultureInfo.InvariantCulture, "{0}={1} | ", "CustomHeader", CustomHeader);
            returnText += string.Format(CultureInfo.InvariantCulture, "{0}={1} | ", "Collection", Collection);
            returnText += string.Format(CultureInfo.InvariantCulture, "{0}={1} | ", "MoreRecordsAvailable", MoreRecordsAvailable);
            returnText += string.Format(CultureInfo.InvariantCulture, "{0}={1} | ", "NextOffset", NextOffset);
            return returnText;
        }
    }
}
