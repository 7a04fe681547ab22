/*
 * Defines the message-bus contracts for querying custom-property statistics, asking for them to be
 * refreshed, and asking for their processing state. Each message class keeps its fields in a plain
 * body object. That object is built lazily from BodyString on first property access and written
 * back as UTF-8 JSON by GetMessageBodyAsBytes, so the public properties are thin proxies over one
 * cached instance. Request classes route with a fixed routing parameter. Response classes take the
 * reply address and correlation id from an IRoutingSource, and their second constructor carries an
 * Error instead of fields. Static ToLv and FromLv re-encode a GenericMessage body in place between
 * the default converters and the LabVIEW JSON converter.
 */
using NationalInstruments.Skyline.MessageBus;
using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
    /// <summary>
    /// Request asking for custom-property statistics of one instance and property type. Its wire
    /// body is the matching RequestBody type, read and written only through the MessageBody
    /// accessor below.
    /// </summary>
    [NationalInstruments.Skyline.MessageBus.MessageAttribute(Name = "TDM_DFAdminServiceGetCustomPropertiesStatisticsRequest")]
    public class TDM_DFAdminServiceGetCustomPropertiesStatisticsRequest:NationalInstruments.Skyline.MessageBus.RequestMessage
    {
        /// <summary>
        /// Repeats the literal used in the MessageAttribute and in the constructor's base call;
        /// these are three separate literals, so a rename has to touch all three.
        /// </summary>
        public const string Name = "TDM_DFAdminServiceGetCustomPropertiesStatisticsRequest";
        /// <summary>
        /// Passed as the third base-constructor argument, so every instance built from fields goes
        /// out with this same routing value regardless of its contents.
        /// </summary>
        private const string RoutingParam = "TDM_DFAdminService";
        /// <summary>
        /// Converter set for the default wire format, used for every parse and write of the body in
        /// this class except the LabVIEW-format side of ToLv and FromLv.
        /// </summary>
        private static readonly Newtonsoft.Json.JsonConverter[] _converters = NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters;
        /// <summary>
        /// Cached body; null until MessageBody is first read, after which all property gets and
        /// sets act on this one object.
        /// </summary>
        private TDM_DFAdminServiceGetCustomPropertiesStatisticsRequestBody _body;

        /// <summary>
        /// Wraps a received generic message; no fields are parsed here, the body is decoded only
        /// when a property is first read.
        /// </summary>
        public TDM_DFAdminServiceGetCustomPropertiesStatisticsRequest(NationalInstruments.Skyline.MessageBus.GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Builds an outgoing request. Each assignment goes through a proxy property, so the first
        /// one (CustomHeader) makes MessageBody create the body object and the rest fill that same
        /// instance.
        /// </summary>
        public TDM_DFAdminServiceGetCustomPropertiesStatisticsRequest(
            NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader, 
            NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.GuidString environmentId, 
            NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.DFInstanceInfo instanceInfo, 
            NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomPropertyType type
) : base("TDM_DFAdminServiceGetCustomPropertiesStatisticsRequest", "application/json", RoutingParam)
        {
            CustomHeader = customHeader;
            EnvironmentId = environmentId;
            InstanceInfo = instanceInfo;
            Type = type;

        }

/// <summary>
/// JsonIgnore keeps this proxy out of any Json.NET serialization of the message object itself; the
/// value travels only inside the body serialized by GetMessageBodyAsBytes.
/// </summary>
[Newtonsoft.Json.JsonIgnoreAttribute()]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

[Newtonsoft.Json.JsonIgnoreAttribute()]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.GuidString EnvironmentId
        {
            get { return MessageBody.EnvironmentId; }
            set { MessageBody.EnvironmentId = value; }
        }

[Newtonsoft.Json.JsonIgnoreAttribute()]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.DFInstanceInfo InstanceInfo
        {
            get { return MessageBody.InstanceInfo; }
            set { MessageBody.InstanceInfo = value; }
        }

[Newtonsoft.Json.JsonIgnoreAttribute()]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomPropertyType Type
        {
            get { return MessageBody.Type; }
            set { MessageBody.Type = value; }
        }

        /// <summary>
        /// Lazy accessor shared by all proxy properties: the first read decides whether the body
        /// comes from the existing BodyString or starts empty, and later reads return the cached
        /// object without reparsing.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        private TDM_DFAdminServiceGetCustomPropertiesStatisticsRequestBody MessageBody
        {
            get
            {
                // Once _body is set, later changes to BodyString are not seen by the properties;
                // the cached object wins.
                if(_body == null)
                {
                    string bodyString = BodyString;
                    // Null or empty text gives a fresh body with every field at its default, e.g.
                    // CustomHeader null. Otherwise JSON keys map onto body properties and keys
                    // absent from the text leave those properties at their defaults.
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_DFAdminServiceGetCustomPropertiesStatisticsRequestBody() : Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFAdminServiceGetCustomPropertiesStatisticsRequestBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Serializes the cached body, so any value set through a property after construction is
        /// what goes on the wire; reading MessageBody here also forces the lazy load if nothing has
        /// touched it yet.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            string serialized = Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters);
            return Encoding.UTF8.GetBytes(serialized);
        }

        /// <summary>
        /// Works on a raw GenericMessage rather than an instance: decodes BodyBytes as UTF-8,
        /// parses it with the default converters, then overwrites BodyBytes with the same body
        /// written by the LabVIEW converter.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFAdminServiceGetCustomPropertiesStatisticsRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            // Replaces the byte array on the generic message outright; the old default-format
            // bytes are not kept.
            generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body, NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Inverse of ToLv: parses LabVIEW-format JSON with the LabVIEW converter and writes it
        /// back with the default converters, again replacing BodyBytes in place.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFAdminServiceGetCustomPropertiesStatisticsRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body, _converters));
        }
        /// <summary>
        /// Builds a one-line text of the body fields for logging; reading the properties loads the
        /// body if it was not loaded yet.
        /// </summary>
        public string GetBodyLogString()
        {

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Each field becomes "Name=value | " in invariant culture, giving e.g. "CustomHeader=h
            // | EnvironmentId=e | InstanceInfo=i | Type=t | " with a trailing separator. A null
            // field formats as empty text, so an unset header shows as "CustomHeader= | ".
            sb.Append(string.Empty + string.Format(CultureInfo.InvariantCulture,"CustomHeader={0} | " , CustomHeader) + string.Format(CultureInfo.InvariantCulture,"EnvironmentId={0} | " ,EnvironmentId) + string.Format(CultureInfo.InvariantCulture,"InstanceInfo={0} | " ,InstanceInfo) + string.Format(CultureInfo.InvariantCulture,"Type={0} | " ,Type));

            return sb.ToString();
        }
    }

    /// <summary>
    /// Plain body for the statistics response, holding the header and the statistics as one string.
    /// </summary>
    public class TDM_DFAdminServiceGetCustomPropertiesStatisticsResponseBody
    {
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader {get;set;}
        /// <summary>
        /// Carried as an opaque string; nothing in this class parses or checks its contents, and
        /// the log string prints it whole.
        /// </summary>
        public string StatisticsSerialized {get;set;}

    }

    /// <summary>
    /// Reply to the statistics request; it either carries the header and serialized statistics or,
    /// through the second constructor, an Error.
    /// </summary>
    [NationalInstruments.Skyline.MessageBus.MessageAttribute(Name = "TDM_DFAdminServiceGetCustomPropertiesStatisticsResponse")]
    public class TDM_DFAdminServiceGetCustomPropertiesStatisticsResponse:NationalInstruments.Skyline.MessageBus.ResponseMessage
    {
        public const string Name = "TDM_DFAdminServiceGetCustomPropertiesStatisticsResponse";
        private static readonly Newtonsoft.Json.JsonConverter[] _converters = NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters;
        private TDM_DFAdminServiceGetCustomPropertiesStatisticsResponseBody _body;

        public TDM_DFAdminServiceGetCustomPropertiesStatisticsResponse(NationalInstruments.Skyline.MessageBus.GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Builds a successful reply: the base call takes routingSource.ReplyTo as its routing
        /// value, so a null routingSource throws before the body is touched.
        /// </summary>
        public TDM_DFAdminServiceGetCustomPropertiesStatisticsResponse(NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource             , NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader             , string statisticsSerialized             ) : base("TDM_DFAdminServiceGetCustomPropertiesStatisticsResponse", "application/json", routingSource.ReplyTo)
        {
            // Copies the incoming request's CorrelationId onto this reply before the fields are
            // set.
            this.CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            StatisticsSerialized = statisticsSerialized;

        }

        /// <summary>
        /// Error reply: only the routing data and Error are set, and no body field is assigned
        /// here, so the body is created only if something later reads a property or serializes.
        /// </summary>
        public TDM_DFAdminServiceGetCustomPropertiesStatisticsResponse(NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource, NationalInstruments.Skyline.MessageBus.Error error) : base("TDM_DFAdminServiceGetCustomPropertiesStatisticsResponse", "application/json", routingSource.ReplyTo)
        {
            this.CorrelationId = routingSource.CorrelationId; 
            // Error is set on the base message; the body fields keep whatever the lazy load
            // yields, which for a null or empty BodyString means null header and null statistics.
            Error = error;
        }

[Newtonsoft.Json.JsonIgnoreAttribute()]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

/// <summary>
/// Proxy for the statistics text; like the other proxies it reads and writes the cached body
/// object.
/// </summary>
[Newtonsoft.Json.JsonIgnoreAttribute()]
        public string StatisticsSerialized
        {
            get { return MessageBody.StatisticsSerialized; }
            set { MessageBody.StatisticsSerialized = value; }
        }

        /// <summary>
        /// Same lazy pattern as the request: built once from BodyString, or empty when there is no
        /// text, then reused for every property access.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        private TDM_DFAdminServiceGetCustomPropertiesStatisticsResponseBody MessageBody
        {
            get
            {
                if(_body == null)
                {
                    string bodyString = BodyString;
                    // A null or empty body gives a response body whose CustomHeader and
                    // StatisticsSerialized are both null.
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_DFAdminServiceGetCustomPropertiesStatisticsResponseBody() : Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFAdminServiceGetCustomPropertiesStatisticsResponseBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Writes the cached response body as UTF-8 JSON using the default converters.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            string serialized = Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters);
            return Encoding.UTF8.GetBytes(serialized);
        }

        /// <summary>
        /// Converts the raw reply body to the LabVIEW JSON format in place, going through the
        /// response body type so only its two properties survive the round trip.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFAdminServiceGetCustomPropertiesStatisticsResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body, NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts a LabVIEW-format reply body back to the default format in place.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFAdminServiceGetCustomPropertiesStatisticsResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body, _converters));
        }
        public string GetBodyLogString()
        {

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Gives e.g. "CustomHeader=h | StatisticsSerialized=s | " with the full statistics
            // string inlined, so its length grows with the payload.
            sb.Append(string.Empty + string.Format(CultureInfo.InvariantCulture,"CustomHeader={0} | " , CustomHeader) + string.Format(CultureInfo.InvariantCulture,"StatisticsSerialized={0} | " ,StatisticsSerialized));

            return sb.ToString();
        }
    }

    /// <summary>
    /// Body of the refresh request; it has the same fields as the statistics request.
    /// </summary>
    public class TDM_DFAdminServiceRefreshCustomPropertiesStatisticsRequestBody
    {
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader {get;set;}
        
        /// <summary>
        /// The JSON key is "EnvironmentID", not the property name. Json.NET writes exactly this key
        /// and on read also accepts other casings of it.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("EnvironmentID")]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.GuidString EnvironmentId {get;set;}
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.DFInstanceInfo InstanceInfo {get;set;}
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomPropertyType Type {get;set;}

    }

    /// <summary>
    /// Request asking for the statistics of one instance and property type to be refreshed; it
    /// routes with the same fixed parameter as the other requests.
    /// </summary>
    [NationalInstruments.Skyline.MessageBus.MessageAttribute(Name = "TDM_DFAdminServiceRefreshCustomPropertiesStatisticsRequest")]
    public class TDM_DFAdminServiceRefreshCustomPropertiesStatisticsRequest:NationalInstruments.Skyline.MessageBus.RequestMessage
    {
        public const string Name = "TDM_DFAdminServiceRefreshCustomPropertiesStatisticsRequest";
        private const string RoutingParam = "TDM_DFAdminService";
        private static readonly Newtonsoft.Json.JsonConverter[] _converters = NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters;
        private TDM_DFAdminServiceRefreshCustomPropertiesStatisticsRequestBody _body;

        public TDM_DFAdminServiceRefreshCustomPropertiesStatisticsRequest(NationalInstruments.Skyline.MessageBus.GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Assigns all four fields through the proxies, so the first assignment creates the cached
        /// refresh body and the rest fill that same object.
        /// </summary>
        public TDM_DFAdminServiceRefreshCustomPropertiesStatisticsRequest(
            NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader, 
            NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.GuidString environmentId, 
            NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.DFInstanceInfo instanceInfo, 
            NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomPropertyType type
) : base("TDM_DFAdminServiceRefreshCustomPropertiesStatisticsRequest", "application/json", RoutingParam)
        {
            CustomHeader = customHeader;
            EnvironmentId = environmentId;
            InstanceInfo = instanceInfo;
            Type = type;

        }

[Newtonsoft.Json.JsonIgnoreAttribute()]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

[Newtonsoft.Json.JsonIgnoreAttribute()]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.GuidString EnvironmentId
        {
            get { return MessageBody.EnvironmentId; }
            set { MessageBody.EnvironmentId = value; }
        }

[Newtonsoft.Json.JsonIgnoreAttribute()]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.DFInstanceInfo InstanceInfo
        {
            get { return MessageBody.InstanceInfo; }
            set { MessageBody.InstanceInfo = value; }
        }

[Newtonsoft.Json.JsonIgnoreAttribute()]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomPropertyType Type
        {
            get { return MessageBody.Type; }
            set { MessageBody.Type = value; }
        }

        /// <summary>
        /// Lazy body accessor for the refresh request; the first read picks between parsing
        /// BodyString and an empty body, then caches the result.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        private TDM_DFAdminServiceRefreshCustomPropertiesStatisticsRequestBody MessageBody
        {
            get
            {
                if(_body == null)
                {
                    string bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_DFAdminServiceRefreshCustomPropertiesStatisticsRequestBody() : Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFAdminServiceRefreshCustomPropertiesStatisticsRequestBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Serializes the cached refresh body, writing EnvironmentId under the key "EnvironmentID".
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            string serialized = Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters);
            return Encoding.UTF8.GetBytes(serialized);
        }

        /// <summary>
        /// Re-encodes a raw refresh-request body from the default converters to the LabVIEW
        /// converter, replacing BodyBytes.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFAdminServiceRefreshCustomPropertiesStatisticsRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body, NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Re-encodes a LabVIEW-format refresh-request body back to the default format, replacing
        /// BodyBytes.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFAdminServiceRefreshCustomPropertiesStatisticsRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body, _converters));
        }
        public string GetBodyLogString()
        {

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Same "Name=value | " layout as the other requests, using property names, so the log
            // shows EnvironmentId even though the JSON key is EnvironmentID.
            sb.Append(string.Empty + string.Format(CultureInfo.InvariantCulture,"CustomHeader={0} | " , CustomHeader) + string.Format(CultureInfo.InvariantCulture,"EnvironmentId={0} | " ,EnvironmentId) + string.Format(CultureInfo.InvariantCulture,"InstanceInfo={0} | " ,InstanceInfo) + string.Format(CultureInfo.InvariantCulture,"Type={0} | " ,Type));

            return sb.ToString();
        }
    }

    /// <summary>
    /// Body of the refresh reply; it holds only the header and carries no result data.
    /// </summary>
    public class TDM_DFAdminServiceRefreshCustomPropertiesStatisticsResponseBody
    {
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader {get;set;}

    }

    /// <summary>
    /// Reply to the refresh request; success carries just the header, failure carries an Error.
    /// </summary>
    [NationalInstruments.Skyline.MessageBus.MessageAttribute(Name = "TDM_DFAdminServiceRefreshCustomPropertiesStatisticsResponse")]
    public class TDM_DFAdminServiceRefreshCustomPropertiesStatisticsResponse:NationalInstruments.Skyline.MessageBus.ResponseMessage
    {
        public const string Name = "TDM_DFAdminServiceRefreshCustomPropertiesStatisticsResponse";
        private static readonly Newtonsoft.Json.JsonConverter[] _converters = NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters;
        private TDM_DFAdminServiceRefreshCustomPropertiesStatisticsResponseBody _body;

        public TDM_DFAdminServiceRefreshCustomPropertiesStatisticsResponse(NationalInstruments.Skyline.MessageBus.GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Takes the reply address from routingSource.ReplyTo and copies its CorrelationId, then
        /// stores the header in the lazily created body.
        /// </summary>
        public TDM_DFAdminServiceRefreshCustomPropertiesStatisticsResponse(NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource             , NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader             ) : base("TDM_DFAdminServiceRefreshCustomPropertiesStatisticsResponse", "application/json", routingSource.ReplyTo)
        {
            this.CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;

        }

        /// <summary>
        /// Error reply for a refresh; no body field is assigned, only Error and the routing data.
        /// </summary>
        public TDM_DFAdminServiceRefreshCustomPropertiesStatisticsResponse(NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource, NationalInstruments.Skyline.MessageBus.Error error) : base("TDM_DFAdminServiceRefreshCustomPropertiesStatisticsResponse", "application/json", routingSource.ReplyTo)
        {
            this.CorrelationId = routingSource.CorrelationId; 
            Error = error;
        }

[Newtonsoft.Json.JsonIgnoreAttribute()]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        /// <summary>
        /// Lazy accessor: the first read either parses BodyString or creates an empty body whose
        /// header is null.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        private TDM_DFAdminServiceRefreshCustomPropertiesStatisticsResponseBody MessageBody
        {
            get
            {
                if(_body == null)
                {
                    string bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_DFAdminServiceRefreshCustomPropertiesStatisticsResponseBody() : Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFAdminServiceRefreshCustomPropertiesStatisticsResponseBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Writes the cached refresh-reply body; with no header set, the JSON holds a null
        /// CustomHeader.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            string serialized = Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters);
            return Encoding.UTF8.GetBytes(serialized);
        }

        /// <summary>
        /// Converts a raw refresh-reply body to the LabVIEW format in place.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFAdminServiceRefreshCustomPropertiesStatisticsResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body, NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts a LabVIEW-format refresh-reply body back to the default format in place.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFAdminServiceRefreshCustomPropertiesStatisticsResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body, _converters));
        }
        public string GetBodyLogString()
        {

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // With one field the result is just "CustomHeader=h | "; an unset header gives
            // "CustomHeader= | ".
            sb.Append(string.Empty + string.Format(CultureInfo.InvariantCulture,"CustomHeader={0} | " , CustomHeader));

            return sb.ToString();
        }
    }

    /// <summary>
    /// Body for the processing-state request; its fields match the other request bodies field for
    /// field.
    /// </summary>
    public class TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateRequestBody
    {
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader {get;set;}
        
        /// <summary>
        /// Mapped to the JSON key "EnvironmentID"; a rename of the property leaves the wire key
        /// unchanged.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("EnvironmentID")]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.GuidString EnvironmentId {get;set;}
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.DFInstanceInfo InstanceInfo {get;set;}
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomPropertyType Type {get;set;}

    }

    /// <summary>
    /// Request asking for the processing state of the statistics for one instance and property
    /// type, routed with the same fixed parameter as the other requests.
    /// </summary>
    [NationalInstruments.Skyline.MessageBus.MessageAttribute(Name = "TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateRequest")]
    public class TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateRequest:NationalInstruments.Skyline.MessageBus.RequestMessage
    {
        public const string Name = "TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateRequest";
        private const string RoutingParam = "TDM_DFAdminService";
        private static readonly Newtonsoft.Json.JsonConverter[] _converters = NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters;
        private TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateRequestBody _body;

        public TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateRequest(NationalInstruments.Skyline.MessageBus.GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Fills the four body fields through the proxies; the first assignment creates the cached
        /// processing-state body.
        /// </summary>
        public TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateRequest(
            NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader, 
            NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.GuidString environmentId, 
            NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.DFInstanceInfo instanceInfo, 
            NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomPropertyType type
) : base("TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateRequest", "application/json", RoutingParam)
        {
            CustomHeader = customHeader;
            EnvironmentId = environmentId;
            InstanceInfo = instanceInfo;
            Type = type;

        }

[Newtonsoft.Json.JsonIgnoreAttribute()]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

[Newtonsoft.Json.JsonIgnoreAttribute()]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.GuidString EnvironmentId
        {
            get { return MessageBody.EnvironmentId; }
            set { MessageBody.EnvironmentId = value; }
        }

[Newtonsoft.Json.JsonIgnoreAttribute()]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.DFInstanceInfo InstanceInfo
        {
            get { return MessageBody.InstanceInfo; }
            set { MessageBody.InstanceInfo = value; }
        }

[Newtonsoft.Json.JsonIgnoreAttribute()]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomPropertyType Type
        {
            get { return MessageBody.Type; }
            set { MessageBody.Type = value; }
        }

        /// <summary>
        /// Lazy body accessor for this request, built once from BodyString or empty, then reused by
        /// every proxy property.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        private TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateRequestBody MessageBody
        {
            get
            {
                if(_body == null)
                {
                    string bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateRequestBody() : Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateRequestBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Serializes the cached processing-state body as UTF-8 JSON with the default converters.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            string serialized = Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters);
            return Encoding.UTF8.GetBytes(serialized);
        }

        /// <summary>
        /// Re-encodes a raw processing-state request body into the LabVIEW format, replacing
        /// BodyBytes.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body, NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Re-encodes a LabVIEW-format processing-state request body into the default format,
        /// replacing BodyBytes.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body, _converters));
        }
        public string GetBodyLogString()
        {

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Emits the four fields in declaration order with a trailing " | "; null values appear
            // as empty text after the equals sign.
            sb.Append(string.Empty + string.Format(CultureInfo.InvariantCulture,"CustomHeader={0} | " , CustomHeader) + string.Format(CultureInfo.InvariantCulture,"EnvironmentId={0} | " ,EnvironmentId) + string.Format(CultureInfo.InvariantCulture,"InstanceInfo={0} | " ,InstanceInfo) + string.Format(CultureInfo.InvariantCulture,"Type={0} | " ,Type));

            return sb.ToString();
        }
    }

}
