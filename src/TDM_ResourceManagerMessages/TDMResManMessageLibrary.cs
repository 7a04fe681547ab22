/*
 * Defines the bus messages for four operations named GetEnvironment, EnvironmentExists,
 * GetEnvironmentByName and CreateEnvironment, and for CreateEnvironment it defines only the
 * request message and the reply body. Each message class keeps its payload in a separate plain
 * body class, which is the JSON shape that gets serialized. The message class exposes the body's
 * fields through JsonIgnore properties that read and write a lazily built body object. That body
 * is parsed from the base class's BodyString on first access, and GetMessageBodyAsBytes turns it
 * back into UTF-8 JSON. Requests are addressed with a fixed routing parameter, while replies take
 * their destination and correlation id from the request's routing source, or carry an Error
 * instead. The static ToLv and FromLv methods rewrite a GenericMessage's body bytes in place
 * between the default converters and LabviewJsonConverter.Instance.
 */
#pragma warning disable 1591, 436, 3008, 3009

using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using System;
using System.Globalization;
using System.Text;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ResourceManagerMessages
{
    /// <summary>
    /// Serialized shape of the GetEnvironment request; the property names here become the JSON
    /// field names.
    /// </summary>
    public class TDM_ResourceManagerGetEnvironmentRequestBody 
    {
        /// <summary>
        /// The only payload of this request; it stays null unless the constructor or the facade
        /// setter assigns it.
        /// </summary>
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
    }

    /// <summary>
    /// The attribute's Name and the Name constant must hold the same string, because the sending
    /// constructor passes the constant to the base.
    /// </summary>
    [Message(
        Name = "TDM_ResourceManagerGetEnvironmentRequest")]
    public class TDM_ResourceManagerGetEnvironmentRequest : RequestMessage
    {
        /// <summary>
        /// Wraps a received GenericMessage; the body is not parsed here but on the first property
        /// access through MessageBody.
        /// </summary>
        public TDM_ResourceManagerGetEnvironmentRequest(GenericMessage message) : base(message) {}
        
        public const string Name = "TDM_ResourceManagerGetEnvironmentRequest";
        /// <summary>
        /// Fixed routing parameter passed as the third base argument, so every request built by the
        /// other constructor is addressed the same way whatever its content.
        /// </summary>
        private const string RoutingParam = "TDM_ResourceManager";
        
        /// <summary>
        /// Builds an outgoing request with JSON content type. Assigning CustomHeader goes through
        /// MessageBody, which reads BodyString for the first time and, when that is empty, creates
        /// a fresh body that then holds the header.
        /// </summary>
        public TDM_ResourceManagerGetEnvironmentRequest(
            NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader) : base(Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
        }

        /// <summary>
        /// Static, so all instances share it; it holds the array reference read from
        /// MessageBase.DefaultConverters once at type initialization and is used both to parse and
        /// to serialize the body.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        
        /// <summary>
        /// JsonIgnore keeps this facade out of any serialization of the message object itself; the
        /// value lives only in the body object.
        /// </summary>
        [JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader 
        {
            get => MessageBody.CustomHeader;
            set => MessageBody.CustomHeader = value;
        }
        
        /// <summary>
        /// Cache of the parsed body, where null means not built yet. It is never reset once set, so
        /// later changes to the base body text are not seen through the properties.
        /// </summary>
        private TDM_ResourceManagerGetEnvironmentRequestBody _body = null;
        
        /// <summary>
        /// Every property getter and setter, GetMessageBodyAsBytes and GetBodyLogString pass
        /// through here, so whichever of them runs first decides when parsing happens.
        /// </summary>
        [JsonIgnore]
        private TDM_ResourceManagerGetEnvironmentRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyText = BodyString;
                    // string.IsNullOrEmpty treats a null body and a zero-length body alike as no
                    // payload, so a newly constructed outgoing message never parses text.
                    // Malformed JSON makes Newtonsoft throw out of whichever member triggered the
                    // first access.
                    _body = string.IsNullOrEmpty(bodyText)
                        ? new TDM_ResourceManagerGetEnvironmentRequestBody()
                        : JsonConvert.DeserializeObject<TDM_ResourceManagerGetEnvironmentRequestBody>(bodyText, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Supplies the bytes the base sends: the cached body, built first if needed, serialized
        /// with the same converters and UTF-8 encoded. A received message is therefore parsed and
        /// re-serialized rather than passed through byte for byte.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            var bodyText = JsonConvert.SerializeObject(MessageBody, _converters);
            return Encoding.UTF8.GetBytes(bodyText);
        }
        
        /// <summary>
        /// Rewrites generic.BodyBytes in place. It decodes the bytes as UTF-8, parses them with the
        /// default converters, and re-serializes with LabviewJsonConverter.Instance. It works on
        /// raw bytes and never touches an instance's cached body. BodyBytes must be non-null,
        /// because Encoding.GetString throws on null.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var t = JsonConvert.DeserializeObject<TDM_ResourceManagerGetEnvironmentRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters) ;
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(t, NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance)) ;
        }

        /// <summary>
        /// Inverse of ToLv: it parses with LabviewJsonConverter.Instance and re-serializes with the
        /// default converters. Applying either direction twice would parse text with the converter
        /// set that did not write it.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var t = JsonConvert.DeserializeObject<TDM_ResourceManagerGetEnvironmentRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance) ;
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(t, _converters)) ;
        }
        
        /// <summary>
        /// Builds one "Name=value | " entry per body field using the invariant culture. Reading the
        /// property triggers body parsing, and a null header formats as empty text, giving
        /// "CustomHeader= | ".
        /// </summary>
        public string GetBodyLogString()
        {
            var result = string.Empty;
            result += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            return result;
        }
    }
    
    /// <summary>
    /// Reply payload for GetEnvironment, holding the header and an AppEnvironment object; both are
    /// serialized under these property names.
    /// </summary>
    public class TDM_ResourceManagerGetEnvironmentResponseBody 
    {
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.AppEnvironment Environment { get; set; }
    }

    [Message(
        Name = "TDM_ResourceManagerGetEnvironmentResponse")]
    public class TDM_ResourceManagerGetEnvironmentResponse : ResponseMessage
    {
        
        public const string Name = "TDM_ResourceManagerGetEnvironmentResponse";

        /// <summary>
        /// Wraps a received reply; parsing is deferred until the first property access.
        /// </summary>
        public TDM_ResourceManagerGetEnvironmentResponse(GenericMessage message) : base(message) {}

        /// <summary>
        /// Addresses the reply with routingSource.ReplyTo instead of a fixed routing parameter, and
        /// copies the request's CorrelationId so the reply carries the same id. The two payload
        /// fields are then stored in a new body.
        /// </summary>
        public TDM_ResourceManagerGetEnvironmentResponse(
            NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource,
            NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader,
            NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.AppEnvironment environment) : base(Name, "application/json", routingSource.ReplyTo)
        {
            this.CorrelationId = routingSource.CorrelationId;
            this.CustomHeader = customHeader;
            this.Environment = environment;
        }

        /// <summary>
        /// Error form of the reply. It keeps the same destination and correlation id and sets
        /// base.Error. No payload is assigned, so CustomHeader and Environment read as null from an
        /// empty body. routingSource must be non-null, because ReplyTo is read in the base call.
        /// </summary>
        public TDM_ResourceManagerGetEnvironmentResponse(NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource, NationalInstruments.Skyline.MessageBus.Error error) : base(Name, "application/json", routingSource.ReplyTo)
        {
            this.CorrelationId = routingSource.CorrelationId;
            base.Error = error;
        }

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        
        [JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader 
        {
            get => MessageBody.CustomHeader;
            set => MessageBody.CustomHeader = value;
        }
        
        /// <summary>
        /// Setting Environment before the body exists forces the body to be created or parsed
        /// first, exactly as CustomHeader does.
        /// </summary>
        [JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.AppEnvironment Environment 
        {
            get => MessageBody.Environment;
            set => MessageBody.Environment = value;
        }
        
        /// <summary>
        /// Built once and then reused, so a reply keeps reporting the values it parsed first.
        /// </summary>
        private TDM_ResourceManagerGetEnvironmentResponseBody _body = null;
        
        [JsonIgnore]
        private TDM_ResourceManagerGetEnvironmentResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyText = BodyString;
                    _body = string.IsNullOrEmpty(bodyText)
                        ? new TDM_ResourceManagerGetEnvironmentResponseBody()
                        : JsonConvert.DeserializeObject<TDM_ResourceManagerGetEnvironmentResponseBody>(bodyText, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Serializes the whole body, so a reply built by the error constructor still produces a
        /// JSON object, with both fields null under Newtonsoft's default null handling.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            var bodyText = JsonConvert.SerializeObject(MessageBody, _converters);
            return Encoding.UTF8.GetBytes(bodyText);
        }
        
        /// <summary>
        /// The nested AppEnvironment is converted as well, because the entire body object is
        /// re-serialized with LabviewJsonConverter.Instance.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var t = JsonConvert.DeserializeObject<TDM_ResourceManagerGetEnvironmentResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters) ;
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(t, NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance)) ;
        }

        public static void FromLv(GenericMessage generic)
        {
            // Only the converter direction differs from ToLv; the body type must match the
            // message, or fields that do not exist on the target type are dropped during parsing.
            var t = JsonConvert.DeserializeObject<TDM_ResourceManagerGetEnvironmentResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance) ;
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(t, _converters)) ;
        }
        
        /// <summary>
        /// If the header's ToString yields "H" and the environment is null, the result is
        /// "CustomHeader=H | Environment= | ", and the trailing separator is kept.
        /// </summary>
        public string GetBodyLogString()
        {
            var result = string.Empty;
            result += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            result += string.Format(CultureInfo.InvariantCulture, "Environment={0} | ", Environment);
            return result;
        }
    }
    
    /// <summary>
    /// The EnvironmentExists request carries only the header, so its JSON has a single CustomHeader
    /// field.
    /// </summary>
    public class TDM_ResourceManagerEnvironmentExistsRequestBody 
    {
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
    }

    [Message(
        Name = "TDM_ResourceManagerEnvironmentExistsRequest")]
    public class TDM_ResourceManagerEnvironmentExistsRequest : RequestMessage
    {
        /// <summary>
        /// Same deferred parsing as the other received wrappers; constructing never fails on bad
        /// JSON, only the first property access does.
        /// </summary>
        public TDM_ResourceManagerEnvironmentExistsRequest(GenericMessage message) : base(message) {}
        
        public const string Name = "TDM_ResourceManagerEnvironmentExistsRequest";
        private const string RoutingParam = "TDM_ResourceManager";
        
        /// <summary>
        /// Uses the same fixed routing parameter as the other requests in this file.
        /// </summary>
        public TDM_ResourceManagerEnvironmentExistsRequest(
            NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader) : base(Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
        }

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        
        [JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader 
        {
            get => MessageBody.CustomHeader;
            set => MessageBody.CustomHeader = value;
        }
        
        private TDM_ResourceManagerEnvironmentExistsRequestBody _body = null;
        
        [JsonIgnore]
        private TDM_ResourceManagerEnvironmentExistsRequestBody MessageBody
        {
            get
            {
                // A null _body is the only trigger, so an explicit null assignment cannot happen
                // here; the setters write into the body rather than replacing it.
                if (_body == null)
                {
                    var bodyText = BodyString;
                    _body = string.IsNullOrEmpty(bodyText)
                        ? new TDM_ResourceManagerEnvironmentExistsRequestBody()
                        : JsonConvert.DeserializeObject<TDM_ResourceManagerEnvironmentExistsRequestBody>(bodyText, _converters);
                }
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            var bodyText = JsonConvert.SerializeObject(MessageBody, _converters);
            return Encoding.UTF8.GetBytes(bodyText);
        }
        
        /// <summary>
        /// Conversion goes through this request's own body type, so only the CustomHeader field
        /// survives the round trip.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var t = JsonConvert.DeserializeObject<TDM_ResourceManagerEnvironmentExistsRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters) ;
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(t, NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance)) ;
        }

        public static void FromLv(GenericMessage generic)
        {
            var t = JsonConvert.DeserializeObject<TDM_ResourceManagerEnvironmentExistsRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance) ;
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(t, _converters)) ;
        }
        
        /// <summary>
        /// Produces exactly one entry, for example "CustomHeader=H | ".
        /// </summary>
        public string GetBodyLogString()
        {
            var result = string.Empty;
            result += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            return result;
        }
    }
    
    /// <summary>
    /// The reply's Exists is a bool value type, so it is never null and defaults to false when the
    /// JSON omits it.
    /// </summary>
    public class TDM_ResourceManagerEnvironmentExistsResponseBody 
    {
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
        public bool Exists { get; set; }
    }

    [Message(
        Name = "TDM_ResourceManagerEnvironmentExistsResponse")]
    public class TDM_ResourceManagerEnvironmentExistsResponse : ResponseMessage
    {
        
        public const string Name = "TDM_ResourceManagerEnvironmentExistsResponse";

        public TDM_ResourceManagerEnvironmentExistsResponse(GenericMessage message) : base(message) {}

        /// <summary>
        /// Success form: copies ReplyTo and CorrelationId from the routing source, then stores the
        /// header and the flag in a new body.
        /// </summary>
        public TDM_ResourceManagerEnvironmentExistsResponse(
            NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource,
            NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader,
            bool exists) : base(Name, "application/json", routingSource.ReplyTo)
        {
            this.CorrelationId = routingSource.CorrelationId;
            this.CustomHeader = customHeader;
            this.Exists = exists;
        }

        /// <summary>
        /// Error form: Exists is never assigned here, so it reads as false, the same value as a
        /// genuine negative answer; callers must check Error before trusting Exists.
        /// </summary>
        public TDM_ResourceManagerEnvironmentExistsResponse(NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource, NationalInstruments.Skyline.MessageBus.Error error) : base(Name, "application/json", routingSource.ReplyTo)
        {
            this.CorrelationId = routingSource.CorrelationId;
            base.Error = error;
        }

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        
        [JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader 
        {
            get => MessageBody.CustomHeader;
            set => MessageBody.CustomHeader = value;
        }
        
        /// <summary>
        /// Reading Exists on a received message whose body text is empty yields false from a
        /// freshly created body.
        /// </summary>
        [JsonIgnore]
        public bool Exists 
        {
            get => MessageBody.Exists;
            set => MessageBody.Exists = value;
        }
        
        private TDM_ResourceManagerEnvironmentExistsResponseBody _body = null;
        
        [JsonIgnore]
        private TDM_ResourceManagerEnvironmentExistsResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyText = BodyString;
                    _body = string.IsNullOrEmpty(bodyText)
                        ? new TDM_ResourceManagerEnvironmentExistsResponseBody()
                        : JsonConvert.DeserializeObject<TDM_ResourceManagerEnvironmentExistsResponseBody>(bodyText, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Default serialization writes false explicitly, so the receiver sees the field even when
        /// the answer is negative.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            var bodyText = JsonConvert.SerializeObject(MessageBody, _converters);
            return Encoding.UTF8.GetBytes(bodyText);
        }
        
        public static void ToLv(GenericMessage generic)
        {
            // A bool survives both directions unchanged in value; only the surrounding format
            // follows the chosen converters.
            var t = JsonConvert.DeserializeObject<TDM_ResourceManagerEnvironmentExistsResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters) ;
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(t, NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance)) ;
        }

        public static void FromLv(GenericMessage generic)
        {
            var t = JsonConvert.DeserializeObject<TDM_ResourceManagerEnvironmentExistsResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance) ;
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(t, _converters)) ;
        }
        
        /// <summary>
        /// A header that formats as "H" and Exists true produce "CustomHeader=H | Exists=True | ",
        /// since bool formats as True or False in any culture.
        /// </summary>
        public string GetBodyLogString()
        {
            var result = string.Empty;
            result += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            result += string.Format(CultureInfo.InvariantCulture, "Exists={0} | ", Exists);
            return result;
        }
    }
    
    /// <summary>
    /// Request body that adds the environment name as a string beside the header.
    /// </summary>
    public class TDM_ResourceManagerGetEnvironmentByNameRequestBody 
    {
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// Sent exactly as given. Nothing here trims or validates it, and null is written as JSON
        /// null.
        /// </summary>
        public string EnvironmentName { get; set; }
    }

    [Message(
        Name = "TDM_ResourceManagerGetEnvironmentByNameRequest")]
    public class TDM_ResourceManagerGetEnvironmentByNameRequest : RequestMessage
    {
        public TDM_ResourceManagerGetEnvironmentByNameRequest(GenericMessage message) : base(message) {}
        
        public const string Name = "TDM_ResourceManagerGetEnvironmentByNameRequest";
        private const string RoutingParam = "TDM_ResourceManager";
        
        /// <summary>
        /// The first assignment builds the body and the second reuses the same cached object, so
        /// the order of the two assignments does not matter.
        /// </summary>
        public TDM_ResourceManagerGetEnvironmentByNameRequest(
            NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader,
            string environmentName) : base(Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
            this.EnvironmentName = environmentName;
        }

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        
        [JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader 
        {
            get => MessageBody.CustomHeader;
            set => MessageBody.CustomHeader = value;
        }
        
        /// <summary>
        /// Forwards to the body like the header does; a name set here is included the next time
        /// GetMessageBodyAsBytes serializes.
        /// </summary>
        [JsonIgnore]
        public string EnvironmentName 
        {
            get => MessageBody.EnvironmentName;
            set => MessageBody.EnvironmentName = value;
        }
        
        private TDM_ResourceManagerGetEnvironmentByNameRequestBody _body = null;
        
        [JsonIgnore]
        private TDM_ResourceManagerGetEnvironmentByNameRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyText = BodyString;
                    _body = string.IsNullOrEmpty(bodyText)
                        ? new TDM_ResourceManagerGetEnvironmentByNameRequestBody()
                        : JsonConvert.DeserializeObject<TDM_ResourceManagerGetEnvironmentByNameRequestBody>(bodyText, _converters);
                }
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            var bodyText = JsonConvert.SerializeObject(MessageBody, _converters);
            return Encoding.UTF8.GetBytes(bodyText);
        }
        
        /// <summary>
        /// The string field passes through unchanged in value; only the envelope produced by the
        /// converters differs.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var t = JsonConvert.DeserializeObject<TDM_ResourceManagerGetEnvironmentByNameRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters) ;
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(t, NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance)) ;
        }

        public static void FromLv(GenericMessage generic)
        {
            var t = JsonConvert.DeserializeObject<TDM_ResourceManagerGetEnvironmentByNameRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance) ;
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(t, _converters)) ;
        }
        
        /// <summary>
        /// The name "Lab" gives "CustomHeader=H | EnvironmentName=Lab | ". An empty name and a null
        /// name both give "EnvironmentName= | ", so the log line cannot tell them apart.
        /// </summary>
        public string GetBodyLogString()
        {
            var result = string.Empty;
            result += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            result += string.Format(CultureInfo.InvariantCulture, "EnvironmentName={0} | ", EnvironmentName);
            return result;
        }
    }
    
    /// <summary>
    /// Same fields as the GetEnvironment reply body, but a separate type, so each message
    /// deserializes into its own class.
    /// </summary>
    public class TDM_ResourceManagerGetEnvironmentByNameResponseBody 
    {
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.AppEnvironment Environment { get; set; }
    }

    [Message(
        Name = "TDM_ResourceManagerGetEnvironmentByNameResponse")]
    public class TDM_ResourceManagerGetEnvironmentByNameResponse : ResponseMessage
    {
        
        public const string Name = "TDM_ResourceManagerGetEnvironmentByNameResponse";

        public TDM_ResourceManagerGetEnvironmentByNameResponse(GenericMessage message) : base(message) {}

        /// <summary>
        /// Success form, built like the GetEnvironment reply: destination from ReplyTo, correlation
        /// id copied, and the payload stored in a new body.
        /// </summary>
        public TDM_ResourceManagerGetEnvironmentByNameResponse(
            NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource,
            NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader,
            NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.AppEnvironment environment) : base(Name, "application/json", routingSource.ReplyTo)
        {
            this.CorrelationId = routingSource.CorrelationId;
            this.CustomHeader = customHeader;
            this.Environment = environment;
        }

        /// <summary>
        /// Error form; Environment stays null, so a missing environment and a failed lookup look
        /// the same unless Error is checked.
        /// </summary>
        public TDM_ResourceManagerGetEnvironmentByNameResponse(NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource, NationalInstruments.Skyline.MessageBus.Error error) : base(Name, "application/json", routingSource.ReplyTo)
        {
            this.CorrelationId = routingSource.CorrelationId;
            base.Error = error;
        }

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        
        [JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader 
        {
            get => MessageBody.CustomHeader;
            set => MessageBody.CustomHeader = value;
        }
        
        [JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.AppEnvironment Environment 
        {
            get => MessageBody.Environment;
            set => MessageBody.Environment = value;
        }
        
        private TDM_ResourceManagerGetEnvironmentByNameResponseBody _body = null;
        
        [JsonIgnore]
        private TDM_ResourceManagerGetEnvironmentByNameResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyText = BodyString;
                    _body = string.IsNullOrEmpty(bodyText)
                        ? new TDM_ResourceManagerGetEnvironmentByNameResponseBody()
                        : JsonConvert.DeserializeObject<TDM_ResourceManagerGetEnvironmentByNameResponseBody>(bodyText, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// The bytes are only as current as the cached body, since edits made through the
        /// properties land there and nowhere else.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            var bodyText = JsonConvert.SerializeObject(MessageBody, _converters);
            return Encoding.UTF8.GetBytes(bodyText);
        }
        
        public static void ToLv(GenericMessage generic)
        {
            var t = JsonConvert.DeserializeObject<TDM_ResourceManagerGetEnvironmentByNameResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters) ;
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(t, NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance)) ;
        }

        public static void FromLv(GenericMessage generic)
        {
            var t = JsonConvert.DeserializeObject<TDM_ResourceManagerGetEnvironmentByNameResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance) ;
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(t, _converters)) ;
        }
        
        /// <summary>
        /// Formats Environment through its own ToString under the invariant culture, so the exact
        /// text depends on the AppEnvironment type.
        /// </summary>
        public string GetBodyLogString()
        {
            var result = string.Empty;
            result += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            result += string.Format(CultureInfo.InvariantCulture, "Environment={0} | ", Environment);
            return result;
        }
    }
    
    /// <summary>
    /// Same shape as the by-name request body, but a distinct type bound to the CreateEnvironment
    /// message.
    /// </summary>
    public class TDM_ResourceManagerCreateEnvironmentRequestBody 
    {
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
        public string EnvironmentName { get; set; }
    }

    [Message(
        Name = "TDM_ResourceManagerCreateEnvironmentRequest")]
    public class TDM_ResourceManagerCreateEnvironmentRequest : RequestMessage
    {
        public TDM_ResourceManagerCreateEnvironmentRequest(GenericMessage message) : base(message) {}
        
        public const string Name = "TDM_ResourceManagerCreateEnvironmentRequest";
        private const string RoutingParam = "TDM_ResourceManager";
        
        /// <summary>
        /// Outgoing create request; the header and the name are stored in one new body and
        /// addressed with the shared routing parameter.
        /// </summary>
        public TDM_ResourceManagerCreateEnvironmentRequest(
            NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader,
            string environmentName) : base(Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
            this.EnvironmentName = environmentName;
        }

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        
        [JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader 
        {
            get => MessageBody.CustomHeader;
            set => MessageBody.CustomHeader = value;
        }
        
        /// <summary>
        /// Setter writes straight into the cached body, so changing the name after construction
        /// changes what is serialized next.
        /// </summary>
        [JsonIgnore]
        public string EnvironmentName 
        {
            get => MessageBody.EnvironmentName;
            set => MessageBody.EnvironmentName = value;
        }
        
        private TDM_ResourceManagerCreateEnvironmentRequestBody _body = null;
        
        [JsonIgnore]
        private TDM_ResourceManagerCreateEnvironmentRequestBody MessageBody
        {
            get
            {
                // An empty body text yields a body with both fields null rather than an error.
                if (_body == null)
                {
                    var bodyText = BodyString;
                    _body = string.IsNullOrEmpty(bodyText)
                        ? new TDM_ResourceManagerCreateEnvironmentRequestBody()
                        : JsonConvert.DeserializeObject<TDM_ResourceManagerCreateEnvironmentRequestBody>(bodyText, _converters);
                }
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            var bodyText = JsonConvert.SerializeObject(MessageBody, _converters);
            return Encoding.UTF8.GetBytes(bodyText);
        }
        
        /// <summary>
        /// Operates on the GenericMessage alone, so it can be called before any instance of this
        /// class exists.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var t = JsonConvert.DeserializeObject<TDM_ResourceManagerCreateEnvironmentRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters) ;
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(t, NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance)) ;
        }

        public static void FromLv(GenericMessage generic)
        {
            var t = JsonConvert.DeserializeObject<TDM_ResourceManagerCreateEnvironmentRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance) ;
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(t, _converters)) ;
        }
        
        /// <summary>
        /// Lists both fields in declaration order, for example "CustomHeader=H |
        /// EnvironmentName=Lab | ".
        /// </summary>
        public string GetBodyLogString()
        {
            var result = string.Empty;
            result += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            result += string.Format(CultureInfo.InvariantCulture, "EnvironmentName={0} | ", EnvironmentName);
            return result;
        }
    }
    
    /// <summary>
    /// Reply body for CreateEnvironment that holds only the header; serialized, it is a single
    /// CustomHeader field.
    /// </summary>
    public class TDM_ResourceManagerCreateEnvironmentResponseBody 
    {
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
    }
}
