/*
 * Defines a request message, routed with the fixed parameter TDM_NodeAgentRouter, that describes a
 * web-service call. The description is a URL, an HTTP method, a parameter map, operation and
 * environment IDs, a JSON payload string and a user name. Each field is a property over a single
 * body object, which MessageBody parses from BodyString on first access or creates empty.
 * GetMessageBodyAsBytes serializes that object to UTF-8 JSON. JsonProperty attributes on the body
 * class fix the camelCase key names in the JSON. ToLv and FromLv rewrite a GenericMessage's body
 * bytes between the default converters and LabviewJsonConverter.Instance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_NodeAgentRouterMessages
{
    /// <summary>
    /// The JSON keys come from the JsonProperty names, not the C# names. A property can therefore
    /// be renamed without changing the JSON, but changing a JsonProperty string changes the key the
    /// receiving side must read.
    /// </summary>
    public class TDM_NodeAgentRouterFederationWebServiceRequestBody
    {
        [JsonProperty("url")]
        public string Url { get; set; }
        [JsonProperty("httpMethod")]
        public string HttpMethod { get; set; }
        /// <summary>
        /// May be null; GetBodyLogString reads Count through a null-conditional, so logging does
        /// not fail on a null map.
        /// </summary>
        [JsonProperty("webParameters")]
        public Dictionary<string, string> WebParameters { get; set; }
        [JsonProperty("operationId")]
        public string OperationId { get; set; }
        [JsonProperty("environmentId")]
        public string EnvironmentId { get; set; }
        [JsonProperty("json")]
        public string Json { get; set; }
        [JsonProperty("user")]
        public string User { get; set; }
    }

    [Message(Name = TDM_NodeAgentRouterFederationWebServiceRequest.Name)]
    public class TDM_NodeAgentRouterFederationWebServiceRequest : RequestMessage
    {
        public const string Name = "TDM_NodeAgentRouterFederationWebServiceRequest";
        private const string RoutingParam = "TDM_NodeAgentRouter";

        public TDM_NodeAgentRouterFederationWebServiceRequest(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// All seven values are written through their properties, each of which goes through
        /// MessageBody. The first assignment creates the body object and the rest fill it.
        /// </summary>
        public TDM_NodeAgentRouterFederationWebServiceRequest(string url, string httpMethod, Dictionary<string, string> webParameters, string operationId, string environmentId, string json, string user)
            : base(Name, ApplicationJson, RoutingParam)
        {
            Url = url;
            HttpMethod = httpMethod;
            WebParameters = webParameters;
            OperationId = operationId;
            EnvironmentId = environmentId;
            Json = json;
            User = user;
        }

        [JsonIgnore]
        public string Url
        {
            get { return MessageBody.Url; }
            set { MessageBody.Url = value; }
        }
        [JsonIgnore]
        public string HttpMethod
        {
            get { return MessageBody.HttpMethod; }
            set { MessageBody.HttpMethod = value; }
        }
        /// <summary>
        /// The setter stores the caller's dictionary reference, not a copy. Serialization happens
        /// later, in GetMessageBodyAsBytes, so changes the caller makes to that dictionary after
        /// setting it are serialized too.
        /// </summary>
        [JsonIgnore]
        public Dictionary<string, string> WebParameters
        {
            get { return MessageBody.WebParameters; }
            set { MessageBody.WebParameters = value; }
        }
        [JsonIgnore]
        public string OperationId
        {
            get { return MessageBody.OperationId; }
            set { MessageBody.OperationId = value; }
        }
        [JsonIgnore]
        public string EnvironmentId
        {
            get { return MessageBody.EnvironmentId; }
            set { MessageBody.EnvironmentId = value; }
        }
        [JsonIgnore]
        public string Json
        {
            get { return MessageBody.Json; }
            set { MessageBody.Json = value; }
        }
        [JsonIgnore]
        public string User
        {
            get { return MessageBody.User; }
            set { MessageBody.User = value; }
        }

        private static readonly JsonConverter[] _converters = DefaultConverters;

        private TDM_NodeAgentRouterFederationWebServiceRequestBody _body;

        [JsonIgnore]
        private TDM_NodeAgentRouterFederationWebServiceRequestBody MessageBody
        {
            get
            {
                // Parsed once. Afterwards, reads and writes go to the cached body, and BodyString
                // is not consulted again.
                if (_body == null)
                {
                    var json = BodyString;
                    _body = string.IsNullOrEmpty(json)
                                ? new TDM_NodeAgentRouterFederationWebServiceRequestBody()
                                : JsonConvert.DeserializeObject<TDM_NodeAgentRouterFederationWebServiceRequestBody>(json, _converters);
                }

                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Unlike MessageBody, this has no empty-body check. The body text is parsed with the
        /// default converters and written back with LabviewJsonConverter.Instance.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_NodeAgentRouterFederationWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_NodeAgentRouterFederationWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
        }

		public string GetBodyLogString()
        {
            // WebParameters is logged as its entry count only, not its keys or values. A two-entry
            // map gives "WebParameters.Count=2 | ". A null map gives "WebParameters.Count= | ",
            // because the null-conditional yields null, which formats as empty.
            return string.Empty + string.Format(CultureInfo.InvariantCulture, "Url={0} | ", Url) + string.Format(CultureInfo.InvariantCulture, "HttpMethod={0} | ", HttpMethod) + string.Format(CultureInfo.InvariantCulture, "WebParameters.Count={0} | ", WebParameters?.Count) + string.Format(CultureInfo.InvariantCulture, "OperationId={0} | ", OperationId) + string.Format(CultureInfo.InvariantCulture, "EnvironmentId={0} | ", EnvironmentId) + string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json) + string.Format(CultureInfo.InvariantCulture, "User={0} | ", User);
        }

    }
}
