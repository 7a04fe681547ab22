using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using System;
using System.Linq;
using System.Text;
using System.Globalization;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using MessageObjects = NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    #region Broadcast Messages

    #region Message Header Information
    /// <summary>
    /// The broadcast uses an empty routing parameter, while both request types route to the
    /// TDM_Configuration service.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Used for Serialization")]
    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Part of the auto-generated code.")]
    [SuppressMessage("Microsoft.Design", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Not an issue for message")]
    [Message(Name = "TDM_ConfigurationASChangeInstanceStatusBroadcast")]
    public class TDM_ConfigurationASChangeInstanceStatusBroadcast : BroadcastMessage
    {
        /// <summary>The name of this message</summary>
        public const string Name = "TDM_ConfigurationASChangeInstanceStatusBroadcast";

        /// <summary>Empty routing parameter, not used</summary>
        private const string RoutingParam = "";

        // Cache the message body so that we only deserialize once
        private TDM_ConfigurationASChangeInstanceStatusBroadcastBody _body = null;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_ConfigurationASChangeInstanceStatusBroadcast"/> class.
        /// </summary>
        /// <param name="message">The message to parse.</param>
        public TDM_ConfigurationASChangeInstanceStatusBroadcast(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_ConfigurationASChangeInstanceStatusBroadcast" /> class.
        /// </summary>
        /// <param name="customHeader">CustomHeader cluster</param>
        /// <param name="parameters">Parameters cluster</param>
        public TDM_ConfigurationASChangeInstanceStatusBroadcast(
            MessageObjects.CustomHeader customHeader,
            MessageObjects.ASStatusParameters parameters)
            : base(Name, "application/json", RoutingParam)
        {
            // The setters go through MessageBody, which creates the body on first use, so
            // assigning here fills a fresh default body.
            CustomHeader = customHeader;
            Parameters = parameters;
        }

        #region Header Accessors
        #endregion

        #region Body Accessors
        /// <summary>
        /// Gets or Sets CustomHeader cluster
        /// </summary>
        /// <value>CustomHeader of type NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader</value>
        [JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader 
        {
            get 
            { 
                return MessageBody.CustomHeader;
            }
            set 
            { 
                MessageBody.CustomHeader = value; 
            }
        }
        /// <summary>
        /// Gets or Sets Parameters cluster
        /// </summary>
        /// <value>Parameters of type NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.ASStatusParameters</value>
        [JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.ASStatusParameters Parameters 
        {
            get 
            { 
                return MessageBody.Parameters;
            }
            set 
            { 
                MessageBody.Parameters = value; 
            }
        }
        #endregion

        /// <summary>
        /// Gets the converters that will be used to serialize and deserialize the message body
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        /// <summary>
        /// Provides access to the deserialized message body.
        /// </summary>
        /// <value>A TDM_ConfigurationASChangeInstanceStatusBroadcastBody object that contains all the message body values.</value>
        [JsonIgnore]
        private TDM_ConfigurationASChangeInstanceStatusBroadcastBody MessageBody
        {
            // The cache is never invalidated. If BodyString changes after the first access, this
            // getter keeps returning the body parsed earlier.
            get
            {
                // The body is parsed lazily on first access and then cached. Every accessor and
                // GetMessageBodyAsBytes work on this one object, so values set through the
                // properties are what gets serialized. A null or empty BodyString produces a
                // default body, so a message built without a body reads as nulls and zeros instead
                // of throwing. Non-empty text that is not valid JSON throws from here, on
                // whichever accessor touches the body first.
                if (_body == null)
                {
                    // Only deserialize once.
                    var json = BodyString;
                    if (string.IsNullOrEmpty(json))
                    {
                        _body = new TDM_ConfigurationASChangeInstanceStatusBroadcastBody();
                    }
                    else
                    {
                        // A body whose text is the JSON literal null deserializes to null. _body
                        // then stays null, the next access parses again, and the property
                        // accessors fail on the null result.
                        _body = JsonConvert.DeserializeObject<TDM_ConfigurationASChangeInstanceStatusBroadcastBody>(json, _converters);
                    }
                }
                return _body;
            }
        }

        /// <summary>
        /// Serializes the message body to a byte array.
        /// </summary>
        /// <returns>A byte array of the message body that includes serialized information of all the message body values.</returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // This serializes the cached body rather than the received bytes, so changes made
            // through the setters after construction are included. If the body was never read or
            // set, it is parsed from BodyString first and written back out.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Call this before sending a TDM_ConfigurationASChangeInstanceStatusBroadcast message from LV.
        /// </summary>
        /// <param name="generic">The message to send that is Body is in LV format</param>
        public static void ToLv(GenericMessage generic)
        {
            // ToLv reads the body in the default bus format and rewrites it in place in LabVIEW
            // format. FromLv does the reverse, so the two are inverses. Applying either one to
            // bytes already in the target format parses them with the wrong converters. Both are
            // static and change only the GenericMessage bytes, never an instance's cached body.
            var messageBody = JsonConvert.DeserializeObject<TDM_ConfigurationASChangeInstanceStatusBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Call this after receiving a TDM_ConfigurationASChangeInstanceStatusBroadcast message that will be passed to LV.
        /// </summary>
        /// <param name="generic">The received message with LV data type</param>
        public static void FromLv(GenericMessage generic)
        {
            // This reads LabVIEW-format bytes and writes them back with the default converters,
            // giving the form that MessageBody and GetMessageBodyAsBytes expect.
            var messageBody = JsonConvert.DeserializeObject<TDM_ConfigurationASChangeInstanceStatusBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
        }

        /// <summary>
        /// Gets the contents of the message body as a string, suitable for display in a log.
        /// </summary>
        /// <returns>The contents of the message body as a string</returns>
        public string GetBodyLogString()
        {
            // InvariantCulture keeps the log text independent of the machine locale. A null value
            // formats as an empty string. Each field ends with " | ", so the result always has a
            // trailing separator.
            var sb = string.Empty;
            sb += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            sb += string.Format(CultureInfo.InvariantCulture, "Parameters={0} | ", Parameters);
            return sb;
        }
    }

    #endregion // Broadcast Messages

    #region Request Messages

    #region Message Header Information
    /// <summary>
    /// The property names here are the JSON keys on the wire. Renaming a property changes the key
    /// unless a JsonProperty attribute pins it, so peers must change in step.
    /// </summary>
    public class TDM_ConfigurationDFInternalRequestBody
    {
        public MessageObjects.CustomHeader CustomHeader { get; set; }
        public MessageObjects.TDMServerInstanceType InstanceType { get; set; }
        public MessageObjects.DFInternalRequestType RequestType { get; set; }
        /// <summary>
        /// The wire key is "requestStr" in lower camel case, unlike the other keys. Changing the
        /// attribute breaks every peer that reads or writes this field.
        /// </summary>
        [JsonProperty("requestStr")]
        public string RequestStr { get; set; }
    }

    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Used for Serialization")]
    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Part of the auto-generated code.")]
    [SuppressMessage("Microsoft.Design", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Not an issue for message")]
    [Message(Name = "TDM_ConfigurationDFInternalRequest")]
    public class TDM_ConfigurationDFInternalRequest : RequestMessage
    {
        /// <summary>The name of this message</summary>
        public const string Name = "TDM_ConfigurationDFInternalRequest";

        /// <summary>Routing parameter: Service</summary>
        private const string RoutingParam = "TDM_Configuration";

        // Cache the message body so that we only deserialize once
        private TDM_ConfigurationDFInternalRequestBody _body = null;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_ConfigurationDFInternalRequest"/> class.
        /// </summary>
        /// <param name="message">The message to parse.</param>
        public TDM_ConfigurationDFInternalRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_ConfigurationDFInternalRequest" /> class.
        /// </summary>
        /// <param name="customHeader">CustomHeader cluster</param>
        /// <param name="instanceType">InstanceType cluster</param>
        /// <param name="requestType">RequestType cluster</param>
        /// <param name="requestStr">Request_str parameter</param>
        public TDM_ConfigurationDFInternalRequest(
            MessageObjects.CustomHeader customHeader,
            MessageObjects.TDMServerInstanceType instanceType,
            MessageObjects.DFInternalRequestType requestType,
            string requestStr)
            : base(Name, "application/json", RoutingParam)
        {
            // Assignment order does not matter, because each setter writes one independent field
            // of the same cached body.
            CustomHeader = customHeader;
            InstanceType = instanceType;
            RequestType = requestType;
            RequestStr = requestStr;
        }

        #region Header Accessors
        #endregion

        #region Body Accessors
        /// <summary>
        /// Gets or Sets CustomHeader cluster
        /// </summary>
        /// <value>CustomHeader of type NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader</value>
        [JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader 
        {
            get 
            { 
                return MessageBody.CustomHeader;
            }
            set 
            { 
                MessageBody.CustomHeader = value; 
            }
        }
        /// <summary>
        /// Gets or Sets InstanceType cluster
        /// </summary>
        /// <value>InstanceType of type NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.TDMServerInstanceType</value>
        [JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.TDMServerInstanceType InstanceType 
        {
            get 
            { 
                return MessageBody.InstanceType;
            }
            set 
            { 
                MessageBody.InstanceType = value; 
            }
        }
        /// <summary>
        /// Gets or Sets RequestType cluster
        /// </summary>
        /// <value>RequestType of type NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.DFInternalRequestType</value>
        [JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.DFInternalRequestType RequestType 
        {
            get 
            { 
                return MessageBody.RequestType;
            }
            set 
            { 
                MessageBody.RequestType = value; 
            }
        }
        /// <summary>
        /// Gets or Sets Request_str parameter
        /// </summary>
        /// <value>RequestStr of type String</value>
        [JsonIgnore]
        public String RequestStr 
        {
            get 
            { 
                return MessageBody.RequestStr;
            }
            set 
            { 
                MessageBody.RequestStr = value; 
            }
        }
        #endregion

        /// <summary>
        /// Gets the converters that will be used to serialize and deserialize the message body
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        /// <summary>
        /// Provides access to the deserialized message body.
        /// </summary>
        /// <value>A TDM_ConfigurationDFInternalRequestBody object that contains all the message body values.</value>
        [JsonIgnore]
        private TDM_ConfigurationDFInternalRequestBody MessageBody
        {
            // The same lazy parse-once rule applies here. An empty body yields a default object
            // whose enum-typed fields keep their type defaults.
            get
            {
                if (_body == null)
                {
                    // Only deserialize once.
                    var json = BodyString;
                    if (string.IsNullOrEmpty(json))
                    {
                        _body = new TDM_ConfigurationDFInternalRequestBody();
                    }
                    else
                    {
                        _body = JsonConvert.DeserializeObject<TDM_ConfigurationDFInternalRequestBody>(json, _converters);
                    }
                }
                return _body;
            }
        }

        /// <summary>
        /// Serializes the message body to a byte array.
        /// </summary>
        /// <returns>A byte array of the message body that includes serialized information of all the message body values.</returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Call this before sending a TDM_ConfigurationDFInternalRequest message from LV.
        /// </summary>
        /// <param name="generic">The message to send that is Body is in LV format</param>
        public static void ToLv(GenericMessage generic)
        {
            // Both directions convert the whole body. Fields the target format cannot represent
            // are lost in the round trip.
            var messageBody = JsonConvert.DeserializeObject<TDM_ConfigurationDFInternalRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Call this after receiving a TDM_ConfigurationDFInternalRequest message that will be passed to LV.
        /// </summary>
        /// <param name="generic">The received message with LV data type</param>
        public static void FromLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_ConfigurationDFInternalRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
        }

        /// <summary>
        /// Gets the contents of the message body as a string, suitable for display in a log.
        /// </summary>
        /// <returns>The contents of the message body as a string</returns>
        public string GetBodyLogString()
        {
            // RequestStr is written to the log in full. For example, a 10 KB request string makes
            // the log line at least that long.
            var sb = string.Empty;
            sb += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            sb += string.Format(CultureInfo.InvariantCulture, "InstanceType={0} | ", InstanceType);
            sb += string.Format(CultureInfo.InvariantCulture, "RequestType={0} | ", RequestType);
            sb += string.Format(CultureInfo.InvariantCulture, "RequestStr={0} | ", RequestStr);
            return sb;
        }
    }

    #endregion // Request Messages

    #region Response Messages

    #region Message Header Information
    /// <summary>
    /// Only the keys listed here round-trip. Keys in incoming JSON that match no property are
    /// dropped when the body is re-serialized.
    /// </summary>
    public class TDM_ConfigurationDFInternalResponseBody
    {
        public MessageObjects.CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// The wire key is "responseStr", fixed by the attribute and not by the property name.
        /// </summary>
        [JsonProperty("responseStr")]
        public string ResponseStr { get; set; }
    }

    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Used for Serialization")]
    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Part of the auto-generated code.")]
    [SuppressMessage("Microsoft.Design", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Not an issue for message")]
    [Message(Name = "TDM_ConfigurationDFInternalResponse")]
    public class TDM_ConfigurationDFInternalResponse : ResponseMessage
    {
        /// <summary>The name of this message</summary>
        public const string Name = "TDM_ConfigurationDFInternalResponse";

        // Cache the message body so that we only deserialize once
        private TDM_ConfigurationDFInternalResponseBody _body = null;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_ConfigurationDFInternalResponse"/> class.
        /// </summary>
        /// <param name="message">The message to parse.</param>
        public TDM_ConfigurationDFInternalResponse(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_ConfigurationDFInternalResponse" /> class.
        /// </summary>
        /// <param name="routingSource">The request message that this is a response to.</param>
        /// <param name="customHeader">CustomHeader cluster</param>
        /// <param name="responseStr">Response_str parameter</param>
        public TDM_ConfigurationDFInternalResponse(
            IRoutingSource routingSource,
            MessageObjects.CustomHeader customHeader,
            string responseStr)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            #region Header Values
            // The response is addressed to the request's ReplyTo, and CorrelationId is copied so
            // the requester can pair this reply with its request. A null routingSource throws in
            // the base constructor call, before this line runs.
            CorrelationId = routingSource.CorrelationId;
            #endregion

            CustomHeader = customHeader;
            ResponseStr = responseStr;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_ConfigurationDFInternalResponse" /> class.
        /// </summary>
        /// <param name="routingSource">The request message that this is a response to.</param>
        /// <param name="error">The error associated with the response message</param>
        public TDM_ConfigurationDFInternalResponse(
            IRoutingSource routingSource,
            Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            #region Header Values
            // CorrelationId is copied here too, so error replies are matched to their requests in
            // the same way as normal replies.
            CorrelationId = routingSource.CorrelationId;
            #endregion

            // This constructor sets only Error and leaves the body untouched. A receiver reading
            // the body accessors on an error reply gets a default body, with null strings.
            Error = error;
        }

        #region Header Accessors
        #endregion

        #region Body Accessors
        /// <summary>
        /// Gets or Sets CustomHeader cluster
        /// </summary>
        /// <value>CustomHeader of type NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader</value>
        [JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader 
        {
            get 
            { 
                return MessageBody.CustomHeader;
            }
            set 
            { 
                MessageBody.CustomHeader = value; 
            }
        }
        /// <summary>
        /// Gets or Sets Response_str parameter
        /// </summary>
        /// <value>ResponseStr of type String</value>
        [JsonIgnore]
        public String ResponseStr 
        {
            get 
            { 
                return MessageBody.ResponseStr;
            }
            set 
            { 
                MessageBody.ResponseStr = value; 
            }
        }
        #endregion

        /// <summary>
        /// Gets the converters that will be used to serialize and deserialize the message body
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        /// <summary>
        /// Provides access to the deserialized message body.
        /// </summary>
        /// <value>A TDM_ConfigurationDFInternalResponseBody object that contains all the message body values.</value>
        [JsonIgnore]
        private TDM_ConfigurationDFInternalResponseBody MessageBody
        {
            // The same lazy parse-once rule applies here. For an error reply built with the Error
            // constructor, the first access creates a default body.
            get
            {
                if (_body == null)
                {
                    // Only deserialize once.
                    var json = BodyString;
                    if (string.IsNullOrEmpty(json))
                    {
                        _body = new TDM_ConfigurationDFInternalResponseBody();
                    }
                    else
                    {
                        _body = JsonConvert.DeserializeObject<TDM_ConfigurationDFInternalResponseBody>(json, _converters);
                    }
                }
                return _body;
            }
        }

        /// <summary>
        /// Serializes the message body to a byte array.
        /// </summary>
        /// <returns>A byte array of the message body that includes serialized information of all the message body values.</returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Call this before sending a TDM_ConfigurationDFInternalResponse message from LV.
        /// </summary>
        /// <param name="generic">The message to send that is Body is in LV format</param>
        public static void ToLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_ConfigurationDFInternalResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Call this after receiving a TDM_ConfigurationDFInternalResponse message that will be passed to LV.
        /// </summary>
        /// <param name="generic">The received message with LV data type</param>
        public static void FromLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_ConfigurationDFInternalResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
        }

        /// <summary>
        /// Gets the contents of the message body as a string, suitable for display in a log.
        /// </summary>
        /// <returns>The contents of the message body as a string</returns>
        public string GetBodyLogString()
        {
            var sb = string.Empty;
            sb += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            sb += string.Format(CultureInfo.InvariantCulture, "ResponseStr={0} | ", ResponseStr);
            return sb;
        }
    }

    #endregion // Response Messages

    #region Request Messages

    #region Message Header Information
    /// <summary>
    /// This is the body of a proxied web call. Url, HttpMethod, WebParameters, Json, User and
    /// PayloadBase64 are carried as plain values, and this type applies no check to any of them.
    /// </summary>
    public class TDM_ConfigurationDFInternalProxyRequestBody
    {
        public MessageObjects.CustomHeader CustomHeader { get; set; }
        public MessageObjects.GuidString HostId { get; set; }
        public string HostInfoJson { get; set; }
        public MessageObjects.TDMServerInstanceType InstanceType { get; set; }
        public MessageObjects.DFInternalProxyRequestType RequestType { get; set; }
        public string Url { get; set; }
        public string HttpMethod { get; set; }
        /// <summary>
        /// A null WebParameters serializes as a JSON null rather than an empty object. Readers must
        /// accept either.
        /// </summary>
        public Dictionary<string, string> WebParameters { get; set; }
        /// <summary>
        /// The wire key is the upper-case "JSON", not "Json". The same key is used in the proxy
        /// response body, so both must change together.
        /// </summary>
        [JsonProperty("JSON")]
        public string Json { get; set; }
        public string User { get; set; }
        /// <summary>
        /// By its name this field carries Base64 text, but nothing here decodes or validates it. It
        /// is passed through as an opaque string.
        /// </summary>
        public string PayloadBase64 { get; set; }
    }

    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Used for Serialization")]
    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Part of the auto-generated code.")]
    [SuppressMessage("Microsoft.Design", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Not an issue for message")]
    [Message(Name = "TDM_ConfigurationDFInternalProxyRequest")]
    public class TDM_ConfigurationDFInternalProxyRequest : RequestMessage
    {
        /// <summary>The name of this message</summary>
        public const string Name = "TDM_ConfigurationDFInternalProxyRequest";

        /// <summary>Routing parameter: Service</summary>
        private const string RoutingParam = "TDM_Configuration";

        // Cache the message body so that we only deserialize once
        private TDM_ConfigurationDFInternalProxyRequestBody _body = null;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_ConfigurationDFInternalProxyRequest"/> class.
        /// </summary>
        /// <param name="message">The message to parse.</param>
        public TDM_ConfigurationDFInternalProxyRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_ConfigurationDFInternalProxyRequest" /> class.
        /// </summary>
        /// <param name="customHeader">CustomHeader cluster</param>
        /// <param name="hostId">HostId cluster</param>
        /// <param name="hostInfoJson">HostInfo_json parameter</param>
        /// <param name="instanceType">InstanceType cluster</param>
        /// <param name="requestType">RequestType cluster</param>
        /// <param name="url">Url parameter</param>
        /// <param name="httpMethod">HttpMethod parameter</param>
        /// <param name="webParameters">WebParameters parameter</param>
        /// <param name="json">JSON parameter</param>
        /// <param name="user">User parameter</param>
        /// <param name="payloadBase64">PayloadBase64 parameter</param>
        public TDM_ConfigurationDFInternalProxyRequest(
            MessageObjects.CustomHeader customHeader,
            MessageObjects.GuidString hostId,
            string hostInfoJson,
            MessageObjects.TDMServerInstanceType instanceType,
            MessageObjects.DFInternalProxyRequestType requestType,
            string url,
            string httpMethod,
            Dictionary<string, string> webParameters,
            string json,
            string user,
            string payloadBase64)
            : base(Name, "application/json", RoutingParam)
        {
            // Every argument is stored as given, with no null checks. Any reference argument left
            // null stays null in the serialized body.
            CustomHeader = customHeader;
            HostId = hostId;
            HostInfoJson = hostInfoJson;
            InstanceType = instanceType;
            RequestType = requestType;
            Url = url;
            HttpMethod = httpMethod;
            WebParameters = webParameters;
            Json = json;
            User = user;
            PayloadBase64 = payloadBase64;
        }

        #region Header Accessors
        #endregion

        #region Body Accessors
        /// <summary>
        /// Gets or Sets CustomHeader cluster
        /// </summary>
        /// <value>CustomHeader of type NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader</value>
        [JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader 
        {
            get 
            { 
                return MessageBody.CustomHeader;
            }
            set 
            { 
                MessageBody.CustomHeader = value; 
            }
        }
        /// <summary>
        /// Gets or Sets HostId cluster
        /// </summary>
        /// <value>HostId of type NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.GuidString</value>
        [JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.GuidString HostId 
        {
            get 
            { 
                return MessageBody.HostId;
            }
            set 
            { 
                MessageBody.HostId = value; 
            }
        }
        /// <summary>
        /// Gets or Sets HostInfo_json parameter
        /// </summary>
        /// <value>HostInfoJson of type String</value>
        [JsonIgnore]
        public String HostInfoJson 
        {
            get 
            { 
                return MessageBody.HostInfoJson;
            }
            set 
            { 
                MessageBody.HostInfoJson = value; 
            }
        }
        /// <summary>
        /// Gets or Sets InstanceType cluster
        /// </summary>
        /// <value>InstanceType of type NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.TDMServerInstanceType</value>
        [JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.TDMServerInstanceType InstanceType 
        {
            get 
            { 
                return MessageBody.InstanceType;
            }
            set 
            { 
                MessageBody.InstanceType = value; 
            }
        }
        /// <summary>
        /// Gets or Sets RequestType cluster
        /// </summary>
        /// <value>RequestType of type NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.DFInternalProxyRequestType</value>
        [JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.DFInternalProxyRequestType RequestType 
        {
            get 
            { 
                return MessageBody.RequestType;
            }
            set 
            { 
                MessageBody.RequestType = value; 
            }
        }
        /// <summary>
        /// Gets or Sets Url parameter
        /// </summary>
        /// <value>Url of type String</value>
        [JsonIgnore]
        public String Url 
        {
            get 
            { 
                return MessageBody.Url;
            }
            set 
            { 
                MessageBody.Url = value; 
            }
        }
        /// <summary>
        /// Gets or Sets HttpMethod parameter
        /// </summary>
        /// <value>HttpMethod of type String</value>
        [JsonIgnore]
        public String HttpMethod 
        {
            get 
            { 
                return MessageBody.HttpMethod;
            }
            set 
            { 
                MessageBody.HttpMethod = value; 
            }
        }
        /// <summary>
        /// Gets or Sets WebParameters parameter
        /// </summary>
        /// <value>WebParameters (Array) of type string</value>
        [JsonIgnore]
        public System.Collections.Generic.Dictionary<string, string> WebParameters 
        {
            get 
            { 
                return MessageBody.WebParameters;
            }
            set 
            { 
                MessageBody.WebParameters = value; 
            }
        }
        /// <summary>
        /// Gets or Sets JSON parameter
        /// </summary>
        /// <value>Json of type String</value>
        [JsonIgnore]
        public String Json 
        {
            get 
            { 
                return MessageBody.Json;
            }
            set 
            { 
                MessageBody.Json = value; 
            }
        }
        /// <summary>
        /// Gets or Sets User parameter
        /// </summary>
        /// <value>User of type String</value>
        [JsonIgnore]
        public String User 
        {
            get 
            { 
                return MessageBody.User;
            }
            set 
            { 
                MessageBody.User = value; 
            }
        }
        /// <summary>
        /// Gets or Sets PayloadBase64 parameter
        /// </summary>
        /// <value>PayloadBase64 of type String</value>
        [JsonIgnore]
        public String PayloadBase64 
        {
            get 
            { 
                return MessageBody.PayloadBase64;
            }
            set 
            { 
                MessageBody.PayloadBase64 = value; 
            }
        }
        #endregion

        /// <summary>
        /// Gets the converters that will be used to serialize and deserialize the message body
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        /// <summary>
        /// Provides access to the deserialized message body.
        /// </summary>
        /// <value>A TDM_ConfigurationDFInternalProxyRequestBody object that contains all the message body values.</value>
        [JsonIgnore]
        private TDM_ConfigurationDFInternalProxyRequestBody MessageBody
        {
            get
            {
                // The same lazy parse-once rule applies here. Setting any property first forces a
                // parse of BodyString, or creates a default body when it is empty.
                if (_body == null)
                {
                    // Only deserialize once.
                    var json = BodyString;
                    if (string.IsNullOrEmpty(json))
                    {
                        _body = new TDM_ConfigurationDFInternalProxyRequestBody();
                    }
                    else
                    {
                        _body = JsonConvert.DeserializeObject<TDM_ConfigurationDFInternalProxyRequestBody>(json, _converters);
                    }
                }
                return _body;
            }
        }

        /// <summary>
        /// Serializes the message body to a byte array.
        /// </summary>
        /// <returns>A byte array of the message body that includes serialized information of all the message body values.</returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Call this before sending a TDM_ConfigurationDFInternalProxyRequest message from LV.
        /// </summary>
        /// <param name="generic">The message to send that is Body is in LV format</param>
        public static void ToLv(GenericMessage generic)
        {
            // Both directions parse and rewrite the entire body, including WebParameters and
            // PayloadBase64, so the cost grows with the payload size.
            var messageBody = JsonConvert.DeserializeObject<TDM_ConfigurationDFInternalProxyRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Call this after receiving a TDM_ConfigurationDFInternalProxyRequest message that will be passed to LV.
        /// </summary>
        /// <param name="generic">The received message with LV data type</param>
        public static void FromLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_ConfigurationDFInternalProxyRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
        }

        /// <summary>
        /// Gets the contents of the message body as a string, suitable for display in a log.
        /// </summary>
        /// <returns>The contents of the message body as a string</returns>
        public string GetBodyLogString()
        {
            var sb = string.Empty;
            sb += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            sb += string.Format(CultureInfo.InvariantCulture, "HostId={0} | ", HostId);
            sb += string.Format(CultureInfo.InvariantCulture, "HostInfoJson={0} | ", HostInfoJson);
            sb += string.Format(CultureInfo.InvariantCulture, "InstanceType={0} | ", InstanceType);
            sb += string.Format(CultureInfo.InvariantCulture, "RequestType={0} | ", RequestType);
            sb += string.Format(CultureInfo.InvariantCulture, "Url={0} | ", Url);
            sb += string.Format(CultureInfo.InvariantCulture, "HttpMethod={0} | ", HttpMethod);
            // Only the entry count of WebParameters is logged, never the keys or values. A null
            // dictionary logs as 0, which is the same as an empty one. For example, a dictionary
            // with 3 entries gives "WebParameters.Count=3 | ".
            sb += string.Format(CultureInfo.InvariantCulture, "WebParameters.Count={0} | ", WebParameters == null ? 0 : WebParameters.Count);
            sb += string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json);
            sb += string.Format(CultureInfo.InvariantCulture, "User={0} | ", User);
            // PayloadBase64 and Json are logged in full, so the log line grows with the payload
            // size.
            sb += string.Format(CultureInfo.InvariantCulture, "PayloadBase64={0} | ", PayloadBase64);
            return sb;
        }
    }

    #endregion // Request Messages

    #region Response Messages

    #region Message Header Information
    /// <summary>
    /// HttpStatusCode is an int, so a body without this key reads as 0 rather than null. Callers
    /// cannot tell "no status" from an explicit 0.
    /// </summary>
    public class TDM_ConfigurationDFInternalProxyResponseBody
    {
        public MessageObjects.CustomHeader CustomHeader { get; set; }
        public int HttpStatusCode { get; set; }
        /// <summary>
        /// The wire key is upper-case "JSON", matching the proxy request body.
        /// </summary>
        [JsonProperty("JSON")]
        public string Json { get; set; }
        public MessageObjects.GuidString EnvironmentId { get; set; }
    }

    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Used for Serialization")]
    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Part of the auto-generated code.")]
    [SuppressMessage("Microsoft.Design", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Not an issue for message")]
    [Message(Name = "TDM_ConfigurationDFInternalProxyResponse")]
    public class TDM_ConfigurationDFInternalProxyResponse : ResponseMessage
    {
        /// <summary>The name of this message</summary>
        public const string Name = "TDM_ConfigurationDFInternalProxyResponse";

        // Cache the message body so that we only deserialize once
        private TDM_ConfigurationDFInternalProxyResponseBody _body = null;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_ConfigurationDFInternalProxyResponse"/> class.
        /// </summary>
        /// <param name="message">The message to parse.</param>
        public TDM_ConfigurationDFInternalProxyResponse(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_ConfigurationDFInternalProxyResponse" /> class.
        /// </summary>
        /// <param name="routingSource">The request message that this is a response to.</param>
        /// <param name="customHeader">CustomHeader cluster</param>
        /// <param name="httpStatusCode">HttpStatusCode parameter</param>
        /// <param name="json">JSON parameter</param>
        /// <param name="environmentId">EnvironmentId cluster</param>
        public TDM_ConfigurationDFInternalProxyResponse(
            IRoutingSource routingSource,
            MessageObjects.CustomHeader customHeader,
            int httpStatusCode,
            string json,
            MessageObjects.GuidString environmentId)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            #region Header Values
            // The reply is routed back to the proxy request's ReplyTo with the same CorrelationId.
            // Without the copied id, the requester could not pair this response with its request.
            CorrelationId = routingSource.CorrelationId;
            #endregion

            CustomHeader = customHeader;
            // The status code is stored exactly as passed, with no range check. Values outside the
            // usual HTTP 100–599 range pass through unchanged.
            HttpStatusCode = httpStatusCode;
            Json = json;
            EnvironmentId = environmentId;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_ConfigurationDFInternalProxyResponse" /> class.
        /// </summary>
        /// <param name="routingSource">The request message that this is a response to.</param>
        /// <param name="error">The error associated with the response message</param>
        public TDM_ConfigurationDFInternalProxyResponse(
            IRoutingSource routingSource,
            Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            #region Header Values
            CorrelationId = routingSource.CorrelationId;
            #endregion

            // Error-only replies leave HttpStatusCode at its default of 0 and the other body
            // fields null.
            Error = error;
        }

        #region Header Accessors
        #endregion

        #region Body Accessors
        /// <summary>
        /// Gets or Sets CustomHeader cluster
        /// </summary>
        /// <value>CustomHeader of type NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader</value>
        [JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader 
        {
            get 
            { 
                return MessageBody.CustomHeader;
            }
            set 
            { 
                MessageBody.CustomHeader = value; 
            }
        }
        /// <summary>
        /// Gets or Sets HttpStatusCode parameter
        /// </summary>
        /// <value>HttpStatusCode of type Int32</value>
        [JsonIgnore]
        public Int32 HttpStatusCode 
        {
            get 
            { 
                return MessageBody.HttpStatusCode;
            }
            set 
            { 
                MessageBody.HttpStatusCode = value; 
            }
        }
        /// <summary>
        /// Gets or Sets JSON parameter
        /// </summary>
        /// <value>Json of type String</value>
        [JsonIgnore]
        public String Json 
        {
            get 
            { 
                return MessageBody.Json;
            }
            set 
            { 
                MessageBody.Json = value; 
            }
        }
        /// <summary>
        /// Gets or Sets EnvironmentId cluster
        /// </summary>
        /// <value>EnvironmentId of type NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.GuidString</value>
        [JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.GuidString EnvironmentId 
        {
            get 
            { 
                return MessageBody.EnvironmentId;
            }
            set 
            { 
                MessageBody.EnvironmentId = value; 
            }
        }
        #endregion

        /// <summary>
        /// Gets the converters that will be used to serialize and deserialize the message body
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        /// <summary>
        /// Provides access to the deserialized message body.
        /// </summary>
        /// <value>A TDM_ConfigurationDFInternalProxyResponseBody object that contains all the message body values.</value>
        [JsonIgnore]
        private TDM_ConfigurationDFInternalProxyResponseBody MessageBody
        {
            get
            {
                // The same lazy parse-once rule applies here. When the key is absent,
                // HttpStatusCode comes back as 0.
                if (_body == null)
                {
                    // Only deserialize once.
                    var json = BodyString;
                    if (string.IsNullOrEmpty(json))
                    {
                        _body = new TDM_ConfigurationDFInternalProxyResponseBody();
                    }
                    else
                    {
                        _body = JsonConvert.DeserializeObject<TDM_ConfigurationDFInternalProxyResponseBody>(json, _converters);
                    }
                }
                return _body;
            }
        }

        /// <summary>
        /// Serializes the message body to a byte array.
        /// </summary>
        /// <returns>A byte array of the message body that includes serialized information of all the message body values.</returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Call this before sending a TDM_ConfigurationDFInternalProxyResponse message from LV.
        /// </summary>
        /// <param name="generic">The message to send that is Body is in LV format</param>
        public static void ToLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_ConfigurationDFInternalProxyResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Call this after receiving a TDM_ConfigurationDFInternalProxyResponse message that will be passed to LV.
        /// </summary>
        /// <param name="generic">The received message with LV data type</param>
        public static void FromLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_ConfigurationDFInternalProxyResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
        }

        /// <summary>
        /// Gets the contents of the message body as a string, suitable for display in a log.
        /// </summary>
        /// <returns>The contents of the message body as a string</returns>
        public string GetBodyLogString()
        {
            var sb = string.Empty;
            sb += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            // HttpStatusCode is an int, and InvariantCulture prints it without locale digit
            // grouping. For example, 404 logs as "HttpStatusCode=404 | ".
            sb += string.Format(CultureInfo.InvariantCulture, "HttpStatusCode={0} | ", HttpStatusCode);
            sb += string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json);
            sb += string.Format(CultureInfo.InvariantCulture, "EnvironmentId={0} | ", EnvironmentId);
            return sb;
        }
    }

    #endregion // Response Messages

    #region Request Messages

    #region Message Header Information
    /// <summary>
    /// This is a body type with a single EnvId string. Its JSON key is "EnvId" because no
    /// JsonProperty attribute renames it.
    /// </summary>
    public class TDM_ConfigurationInstanceNodeListRequestBody
    {
        public string EnvId { get; set; }
    }

    #endregion
    #endregion // Request Messages

}
