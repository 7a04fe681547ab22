/*
 * Defines the reply to the batch-collection request: a body with a custom header, a list of
 * IABatch items, a more-records flag and a next-offset timestamp, wrapped by a response whose
 * properties read and write that body. The body is parsed lazily from the message's body string
 * and serialized to UTF-8 JSON when body bytes are requested. A reply is built either from data or
 * from an Error. In both cases it is addressed to the requester's ReplyTo and carries its
 * CorrelationId.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    /// <summary>
    /// Reply body. A missing MoreRecordsAvailable deserializes as false and a missing NextOffset as
    /// DateTime.MinValue.
    /// </summary>
    public class TDM_InformationAuditGetBatchCollectionForTaskExecutionResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
        public List<IABatch> Collection { get; set; }
        public Boolean MoreRecordsAvailable { get; set; }
        public DateTime NextOffset { get; set; }
    }

    [Message(Name = Name)]
    public class TDM_InformationAuditGetBatchCollectionForTaskExecutionResponse : ResponseMessage
    {
        public const string Name = "TDM_InformationAuditGetBatchCollectionForTaskExecutionResponse";

        #region Properties
        /// <summary>
        /// Each wrapper property is ignored by the envelope's JSON and reads or writes the lazily
        /// built body.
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
        public List<IABatch> Collection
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



        /// <summary>
        /// Used to reconstruct a received reply; the body bytes stay unparsed until a property is
        /// read.
        /// </summary>
        [JsonConstructor]
        public TDM_InformationAuditGetBatchCollectionForTaskExecutionResponse(MessageHeader header, byte[] body) : base(header, body) { }

        /// <summary>
        /// Data reply. routingSource must be non-null, because its ReplyTo is read in the base call
        /// before this body runs.
        /// </summary>
        public TDM_InformationAuditGetBatchCollectionForTaskExecutionResponse(
            IRoutingSource routingSource, 
            CustomHeader customHeader, 
            List<IABatch> collection,
            Boolean moreRecordsAvailable,
            DateTime nextOffset
            ) : base(Name, "application/json", routingSource.ReplyTo)
        {
            // Copying the request's CorrelationId lets this reply be matched to the request it
            // answers.
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            Collection = collection;
            MoreRecordsAvailable = moreRecordsAvailable;
            NextOffset = nextOffset;
        }
        /// <summary>
        /// Error reply: only Error and CorrelationId are set and the body properties are not
        /// touched. Reading them later yields BodyString's contents, or defaults such as a null
        /// Collection when that string is empty.
        /// </summary>
        public TDM_InformationAuditGetBatchCollectionForTaskExecutionResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }


        [JsonIgnore]
        TDM_InformationAuditGetBatchCollectionForTaskExecutionResponseBody _body;
        [JsonIgnore]
        private TDM_InformationAuditGetBatchCollectionForTaskExecutionResponseBody MessageBody
        {
            get
            {
                // The body is built once from BodyString, or new when that is null or empty, then
                // cached in _body.
                if (_body == null)
                {
                    var body = BodyString;
                    _body = string.IsNullOrEmpty(body) ? new TDM_InformationAuditGetBatchCollectionForTaskExecutionResponseBody() : JsonConvert.DeserializeObject<TDM_InformationAuditGetBatchCollectionForTaskExecutionResponseBody>(body, MessageBase.DefaultConverters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Writes whatever _body currently holds, after first parsing BodyString if no property has
        /// been touched.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, MessageBase.DefaultConverters));
        }
        /// <summary>
        /// Converts BodyBytes in place from the default-converter JSON to the LabviewJsonConverter
        /// form; FromLv performs the reverse step.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditGetBatchCollectionForTaskExecutionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), MessageBase.DefaultConverters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var fromLv = JsonConvert.DeserializeObject<TDM_InformationAuditGetBatchCollectionForTaskExecutionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(fromLv, MessageBase.DefaultConverters));
        }
        /// <summary>
        /// Four name=value pairs, each ending in " | ", formatted with the invariant culture; a
        /// false flag shows as "MoreRecordsAvailable=False | ".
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
