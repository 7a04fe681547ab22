/*
 * Defines a request for a web service call and its reply, with the request built using the
 * TDM_ExportService routing parameter and an OperationId of type DataNavigatorOperation. Each
 * message keeps its fields in a body object that MessageBody parses lazily from the base
 * BodyString and caches. Constructors and properties work only through that cache, and
 * GetMessageBodyAsBytes serializes it back as UTF-8 JSON. The static ToLv and FromLv rewrite a
 * GenericMessage's body bytes in place between the default converters and LabviewJsonConverter,
 * and GetBodyLogString flattens the fields into one log line.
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
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_ExportServiceMessages;


namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ExportServiceMessages
{
    #region Request Message
    /// <summary>
    /// This message from the application, intended for the processing engine, is a request for a task to be scheduled to execute a web service call
    /// </summary>
    [Message(Name = Name)]
    public class TDM_ExportServiceDataNavigatorWebServiceRequest : RequestMessage
    {
        public const string Name = "TDM_ExportServiceDataNavigatorWebServiceRequest";
        /// <summary>
        /// Passed to the base constructor by the field constructor, so every request built from
        /// fields carries this routing parameter.
        /// </summary>
        private const string RoutingParam = "TDM_ExportService";

        /// <summary>
        /// The base class's default converters, shared by parsing, serializing and the default side
        /// of ToLv and FromLv.
        /// </summary>
        private static readonly Newtonsoft.Json.JsonConverter[] _converters = MessageBase.DefaultConverters;

        #region BodyProperties
        /// <summary>
        /// Null until MessageBody first runs; after that it is the only copy of the fields that
        /// later serialization uses.
        /// </summary>
        private TDM_ExportServiceDataNavigatorWebServiceRequestBody _body;
        #endregion BodyProperties

        #region Constructor

        /// <summary>
        /// Wraps a received message without parsing it; the body is parsed only when a property or
        /// GetMessageBodyAsBytes first needs it.
        /// </summary>
        public TDM_ExportServiceDataNavigatorWebServiceRequest(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// The content type is fixed to application/json. Url is the first field set, so its
        /// assignment makes MessageBody create the body that the remaining assignments then fill.
        /// </summary>
        public TDM_ExportServiceDataNavigatorWebServiceRequest(string url
			, string httpMethod
			, Dictionary<string, string> webParameters
			, DataNavigatorOperation operationId
			, string environmentId
			, string json
			, string user
			) : base(Name, "application/json", RoutingParam)
        {
			Url = url;
			HttpMethod = httpMethod;
			// The dictionary reference is stored as passed. GetBodyLogString reads its Count and
			// logs 0 for a null.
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

        /// <summary>
        /// Stored and serialized as the DataNavigatorOperation value; the log line shows it through
        /// string formatting of that value.
        /// </summary>
        [JsonIgnore]
        public DataNavigatorOperation OperationId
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
		/// Reads BodyString once, while _body is null. A null or empty string gives a default body,
		/// and anything else is deserialized with _converters, so malformed JSON raises the
		/// Newtonsoft.Json exception from whichever property is read first.
		/// </summary>
		[JsonIgnore]
		private TDM_ExportServiceDataNavigatorWebServiceRequestBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					var json = BodyString;
					_body = string.IsNullOrEmpty(json) ? new TDM_ExportServiceDataNavigatorWebServiceRequestBody() : JsonConvert.DeserializeObject<TDM_ExportServiceDataNavigatorWebServiceRequestBody>(json, _converters);
				}

				return _body;
			}
		}
        /// <summary>
        /// Always goes through MessageBody, so a wrapped message that was never touched is parsed
        /// and reserialized, and JSON keys the body type lacks are dropped.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Turns the default-converter JSON in BodyBytes into the form written with
        /// LabviewJsonConverter, replacing the bytes in place; FromLv below does the reverse.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var _obj = JsonConvert.DeserializeObject<TDM_ExportServiceDataNavigatorWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_obj, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var _obj = JsonConvert.DeserializeObject<TDM_ExportServiceDataNavigatorWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_obj, _converters));
        }

        /// <summary>
        /// Fields are joined in declaration order, each as 'Name=value | ' in invariant culture, so
        /// the formatted values do not vary with the locale.
        /// </summary>
        public string GetBodyLogString()
		{
			var logString = string.Empty;
            logString += string.Format(CultureInfo.InvariantCulture, "Url={0} | ", Url);
            logString += string.Format(CultureInfo.InvariantCulture, "HttpMethod={0} | ", HttpMethod);
            // Logs only the entry count of WebParameters, not its keys or values. It logs 0 if the
            // dictionary is null.
            logString += string.Format(CultureInfo.InvariantCulture, "WebParameters.Count={0} | ", WebParameters != null ? WebParameters.Count : 0);
            logString += string.Format(CultureInfo.InvariantCulture, "OperationId={0} | ", OperationId);
            logString += string.Format(CultureInfo.InvariantCulture, "EnvironmentId={0} | ", EnvironmentId);
            logString += string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json);
            logString += string.Format(CultureInfo.InvariantCulture, "User={0} | ", User);
            return logString;
        }
        #endregion
    }
    #endregion

    #region Body
    /// <summary>
    /// Wire keys are httpStatusCode and json; a missing key leaves 0 or null after parsing.
    /// </summary>
    public class TDM_ExportServiceDataNavigatorWebServiceResponseBody
    {
        [JsonProperty("httpStatusCode")]
        public int HttpStatusCode { get; set; }
        [JsonProperty("json")]
        public string Json { get; set; }
    }
    #endregion Body

    #region Response
    [Message(Name = Name)]
    public class TDM_ExportServiceDataNavigatorWebServiceResponse : ResponseMessage
    {
        public const string Name = "TDM_ExportServiceDataNavigatorWebServiceResponse";

        private static readonly Newtonsoft.Json.JsonConverter[] _converters = MessageBase.DefaultConverters;

        #region BodyProperties
        private TDM_ExportServiceDataNavigatorWebServiceResponseBody _body;
        #endregion BodyProperties

        #region Constructor

        public TDM_ExportServiceDataNavigatorWebServiceResponse(GenericMessage message) : base(message) { }

        /// <summary>
        /// Routes the reply to routingSource.ReplyTo and copies its CorrelationId so the reply
        /// pairs with its request; the two field assignments fill the cached body.
        /// </summary>
        public TDM_ExportServiceDataNavigatorWebServiceResponse(IRoutingSource routingSource
			, int httpStatusCode
			, string json
			) : base(Name, "application/json", routingSource.ReplyTo)
        {
			CorrelationId = routingSource.CorrelationId;
			HttpStatusCode = httpStatusCode;
			Json = json;
		}

        /// <summary>
        /// Error-only reply: no body field is set, so serializing it yields HttpStatusCode 0 and a
        /// null Json unless BodyString already held values.
        /// </summary>
        public TDM_ExportServiceDataNavigatorWebServiceResponse(IRoutingSource routingSource, Error error) : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }
        #endregion

        #region BodyAccessors
        [JsonIgnore]
        public int HttpStatusCode
        {
            get { return MessageBody.HttpStatusCode; }
			set { MessageBody.HttpStatusCode = value; }
        }

        [JsonIgnore]
        public string Json
        {
            get { return MessageBody.Json; }
			set { MessageBody.Json = value; }
        }

        #endregion BodyAccessors
    
        #region Serialization

		/// <summary>
		/// The same lazy parse-and-cache as the request's MessageBody, typed on the response body.
		/// </summary>
		[JsonIgnore]
		private TDM_ExportServiceDataNavigatorWebServiceResponseBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					var json = BodyString;
					_body = string.IsNullOrEmpty(json) ? new TDM_ExportServiceDataNavigatorWebServiceResponseBody() : JsonConvert.DeserializeObject<TDM_ExportServiceDataNavigatorWebServiceResponseBody>(json, _converters);
				}

				return _body;
			}
		}
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the body in place to the LabviewJsonConverter form, and FromLv reverses it.
        /// Both throw if BodyBytes is null, as Encoding.GetString does.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var _obj = JsonConvert.DeserializeObject<TDM_ExportServiceDataNavigatorWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_obj, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var _obj = JsonConvert.DeserializeObject<TDM_ExportServiceDataNavigatorWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_obj, _converters));
        }

        /// <summary>
        /// Example: status 200 with Json "{}" gives 'HttpStatusCode=200 | Json={} | '.
        /// </summary>
        public string GetBodyLogString()
		{
			var logString = string.Empty;
            logString += string.Format(CultureInfo.InvariantCulture, "HttpStatusCode={0} | ", HttpStatusCode);
            logString += string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json);
            return logString;
        }
        #endregion
    }
    #endregion
}
