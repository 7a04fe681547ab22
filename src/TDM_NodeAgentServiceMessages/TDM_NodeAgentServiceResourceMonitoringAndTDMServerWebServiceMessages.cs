/*
 * Defines the messages exchanged with the node agent service about resource monitoring and
 * web-service calls. They are a broadcast saying whether the system is low on resources, a status
 * request without payload with its response, and a request describing an HTTP call with a response
 * carrying a status code and JSON text. Each message with a payload keeps a body class as its JSON
 * content and exposes the fields as pass-through properties over a body parsed lazily from
 * BodyString and cached. That cached body is what gets serialized. Responses copy ReplyTo and
 * CorrelationId from an IRoutingSource, and a second constructor carries an Error instead of a
 * result.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_NodeAgentServiceMessages
{
    [Message(Name = TDM_NodeAgentServiceResourceMonitoringStatusNotificationBroadcast.Name)]
    public class TDM_NodeAgentServiceResourceMonitoringStatusNotificationBroadcast : BroadcastMessage
    {
        public const string Name = "TDM_NodeAgentServiceResourceMonitoringStatusNotificationBroadcast";
        /// <summary>
        /// Empty routing parameter for the broadcast, whereas the requests below name the node
        /// agent service.
        /// </summary>
        private const string RoutingParam = "";
        private static readonly JsonConverter[] _converters = DefaultConverters;
        /// <summary>
        /// Null until MessageBody is first read; after that it is the one object every property
        /// reads and writes.
        /// </summary>
        private TDM_NodeAgentServiceResourceMonitoringStatusNotificationBroadcastBody _body;
        public TDM_NodeAgentServiceResourceMonitoringStatusNotificationBroadcast(GenericMessage message)
            : base(message)
        {

        }

        /// <summary>
        /// The flag goes into the body through the property, so it is part of the payload that
        /// GetMessageBodyAsBytes serializes.
        /// </summary>
        public TDM_NodeAgentServiceResourceMonitoringStatusNotificationBroadcast(bool systemIsLowOnResources)
            : base(Name, JsonContentType, RoutingParam)
        {
            
            SystemIsLowOnResources = systemIsLowOnResources;
        }
        
        [JsonIgnore]
        public bool SystemIsLowOnResources 
        {
            get {return MessageBody.SystemIsLowOnResources;}
            set {MessageBody.SystemIsLowOnResources = value;}
        }

        [JsonIgnore]
        private TDM_NodeAgentServiceResourceMonitoringStatusNotificationBroadcastBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var body = BodyString;
                    // Empty body text gives a new body whose flag defaults to false, and JSON that
                    // lacks the field also leaves it false.
                    _body = string.IsNullOrEmpty(body) ? new TDM_NodeAgentServiceResourceMonitoringStatusNotificationBroadcastBody() :JsonConvert.DeserializeObject<TDM_NodeAgentServiceResourceMonitoringStatusNotificationBroadcastBody>(body, _converters);
                }
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        { 
            // Serializes the cached body, so a flag changed after construction is the value sent.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        
        /// <summary>
        /// Rewrites the generic message's body bytes in place from the default JSON form into the
        /// LabVIEW form by round-tripping through the body type.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var modifiedBody = JsonConvert.DeserializeObject<TDM_NodeAgentServiceResourceMonitoringStatusNotificationBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(modifiedBody, LabviewJsonConverter.Instance));
        }
        /// <summary>
        /// Reverse of ToLv: parses LabVIEW-form JSON and writes the bytes back with the default
        /// converters.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var modifiedBody = JsonConvert.DeserializeObject<TDM_NodeAgentServiceResourceMonitoringStatusNotificationBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(modifiedBody, _converters));
        }
        
        public string GetBodyLogString()
        {
            var builder = string.Empty;
            // A true flag gives "SystemIsLowOnResources=True | ", because bool formats as True or
            // False.
            builder += string.Format(CultureInfo.InvariantCulture, "SystemIsLowOnResources={0} | ", SystemIsLowOnResources);
            return builder;
        }
    }
    /// <summary>
    /// Empty body type; the request class below does not reference it and holds no body field.
    /// </summary>
    public class TDM_NodeAgentServiceGetResourceMonitoringStatusRequestBody
    {
        public TDM_NodeAgentServiceGetResourceMonitoringStatusRequestBody()
        {
        }
        
    }
    /// <summary>
    /// Request without payload: it has only its name and routing parameter, with no body accessor,
    /// LabVIEW conversion or log string.
    /// </summary>
    [Message(Name = TDM_NodeAgentServiceGetResourceMonitoringStatusRequest.Name)]
    public class TDM_NodeAgentServiceGetResourceMonitoringStatusRequest : RequestMessage
    {
        public const string Name = "TDM_NodeAgentServiceGetResourceMonitoringStatusRequest";
        /// <summary>
        /// Routing parameter naming the node agent service; the outgoing constructor passes it to
        /// the base.
        /// </summary>
        private const string RoutingParam = "TDM_NodeAgentService";
        public TDM_NodeAgentServiceGetResourceMonitoringStatusRequest(GenericMessage message)
            : base(message)
        {

        }

        public TDM_NodeAgentServiceGetResourceMonitoringStatusRequest()
            : base(Name, JsonContentType, RoutingParam)
        {
            
        }
        
    }
    public class TDM_NodeAgentServiceGetResourceMonitoringStatusResponseBody
    {
        public bool SystemIsLowOnResources { get; set; }
        public TDM_NodeAgentServiceGetResourceMonitoringStatusResponseBody()
        {
        }
        
    }
    [Message(Name = TDM_NodeAgentServiceGetResourceMonitoringStatusResponse.Name)]
    public class TDM_NodeAgentServiceGetResourceMonitoringStatusResponse : ResponseMessage
    {
        /// <summary>
        /// The response has no routing parameter, because its destination comes from the request's
        /// ReplyTo.
        /// </summary>
        public const string Name = "TDM_NodeAgentServiceGetResourceMonitoringStatusResponse";
        private static readonly JsonConverter[] _converters = DefaultConverters;
        private TDM_NodeAgentServiceGetResourceMonitoringStatusResponseBody _body;
        public TDM_NodeAgentServiceGetResourceMonitoringStatusResponse(GenericMessage message)
            : base(message)
        {

        }

        /// <summary>
        /// ReplyTo becomes the destination and CorrelationId is copied, so the reply carries the
        /// same correlation id as the request it answers.
        /// </summary>
        public TDM_NodeAgentServiceGetResourceMonitoringStatusResponse(IRoutingSource routingSource, bool systemIsLowOnResources)
            : base(Name, JsonContentType, routingSource.ReplyTo)
        {
            
            CorrelationId = routingSource.CorrelationId;
            SystemIsLowOnResources = systemIsLowOnResources;
        }
        /// <summary>
        /// Error variant: it copies the same routing data but assigns no body field, so the status
        /// flag is not set by this path.
        /// </summary>
        public TDM_NodeAgentServiceGetResourceMonitoringStatusResponse(IRoutingSource routingSource, Error error)
            : base(Name, JsonContentType, routingSource.ReplyTo)
        {
            
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }
        [JsonIgnore]
        public bool SystemIsLowOnResources 
        {
            get {return MessageBody.SystemIsLowOnResources;}
            set {MessageBody.SystemIsLowOnResources = value;}
        }

        [JsonIgnore]
        private TDM_NodeAgentServiceGetResourceMonitoringStatusResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var body = BodyString;
                    // With no body text the flag reads as false; otherwise it is parsed from the
                    // JSON with _converters.
                    _body = string.IsNullOrEmpty(body) ? new TDM_NodeAgentServiceGetResourceMonitoringStatusResponseBody() :JsonConvert.DeserializeObject<TDM_NodeAgentServiceGetResourceMonitoringStatusResponseBody>(body, _converters);
                }
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        { 
            // Writes the cached response body as UTF-8 JSON; an Error-only response serializes
            // whatever body exists at that point.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        
        /// <summary>
        /// Converts the response body bytes to the LabVIEW form in place; no typed response object
        /// is built.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var modifiedBody = JsonConvert.DeserializeObject<TDM_NodeAgentServiceGetResourceMonitoringStatusResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(modifiedBody, LabviewJsonConverter.Instance));
        }
        public static void FromLv(GenericMessage generic)
        {
            var modifiedBody = JsonConvert.DeserializeObject<TDM_NodeAgentServiceGetResourceMonitoringStatusResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(modifiedBody, _converters));
        }
        
        /// <summary>
        /// Formats the flag the same way as the broadcast, for example
        /// "SystemIsLowOnResources=False | ".
        /// </summary>
        public string GetBodyLogString()
        {
            var builder = string.Empty;
            builder += string.Format(CultureInfo.InvariantCulture, "SystemIsLowOnResources={0} | ", SystemIsLowOnResources);
            return builder;
        }
    }
    /// <summary>
    /// Describes one HTTP call; each property carries an explicit camelCase JSON name, so Url
    /// travels as "url" whatever the C# name is.
    /// </summary>
    public class TDM_NodeAgentServiceTDMServerWebServiceRequestBody
    {
        [JsonProperty("url")]
        public string Url {get; set;}
        [JsonProperty("httpMethod")]
        public string HttpMethod {get; set;}
        [JsonProperty("webParameters")]
        public Dictionary<string, string> WebParameters {get; set;}
        [JsonProperty("operationId")]
        public TDMServerOperation OperationId {get; set;}
        [JsonProperty("environmentId")]
        public string EnvironmentId {get; set;}
        [JsonProperty("json")]
        public string Json {get; set;}
        [JsonProperty("user")]
        public string User {get; set;}
        public TDM_NodeAgentServiceTDMServerWebServiceRequestBody()
        {
        }
        
    }
    [Message(Name = TDM_NodeAgentServiceTDMServerWebServiceRequest.Name)]
    public class TDM_NodeAgentServiceTDMServerWebServiceRequest : RequestMessage
    {
        
        public const string Name = "TDM_NodeAgentServiceTDMServerWebServiceRequest";
        /// <summary>
        /// Routed to the node agent service like the status request.
        /// </summary>
        private const string RoutingParam = "TDM_NodeAgentService";
        private static readonly JsonConverter[] _converters = DefaultConverters;
        private TDM_NodeAgentServiceTDMServerWebServiceRequestBody _body;
        public TDM_NodeAgentServiceTDMServerWebServiceRequest(GenericMessage message)
            : base(message)
        {

        }

        /// <summary>
        /// Each argument is stored unchanged through its property into the body, and null arguments
        /// stay null in the payload.
        /// </summary>
        public TDM_NodeAgentServiceTDMServerWebServiceRequest(string url, string httpMethod, Dictionary<string, string> webParameters, TDMServerOperation operationId, string environmentId, string json, string user)
            : base(Name, JsonContentType, RoutingParam)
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
            get {return MessageBody.Url;}
            set {MessageBody.Url = value;}
        }

        [JsonIgnore]
        public string HttpMethod 
        {
            get {return MessageBody.HttpMethod;}
            set {MessageBody.HttpMethod = value;}
        }

        /// <summary>
        /// Returns the body's dictionary itself, so changes to it change the payload that is later
        /// serialized.
        /// </summary>
        [JsonIgnore]
        public Dictionary<string, string> WebParameters 
        {
            get {return MessageBody.WebParameters;}
            set {MessageBody.WebParameters = value;}
        }

        [JsonIgnore]
        public TDMServerOperation OperationId 
        {
            get {return MessageBody.OperationId;}
            set {MessageBody.OperationId = value;}
        }

        [JsonIgnore]
        public string EnvironmentId 
        {
            get {return MessageBody.EnvironmentId;}
            set {MessageBody.EnvironmentId = value;}
        }

        [JsonIgnore]
        public string Json 
        {
            get {return MessageBody.Json;}
            set {MessageBody.Json = value;}
        }

        [JsonIgnore]
        public string User 
        {
            get {return MessageBody.User;}
            set {MessageBody.User = value;}
        }

        [JsonIgnore]
        private TDM_NodeAgentServiceTDMServerWebServiceRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var body = BodyString;
                    // Empty body text gives a body with every string and the dictionary null;
                    // otherwise JsonProperty names decide which JSON fields fill which properties.
                    _body = string.IsNullOrEmpty(body) ? new TDM_NodeAgentServiceTDMServerWebServiceRequestBody() :JsonConvert.DeserializeObject<TDM_NodeAgentServiceTDMServerWebServiceRequestBody>(body, _converters);
                }
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        { 
            // Output uses the camelCase names from the JsonProperty attributes, for example
            // "httpMethod" for HttpMethod.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        
        /// <summary>
        /// Rewrites the request's body bytes into LabVIEW JSON form, reading them with the default
        /// converters first.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var modifiedBody = JsonConvert.DeserializeObject<TDM_NodeAgentServiceTDMServerWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(modifiedBody, LabviewJsonConverter.Instance));
        }
        /// <summary>
        /// Parses LabVIEW-form bytes and writes them back with _converters, so a typed request can
        /// read them afterwards.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var modifiedBody = JsonConvert.DeserializeObject<TDM_NodeAgentServiceTDMServerWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(modifiedBody, _converters));
        }
        
        public string GetBodyLogString()
        {
            var builder = string.Empty;
            builder += string.Format(CultureInfo.InvariantCulture, "Url={0} | ", Url);
            builder += string.Format(CultureInfo.InvariantCulture, "HttpMethod={0} | ", HttpMethod);
            // Logs only the parameter count, so two entries give "WebParameters.Count=2 | " and a
            // null dictionary gives 0; keys and values are not written.
            builder += string.Format(CultureInfo.InvariantCulture, "WebParameters.Count={0} | ", WebParameters == null ? 0 : WebParameters.Count);
            builder += string.Format(CultureInfo.InvariantCulture, "OperationId={0} | ", OperationId);
            builder += string.Format(CultureInfo.InvariantCulture, "EnvironmentId={0} | ", EnvironmentId);
            builder += string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json);
            builder += string.Format(CultureInfo.InvariantCulture, "User={0} | ", User);
            return builder;
        }
    }
    /// <summary>
    /// Result of the HTTP call: a numeric status code plus the response text as a JSON string, both
    /// under explicit camelCase names.
    /// </summary>
    public class TDM_NodeAgentServiceTDMServerWebServiceResponseBody
    {
        [JsonProperty("httpStatusCode")]
        public int HttpStatusCode {get; set;}
        [JsonProperty("json")]
        public string Json {get; set;}
        public TDM_NodeAgentServiceTDMServerWebServiceResponseBody()
        {
        }
        
    }
    [Message(Name = TDM_NodeAgentServiceTDMServerWebServiceResponse.Name)]
    public class TDM_NodeAgentServiceTDMServerWebServiceResponse : ResponseMessage
    {
        
        public const string Name = "TDM_NodeAgentServiceTDMServerWebServiceResponse";
        private static readonly JsonConverter[] _converters = DefaultConverters;
        private TDM_NodeAgentServiceTDMServerWebServiceResponseBody _body;
        public TDM_NodeAgentServiceTDMServerWebServiceResponse(GenericMessage message)
            : base(message)
        {

        }

        /// <summary>
        /// Success variant: it copies routing data from the request source and stores the status
        /// code and text in the body.
        /// </summary>
        public TDM_NodeAgentServiceTDMServerWebServiceResponse(IRoutingSource routingSource, int httpStatusCode, string json)
            : base(Name, JsonContentType, routingSource.ReplyTo)
        {
            
            CorrelationId = routingSource.CorrelationId;
            
            HttpStatusCode = httpStatusCode;
            
            Json = json;
        }
        /// <summary>
        /// Error variant: only routing data and Error are set, and neither the status code nor Json
        /// is assigned here.
        /// </summary>
        public TDM_NodeAgentServiceTDMServerWebServiceResponse(IRoutingSource routingSource, Error error)
            : base(Name, JsonContentType, routingSource.ReplyTo)
        {
            
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }
        [JsonIgnore]
        public int HttpStatusCode 
        {
            get {return MessageBody.HttpStatusCode;}
            set {MessageBody.HttpStatusCode = value;}
        }

        [JsonIgnore]
        public string Json 
        {
            get {return MessageBody.Json;}
            set {MessageBody.Json = value;}
        }

        [JsonIgnore]
        private TDM_NodeAgentServiceTDMServerWebServiceResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var body = BodyString;
                    // No body text gives HttpStatusCode 0 and Json null; otherwise
                    // "httpStatusCode" and "json" are read from the JSON.
                    _body = string.IsNullOrEmpty(body) ? new TDM_NodeAgentServiceTDMServerWebServiceResponseBody() :JsonConvert.DeserializeObject<TDM_NodeAgentServiceTDMServerWebServiceResponseBody>(body, _converters);
                }
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        { 
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        
        /// <summary>
        /// Converts the response body bytes to the LabVIEW form in place through the body type.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var modifiedBody = JsonConvert.DeserializeObject<TDM_NodeAgentServiceTDMServerWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(modifiedBody, LabviewJsonConverter.Instance));
        }
        /// <summary>
        /// Turns LabVIEW-form response bytes back into the default JSON form.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var modifiedBody = JsonConvert.DeserializeObject<TDM_NodeAgentServiceTDMServerWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(modifiedBody, _converters));
        }
        
        public string GetBodyLogString()
        {
            var builder = string.Empty;
            // Status 404 with text "{}" logs as "HttpStatusCode=404 | Json={} | ".
            builder += string.Format(CultureInfo.InvariantCulture, "HttpStatusCode={0} | ", HttpStatusCode);
            builder += string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json);
            return builder;
        }
    }
}
