/*
 * Defines the reply to a job lookup: a body type holding a custom header and an IAJob, and the bus
 * message that wraps it. A reply is built from the request's routing source plus a header and job,
 * from the routing source plus an Error, or from a received header and raw bytes. The Job and
 * CustomHeader properties read and write through a lazily parsed, cached body, which
 * GetMessageBodyAsBytes serializes with the default converters. ToLv and FromLv convert a
 * GenericMessage body to and from the LabVIEW JSON form in place.
 */
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json;
using System.Text;
using JsonConverters = NationalInstruments.Skyline.MessageBus.JsonConverters;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    public class TDM_InformationAuditGetJobResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
        public IAJob Job { get; set; }
        
        public TDM_InformationAuditGetJobResponseBody() {}
    }
    
    [Message(Name = Name)]
    public class TDM_InformationAuditGetJobResponse : ResponseMessage
    {
        public const string Name = "TDM_InformationAuditGetJobResponse";
        private TDM_InformationAuditGetJobResponseBody _body;
        
        [JsonConstructor]
        public TDM_InformationAuditGetJobResponse(MessageHeader header, byte[] body)
            : base(header, body)
        {
            
        }
        
        /// <summary>
        /// Addresses the reply to the request's ReplyTo and copies the request's CorrelationId onto
        /// the reply.
        /// </summary>
        public TDM_InformationAuditGetJobResponse(IRoutingSource routingSource, CustomHeader customHeader, IAJob job)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            Job = job;
            
        }
        
        /// <summary>
        /// Sets only Error and leaves the body alone, so _body stays null. CustomHeader and Job are
        /// later read from whatever BodyString yields, and they take default values when it is
        /// empty.
        /// </summary>
        public TDM_InformationAuditGetJobResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }
        
        [JsonIgnore]
        public IAJob Job
        {
            get { return MessageBody.Job; }
            set { MessageBody.Job = value; }
        }

        [JsonIgnore]
        private TDM_InformationAuditGetJobResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyStr = BodyString;
                    
                    _body = string.IsNullOrEmpty(bodyStr)
                        ? new TDM_InformationAuditGetJobResponseBody()
                        : JsonConvert.DeserializeObject<TDM_InformationAuditGetJobResponseBody>(bodyStr, DefaultConverters);
                }

                return _body;
            }
        }
        
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, DefaultConverters));
        }
        
        /// <summary>
        /// Rewrites the body bytes in place: it parses them with DefaultConverters, then
        /// reserializes them with the LabVIEW converter. FromLv runs the same steps in the reverse
        /// order.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var lvMessage = JsonConvert.DeserializeObject<TDM_InformationAuditGetJobResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(lvMessage, JsonConverters.LabviewJsonConverter.Instance));
        }
        
        public static void FromLv(GenericMessage generic)
        {
            var nuggetMessageNoAlsWrapper = JsonConvert.DeserializeObject<TDM_InformationAuditGetJobResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(nuggetMessageNoAlsWrapper, DefaultConverters));
        }

        public string GetBodyLogString()
        {
            // Uses the invariant culture so the text does not change with the machine's locale; a
            // null field formats as an empty string, giving for example "CustomHeader= | Job= | ".
            return string.Empty +
                   string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader) +
                   string.Format(System.Globalization.CultureInfo.InvariantCulture, "Job={0} | ", Job);
        }
    }
}
