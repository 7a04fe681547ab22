/*
 * Defines request and response messages for two web-service calls, each as a plain body class
 * whose JsonProperty names fix the wire keys plus a message class that wraps it. A message built
 * from a GenericMessage parses its body lazily: the first property access reads BodyString once,
 * deserializes it with the default converters and caches it in _body, and later gets and sets work
 * on that cached object. GetMessageBodyAsBytes serializes the cached body back to UTF-8 JSON, so
 * property changes made after construction are sent. The static ToLv and FromLv methods act on a
 * raw GenericMessage without any instance, re-encoding its body between the default converters and
 * LabviewJsonConverter.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_NotificationMessages
{
    #region TDM_NotificationAnalysisServerWebServiceRequest
    /// <summary>
    /// Wire shape of the analysis-server request body; the JsonProperty strings set the camel-case
    /// keys, so renaming a C# property keeps the JSON unchanged, while changing an attribute string
    /// changes the key peers must read.
    /// </summary>
    public class TDM_NotificationAnalysisServerWebServiceRequestBody
    {
        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("httpMethod")]
        public string HttpMethod { get; set; }

        [JsonProperty("webParameters")]
        public Dictionary<string, string> WebParameters { get; set; }

        [JsonProperty("operationId")]
        public AnalysisServerOperation OperationId { get; set; }

        [JsonProperty("environmentId")]
        public string EnvironmentId { get; set; }

        /// <summary>
        /// Json carries JSON as a plain string, so it is written as one escaped string value rather
        /// than as a nested object.
        /// </summary>
        [JsonProperty("json")]
        public string Json { get; set; }

        [JsonProperty("user")]
        public string User { get; set; }
    }

    /// <summary>
    /// The Message attribute and the base constructor both use Name, so the type is identified by
    /// the same string that keys its entry in the conversion list.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_NotificationAnalysisServerWebServiceRequest : RequestMessage
    {
        public const string Name = "TDM_NotificationAnalysisServerWebServiceRequest";

        /// <summary>
        /// Routing parameter given to the base for every request built from fields; the DataFinder
        /// request below uses the same value.
        /// </summary>
        private const string RoutingParam = "TDM_Notification";

        /// <summary>
        /// Cached parsed body; null until MessageBody is first read, after which BodyString is not
        /// parsed again for this instance.
        /// </summary>
        private TDM_NotificationAnalysisServerWebServiceRequestBody _body;

        /// <summary>
        /// Taken once from MessageBase.DefaultConverters and used both to parse and to write the
        /// body, so text read and written back goes through the same converters.
        /// </summary>
        private static readonly JsonConverter[] _converters = NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters;

        /// <summary>
        /// Wraps a received message without parsing it; the body is parsed when a property is first
        /// read or the body is serialized.
        /// </summary>
        public TDM_NotificationAnalysisServerWebServiceRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Each assignment goes through MessageBody, so the first one triggers the lazy load (an
        /// empty body when BodyString is null or empty) and the rest fill it; webParameters is
        /// stored by reference, not copied.
        /// </summary>
        public TDM_NotificationAnalysisServerWebServiceRequest(string url, string httpMethod, Dictionary<string, string> webParameters, AnalysisServerOperation operationId, string environmentId, string json, string user)
            : base(Name, "application/json", RoutingParam)
        {
            Url = url;
            HttpMethod = httpMethod;
            WebParameters = webParameters;
            OperationId = operationId;
            EnvironmentId = environmentId;
            Json = json;
            User = user;
        }

        /// <summary>
        /// Url and the properties after it are JsonIgnore pass-throughs to the cached body, so they
        /// stay out if the message object itself is serialized; the body text comes from
        /// MessageBody alone.
        /// </summary>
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
        public AnalysisServerOperation OperationId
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

        /// <summary>
        /// When _body is null it reads BodyString once; a null or empty string yields a new body
        /// with every property at its default (null strings and dictionary, default OperationId),
        /// otherwise the text is deserialized with _converters. Malformed JSON throws from
        /// whichever property access first triggers the load.
        /// </summary>
        [JsonIgnore]
        private TDM_NotificationAnalysisServerWebServiceRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString)
                        ? new TDM_NotificationAnalysisServerWebServiceRequestBody()
                        : JsonConvert.DeserializeObject<TDM_NotificationAnalysisServerWebServiceRequestBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Serializes the cached body rather than BodyString, so values set through the properties
        /// replace the text the message arrived with; if no property was read yet, this call
        /// performs the lazy load first.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Rewrites the raw body in place: decodes the UTF-8 bytes, parses them with the default
        /// converters and writes them back through LabviewJsonConverter; no message object is
        /// built, so no _body cache is involved.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var mBody = JsonConvert.DeserializeObject<TDM_NotificationAnalysisServerWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(mBody, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Reverse of ToLv: parses with LabviewJsonConverter and writes with the default
        /// converters, bringing the body back to the default encoding.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var mBody = JsonConvert.DeserializeObject<TDM_NotificationAnalysisServerWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(mBody, _converters));
        }

        /// <summary>
        /// Builds a one-line summary, each field as Name=value followed by " | ", with
        /// WebParameters reduced to its count and a null dictionary counted as 0. For Url "u",
        /// HttpMethod "GET" and no parameters the text starts "Url=u | HttpMethod=GET |
        /// WebParameters.Count=0 | "; null strings print as nothing, and the first property read
        /// triggers the lazy load.
        /// </summary>
        public string GetBodyLogString()
        {
            var logString = string.Empty;
            logString += string.Format(CultureInfo.InvariantCulture, "Url={0} | ", this.Url);
            logString += string.Format(CultureInfo.InvariantCulture, "HttpMethod={0} | ", this.HttpMethod);
            logString += string.Format(CultureInfo.InvariantCulture, "WebParameters.Count={0} | ", this.WebParameters != null ? this.WebParameters.Count : 0);
            logString += string.Format(CultureInfo.InvariantCulture, "OperationId={0} | ", this.OperationId);
            logString += string.Format(CultureInfo.InvariantCulture, "EnvironmentId={0} | ", this.EnvironmentId);
            logString += string.Format(CultureInfo.InvariantCulture, "Json={0} | ", this.Json);
            logString += string.Format(CultureInfo.InvariantCulture, "User={0} | ", this.User);
            return logString;
        }
    }
    #endregion TDM_NotificationAnalysisServerWebServiceRequest

    #region TDM_NotificationAnalysisServerWebServiceResponse
    /// <summary>
    /// Response body: the HTTP status as an int, which is 0 when the key is absent or the body
    /// empty, and the reply payload as a JSON string.
    /// </summary>
    public class TDM_NotificationAnalysisServerWebServiceResponseBody
    {
        [JsonProperty("httpStatusCode")]
        public int HttpStatusCode { get; set; }

        [JsonProperty("json")]
        public string Json { get; set; }
    }

    [Message(Name = Name)]
    public class TDM_NotificationAnalysisServerWebServiceResponse : ResponseMessage
    {
        public const string Name = "TDM_NotificationAnalysisServerWebServiceResponse";

        private TDM_NotificationAnalysisServerWebServiceResponseBody _body;

        private static readonly JsonConverter[] _converters = NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters;

        /// <summary>
        /// Wraps a received response; its body is parsed lazily on first property access, as for
        /// requests.
        /// </summary>
        public TDM_NotificationAnalysisServerWebServiceResponse(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Replies to a routing source: the base receives its ReplyTo address and CorrelationId is
        /// copied so the reply can be matched to its request; a null routingSource throws before
        /// the body is touched.
        /// </summary>
        public TDM_NotificationAnalysisServerWebServiceResponse(IRoutingSource routingSource, int httpStatusCode, string json)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            HttpStatusCode = httpStatusCode;
            Json = json;
        }

        /// <summary>
        /// Error reply: only CorrelationId and Error are set, so the body is not created here and,
        /// if later serialized from an empty BodyString, goes out with httpStatusCode 0 and json
        /// null.
        /// </summary>
        public TDM_NotificationAnalysisServerWebServiceResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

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

        /// <summary>
        /// Same lazy load as the request, for the two response fields.
        /// </summary>
        [JsonIgnore]
        private TDM_NotificationAnalysisServerWebServiceResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString)
                        ? new TDM_NotificationAnalysisServerWebServiceResponseBody()
                        : JsonConvert.DeserializeObject<TDM_NotificationAnalysisServerWebServiceResponseBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Writes the cached response body, so a status or Json set after construction is included.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Same in-place re-encoding as the request's ToLv, for the response body shape.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var mBody = JsonConvert.DeserializeObject<TDM_NotificationAnalysisServerWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(mBody, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var mBody = JsonConvert.DeserializeObject<TDM_NotificationAnalysisServerWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(mBody, _converters));
        }

        /// <summary>
        /// For status 200 and Json "{}" the result is "HttpStatusCode=200 | Json={} | "; the full
        /// Json text is included, not a count.
        /// </summary>
        public string GetBodyLogString()
        {
            var logString = string.Empty;
            logString += string.Format(CultureInfo.InvariantCulture, "HttpStatusCode={0} | ", this.HttpStatusCode);
            logString += string.Format(CultureInfo.InvariantCulture, "Json={0} | ", this.Json);
            return logString;
        }
    }
    #endregion TDM_NotificationAnalysisServerWebServiceResponse

    #region TDM_NotificationDataFinderWebServiceRequest
    /// <summary>
    /// DataFinder counterpart of the analysis-server request body; keys and fields match, except
    /// that OperationId is a DataFinderOperation.
    /// </summary>
    public class TDM_NotificationDataFinderWebServiceRequestBody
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

    /// <summary>
    /// Works like the analysis-server request: same routing parameter, lazy body cache and
    /// converters; Name and the OperationId type differ.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_NotificationDataFinderWebServiceRequest : RequestMessage
    {
        public const string Name = "TDM_NotificationDataFinderWebServiceRequest";

        private const string RoutingParam = "TDM_Notification";

        private TDM_NotificationDataFinderWebServiceRequestBody _body;

        private static readonly JsonConverter[] _converters = NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters;

        public TDM_NotificationDataFinderWebServiceRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// As with the other request, the first assignment triggers the lazy body load and the rest
        /// fill the cached body.
        /// </summary>
        public TDM_NotificationDataFinderWebServiceRequest(string url, string httpMethod, Dictionary<string, string> webParameters, DataFinderOperation operationId, string environmentId, string json, string user)
            : base(Name, "application/json", RoutingParam)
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

        /// <summary>
        /// An empty BodyString gives a fresh body, otherwise it is parsed with _converters; either
        /// way the result is cached in _body.
        /// </summary>
        [JsonIgnore]
        private TDM_NotificationDataFinderWebServiceRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString)
                        ? new TDM_NotificationDataFinderWebServiceRequestBody()
                        : JsonConvert.DeserializeObject<TDM_NotificationDataFinderWebServiceRequestBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Serializes the cached body, carrying any values set through the properties.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Re-encodes raw bytes of this body shape in place, from the default converters to
        /// LabviewJsonConverter.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var mBody = JsonConvert.DeserializeObject<TDM_NotificationDataFinderWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(mBody, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Parses with LabviewJsonConverter and writes with the default converters, reversing ToLv.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var mBody = JsonConvert.DeserializeObject<TDM_NotificationDataFinderWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(mBody, _converters));
        }

        /// <summary>
        /// Same summary format as the analysis-server request, including the null-safe parameter
        /// count.
        /// </summary>
        public string GetBodyLogString()
        {
            var logString = string.Empty;
            logString += string.Format(CultureInfo.InvariantCulture, "Url={0} | ", this.Url);
            logString += string.Format(CultureInfo.InvariantCulture, "HttpMethod={0} | ", this.HttpMethod);
            logString += string.Format(CultureInfo.InvariantCulture, "WebParameters.Count={0} | ", this.WebParameters != null ? this.WebParameters.Count : 0);
            logString += string.Format(CultureInfo.InvariantCulture, "OperationId={0} | ", this.OperationId);
            logString += string.Format(CultureInfo.InvariantCulture, "EnvironmentId={0} | ", this.EnvironmentId);
            logString += string.Format(CultureInfo.InvariantCulture, "Json={0} | ", this.Json);
            logString += string.Format(CultureInfo.InvariantCulture, "User={0} | ", this.User);
            return logString;
        }
    }
    #endregion TDM_NotificationDataFinderWebServiceRequest

    #region TDM_NotificationDataFinderWebServiceResponse
    /// <summary>
    /// DataFinder response body, with the same keys and defaults as the analysis-server response
    /// body.
    /// </summary>
    public class TDM_NotificationDataFinderWebServiceResponseBody
    {
        [JsonProperty("httpStatusCode")]
        public int HttpStatusCode { get; set; }

        [JsonProperty("json")]
        public string Json { get; set; }
    }

    [Message(Name = Name)]
    public class TDM_NotificationDataFinderWebServiceResponse : ResponseMessage
    {
        public const string Name = "TDM_NotificationDataFinderWebServiceResponse";

        private TDM_NotificationDataFinderWebServiceResponseBody _body;

        private static readonly JsonConverter[] _converters = NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters;

        public TDM_NotificationDataFinderWebServiceResponse(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Copies CorrelationId from the routing source and addresses its ReplyTo, as the
        /// analysis-server response does.
        /// </summary>
        public TDM_NotificationDataFinderWebServiceResponse(IRoutingSource routingSource, int httpStatusCode, string json)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            HttpStatusCode = httpStatusCode;
            Json = json;
        }

        /// <summary>
        /// Error reply; status and Json are left unset and default to 0 and null in an empty body.
        /// </summary>
        public TDM_NotificationDataFinderWebServiceResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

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

        /// <summary>
        /// Lazy load as in the other messages: parse BodyString once, or start empty, then cache.
        /// </summary>
        [JsonIgnore]
        private TDM_NotificationDataFinderWebServiceResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString)
                        ? new TDM_NotificationDataFinderWebServiceResponseBody()
                        : JsonConvert.DeserializeObject<TDM_NotificationDataFinderWebServiceResponseBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// In-place conversion of this response body from the default converters to
        /// LabviewJsonConverter.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var mBody = JsonConvert.DeserializeObject<TDM_NotificationDataFinderWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(mBody, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Parses with LabviewJsonConverter and writes with the default converters, reversing ToLv
        /// for this body shape.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var mBody = JsonConvert.DeserializeObject<TDM_NotificationDataFinderWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(mBody, _converters));
        }

        /// <summary>
        /// Status and Json summary in the same format as the other responses.
        /// </summary>
        public string GetBodyLogString()
        {
            var logString = string.Empty;
            logString += string.Format(CultureInfo.InvariantCulture, "HttpStatusCode={0} | ", this.HttpStatusCode);
            logString += string.Format(CultureInfo.InvariantCulture, "Json={0} | ", this.Json);
            return logString;
        }
    }
    #endregion TDM_NotificationDataFinderWebServiceResponse

    #region TDM_NotificationDataPreprocessorWebServiceRequest
    #endregion TDM_NotificationDataPreprocessorWebServiceRequest
}
