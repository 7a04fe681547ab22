/*
 * Defines a request for a web service call, carrying a URL, HTTP method, string parameters, an
 * operation, an environment, a JSON payload and a user. The fields live in a separate body object
 * that MessageBody parses lazily from the base BodyString and then caches. Every public property
 * reads and writes through that cache, and GetMessageBodyAsBytes writes it back as UTF-8 JSON. The
 * static ToLv and FromLv rewrite a GenericMessage's body bytes in place between the default
 * converters and LabviewJsonConverter, and GetBodyLogString flattens the fields into one line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using System.Globalization;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFNodeAgentServiceMessages;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFNodeAgentServiceMessages
{
    #region Body
    /// <summary>
    /// Plain data holder whose JsonProperty names set the camel-case keys of the wire JSON;
    /// WebParameters stays null when its key is absent.
    /// </summary>
    public class TDM_DFNodeAgentServiceDataFinderWebServiceRequestBody
    {
        [JsonProperty("url")]
        public string Url { get; set; }
        [JsonProperty("httpMethod")]
        public string HttpMethod { get; set; }
        [JsonProperty("webParameters")]
        public Dictionary<string, string> WebParameters { get; set; }
        [JsonProperty("operationId")]
        public DataFinderOperation OperationId { get; set; }
        [JsonProperty("environmentId")]
        public string EnvironmentId { get; set; }
        [JsonProperty("json")]
        public string Json { get; set; }
        [JsonProperty("user")]
        public string User { get; set; }
    }
    #endregion Body
    #region Request Message
    /// <summary>
    /// This message from the application, intended for the processing engine, is a request for a task to be scheduled to execute a web service call
    /// </summary>
    [Message(Name = Name)]
    public class TDM_DFNodeAgentServiceDataFinderWebServiceRequest : RequestMessage
    {
        public const string Name = "TDM_DFNodeAgentServiceDataFinderWebServiceRequest";
        private const string RoutingParam = "TDM_DFNodeAgentService";

        private static readonly Newtonsoft.Json.JsonConverter[] _converters = MessageBase.DefaultConverters;

        #region BodyProperties
        private TDM_DFNodeAgentServiceDataFinderWebServiceRequestBody _body;
        #endregion BodyProperties

        #region Constructor

        public TDM_DFNodeAgentServiceDataFinderWebServiceRequest(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Builds an outgoing request with the application/json content type and RoutingParam. Each
        /// assignment below goes through MessageBody, so the first one creates the cached body and
        /// the rest fill it.
        /// </summary>
        public TDM_DFNodeAgentServiceDataFinderWebServiceRequest(string url
			, string httpMethod
			, Dictionary<string, string> webParameters
			, DataFinderOperation operationId
			, string environmentId
			, string json
			, string user
			) : base(Name, "application/json", RoutingParam)
        {
			Url = url;
			HttpMethod = httpMethod;
			WebParameters = webParameters;
			OperationId = operationId;
			EnvironmentId = environmentId;
			Json = json;
			User = user;
		}

        #endregion

        #region BodyAccessors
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

        [JsonIgnore]
        public Dictionary<string, string> WebParameters
        {
            get { return MessageBody.WebParameters; }
			set { MessageBody.WebParameters = value; }
        }

        [JsonIgnore]
        public DataFinderOperation OperationId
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

        #endregion BodyAccessors
    
        #region Serialization

		/// <summary>
		/// Parses BodyString only while _body is still null, then keeps that object, so later
		/// changes to BodyString are not seen. A null or empty body string yields a body with every
		/// field at its default instead of an error.
		/// </summary>
		[JsonIgnore]
		private TDM_DFNodeAgentServiceDataFinderWebServiceRequestBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					var json = BodyString;
					_body = string.IsNullOrEmpty(json) ? new TDM_DFNodeAgentServiceDataFinderWebServiceRequestBody() : JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceDataFinderWebServiceRequestBody>(json, _converters);
				}

				return _body;
			}
		}
        /// <summary>
        /// Serializes the cached body, parsing BodyString first if no property was touched, so
        /// outgoing bytes always pass through the body type; JSON keys that type does not declare
        /// are not carried over.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Decodes BodyBytes as UTF-8, parses it with the default converters, and replaces the
        /// bytes with the same object written through LabviewJsonConverter. Nothing is returned;
        /// the message is changed in place.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var _obj = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceDataFinderWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_obj, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// The reverse of ToLv: reads with LabviewJsonConverter and writes with the default
        /// converters, again replacing BodyBytes.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var _obj = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceDataFinderWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_obj, _converters));
        }

        /// <summary>
        /// Builds one line of 'Name=value | ' pairs in invariant culture, ending in a trailing
        /// separator. For example, Url "u" and HttpMethod "GET" start it as 'Url=u | HttpMethod=GET
        /// | '. Json and User are written in full, and a null string shows as nothing after '='.
        /// </summary>
        public string GetBodyLogString()
		{
			var logString = string.Empty;
            logString += string.Format(CultureInfo.InvariantCulture, "Url={0} | ", Url);
            logString += string.Format(CultureInfo.InvariantCulture, "HttpMethod={0} | ", HttpMethod);
            // A null WebParameters, for example on a request parsed from an empty body, logs a count of 0.
            logString += string.Format(CultureInfo.InvariantCulture, "WebParameters.Count={0} | ", WebParameters == null ? 0 : WebParameters.Count);
            logString += string.Format(CultureInfo.InvariantCulture, "OperationId={0} | ", OperationId);
            logString += string.Format(CultureInfo.InvariantCulture, "EnvironmentId={0} | ", EnvironmentId);
            logString += string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json);
            logString += string.Format(CultureInfo.InvariantCulture, "User={0} | ", User);
            return logString;
        }
        #endregion
    }
    #endregion
}
