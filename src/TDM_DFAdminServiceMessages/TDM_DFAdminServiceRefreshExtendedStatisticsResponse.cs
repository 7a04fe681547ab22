/*
 * Defines the reply to a refresh of extended statistics, whose body carries only a CustomHeader.
 * The reply goes to the ReplyTo address of the request's routing source and carries its
 * CorrelationId, with either a header or an Error supplied. The body is parsed from BodyString on
 * first access, cached in _body, and written back as UTF-8 JSON when the message bytes are needed.
 * The static ToLv and FromLv methods rewrite a GenericMessage body in place between the default
 * converters and the LabVIEW converter.
 */
using Newtonsoft.Json;
using System.Globalization;
using System.Text;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
    /// <summary>
    /// The response to the request that refreshes the extended statistics.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_DFAdminServiceRefreshExtendedStatisticsResponse : ResponseMessage
    {
        /// <summary>
        /// The name to use for this Message type in the appropriate header field.
        /// </summary>
        public new const string Name = "TDM_DFAdminServiceRefreshExtendedStatisticsResponse";

        private static readonly JsonConverter[] _converters = DefaultConverters;

        /// <summary>
        /// Cached body: null until MessageBody is first read, after which every property reads and
        /// writes this same object.
        /// </summary>
        private TDM_DFAdminServiceRefreshExtendedStatisticsResponseBody _body;

        /// <summary>
        /// Constructor based on <see cref="GenericMessage"/>
        /// </summary>        
        public TDM_DFAdminServiceRefreshExtendedStatisticsResponse(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Constructor, that builds a TDM_DFAdminServiceRefreshExtendedStatisticsResponse using supplied parameters.
        /// </summary>
        public TDM_DFAdminServiceRefreshExtendedStatisticsResponse(IRoutingSource routingSource, CustomHeader customHeader) :
            base(Name, "application/json", routingSource.ReplyTo)
        {
            // Copying the request's CorrelationId pairs this reply with the request it answers.
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
        }

        ///<summary>
        ///Constructor for error case, that builds a message containing the given <see cref="Error"/>
        ///</summary>
        public TDM_DFAdminServiceRefreshExtendedStatisticsResponse(IRoutingSource routingSource, Error error) :
            base(Name, "application/json", routingSource.ReplyTo)
        {
            // No body property is touched here, so the body is only built later on first access,
            // for example when the message is serialized, and then holds a default CustomHeader.
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

        #region message properties

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get => MessageBody.CustomHeader;
            set => MessageBody.CustomHeader = value;
        }

        #endregion message properties

        #region message body

        /// <summary>
        /// Returns the cached body or builds it once: a null or empty BodyString yields a new
        /// default body, otherwise the string is deserialized with the default converters. Once
        /// cached, later changes to BodyString are not seen.
        /// </summary>
        [JsonIgnore]
        private TDM_DFAdminServiceRefreshExtendedStatisticsResponseBody MessageBody
        {
            get
            {
                if (_body != null) return _body;
                var serialized = BodyString;
                _body = string.IsNullOrEmpty(serialized) ? new TDM_DFAdminServiceRefreshExtendedStatisticsResponseBody() : JsonConvert.DeserializeObject<TDM_DFAdminServiceRefreshExtendedStatisticsResponseBody>(serialized, _converters);
                return _body;
            }
        }
        /// <summary>
        /// Serializes the cached body, so values set through the properties are what is sent.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        #endregion message body

        /// <summary>
        /// Goes through the typed body: the bytes are parsed with the default converters and
        /// written again with the LabVIEW converter, replacing BodyBytes on the given message.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var plainDotNet = JsonConvert.DeserializeObject<TDM_DFAdminServiceRefreshExtendedStatisticsResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(plainDotNet, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Reverse of ToLv: the bytes are read with the LabVIEW converter and written back with the
        /// default converters.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var forLabVIEW = JsonConvert.DeserializeObject<TDM_DFAdminServiceRefreshExtendedStatisticsResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(forLabVIEW, _converters));
        }

        /// <summary>
        /// Reading CustomHeader here forces the body to be parsed if it has not been already.
        /// </summary>
        public string GetBodyLogString()
        {
            var outMsg = string.Empty;
            outMsg = outMsg + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            return outMsg;
        }
    }
}
