/*
 * Defines the request and response pair that asks the DF admin service for basic statistics of an
 * instance. Each body class is the JSON shape on the wire, and each message class wraps one body
 * and exposes its fields as properties. The request is addressed by the RoutingParam suffix. The
 * response goes to the request's ReplyTo and copies its CorrelationId, returning the statistics as
 * one already serialized string. Both messages parse their body from BodyString on first access,
 * cache it, and serialize it back with the default converters. The static ToLv and FromLv methods
 * convert raw body bytes to and from the LabVIEW JSON form.
 */
using Newtonsoft.Json;
using System.Globalization;
using System.Linq;
using System.Text;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
    /// <summary>
    /// The request message for GetBasicStatistics.
    /// </summary>
    public class TDM_DFAdminServiceGetBasicStatisticsRequestBody
    {
        /// <summary>
        /// Contains information about how to handle this message.
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// The unique Id of the environment. Needed to identify the correct communication handler.
        /// </summary>
        [JsonProperty("EnvironmentID")]
        public GuidString EnvironmentId { get; set; }

        /// <summary>
        /// The instance to request its basic statistics. If its an empty string, the statistics from the
        /// data framework service are requested.
        /// </summary>
        public DFInstanceInfo InstanceInfo { get; set; }

        /// <summary>
        /// The timeout in milliseconds after which this message turns into an error.
        /// </summary>
        public int TimeoutInMs { get; set; }
    }

    /// <summary>
    /// The GetBasicStatisticsRequest message for the TDM DF admin service
    /// </summary> 
    [Message(Name = Name)]
    public class TDM_DFAdminServiceGetBasicStatisticsRequest : RequestMessage
    {
        /// <summary>
        /// The name to use for this Message type in the appropriate header field.
        /// </summary>
        public new const string Name = "TDM_DFAdminServiceGetBasicStatisticsRequest";

        /// <summary>
        /// The routing suffix for this service.  This suffix is added to the topic prefix used by all Services to receive messages.
        /// </summary>
        private const string RoutingParam = "TDM_DFAdminService";

        /// <summary>
        /// Shared by instance serialization and the static ToLv and FromLv methods, so both use the
        /// same JSON conventions.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;

        /// <summary>
        /// Lazily filled by MessageBody; every property below delegates to this one object.
        /// </summary>
        private TDM_DFAdminServiceGetBasicStatisticsRequestBody _body;

        /// <summary>
        /// Constructor based on <see cref="GenericMessage"/>
        /// </summary>        
        public TDM_DFAdminServiceGetBasicStatisticsRequest(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Constructor, that builds a TDM_DFAdminServiceGetBasicStatisticsRequest using supplied parameters.
        /// </summary>
        public TDM_DFAdminServiceGetBasicStatisticsRequest(CustomHeader customHeader, GuidString environmentId,
            DFInstanceInfo instanceInfo, int timeoutInMs)
            : base(Name, "application/json", RoutingParam)
        {
            // Each assignment goes through MessageBody, so the first one creates the body, and the
            // rest fill that same instance.
            CustomHeader = customHeader;
            EnvironmentId = environmentId;
            InstanceInfo = instanceInfo;
            TimeoutInMs = timeoutInMs;
        }

        #region message properties

        /// <summary>
        /// The wrapper property is kept out of JSON for the message object; the value is written
        /// only as part of the body.
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get => MessageBody.CustomHeader;
            set => MessageBody.CustomHeader = value;
        }

        [JsonIgnore]
        public GuidString EnvironmentId
        {
            get => MessageBody.EnvironmentId;
            set => MessageBody.EnvironmentId = value;
        }

        [JsonIgnore]
        public DFInstanceInfo InstanceInfo
        {
            get => MessageBody.InstanceInfo;
            set => MessageBody.InstanceInfo = value;
        }

        /// <summary>
        /// Holds whatever is assigned, with no range check here; zero or negative values pass
        /// through unchanged.
        /// </summary>
        [JsonIgnore]
        public int TimeoutInMs
        {
            get => MessageBody.TimeoutInMs;
            set => MessageBody.TimeoutInMs = value;
        }

        #endregion message properties

        #region message body

        /// <summary>
        /// Builds the body at most once: a null or empty BodyString gives a new default body, while
        /// any other text is deserialized with the default converters. After that, the cached
        /// instance wins over BodyString.
        /// </summary>
        [JsonIgnore]
        private TDM_DFAdminServiceGetBasicStatisticsRequestBody MessageBody
        {
            get
            {
                if (_body != null) return _body;
                var serialized = BodyString;
                _body = string.IsNullOrEmpty(serialized) ? new TDM_DFAdminServiceGetBasicStatisticsRequestBody() : JsonConvert.DeserializeObject<TDM_DFAdminServiceGetBasicStatisticsRequestBody>(serialized, _converters);
                return _body;
            }
        }

        /// <summary>
        /// Produces the outgoing bytes from the cached body rather than from BodyString, so
        /// property changes made after construction are included.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        #endregion message body

        /// <summary>
        /// Re-encodes a raw message in place: the body is parsed with the default converters into
        /// the typed body, then serialized with the LabVIEW converter into BodyBytes.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var plainDotNet = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetBasicStatisticsRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(plainDotNet, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Inverse of ToLv: reads LabVIEW-form JSON and rewrites BodyBytes in the default form.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var forLabVIEW = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetBasicStatisticsRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(forLabVIEW, _converters));
        }

        /// <summary>
        /// Builds one "Name=value | " segment per property using invariant culture, so a timeout of
        /// 5000 always logs as "TimeoutInMs=5000 | " regardless of locale. Reading the properties
        /// parses the body if needed.
        /// </summary>
        public string GetBodyLogString()
        {
            var outMsg = string.Empty;
            outMsg = outMsg + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            outMsg = outMsg + string.Format(CultureInfo.InvariantCulture, "EnvironmentId={0} | ", EnvironmentId);
            outMsg = outMsg + string.Format(CultureInfo.InvariantCulture, "InstanceInfo={0} | ", InstanceInfo);
            outMsg = outMsg + string.Format(CultureInfo.InvariantCulture, "TimeoutInMs={0} | ", TimeoutInMs);
            return outMsg;
        }
    }

    /// <summary>
    /// Wire shape of the basic-statistics reply: the header plus the statistics as a string.
    /// </summary>
    public class TDM_DFAdminServiceGetBasicStatisticsResponseBody
    {
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// The statistics arrive as one opaque string; this type does not parse its contents.
        /// </summary>
        public string StatisticsSerialized { get; set; }
    }

    /// <summary>
    /// The Name constant is used both in this attribute and as the message name passed to the base
    /// constructor.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_DFAdminServiceGetBasicStatisticsResponse : ResponseMessage
    {
        /// <summary>
        /// The name to use for this Message type in the appropriate header field.
        /// </summary>
        public new const string Name = "TDM_DFAdminServiceGetBasicStatisticsResponse";

        private static readonly JsonConverter[] _converters = DefaultConverters;

        private TDM_DFAdminServiceGetBasicStatisticsResponseBody _body;

        /// <summary>
        /// Constructor based on <see cref="GenericMessage"/>
        /// </summary>        
        public TDM_DFAdminServiceGetBasicStatisticsResponse(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Constructor, that builds a TDM_DFAdminServiceGetBasicStatisticsResponse using supplied parameters.
        /// </summary>
        public TDM_DFAdminServiceGetBasicStatisticsResponse(IRoutingSource routingSource, CustomHeader customHeader,
            string statisticsSerialized) :
            base(Name, "application/json", routingSource.ReplyTo)
        {
            // Copying CorrelationId from the routing source pairs this reply with the request; the
            // address comes from the source's ReplyTo.
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            StatisticsSerialized = statisticsSerialized;
        }

        ///<summary>
        ///Constructor for error case, that builds a message containing the given <see cref="Error"/>
        ///</summary>
        public TDM_DFAdminServiceGetBasicStatisticsResponse(IRoutingSource routingSource, Error error) :
            base(Name, "application/json", routingSource.ReplyTo)
        {
            // Sets only Error, so CustomHeader and StatisticsSerialized stay at their defaults in
            // the body.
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

        [JsonIgnore]
        public string StatisticsSerialized
        {
            get => MessageBody.StatisticsSerialized;
            set => MessageBody.StatisticsSerialized = value;
        }

        #endregion message properties

        #region message body

        /// <summary>
        /// Same lazy pattern as the request: the first read creates or deserializes the body, and
        /// later reads return the cache.
        /// </summary>
        [JsonIgnore]
        private TDM_DFAdminServiceGetBasicStatisticsResponseBody MessageBody
        {
            get
            {
                if (_body != null) return _body;
                var serialized = BodyString;
                _body = string.IsNullOrEmpty(serialized) ? new TDM_DFAdminServiceGetBasicStatisticsResponseBody() : JsonConvert.DeserializeObject<TDM_DFAdminServiceGetBasicStatisticsResponseBody>(serialized, _converters);
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        #endregion message body

        /// <summary>
        /// Parses with the default converters and re-serializes with the LabVIEW converter,
        /// replacing the bytes on the given message.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var plainDotNet = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetBasicStatisticsResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(plainDotNet, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Reads LabVIEW-form JSON and writes the default form back into BodyBytes.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var forLabVIEW = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetBasicStatisticsResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(forLabVIEW, _converters));
        }

        /// <summary>
        /// The whole statistics string is included, so the log line grows with the size of the
        /// statistics.
        /// </summary>
        public string GetBodyLogString()
        {
            var outMsg = string.Empty;
            outMsg = outMsg + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            outMsg = outMsg + string.Format(CultureInfo.InvariantCulture, "StatisticsSerialized={0} | ", StatisticsSerialized);
            return outMsg;
        }
    }
}
