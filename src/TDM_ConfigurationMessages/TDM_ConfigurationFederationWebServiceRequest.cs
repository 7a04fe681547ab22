/*
 * Defines the JSON body of a request and the bus message that wraps it. The body holds a URL, an
 * HTTP method, string parameters, an operation value, an environment id, a JSON text and a user.
 * Building a request with the long constructor sets a fixed routing value and writes each argument
 * through a property that forwards to one lazily parsed body object. Wrapping a received
 * GenericMessage defers parsing until a property is first read. GetMessageBodyAsBytes sends the
 * cached object as UTF-8 JSON, and ToLv and FromLv switch raw message bytes between the .NET and
 * LabVIEW JSON forms.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    /// <summary>
    /// The JsonProperty strings fix the wire keys, so renaming a C# property leaves the JSON
    /// unchanged, but editing a key string changes what every peer must read.
    /// </summary>
    public class TDM_ConfigurationFederationWebServiceRequestBody
    {
        [JsonProperty("url")]
        public string Url { get; set; }
        [JsonProperty("httpMethod")]
        public string HttpMethod { get; set; }
        /// <summary>
        /// Left null when the JSON has no webParameters key or the body is empty; GetBodyLogString
        /// checks for this.
        /// </summary>
        [JsonProperty("webParameters")]
        public Dictionary<string,string> WebParameters { get; set; }
        [JsonProperty("operationId")]
        public FederationOperation OperationId { get; set; }
        [JsonProperty("environmentId")]
        public string EnvironmentId { get; set; }
        [JsonProperty("json")]
        public string Json { get; set; }
        [JsonProperty("user")]
        public string User { get; set; }
    }

    [Message(Name = TDM_ConfigurationFederationWebServiceRequest.Name)]
    public class TDM_ConfigurationFederationWebServiceRequest : RequestMessage
    {
        #region ConstAndVar
        
        /// <summary>
        /// Given to the base constructor where responses pass the requester's ReplyTo, so every
        /// request built by the long constructor is routed with this one value.
        /// </summary>
        private const string RoutingParam = "TDM_Configuration";
        
        public const string Name = "TDM_ConfigurationFederationWebServiceRequest";
        
		private TDM_ConfigurationFederationWebServiceRequestBody _body;
        
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        #endregion

        #region Constructors

        public TDM_ConfigurationFederationWebServiceRequest(GenericMessage message) : base(message)
        {
        }

        public TDM_ConfigurationFederationWebServiceRequest(string url, string httpMethod, Dictionary<string,string> webParameters, FederationOperation operationId, string environmentId, string json, string user) : base(Name, ContentType, RoutingParam)
        {
            Url = url;
            HttpMethod = httpMethod;
            // The dictionary is stored by reference, so later changes the caller makes to it are
            // serialized too.
            WebParameters = webParameters;
            OperationId = operationId;
            EnvironmentId = environmentId;
            Json = json;
                User = user;
}
        #endregion

        #region Fields
        [JsonIgnore]
        public string Url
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

        [JsonIgnore]
        public string HttpMethod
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

        [JsonIgnore]
        public Dictionary<string,string> WebParameters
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

        [JsonIgnore]
        public FederationOperation OperationId
        {
            get
            {
                return MessageBody.OperationId;
}
            set
            {
                MessageBody.OperationId = value;
            }
        }

        [JsonIgnore]
        public string EnvironmentId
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

        [JsonIgnore]
        public string Json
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

        [JsonIgnore]
        public string User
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
        #endregion

        #region Helpers

        [JsonIgnore]
        private TDM_ConfigurationFederationWebServiceRequestBody MessageBody
        {
            get
            {
                // The body is parsed only on first access; later reads and writes all use the
                // cached _body.
                if (_body == null)
                {
                    string body = BodyString;

                    // With an empty body, strings and WebParameters start null and OperationId
                    // holds the enum's zero value until set.
                    _body = string.IsNullOrEmpty(body) ? new TDM_ConfigurationFederationWebServiceRequestBody() : JsonConvert.DeserializeObject<TDM_ConfigurationFederationWebServiceRequestBody>(body, _converters);
                }
                return _body;
            }
        }
        #endregion

        #region Base overrides

        protected override Byte[] GetMessageBodyAsBytes()
        {
            // Reflects every setter call made before this point, because it serializes the cached
            // object rather than the original bytes.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        #endregion

        #region Serialization helpers

        /// <summary>
        /// Call this message in response to a GenericMessage received from across the message bus in order to re-serialize the message body
        /// into a form that is consumable by LabVIEW, that is, performs the necessary conversions to be runtime compatible with RapidJSON.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            TDM_ConfigurationFederationWebServiceRequestBody body = JsonConvert.DeserializeObject<TDM_ConfigurationFederationWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            // Reads the raw bytes as UTF-8 with the .NET converters and writes them back through
            // the LabVIEW converter, replacing BodyBytes in place.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Call this message in response to a GenericMessage received from across the message bus in order to re-serialize the message body
        /// from a form produced by LabVIEW into a form that is computable by our .NET host code utilizing Json.NET types.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_ConfigurationFederationWebServiceRequestBody body = JsonConvert.DeserializeObject<TDM_ConfigurationFederationWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            // Only the GenericMessage bytes change. An instance that already parsed and cached its
            // own body does not see this rewrite.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        #endregion

        #region IMessageBodyLoggable Members

        public string GetBodyLogString()
        {
            string logString = string.Empty;
			
			// Each field is written as Name=value followed by " | ", in body order, ending with a
			// trailing separator; null strings appear as empty.
			logString += string.Format(CultureInfo.InvariantCulture, "Url={0} | ", Url);
			logString += string.Format(CultureInfo.InvariantCulture, "HttpMethod={0} | ", HttpMethod);
			// WebParameters is null after construction from an empty body.
			logString += string.Format(CultureInfo.InvariantCulture, "WebParameters.Count={0} | ", WebParameters == null ? 0 : WebParameters.Count);
			// The enum is formatted by its ToString, giving the member name, or the number if the
			// value matches no member.
			logString += string.Format(CultureInfo.InvariantCulture, "OperationId={0} | ", OperationId);
			logString += string.Format(CultureInfo.InvariantCulture, "EnvironmentId={0} | ", EnvironmentId);
			logString += string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json);
			logString += string.Format(CultureInfo.InvariantCulture, "User={0} | ", User);
			
			
            return logString;
        }
		
        #endregion
    }
}
