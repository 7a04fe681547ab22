#pragma warning disable 1591
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ASNodeAgentServiceMessages
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Globalization;
    using System.Text;
    using NationalInstruments.Skyline.MessageBus;
    using NationalInstruments.Skyline.MessageBus.Interfaces;
    using NationalInstruments.Skyline.MessageBus.JsonConverters;
    using Newtonsoft.Json;

    /// <summary>Request message to let the web server process the given request.</summary>
    [Message(Name = Name)]
    public class TDM_ASNodeAgentServiceAnalysisServerWebServiceRequest : RequestMessage
    {
        /// <summary>Name of the message for the message bus.</summary>
        public const string Name = "TDM_ASNodeAgentServiceAnalysisServerWebServiceRequest";

        /// <summary>
        /// Queue or routing key every request of this service is published under; the other request
        /// types in this service use the same value, so changing one alone would split them across
        /// routes.
        /// </summary>
        private const string RoutingParam = "TDM_ASNodeAgentService";
        /// <summary>
        /// Converters used for the bus format; ToLv and FromLv pair these with
        /// LabviewJsonConverter.Instance, so both directions must use this same set for a round
        /// trip to preserve values.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        private TDM_ASNodeAgentServiceAnalysisServerWebServiceRequestBody _body;

        /// <summary>Default constructor.</summary>
        /// <param name="message">Generic representation of the message.</param>
        public TDM_ASNodeAgentServiceAnalysisServerWebServiceRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>Constructor for new messages.</summary>
        /// <param name="url">Url for the web service request. Parameters must be provided as a collection.</param>
        /// <param name="httpMethod">Http method for the web service request.</param>
        /// <param name="webParameters">Web service request parameters as key/value pairs.</param>
        /// <param name="operationId">ID of the current operation in the analysis server.</param>
        /// <param name="environmentId">ID of the current environment in the analysis server.</param>
        /// <param name="json">JSON string (e.g. for creation of new objects).</param>
        /// <param name="user">User performing the operation.</param>
        public TDM_ASNodeAgentServiceAnalysisServerWebServiceRequest(string url, string httpMethod, Dictionary<string, string> webParameters, AnalysisServerOperation operationId, string environmentId, string json, string user)
            : base(Name, "application/json", RoutingParam)
        {
            // Every assignment goes through MessageBody, so the first one creates an empty body,
            // since a new message has no body string yet.
            Url = url;
            HttpMethod = httpMethod;
            WebParameters = webParameters;
            OperationId = operationId;
            EnvironmentId = environmentId;
            Json = json;
            User = user;
        }

        /// <summary>
        /// Url for the web service request. Parameters must be provided as a collection.
        /// </summary>
        [JsonIgnore]
        public string Url
        {
            get => MessageBody.Url;
            set => MessageBody.Url = value;
        }

        /// <summary>
        /// Http method for the web service request.
        /// </summary>
        [JsonIgnore]
        public string HttpMethod
        {
            get => MessageBody.HttpMethod;
            set => MessageBody.HttpMethod = value;
        }

        /// <summary>
        /// Web service request parameters as key/value pairs.
        /// </summary>
        [JsonIgnore]
        public Dictionary<string, string> WebParameters
        {
            get => MessageBody.WebParameters;
            set => MessageBody.WebParameters = value;
        }

        /// <summary>
        /// ID of the current operation in the analysis server.
        /// </summary>
        [JsonIgnore]
        public AnalysisServerOperation OperationId
        {
            get => MessageBody.OperationId;
            set => MessageBody.OperationId = value;
        }

        /// <summary>
        /// ID of the current environment in the analysis server.
        /// </summary>
        [JsonIgnore]
        public string EnvironmentId
        {
            get => MessageBody.EnvironmentId;
            set => MessageBody.EnvironmentId = value;
        }

        /// <summary>
        /// JSON string (e.g. for creation of new objects).
        /// </summary>
        [JsonIgnore]
        public string Json
        {
            get => MessageBody.Json;
            set => MessageBody.Json = value;
        }

        /// <summary>
        /// User performing the operation.
        /// </summary>
        [JsonIgnore]
        public string User
        {
            get => MessageBody.User;
            set => MessageBody.User = value;
        }

        /// <summary>
        /// Lazily parsed body shared by all property accessors. It is parsed once and cached, so
        /// later changes to the raw body are not reflected here.
        /// </summary>
        [JsonIgnore]
        private TDM_ASNodeAgentServiceAnalysisServerWebServiceRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // An empty or null body yields a fresh object with default values rather than
                    // failing. A non-empty body that is not valid JSON makes JsonConvert throw on
                    // the first property access.
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_ASNodeAgentServiceAnalysisServerWebServiceRequestBody() : JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceAnalysisServerWebServiceRequestBody>(bodyString, _converters);
                }

                return _body;
            }
        }

        /// <summary>
        /// Serializes the cached body object, so property setters reach the wire only through this
        /// call and not through BodyString.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the message that is received from the message bus to valid for RTE.
        /// </summary>
        /// <param name="generic">Message to be converted</param>
        public static void ToLv(GenericMessage generic)
        {
            // Bus JSON is read with the default converters and written back in the runtime format.
            // The message is changed in place, so it must not be converted twice.
            TDM_ASNodeAgentServiceAnalysisServerWebServiceRequestBody temp = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceAnalysisServerWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(temp, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the message that is received from RTE to valid for the message bus.
        /// </summary>
        /// <param name="generic">Message to be converted</param>
        public static void FromLv(GenericMessage generic)
        {
            // The reverse of ToLv: the runtime format is parsed with LabviewJsonConverter and
            // rewritten with the bus converters. BodyBytes is replaced in place.
            TDM_ASNodeAgentServiceAnalysisServerWebServiceRequestBody temp = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceAnalysisServerWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(temp, _converters));
        }

        /// <summary>
        /// Gets the logged string of the body of the message.
        /// </summary>
        /// <returns>The content of the message as a string.</returns>
        public string GetBodyLogString()
        {
            string ret = string.Empty;
            ret = ret + string.Format(CultureInfo.InvariantCulture, "Url={0} | ", Url);
            ret = ret + string.Format(CultureInfo.InvariantCulture, "HttpMethod={0} | ", HttpMethod);
            // Only the count is logged, never the parameter values; a null dictionary prints as an
            // empty value instead of throwing.
            ret = ret + string.Format(CultureInfo.InvariantCulture, "WebParameters.Count={0} | ", WebParameters?.Count);
            ret = ret + string.Format(CultureInfo.InvariantCulture, "OperationId={0} | ", OperationId);
            ret = ret + string.Format(CultureInfo.InvariantCulture, "EnvironmentId={0} | ", EnvironmentId);
            // Json and User are logged verbatim, so any content they carry ends up in the log.
            ret = ret + string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json);
            ret = ret + string.Format(CultureInfo.InvariantCulture, "User={0} | ", User);
            return ret;
        }
    }
}
#pragma warning restore 1591
