/*
 * Defines a request message whose JSON body carries a custom header and a batch correlation GUID.
 * Its properties read and write a body object that is parsed lazily from the message's body string
 * and then cached. GetMessageBodyAsBytes serializes that cache back to UTF-8 JSON. The static ToLv
 * and FromLv helpers rewrite a GenericMessage's body between the default converter format and the
 * LabVIEW converter format.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System;
using System.Globalization;
using System.Text;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages
{
    public class TDM_InformationAuditReadGetJobGuidCollectionForBatchRequestBody
    {        
        public CustomHeader CustomHeader
        {
            get;
            set;
        }        
        public GuidString BatchCorrelationGuid
        {
            get;
            set;
        }
    }

    [Message(Name = Name)]
    public class TDM_InformationAuditReadGetJobGuidCollectionForBatchRequest : RequestMessage
    {
        public const string Name = "TDM_InformationAuditReadGetJobGuidCollectionForBatchRequest";
        private const string RoutingParam = "TDM_InformationAuditRead";
        
        public TDM_InformationAuditReadGetJobGuidCollectionForBatchRequest(GenericMessage message) : base(message) { }

        /// <summary>
        /// Builds a new outgoing request. The base gets the name, the JSON content type and the
        /// routing parameter, and each setter then stores its argument in the lazily created body.
        /// </summary>
        public TDM_InformationAuditReadGetJobGuidCollectionForBatchRequest(
            CustomHeader customHeader,
            GuidString batchCorrelationGuid)
            : base(TDM_InformationAuditReadGetJobGuidCollectionForBatchRequest.Name, "application/json", RoutingParam)
        {            
            this.CustomHeader = customHeader;                        
            this.BatchCorrelationGuid = batchCorrelationGuid;
        }
        
        [JsonIgnore]
        public CustomHeader CustomHeader { get { return this.MessageBody.CustomHeader; } set { this.MessageBody.CustomHeader = value; } }

        [JsonIgnore]
        public GuidString BatchCorrelationGuid { get { return this.MessageBody.BatchCorrelationGuid; } set { this.MessageBody.BatchCorrelationGuid = value; } }
        
        /// <summary>
        /// Built on first access and cached in _body. A null or empty body string yields a new body
        /// with both properties null; otherwise the string is deserialized with the default
        /// converters. Once the body is cached, later changes to BodyString are not seen.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditReadGetJobGuidCollectionForBatchRequestBody MessageBody
        {
            get
            {
                if (this._body == null)
                {
                    var messageBody = this.BodyString;
                    this._body = string.IsNullOrEmpty(messageBody) ? new TDM_InformationAuditReadGetJobGuidCollectionForBatchRequestBody() : JsonConvert.DeserializeObject<TDM_InformationAuditReadGetJobGuidCollectionForBatchRequestBody>(messageBody, _converters);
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
        /// LabVIEW-converter JSON, by parsing it into the body type and serializing it again. Only
        /// the two body fields survive the round trip, and FromLv does the reverse.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetJobGuidCollectionForBatchRequestBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), _converters);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetJobGuidCollectionForBatchRequestBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Builds one log line of 'Name=value | ' pairs with a trailing separator. A null header
        /// and a null GUID give 'CustomHeader= | BatchCorrelationGuid= | '.
        /// </summary>
        public string GetBodyLogString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.Append(String.Empty + 
                String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | " , this.CustomHeader) +
                String.Format(CultureInfo.InvariantCulture, "BatchCorrelationGuid={0} | " , this.BatchCorrelationGuid));

            return stringBuilder.ToString();
        }

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        
        private TDM_InformationAuditReadGetJobGuidCollectionForBatchRequestBody _body;
    }
}
