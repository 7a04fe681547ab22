/*
 * Defines bus messages for the TDM_Notification service: request and response pairs for
 * DataPreprocessorOperation and FederationOperation web-service calls, a subscribe pair, and a
 * body type for unsubscribing. Each message class keeps a typed body object in a private field
 * that is built lazily from the inherited BodyString. Its public properties read and write that
 * one object, so GetMessageBodyAsBytes serializes whatever the properties last held. Requests
 * route to the fixed destination "TDM_Notification". Responses are addressed to the request's
 * ReplyTo and copy its CorrelationId. Static ToLv and FromLv rewrite a GenericMessage's body bytes
 * between the default converters and LabviewJsonConverter.
 */
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Text;



namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_NotificationMessages{


	#region TDM_NotificationDataPreprocessorWebServiceRequestBody

	/// <summary>
	/// Wire shape of the data-preprocessor request. The JsonProperty names fix the camelCase keys,
	/// so renaming a C# property leaves the JSON unchanged, but changing a key changes both what is
	/// written and what is matched on read.
	/// </summary>
	public class TDM_NotificationDataPreprocessorWebServiceRequestBody
	{
		[JsonProperty("url")]
		public string Url { get; set; }

		[JsonProperty("httpMethod")]
		public string HttpMethod { get; set; }

		[JsonProperty("webParameters")]
		public Dictionary<string, string> WebParameters { get; set; }

		[JsonProperty("operationId")]
		public DataPreprocessorOperation OperationId { get; set; }

		[JsonProperty("environmentId")]
		public string EnvironmentId { get; set; }

		/// <summary>
		/// Json is a string property, so a JSON payload placed here travels as one escaped string
		/// value, not as a nested object.
		/// </summary>
		[JsonProperty("json")]
		public string Json { get; set; }

		[JsonProperty("user")]
		public string User { get; set; }

	}
	#endregion

	/// <summary>
	/// Name is passed to the base constructor as the message name, and the attribute repeats the
	/// same text, so editing one without the other leaves them different.
	/// </summary>
	[Message(Name = "TDM_NotificationDataPreprocessorWebServiceRequest")]
	public class TDM_NotificationDataPreprocessorWebServiceRequest : RequestMessage
	{
		//Message name
		public const string Name = "TDM_NotificationDataPreprocessorWebServiceRequest";

		//Destination to route to
		const string RoutingParam = "TDM_Notification";

		//message body
		TDM_NotificationDataPreprocessorWebServiceRequestBody _body = null;

		//custom copy constructor
		public TDM_NotificationDataPreprocessorWebServiceRequest(GenericMessage message)
			: base(message)
		{
		}

		//default constructor
		public TDM_NotificationDataPreprocessorWebServiceRequest(string url
			,string httpMethod
			,Dictionary<string, string> webParameters
			,DataPreprocessorOperation operationId
			,string environmentId
			,string json
			,string user)
			: base(Name, "application/json", RoutingParam)
		{
			// Every assignment goes through a property wrapper. The first one reads MessageBody,
			// which builds _body, and the rest write into that same cached object.
			Url = url;
			HttpMethod = httpMethod;
			WebParameters = webParameters;
			OperationId = operationId;
			EnvironmentId = environmentId;
			Json = json;
			User = user;
		}

		
		#region Property Wrappers

		/// <summary>
		/// [JsonIgnore] keeps Json.NET from writing these wrappers at the message's top level. The
		/// values reach the wire only through the body object that GetMessageBodyAsBytes
		/// serializes.
		/// </summary>
		[JsonIgnore]
		public string Url
		{
			set { MessageBody.Url = value; }
			get { return MessageBody.Url; }
		}
					
		[JsonIgnore]
		public string HttpMethod
		{
			set { MessageBody.HttpMethod = value; }
			get { return MessageBody.HttpMethod; }
		}
					
		[JsonIgnore]
		public Dictionary<string, string> WebParameters
		{
			// The dictionary reference is stored as given, so later changes the caller makes to it
			// show up when the body is serialized.
			set { MessageBody.WebParameters = value; }
			get { return MessageBody.WebParameters; }
		}

		[JsonIgnore]
		public DataPreprocessorOperation OperationId
		{
			set { MessageBody.OperationId = value; }
			get { return MessageBody.OperationId; }
		}
					
		[JsonIgnore]
		public string EnvironmentId
		{
			set { MessageBody.EnvironmentId = value; }
			get { return MessageBody.EnvironmentId; }
		}
					
		[JsonIgnore]
		public string Json
		{
			set { MessageBody.Json = value; }
			get { return MessageBody.Json; }
		}
					
		[JsonIgnore]
		public string User
		{
			set { MessageBody.User = value; }
			get { return MessageBody.User; }
		}

		//Deserializes the body string
		[JsonIgnore]
		TDM_NotificationDataPreprocessorWebServiceRequestBody MessageBody
		{
			get 
			{
				// Parsing happens only on the first access. After that _body is reused, so every
				// wrapper works on one object, and BodyString is never read again for this
				// instance.
				if(_body == null)
				{
					var bodyString = BodyString;
					// Example: a null or empty BodyString yields a fresh body with null strings,
					// null WebParameters and a default OperationId. A non-empty one is parsed with
					// _converters, so malformed JSON throws on this first property access, not in
					// the copy constructor.
					_body = string.IsNullOrEmpty(bodyString) 
						? new TDM_NotificationDataPreprocessorWebServiceRequestBody() 
						: JsonConvert.DeserializeObject<TDM_NotificationDataPreprocessorWebServiceRequestBody>(bodyString, _converters);
				}
				return _body;
			}
		}

		#endregion

		//Custom serialization
		protected override byte[] GetMessageBodyAsBytes() { return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters)); }

		#region JSON Converters

		/// <summary>
		/// DefaultConverters is an inherited member. The same array is used to parse MessageBody,
		/// to build the outgoing bytes, and on one side of ToLv and FromLv.
		/// </summary>
		static readonly JsonConverter[] _converters = DefaultConverters;

		//Transforms message json to contain LV format decimals
		public static void ToLv(GenericMessage generic)
		{
			// The bytes are decoded as UTF-8 JSON with the default converters and re-encoded
			// through LabviewJsonConverter, replacing generic.BodyBytes in place. Keys that the
			// body type does not declare are dropped by this round trip.
			var body = JsonConvert.DeserializeObject<TDM_NotificationDataPreprocessorWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		//Transfroms message json from LV format decimals to non-string double
		public static void FromLv(GenericMessage generic)
		{
			// This is the mirror of ToLv: it parses with LabviewJsonConverter and writes with
			// _converters, again keeping only the keys the body type declares.
			var body = JsonConvert.DeserializeObject<TDM_NotificationDataPreprocessorWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}

		#endregion

		public string GetBodyLogString()
		{
			// Builds one line of "Key=value | " pairs in a fixed order, using the invariant
			// culture so formatting does not change with the machine locale. Reading the wrappers
			// here also triggers the lazy parse if it has not run yet.
			var body = string.Empty;
			body += string.Format(System.Globalization.CultureInfo.InvariantCulture,"Url={0} | ", Url);
			body += string.Format(System.Globalization.CultureInfo.InvariantCulture,"HttpMethod={0} | ", HttpMethod);
			// A null WebParameters is logged as a count of 0.
			body += string.Format(System.Globalization.CultureInfo.InvariantCulture,"WebParameters.Count={0} | ", WebParameters != null ? WebParameters.Count : 0);
			// Example: Url "u", HttpMethod "GET" and two parameters produce "Url=u |
			// HttpMethod=GET | WebParameters.Count=2 | OperationId=…". The last pair also ends
			// with " | ". Json is logged in full, while the parameters are logged only by count.
			body += string.Format(System.Globalization.CultureInfo.InvariantCulture,"OperationId={0} | ", OperationId);
			body += string.Format(System.Globalization.CultureInfo.InvariantCulture,"EnvironmentId={0} | ", EnvironmentId);
			body += string.Format(System.Globalization.CultureInfo.InvariantCulture,"Json={0} | ", Json);
			body += string.Format(System.Globalization.CultureInfo.InvariantCulture,"User={0} | ", User);
			return body;
			}

	}//TDM_NotificationDataPreprocessorWebServiceRequest

	#region TDM_NotificationDataPreprocessorWebServiceResponseBody

	/// <summary>
	/// HttpStatusCode is a plain int, so a body without that key, or a freshly built empty body,
	/// reads as 0.
	/// </summary>
	public class TDM_NotificationDataPreprocessorWebServiceResponseBody
	{
		[JsonProperty("httpStatusCode")]
		public int HttpStatusCode { get; set; }

		[JsonProperty("json")]
		public string Json { get; set; }

	}
	#endregion

	[Message(Name = "TDM_NotificationDataPreprocessorWebServiceResponse")]
	public class TDM_NotificationDataPreprocessorWebServiceResponse : ResponseMessage
	{
		//Message name
		public const string Name = "TDM_NotificationDataPreprocessorWebServiceResponse";

		//message body
		TDM_NotificationDataPreprocessorWebServiceResponseBody _body = null;

		//custom copy constructor
		public TDM_NotificationDataPreprocessorWebServiceResponse(GenericMessage message)
			: base(message)
		{
		}

		//custom constructor
		public TDM_NotificationDataPreprocessorWebServiceResponse(IRoutingSource routingSource
																 ,int httpStatusCode
																 ,string json)
			   : base(Name, "application/json", routingSource.ReplyTo)
		{
			// CorrelationId is copied from the same routing source whose ReplyTo became the
			// destination in the base call, so the response carries the request's correlation
			// value.
			CorrelationId = routingSource.CorrelationId;
			HttpStatusCode = httpStatusCode;
			Json = json;
		}

		//constructor for error responses
		public TDM_NotificationDataPreprocessorWebServiceResponse(IRoutingSource routingSource, Error error)
			   : base(Name, "application/json", routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			// The error constructor sets only Error. If BodyString is empty, a later read of
			// HttpStatusCode or Json builds an empty body and returns 0 and null.
			Error = error;
		}

		#region Property Wrappers

		[JsonIgnore]
		public int HttpStatusCode
		{
			set { MessageBody.HttpStatusCode = value; }
			get { return MessageBody.HttpStatusCode; }
		}
					
		[JsonIgnore]
		public string Json
		{
			set { MessageBody.Json = value; }
			get { return MessageBody.Json; }
		}
					

		//Deserializes the body string
		[JsonIgnore]
		TDM_NotificationDataPreprocessorWebServiceResponseBody MessageBody
		{
			get 
			{
				// This is the same lazy, parse-once caching as in the request classes, but it uses
				// this class's own _converters field.
				if(_body == null)
				{
					var bodyString = BodyString;
					_body = string.IsNullOrEmpty(bodyString) 
						? new TDM_NotificationDataPreprocessorWebServiceResponseBody() 
						: JsonConvert.DeserializeObject<TDM_NotificationDataPreprocessorWebServiceResponseBody>(bodyString, _converters);
				}
				return _body;
			}
		}

		#endregion

		//Custom serialization
		protected override byte[] GetMessageBodyAsBytes() { return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters)); }

		#region JSON Converters

		/// <summary>
		/// Each message class declares its own copy of this field, although all of them hold
		/// DefaultConverters.
		/// </summary>
		static readonly JsonConverter[] _converters = DefaultConverters;

		//Transforms message json to contain LV format decimals
		public static void ToLv(GenericMessage generic)
		{
			// The round trip covers only httpStatusCode and json. Any other key in the incoming
			// bytes is lost.
			var body = JsonConvert.DeserializeObject<TDM_NotificationDataPreprocessorWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		//Transfroms message json from LV format decimals to non-string double
		public static void FromLv(GenericMessage generic)
		{
			// FromLv parses the LabVIEW-format bytes and writes them back with the default
			// converters, in place on the GenericMessage.
			var body = JsonConvert.DeserializeObject<TDM_NotificationDataPreprocessorWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}

		#endregion

		public string GetBodyLogString()
		{
			var body = string.Empty;
			// Example: status 200 and Json "{}" log as "HttpStatusCode=200 | Json={} | ". The text
			// is the same for a success response and for an error response whose body is empty,
			// apart from the values.
			body += string.Format(System.Globalization.CultureInfo.InvariantCulture,"HttpStatusCode={0} | ", HttpStatusCode);
			body += string.Format(System.Globalization.CultureInfo.InvariantCulture,"Json={0} | ", Json);
			return body;
			}

	}//TDM_NotificationDataPreprocessorWebServiceResponse

	#region TDM_NotificationFederationWebServiceRequestBody

	/// <summary>
	/// Same keys and layout as the data-preprocessor request body. Only the type of OperationId
	/// differs: here it is FederationOperation.
	/// </summary>
	public class TDM_NotificationFederationWebServiceRequestBody
	{
		[JsonProperty("url")]
		public string Url { get; set; }

		[JsonProperty("httpMethod")]
		public string HttpMethod { get; set; }

		[JsonProperty("webParameters")]
		public Dictionary<string, string> WebParameters { get; set; }

		[JsonProperty("operationId")]
		public FederationOperation OperationId { get; set; }

		[JsonProperty("environmentId")]
		public string EnvironmentId { get; set; }

		[JsonProperty("json")]
		public string Json { get; set; }

		[JsonProperty("user")]
		public string User { get; set; }

	}
	#endregion

	/// <summary>
	/// The routing destination is the same "TDM_Notification" as the data-preprocessor request.
	/// Only the message name tells the two apart.
	/// </summary>
	[Message(Name = "TDM_NotificationFederationWebServiceRequest")]
	public class TDM_NotificationFederationWebServiceRequest : RequestMessage
	{
		//Message name
		public const string Name = "TDM_NotificationFederationWebServiceRequest";

		//Destination to route to
		const string RoutingParam = "TDM_Notification";

		//message body
		TDM_NotificationFederationWebServiceRequestBody _body = null;

		//custom copy constructor
		public TDM_NotificationFederationWebServiceRequest(GenericMessage message)
			: base(message)
		{
		}

		//default constructor
		public TDM_NotificationFederationWebServiceRequest(string url
			,string httpMethod
			,Dictionary<string, string> webParameters
			,FederationOperation operationId
			,string environmentId
			,string json
			,string user)
			: base(Name, "application/json", RoutingParam)
		{
			// As in the other request, the first wrapper assignment creates the cached body, and
			// the remaining assignments fill it.
			Url = url;
			HttpMethod = httpMethod;
			WebParameters = webParameters;
			OperationId = operationId;
			EnvironmentId = environmentId;
			Json = json;
			User = user;
		}

		
		#region Property Wrappers

		[JsonIgnore]
		public string Url
		{
			set { MessageBody.Url = value; }
			get { return MessageBody.Url; }
		}
					
		[JsonIgnore]
		public string HttpMethod
		{
			set { MessageBody.HttpMethod = value; }
			get { return MessageBody.HttpMethod; }
		}
					
		[JsonIgnore]
		public Dictionary<string, string> WebParameters
		{
			// The caller's dictionary is stored by reference, not copied.
			set { MessageBody.WebParameters = value; }
			get { return MessageBody.WebParameters; }
		}

		[JsonIgnore]
		public FederationOperation OperationId
		{
			set { MessageBody.OperationId = value; }
			get { return MessageBody.OperationId; }
		}
					
		[JsonIgnore]
		public string EnvironmentId
		{
			set { MessageBody.EnvironmentId = value; }
			get { return MessageBody.EnvironmentId; }
		}
					
		[JsonIgnore]
		public string Json
		{
			set { MessageBody.Json = value; }
			get { return MessageBody.Json; }
		}
					
		[JsonIgnore]
		public string User
		{
			set { MessageBody.User = value; }
			get { return MessageBody.User; }
		}

		//Deserializes the body string
		[JsonIgnore]
		TDM_NotificationFederationWebServiceRequestBody MessageBody
		{
			get 
			{
				// The body is parsed once and then cached for the lifetime of the instance.
				if(_body == null)
				{
					var bodyString = BodyString;
					// An empty BodyString gives a blank body. Otherwise the text is parsed with
					// _converters, and a parse failure surfaces here as an exception from
					// JsonConvert.
					_body = string.IsNullOrEmpty(bodyString) 
						? new TDM_NotificationFederationWebServiceRequestBody() 
						: JsonConvert.DeserializeObject<TDM_NotificationFederationWebServiceRequestBody>(bodyString, _converters);
				}
				return _body;
			}
		}

		#endregion

		//Custom serialization
		protected override byte[] GetMessageBodyAsBytes() { return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters)); }

		#region JSON Converters

		static readonly JsonConverter[] _converters = DefaultConverters;

		//Transforms message json to contain LV format decimals
		public static void ToLv(GenericMessage generic)
		{
			// This replaces BodyBytes with the LabviewJsonConverter form of only the declared body
			// keys.
			var body = JsonConvert.DeserializeObject<TDM_NotificationFederationWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		//Transfroms message json from LV format decimals to non-string double
		public static void FromLv(GenericMessage generic)
		{
			// This decodes the LabVIEW-format JSON and re-encodes it with the default converters.
			var body = JsonConvert.DeserializeObject<TDM_NotificationFederationWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}

		#endregion

		public string GetBodyLogString()
		{
			// Produces the same pipe-separated layout as the data-preprocessor request, in the
			// same key order, so both log lines can be read side by side.
			var body = string.Empty;
			body += string.Format(System.Globalization.CultureInfo.InvariantCulture,"Url={0} | ", Url);
			body += string.Format(System.Globalization.CultureInfo.InvariantCulture,"HttpMethod={0} | ", HttpMethod);
			// A null WebParameters is logged as a count of 0.
			body += string.Format(System.Globalization.CultureInfo.InvariantCulture,"WebParameters.Count={0} | ", WebParameters != null ? WebParameters.Count : 0);
			body += string.Format(System.Globalization.CultureInfo.InvariantCulture,"OperationId={0} | ", OperationId);
			body += string.Format(System.Globalization.CultureInfo.InvariantCulture,"EnvironmentId={0} | ", EnvironmentId);
			body += string.Format(System.Globalization.CultureInfo.InvariantCulture,"Json={0} | ", Json);
			body += string.Format(System.Globalization.CultureInfo.InvariantCulture,"User={0} | ", User);
			return body;
			}

	}//TDM_NotificationFederationWebServiceRequest

	#region TDM_NotificationFederationWebServiceResponseBody

	/// <summary>
	/// Same two keys as the data-preprocessor response body. A missing httpStatusCode reads as 0.
	/// </summary>
	public class TDM_NotificationFederationWebServiceResponseBody
	{
		[JsonProperty("httpStatusCode")]
		public int HttpStatusCode { get; set; }

		[JsonProperty("json")]
		public string Json { get; set; }

	}
	#endregion

	/// <summary>
	/// The reply name differs from the data-preprocessor response, but the body shape is the same.
	/// </summary>
	[Message(Name = "TDM_NotificationFederationWebServiceResponse")]
	public class TDM_NotificationFederationWebServiceResponse : ResponseMessage
	{
		//Message name
		public const string Name = "TDM_NotificationFederationWebServiceResponse";

		//message body
		TDM_NotificationFederationWebServiceResponseBody _body = null;

		//custom copy constructor
		public TDM_NotificationFederationWebServiceResponse(GenericMessage message)
			: base(message)
		{
		}

		//custom constructor
		public TDM_NotificationFederationWebServiceResponse(IRoutingSource routingSource
																 ,int httpStatusCode
																 ,string json)
			   : base(Name, "application/json", routingSource.ReplyTo)
		{
			// The response takes both its destination (ReplyTo) and its CorrelationId from the
			// routing source it is answering.
			CorrelationId = routingSource.CorrelationId;
			HttpStatusCode = httpStatusCode;
			Json = json;
		}

		//constructor for error responses
		public TDM_NotificationFederationWebServiceResponse(IRoutingSource routingSource, Error error)
			   : base(Name, "application/json", routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			// Only Error is set here. The body stays unbuilt until a wrapper is read.
			Error = error;
		}

		#region Property Wrappers

		[JsonIgnore]
		public int HttpStatusCode
		{
			set { MessageBody.HttpStatusCode = value; }
			get { return MessageBody.HttpStatusCode; }
		}
					
		[JsonIgnore]
		public string Json
		{
			set { MessageBody.Json = value; }
			get { return MessageBody.Json; }
		}
					

		//Deserializes the body string
		[JsonIgnore]
		TDM_NotificationFederationWebServiceResponseBody MessageBody
		{
			get 
			{
				// This is the lazy, parse-once path again. Later changes to the wrapper values
				// edit the cached object that GetMessageBodyAsBytes serializes.
				if(_body == null)
				{
					var bodyString = BodyString;
					_body = string.IsNullOrEmpty(bodyString) 
						? new TDM_NotificationFederationWebServiceResponseBody() 
						: JsonConvert.DeserializeObject<TDM_NotificationFederationWebServiceResponseBody>(bodyString, _converters);
				}
				return _body;
			}
		}

		#endregion

		//Custom serialization
		protected override byte[] GetMessageBodyAsBytes() { return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters)); }

		#region JSON Converters

		static readonly JsonConverter[] _converters = DefaultConverters;

		//Transforms message json to contain LV format decimals
		public static void ToLv(GenericMessage generic)
		{
			// The round trip keeps only httpStatusCode and json from the incoming bytes.
			var body = JsonConvert.DeserializeObject<TDM_NotificationFederationWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		//Transfroms message json from LV format decimals to non-string double
		public static void FromLv(GenericMessage generic)
		{
			var body = JsonConvert.DeserializeObject<TDM_NotificationFederationWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}

		#endregion

		public string GetBodyLogString()
		{
			// Example: status 404 and Json null log as "HttpStatusCode=404 | Json= | ", because a
			// null value formats as empty text.
			var body = string.Empty;
			body += string.Format(System.Globalization.CultureInfo.InvariantCulture,"HttpStatusCode={0} | ", HttpStatusCode);
			body += string.Format(System.Globalization.CultureInfo.InvariantCulture,"Json={0} | ", Json);
			return body;
			}

	}//TDM_NotificationFederationWebServiceResponse

	#region TDM_NotificationSubscribeRequestBody

	/// <summary>
	/// The subscribe body carries a single Component value under the key "component".
	/// </summary>
	public class TDM_NotificationSubscribeRequestBody
	{
		[JsonProperty("component")]
		public Component Component { get; set; }

	}
	#endregion

	/// <summary>
	/// Subscribe requests go to the same "TDM_Notification" destination as the web-service
	/// requests.
	/// </summary>
	[Message(Name = "TDM_NotificationSubscribeRequest")]
	public class TDM_NotificationSubscribeRequest : RequestMessage
	{
		//Message name
		public const string Name = "TDM_NotificationSubscribeRequest";

		//Destination to route to
		const string RoutingParam = "TDM_Notification";

		//message body
		TDM_NotificationSubscribeRequestBody _body = null;

		//custom copy constructor
		public TDM_NotificationSubscribeRequest(GenericMessage message)
			: base(message)
		{
		}

		//default constructor
		public TDM_NotificationSubscribeRequest(Component component)
			: base(Name, "application/json", RoutingParam)
		{
			// Setting Component through the wrapper builds the cached body before storing the
			// value.
			Component = component;
		}

		
		#region Property Wrappers

		[JsonIgnore]
		public Component Component
		{
			set { MessageBody.Component = value; }
			get { return MessageBody.Component; }
		}
					

		//Deserializes the body string
		[JsonIgnore]
		TDM_NotificationSubscribeRequestBody MessageBody
		{
			get 
			{
				if(_body == null)
				{
					var bodyString = BodyString;
					// An empty BodyString gives a body whose Component is its default value.
					// Otherwise the text is parsed with _converters.
					_body = string.IsNullOrEmpty(bodyString) 
						? new TDM_NotificationSubscribeRequestBody() 
						: JsonConvert.DeserializeObject<TDM_NotificationSubscribeRequestBody>(bodyString, _converters);
				}
				return _body;
			}
		}

		#endregion

		//Custom serialization
		protected override byte[] GetMessageBodyAsBytes() { return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters)); }

		#region JSON Converters

		static readonly JsonConverter[] _converters = DefaultConverters;

		//Transforms message json to contain LV format decimals
		public static void ToLv(GenericMessage generic)
		{
			// Only the component key survives this rewrite of BodyBytes.
			var body = JsonConvert.DeserializeObject<TDM_NotificationSubscribeRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		//Transfroms message json from LV format decimals to non-string double
		public static void FromLv(GenericMessage generic)
		{
			// This converts from the LabviewJsonConverter form back to the default-converter form,
			// in place.
			var body = JsonConvert.DeserializeObject<TDM_NotificationSubscribeRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}

		#endregion

		public string GetBodyLogString()
		{
			var body = string.Empty;
			// Component is formatted with {0}, so the log shows whatever its ToString returns, for
			// example "Component=X | ".
			body += string.Format(System.Globalization.CultureInfo.InvariantCulture,"Component={0} | ", Component);
			return body;
			}

	}//TDM_NotificationSubscribeRequest

	#region TDM_NotificationSubscribeResponseBody

	/// <summary>
	/// The reply to a subscribe request carries one string, the subscription id, under
	/// "subscriptionId".
	/// </summary>
	public class TDM_NotificationSubscribeResponseBody
	{
		[JsonProperty("subscriptionId")]
		public string SubscriptionId { get; set; }

	}
	#endregion

	[Message(Name = "TDM_NotificationSubscribeResponse")]
	public class TDM_NotificationSubscribeResponse : ResponseMessage
	{
		//Message name
		public const string Name = "TDM_NotificationSubscribeResponse";

		//message body
		TDM_NotificationSubscribeResponseBody _body = null;

		//custom copy constructor
		public TDM_NotificationSubscribeResponse(GenericMessage message)
			: base(message)
		{
		}

		//custom constructor
		public TDM_NotificationSubscribeResponse(IRoutingSource routingSource
																 ,string subscriptionId)
			   : base(Name, "application/json", routingSource.ReplyTo)
		{
			// The correlation value and the ReplyTo address both come from the routing source.
			CorrelationId = routingSource.CorrelationId;
			SubscriptionId = subscriptionId;
		}

		//constructor for error responses
		public TDM_NotificationSubscribeResponse(IRoutingSource routingSource, Error error)
			   : base(Name, "application/json", routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			// For an error reply, SubscriptionId is left unset and reads as null if the body has
			// not been built from a non-empty BodyString.
			Error = error;
		}

		#region Property Wrappers

		[JsonIgnore]
		public string SubscriptionId
		{
			set { MessageBody.SubscriptionId = value; }
			get { return MessageBody.SubscriptionId; }
		}
					

		//Deserializes the body string
		[JsonIgnore]
		TDM_NotificationSubscribeResponseBody MessageBody
		{
			get 
			{
				if(_body == null)
				{
					var bodyString = BodyString;
					// The body is built once, from an empty default or a parse of BodyString, and
					// reused afterwards.
					_body = string.IsNullOrEmpty(bodyString) 
						? new TDM_NotificationSubscribeResponseBody() 
						: JsonConvert.DeserializeObject<TDM_NotificationSubscribeResponseBody>(bodyString, _converters);
				}
				return _body;
			}
		}

		#endregion

		//Custom serialization
		protected override byte[] GetMessageBodyAsBytes() { return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters)); }

		#region JSON Converters

		static readonly JsonConverter[] _converters = DefaultConverters;

		//Transforms message json to contain LV format decimals
		public static void ToLv(GenericMessage generic)
		{
			// Only subscriptionId is carried through the converter round trip.
			var body = JsonConvert.DeserializeObject<TDM_NotificationSubscribeResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		//Transfroms message json from LV format decimals to non-string double
		public static void FromLv(GenericMessage generic)
		{
			// This re-encodes the body with the default converters after reading it with
			// LabviewJsonConverter.
			var body = JsonConvert.DeserializeObject<TDM_NotificationSubscribeResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}

		#endregion

		public string GetBodyLogString()
		{
			// Example: an id "abc" logs as "SubscriptionId=abc | ".
			var body = string.Empty;
			body += string.Format(System.Globalization.CultureInfo.InvariantCulture,"SubscriptionId={0} | ", SubscriptionId);
			return body;
			}

	}//TDM_NotificationSubscribeResponse

	#region TDM_NotificationUnsubscribeRoutedMessageBody

	/// <summary>
	/// This body uses the same "subscriptionId" key and string type as the subscribe response body,
	/// so an id read from that response can be stored here unchanged.
	/// </summary>
	public class TDM_NotificationUnsubscribeRoutedMessageBody
	{
		[JsonProperty("subscriptionId")]
		public string SubscriptionId { get; set; }

	}
	#endregion



}//namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_NotificationMessages
