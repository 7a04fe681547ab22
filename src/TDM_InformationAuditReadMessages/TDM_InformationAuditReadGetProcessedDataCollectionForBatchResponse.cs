/*
 * Defines a paged response message whose JSON body carries a custom header, a list of
 * IAProcessedData records, a flag for whether more records remain and a next offset. The reply
 * address and correlation id come from an IRoutingSource. The reply then carries either the four
 * body values or an Error. Properties go through a body parsed lazily from the body string and
 * cached, GetMessageBodyAsBytes serializes that cache to UTF-8 JSON, and ToLv and FromLv convert a
 * GenericMessage body between converter formats.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using Interfaces = NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages
{
    [Message(Name = Name)]
    public class TDM_InformationAuditReadGetProcessedDataCollectionForBatchResponse : ResponseMessage
    {
        public const string Name = "TDM_InformationAuditReadGetProcessedDataCollectionForBatchResponse";

        public TDM_InformationAuditReadGetProcessedDataCollectionForBatchResponse(GenericMessage message) : base(message) { }

        /// <summary>
        /// Success reply: all four values are stored as given with no checks. A null list, a false
        /// flag with a nonzero offset, or a negative offset all pass through unchanged.
        /// </summary>
        public TDM_InformationAuditReadGetProcessedDataCollectionForBatchResponse(
            Interfaces.IRoutingSource routingSource,
            CustomHeader customHeader,
            List<IAProcessedData> collection,
            bool moreRecordsAvailable,
            long nextOffset)
            : base(TDM_InformationAuditReadGetProcessedDataCollectionForBatchResponse.Name, "application/json", routingSource.ReplyTo)
        {
            this.CorrelationId = routingSource.CorrelationId;
            
            this.CustomHeader = customHeader;
            this.Collection = collection;
            this.MoreRecordsAvailable = moreRecordsAvailable;
            this.NextOffset = nextOffset;
        }
        /// <summary>
        /// Error reply: only the correlation id and Error are set, and the four body values are
        /// never assigned here.
        /// </summary>
        public TDM_InformationAuditReadGetProcessedDataCollectionForBatchResponse(
            Interfaces.IRoutingSource routingSource,
            Error error)
            : base(TDM_InformationAuditReadGetProcessedDataCollectionForBatchResponse.Name, "application/json", routingSource.ReplyTo)
        {
            this.CorrelationId = routingSource.CorrelationId;
                        
            this.Error = error;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader { get { return this.MessageBody.CustomHeader; } set { this.MessageBody.CustomHeader = value; } }

        [JsonIgnore]
        public List<IAProcessedData> Collection { get { return this.MessageBody.Collection; } set { this.MessageBody.Collection = value; } }

        [JsonIgnore]
        public bool MoreRecordsAvailable { get { return this.MessageBody.MoreRecordsAvailable; } set { this.MessageBody.MoreRecordsAvailable = value; } }

        [JsonIgnore]
        public long NextOffset { get { return this.MessageBody.NextOffset; } set { this.MessageBody.NextOffset = value; } }

        /// <summary>
        /// Built on first access and cached in _body. A null or empty body string yields a freshly
        /// constructed body; otherwise the string is deserialized with the default converters. Once
        /// the body is cached, later BodyString changes are not seen.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditReadGetProcessedDataCollectionForBatchResponseBody MessageBody
        {
            get
            {
                if (this._body == null)
                {
                    var messageBody = this.BodyString;
                    this._body = string.IsNullOrEmpty(messageBody) ? new TDM_InformationAuditReadGetProcessedDataCollectionForBatchResponseBody() : JsonConvert.DeserializeObject<TDM_InformationAuditReadGetProcessedDataCollectionForBatchResponseBody>(messageBody, _converters);
                }
                return this._body;
            }
        }
                               
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
        }
        
        /// <summary>
        /// Rewrites a GenericMessage body in place, from default-converter JSON to
        /// LabVIEW-converter JSON, by parsing it into the body type and re-serializing. Anything
        /// the body type does not declare is dropped, and FromLv performs the reverse.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetProcessedDataCollectionForBatchResponseBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), _converters);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetProcessedDataCollectionForBatchResponseBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Builds a log line of 'Name=value | ' pairs. Collection prints through List's ToString,
        /// which gives the list's type name rather than its records. The flag and offset print
        /// invariantly, for example 'MoreRecordsAvailable=True | NextOffset=200 | '.
        /// </summary>
        public string GetBodyLogString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.Append(String.Empty + 
                String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | " , this.CustomHeader) +
                String.Format(CultureInfo.InvariantCulture, "Collection={0} | " , this.Collection) +
                String.Format(CultureInfo.InvariantCulture, "MoreRecordsAvailable={0} | " , this.MoreRecordsAvailable) +
                String.Format(CultureInfo.InvariantCulture, "NextOffset={0} | " , this.NextOffset));

            return stringBuilder.ToString();
        }
        
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        private TDM_InformationAuditReadGetProcessedDataCollectionForBatchResponseBody _body;
    }
}
