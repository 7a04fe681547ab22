/*
 * Defines the JSON body of a request and the bus message that wraps it. The body holds a URL, an
 * HTTP method, string parameters, an operation value, an environment id, a JSON text and a user.
 * The long constructor addresses the message with a fixed routing value and fills the body through
 * wrapper properties, each of which forwards to one lazily parsed body object. A received
 * GenericMessage is wrapped by the short constructor and parsed on first property access.
 * GetMessageBodyAsBytes writes the cached object back as UTF-8 JSON, and ToLv and FromLv convert
 * raw message bytes between the .NET and LabVIEW JSON forms.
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
    /// This is the wire shape of the request. The JsonProperty strings are the camelCase keys in
    /// the JSON text, so renaming a C# property keeps the wire format, while editing a key string
    /// changes it for every reader.
    /// </summary>
    public class TDM_ConfigurationDataPreprocessorWebServiceRequestBody
    {
        [JsonProperty("url")]
        public string Url { get; set; }
        [JsonProperty("httpMethod")]
        public string HttpMethod { get; set; }
        /// <summary>
        /// If the webParameters key is missing from the JSON, this property is left null, which is
        /// why GetBodyLogString checks it.
        /// </summary>
        [JsonProperty("webParameters")]
        public Dictionary<string,string> WebParameters { get; set; }
        [JsonProperty("operationId")]
        public DataPreprocessorOperation OperationId { get; set; }
        [JsonProperty("environmentId")]
        public string EnvironmentId { get; set; }
        [JsonProperty("json")]
        public string Json { get; set; }
        [JsonProperty("user")]
        public string User { get; set; }
    }

    [Message(Name = TDM_ConfigurationDataPreprocessorWebServiceRequest.Name)]
    public class TDM_ConfigurationDataPreprocessorWebServiceRequest : RequestMessage
    {
        #region ConstAndVar
        
        /// <summary>
        /// Passed to the base constructor in the position where responses pass the requester's
        /// ReplyTo, so every request built by the long constructor gets this same routing value.
        /// </summary>
        private const string RoutingParam = "TDM_Configuration";
        
        public const string Name = "TDM_ConfigurationDataPreprocessorWebServiceRequest";
        
		private TDM_ConfigurationDataPreprocessorWebServiceRequestBody _body;
        
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        #endregion

        #region Constructors

        public TDM_ConfigurationDataPreprocessorWebServiceRequest(GenericMessage message) : base(message)
        {
        }

        public TDM_ConfigurationDataPreprocessorWebServiceRequest(string url, string httpMethod, Dictionary<string,string> webParameters, DataPreprocessorOperation operationId, string environmentId, string json, string user) : base(Name, ContentType, RoutingParam)
        {
            Url = url;
            HttpMethod = httpMethod;
            // The dictionary is stored by reference, so changes the caller makes to it afterwards
            // appear in the serialized body.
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
        public DataPreprocessorOperation OperationId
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
        private TDM_ConfigurationDataPreprocessorWebServiceRequestBody MessageBody
        {
            get
            {
                // The body is parsed only once; after that, every property reads and writes the
                // cached object.
                if (_body == null)
                {
                    string body = BodyString;

                    // An empty body gives a default object with null strings, a null WebParameters
                    // and the enum's zero value for OperationId.
                    _body = string.IsNullOrEmpty(body) ? new TDM_ConfigurationDataPreprocessorWebServiceRequestBody() : JsonConvert.DeserializeObject<TDM_ConfigurationDataPreprocessorWebServiceRequestBody>(body, _converters);
                }
                return _body;
            }
        }
        #endregion

        #region Base overrides

        protected override Byte[] GetMessageBodyAsBytes()
        {
            // Whatever the setters left in the cached body is what is sent, encoded as UTF-8.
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
            TDM_ConfigurationDataPreprocessorWebServiceRequestBody body = JsonConvert.DeserializeObject<TDM_ConfigurationDataPreprocessorWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            // This runs in the reverse direction of FromLv: the body is read with the .NET
            // converters, written with the LabVIEW converter, and BodyBytes is replaced in place.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Call this message in response to a GenericMessage received from across the message bus in order to re-serialize the message body
        /// from a form produced by LabVIEW into a form that is computable by our .NET host code utilizing Json.NET types.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_ConfigurationDataPreprocessorWebServiceRequestBody body = JsonConvert.DeserializeObject<TDM_ConfigurationDataPreprocessorWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            // The parsed body here is a local variable, so an instance that already wraps this
            // GenericMessage keeps its own cached _body unchanged.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        #endregion

        #region IMessageBodyLoggable Members

        public string GetBodyLogString()
        {
            string logString = string.Empty;
			
			// Fields are logged in body order as Name=value pairs, each followed by " | ",
			// including a trailing separator after the last one. Null strings print as empty.
			logString += string.Format(CultureInfo.InvariantCulture, "Url={0} | ", Url);
			logString += string.Format(CultureInfo.InvariantCulture, "HttpMethod={0} | ", HttpMethod);
			// WebParameters is null for a request built from an empty body; that is logged as a count of 0.
			logString += string.Format(CultureInfo.InvariantCulture, "WebParameters.Count={0} | ", WebParameters != null ? WebParameters.Count : 0);
			// OperationId is formatted through the enum's ToString. That gives the member name, or
			// the number if the value matches no member.
			logString += string.Format(CultureInfo.InvariantCulture, "OperationId={0} | ", OperationId);
			logString += string.Format(CultureInfo.InvariantCulture, "EnvironmentId={0} | ", EnvironmentId);
			logString += string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json);
			logString += string.Format(CultureInfo.InvariantCulture, "User={0} | ", User);
			
			
            return logString;
        }
		
        #endregion
    }
}
