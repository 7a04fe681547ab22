/*
 * Defines a response message whose JSON body carries a custom header and a GUID collection. Each
 * reply is addressed from an IRoutingSource: its ReplyTo goes into the base and its correlation id
 * onto the message. The reply then carries either the body fields or an Error. Properties go
 * through a body that is parsed lazily and cached, GetMessageBodyAsBytes serializes that cache,
 * and ToLv and FromLv convert a GenericMessage body between converter formats.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using Interfaces = NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System;
using System.Globalization;
using System.Text;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages
{
    /// <summary>
    /// JSON shape of the response body; GetMessageBodyAsBytes, ToLv and FromLv write exactly these
    /// two properties.
    /// </summary>
    public class TDM_InformationAuditReadGetJobGuidCollectionForBatchResponseBody
    {        
        public CustomHeader CustomHeader
        {
            get;
            set;
        }        
        public GuidCollection Collection
        {
            get;
            set;
        }
    }

    [Message(Name = Name)]
    public class TDM_InformationAuditReadGetJobGuidCollectionForBatchResponse : ResponseMessage
    {
        public const string Name = "TDM_InformationAuditReadGetJobGuidCollectionForBatchResponse";

        public TDM_InformationAuditReadGetJobGuidCollectionForBatchResponse(GenericMessage message) : base(message) { }

        public TDM_InformationAuditReadGetJobGuidCollectionForBatchResponse(
            Interfaces.IRoutingSource routingSource,
            CustomHeader customHeader,
            GuidCollection collection)
            : base(TDM_InformationAuditReadGetJobGuidCollectionForBatchResponse.Name, "application/json", routingSource.ReplyTo)
        {
            // Carries the routing source's correlation id on the reply, alongside the ReplyTo
            // address already passed to the base.
            this.CorrelationId = routingSource.CorrelationId;
            
            this.CustomHeader = customHeader;
            this.Collection = collection;
        }
        /// <summary>
        /// Error reply: only the base Error is set, so CustomHeader and Collection are never
        /// assigned in this constructor.
        /// </summary>
        public TDM_InformationAuditReadGetJobGuidCollectionForBatchResponse(
            Interfaces.IRoutingSource routingSource,
            Error error)
            : base(TDM_InformationAuditReadGetJobGuidCollectionForBatchResponse.Name, "application/json", routingSource.ReplyTo)
        {
            this.CorrelationId = routingSource.CorrelationId;
                        
            this.Error = error;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader { get { return this.MessageBody.CustomHeader; } set { this.MessageBody.CustomHeader = value; } }

        [JsonIgnore]
        public GuidCollection Collection { get { return this.MessageBody.Collection; } set { this.MessageBody.Collection = value; } }

        [JsonIgnore]
        private TDM_InformationAuditReadGetJobGuidCollectionForBatchResponseBody MessageBody
        {
            get
            {
                if (this._body == null)
                {
                    var messageBody = this.BodyString;
                    this._body = string.IsNullOrEmpty(messageBody) ? new TDM_InformationAuditReadGetJobGuidCollectionForBatchResponseBody() : JsonConvert.DeserializeObject<TDM_InformationAuditReadGetJobGuidCollectionForBatchResponseBody>(messageBody, _converters);
                }
                return this._body;
            }
        }
                               
        /// <summary>
        /// Serializes the cached body, not the original body string, so values set through the
        /// properties are what reach the bytes. Calling it forces the lazy parse if nothing has
        /// triggered it yet.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
        }
        
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetJobGuidCollectionForBatchResponseBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), _converters);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Reverse of ToLv: parses LabVIEW-converter JSON into the body type and writes
        /// default-converter JSON back. Null BodyBytes makes Encoding.UTF8.GetString throw
        /// ArgumentNullException.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetJobGuidCollectionForBatchResponseBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.Append(String.Empty + 
                String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | " , this.CustomHeader) +
                String.Format(CultureInfo.InvariantCulture, "Collection={0} | " , this.Collection));

            return stringBuilder.ToString();
        }
        
        /// <summary>
        /// Shared by every instance; these default converters define the bus-side JSON format used
        /// by MessageBody, GetMessageBodyAsBytes and the LabVIEW helpers.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        private TDM_InformationAuditReadGetJobGuidCollectionForBatchResponseBody _body;
    }
}
