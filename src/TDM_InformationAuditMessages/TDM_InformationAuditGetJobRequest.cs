/*
 * Wraps a job lookup request for the message bus. A caller builds it from a custom header and a
 * job correlation GUID, or the bus rebuilds it from a header and raw body bytes. Both paths meet
 * in MessageBody, which parses the JSON body once and caches it, so the property setters and
 * GetMessageBodyAsBytes all work on the same object. The static ToLv and FromLv methods rewrite a
 * GenericMessage body between the default JSON converters and the LabVIEW converter without
 * building a message object.
 */
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json;
using System.Text;
using JsonConverters = NationalInstruments.Skyline.MessageBus.JsonConverters;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    /// <summary>
    /// Name is used both in the Message attribute and as the message name passed to the base
    /// constructor, so the two stay identical.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_InformationAuditGetJobRequest : RequestMessage
    {
        public const string Name = "TDM_InformationAuditGetJobRequest";
        private const string RoutingParam = "TDM_InformationAudit";
        private TDM_InformationAuditGetJobRequestBody _body;
        
        /// <summary>
        /// Keeps the raw bytes as they arrive; _body stays null until a property is first read.
        /// </summary>
        [JsonConstructor]
        public TDM_InformationAuditGetJobRequest(MessageHeader header, byte[] body)
            : base(header, body)
        {
            
        }
        
        public TDM_InformationAuditGetJobRequest(CustomHeader customHeader, GuidString jobCorrelationGuid)
            : base(Name, "application/json", RoutingParam)
        {
            // Each setter goes through MessageBody, which creates the body on first access, so
            // these values end up in the object that GetMessageBodyAsBytes later serializes.
            CustomHeader = customHeader;
            JobCorrelationGuid = jobCorrelationGuid;
            
        }
        
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }
        
        [JsonIgnore]
        public GuidString JobCorrelationGuid
        {
            get { return MessageBody.JobCorrelationGuid; }
            set { MessageBody.JobCorrelationGuid = value; }
        }
        
        [JsonIgnore]
        private TDM_InformationAuditGetJobRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyStr = BodyString;
                    
                    // A null or empty body string yields a fresh body with default values, and no
                    // deserialization call is made.
                    _body = string.IsNullOrEmpty(bodyStr)
                        ? new TDM_InformationAuditGetJobRequestBody()
                        : JsonConvert.DeserializeObject<TDM_InformationAuditGetJobRequestBody>(bodyStr, DefaultConverters);
                }

                return _body;
            }
        }
        
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, DefaultConverters));
        }
        
        public static void ToLv(GenericMessage generic)
        {
            var lvMessage = JsonConvert.DeserializeObject<TDM_InformationAuditGetJobRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(lvMessage, JsonConverters.LabviewJsonConverter.Instance));
        }
        
        public static void FromLv(GenericMessage generic)
        {
            var nuggetMessageNoAlsWrapper = JsonConvert.DeserializeObject<TDM_InformationAuditGetJobRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(nuggetMessageNoAlsWrapper, DefaultConverters));
        }

        public string GetBodyLogString()
        {
            return string.Empty +
                   string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader) +
                   string.Format(System.Globalization.CultureInfo.InvariantCulture, "JobCorrelationGuid={0} | ", JobCorrelationGuid);
        }
    }
}
