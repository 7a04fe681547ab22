/*
 * Defines the request and response pair that asks the DF admin service whether extended-statistics
 * processing is active for an instance. Body classes give the JSON layout on the wire, and message
 * classes wrap them with properties that read and write a body cached on first use. The request is
 * routed by the RoutingParam suffix. The response is sent to the request's ReplyTo with its
 * CorrelationId and carries either a header with the Active flag or an Error. ToLv and FromLv
 * convert raw body bytes between the default JSON form and the LabVIEW form.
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
    /// The request message for GetExtendedStatisticsProcessingState.
    /// </summary>
    public class TDM_DFAdminServiceGetExtendedStatisticsProcessingStateRequestBody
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
        /// The instance to get the extended statistics.
        /// </summary>
        public DFInstanceInfo InstanceInfo { get; set; }
    }

    /// <summary>
    /// The GetExtendedStatisticsProcessingStateRequest message for the TDM DF admin service
    /// </summary> 
    [Message(Name = Name)]
    public class TDM_DFAdminServiceGetExtendedStatisticsProcessingStateRequest : RequestMessage
    {
        /// <summary>
        /// The name to use for this Message type in the appropriate header field.
        /// </summary>
        public new const string Name = "TDM_DFAdminServiceGetExtendedStatisticsProcessingStateRequest";

        /// <summary>
        /// The routing suffix for this service.  This suffix is added to the topic prefix used by all Services to receive messages.
        /// </summary>
        private const string RoutingParam = "TDM_DFAdminService";

        /// <summary>
        /// Default converters used by both the instance serializer and the static conversion
        /// methods, keeping their JSON format consistent.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;

        /// <summary>
        /// Null until MessageBody first runs; the three properties then share this instance.
        /// </summary>
        private TDM_DFAdminServiceGetExtendedStatisticsProcessingStateRequestBody _body;

        /// <summary>
        /// Constructor based on <see cref="GenericMessage"/>
        /// </summary>        
        public TDM_DFAdminServiceGetExtendedStatisticsProcessingStateRequest(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Constructor, that builds a TDM_DFAdminServiceGetExtendedStatisticsProcessingStateRequest using supplied parameters.
        /// </summary>
        public TDM_DFAdminServiceGetExtendedStatisticsProcessingStateRequest(CustomHeader customHeader,
            GuidString environmentId, DFInstanceInfo instanceInfo)
            : base(Name, "application/json", RoutingParam)
        {
            // The first setter call creates the body through MessageBody, and the later ones write
            // into that same object.
            CustomHeader = customHeader;
            EnvironmentId = environmentId;
            InstanceInfo = instanceInfo;
        }

        #region message properties

        /// <summary>
        /// Excluded from JSON on the message object itself; the header is carried inside the body.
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

        #endregion message properties

        #region message body

        /// <summary>
        /// Creates the body once, either new when BodyString is null or empty, or deserialized from
        /// it with the default converters, and afterwards returns the cached instance even if
        /// BodyString changes.
        /// </summary>
        [JsonIgnore]
        private TDM_DFAdminServiceGetExtendedStatisticsProcessingStateRequestBody MessageBody
        {
            get
            {
                if (_body != null) return _body;
                var serialized = BodyString;
                _body = string.IsNullOrEmpty(serialized) ? new TDM_DFAdminServiceGetExtendedStatisticsProcessingStateRequestBody() : JsonConvert.DeserializeObject<TDM_DFAdminServiceGetExtendedStatisticsProcessingStateRequestBody>(serialized, _converters);
                return _body;
            }
        }

        /// <summary>
        /// Serializes the cached body to UTF-8 JSON, so values set through the properties are sent.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        #endregion message body

        /// <summary>
        /// Rewrites BodyBytes in place by parsing with the default converters and serializing again
        /// with the LabVIEW converter.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var plainDotNet = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetExtendedStatisticsProcessingStateRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(plainDotNet, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Opposite direction: LabVIEW-form JSON in, default-form JSON written back to BodyBytes.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var forLabVIEW = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetExtendedStatisticsProcessingStateRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(forLabVIEW, _converters));
        }

        /// <summary>
        /// Appends "Name=value | " for each of the three properties with invariant culture. The
        /// first property read parses the body if it has not yet been parsed.
        /// </summary>
        public string GetBodyLogString()
        {
            var outMsg = string.Empty;
            outMsg = outMsg + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            outMsg = outMsg + string.Format(CultureInfo.InvariantCulture, "EnvironmentId={0} | ", EnvironmentId);
            outMsg = outMsg + string.Format(CultureInfo.InvariantCulture, "InstanceInfo={0} | ", InstanceInfo);
            return outMsg;
        }
    }

    /// <summary>
    /// Wire shape of the reply: the header and a single flag.
    /// </summary>
    public class TDM_DFAdminServiceGetExtendedStatisticsProcessingStateResponseBody
    {
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// The value false is also what a reply reports when it was built by the error constructor,
        /// or when its JSON omits the field.
        /// </summary>
        public bool Active { get; set; }
    }

    /// <summary>
    /// This attribute and the base constructor both use the same Name constant as the message name.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_DFAdminServiceGetExtendedStatisticsProcessingStateResponse : ResponseMessage
    {
        /// <summary>
        /// The name to use for this Message type in the appropriate header field.
        /// </summary>
        public new const string Name = "TDM_DFAdminServiceGetExtendedStatisticsProcessingStateResponse";

        private static readonly JsonConverter[] _converters = DefaultConverters;

        private TDM_DFAdminServiceGetExtendedStatisticsProcessingStateResponseBody _body;

        /// <summary>
        /// Constructor based on <see cref="GenericMessage"/>
        /// </summary>        
        public TDM_DFAdminServiceGetExtendedStatisticsProcessingStateResponse(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Constructor, that builds a TDM_DFAdminServiceGetExtendedStatisticsProcessingStateResponse using supplied parameters.
        /// </summary>
        public TDM_DFAdminServiceGetExtendedStatisticsProcessingStateResponse(IRoutingSource routingSource, CustomHeader customHeader, bool active) :
            base(Name, "application/json", routingSource.ReplyTo)
        {
            // CorrelationId is copied from the request so this reply is paired with it, and the
            // reply is addressed to the request's ReplyTo.
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            Active = active;
        }

        ///<summary>
        ///Constructor for error case, that builds a message containing the given <see cref="Error"/>
        ///</summary>
        public TDM_DFAdminServiceGetExtendedStatisticsProcessingStateResponse(IRoutingSource routingSource, Error error) :
            base(Name, "application/json", routingSource.ReplyTo)
        {
            // Only Error is set; the body is created later on first access with default values, so
            // Active reads false.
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
        public bool Active
        {
            get => MessageBody.Active;
            set => MessageBody.Active = value;
        }

        #endregion message properties

        #region message body

        /// <summary>
        /// On first access, deserializes BodyString or creates an empty body when BodyString is
        /// null or empty; every later access returns the same cached object.
        /// </summary>
        [JsonIgnore]
        private TDM_DFAdminServiceGetExtendedStatisticsProcessingStateResponseBody MessageBody
        {
            get
            {
                if (_body != null) return _body;
                var serialized = BodyString;
                _body = string.IsNullOrEmpty(serialized) ? new TDM_DFAdminServiceGetExtendedStatisticsProcessingStateResponseBody() : JsonConvert.DeserializeObject<TDM_DFAdminServiceGetExtendedStatisticsProcessingStateResponseBody>(serialized, _converters);
                return _body;
            }
        }

        /// <summary>
        /// Outgoing bytes come from the cached body, including any Active or header value set after
        /// construction.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        #endregion message body

        /// <summary>
        /// Parses the bytes with the default converters and writes them back with the LabVIEW
        /// converter on the same message.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var plainDotNet = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetExtendedStatisticsProcessingStateResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(plainDotNet, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Parses LabVIEW-form JSON and writes the default form into BodyBytes.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var forLabVIEW = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetExtendedStatisticsProcessingStateResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(forLabVIEW, _converters));
        }

        /// <summary>
        /// With an active state this yields "CustomHeader=… | Active=True | ", since a bool formats
        /// as True or False.
        /// </summary>
        public string GetBodyLogString()
        {
            var outMsg = string.Empty;
            outMsg = outMsg + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            outMsg = outMsg + string.Format(CultureInfo.InvariantCulture, "Active={0} | ", Active);
            return outMsg;
        }
    }
}
