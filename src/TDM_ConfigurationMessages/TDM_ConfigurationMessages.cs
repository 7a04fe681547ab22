using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.Skyline.MessageBus.Interfaces;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
	#region TDM_ConfigurationAnalysisServerWebServiceRequestMessage

	/// <summary>
	/// Message class representation for Message 'TDM_ConfigurationAnalysisServerWebServiceRequest'
	/// </summary>
	[Message( Name = TDM_ConfigurationAnalysisServerWebServiceRequest.Name )]
	public class TDM_ConfigurationAnalysisServerWebServiceRequest : RequestMessage
	{
		/// <summary>
		/// The public message name
		/// </summary>
		public const string Name = "TDM_ConfigurationAnalysisServerWebServiceRequest";

		/// <summary>
		/// The message routing base name
		/// </summary>
		private const string RoutingParam = "TDM_Configuration";

		/// <summary>
		/// Deserialized message body
		/// </summary>
		private TDM_ConfigurationAnalysisServerWebServiceRequestBody _body;

		/// <summary>
		/// Constructor based on a generic message
		/// </summary>
		/// <param name="message">original generic message</param>
		public TDM_ConfigurationAnalysisServerWebServiceRequest( GenericMessage message ) : base ( message )
		{
		}

		/// <summary>
		/// Constructor for a new messaage
		/// </summary>
		public TDM_ConfigurationAnalysisServerWebServiceRequest(
			string url,
			string httpMethod,
			Dictionary<string,string> webParameters,
			AnalysisServerOperation operationId,
			string environmentId,
			string json,
			string user
			) : base( Name, "application/json", RoutingParam )
		{
			// Each assignment goes through MessageBody, so the first one creates the body object;
			// BodyString is expected to be empty for a new message, which makes that a fresh body
			// rather than a parsed one.
			Url = url;
			HttpMethod = httpMethod;
			// The dictionary is stored by reference, so later changes the caller makes to it also
			// change what this message serializes.
			WebParameters = webParameters;
			OperationId = operationId;
			EnvironmentId = environmentId;
			Json = json;
			User = user;
		}

		/// <summary>
		/// User friendly access to the Url values
		/// </summary>
		[JsonIgnore]
		public string Url
		{
			get { return MessageBody.Url; }
			set { MessageBody.Url = value; }
		}

		/// <summary>
		/// User friendly access to the HttpMethod values
		/// </summary>
		[JsonIgnore]
		public string HttpMethod
		{
			get { return MessageBody.HttpMethod; }
			set { MessageBody.HttpMethod = value; }
		}

		/// <summary>
		/// User friendly access to the WebParameters values
		/// </summary>
		[JsonIgnore]
		public Dictionary<string,string> WebParameters
		{
			get { return MessageBody.WebParameters; }
			set { MessageBody.WebParameters = value; }
		}

		/// <summary>
		/// User friendly access to the OperationId values
		/// </summary>
		[JsonIgnore]
		public AnalysisServerOperation OperationId
		{
			get { return MessageBody.OperationId; }
			set { MessageBody.OperationId = value; }
		}

		/// <summary>
		/// User friendly access to the EnvironmentId values
		/// </summary>
		[JsonIgnore]
		public string EnvironmentId
		{
			get { return MessageBody.EnvironmentId; }
			set { MessageBody.EnvironmentId = value; }
		}

		/// <summary>
		/// User friendly access to the Json values
		/// </summary>
		[JsonIgnore]
		public string Json
		{
			get { return MessageBody.Json; }
			set { MessageBody.Json = value; }
		}

		/// <summary>
		/// User friendly access to the User values
		/// </summary>
		[JsonIgnore]
		public string User
		{
			get { return MessageBody.User; }
			set { MessageBody.User = value; }
		}

		/// <summary>
		/// JSON-serializable object representation of the message body.
		/// </summary>
		[JsonIgnore]
		private TDM_ConfigurationAnalysisServerWebServiceRequestBody MessageBody
		{
			get
			{
				// Every property getter and setter goes through this check, so the first property
				// read on a received message triggers deserialization, and a JSON error surfaces
				// there rather than in the constructor.
				if(_body == null)
				{
					string serializedData = BodyString;
					// The body is parsed from BodyString only on first access and cached in _body;
					// later changes to BodyString are not seen, and an empty or null BodyString
					// yields a fresh body with all fields at their defaults.
					_body = string.IsNullOrEmpty( serializedData ) ? new TDM_ConfigurationAnalysisServerWebServiceRequestBody() : JsonConvert.DeserializeObject<TDM_ConfigurationAnalysisServerWebServiceRequestBody>( serializedData, _converters );
				}
				return _body;
			}
		}

		/// <summary>
		/// Gets the byte array of the serialized body of the message.
		/// </summary>
		/// <returns>The serialized body of this message as a byte array.</returns>
		protected override byte[] GetMessageBodyAsBytes()
		{
			// Serialize MessageBody using the converters, returning a UTF8-encoded byte array
			return Encoding.UTF8.GetBytes( JsonConvert.SerializeObject( MessageBody, _converters ) );
		}
	
		/// <summary>
		/// Converts a generic message considering the LabVIEW Json convention,
		/// prior to deserialization of the message body.
		/// </summary>
		/// <param name="generic">Generic message received from the bus</param>
		public static void ToLv( GenericMessage generic )
		{
			// Deserialize the UTF8-encoded byte array using the default converters
			var body = JsonConvert.DeserializeObject<TDM_ConfigurationAnalysisServerWebServiceRequestBody>( Encoding.UTF8.GetString( generic.BodyBytes ), _converters );
			// Serialize message body with LabVIEW json convention
			generic.BodyBytes = Encoding.UTF8.GetBytes( JsonConvert.SerializeObject( body, LabviewJsonConverter.Instance ) );
		}

		/// <summary>
		/// Converts a generic message using the LabVIEW Json convention,
		/// prior to deserialization of the message body.
		/// </summary>
		/// <param name="generic">Generic message sent to the bus</param>
		public static void FromLv( GenericMessage generic )
		{
			// Deserialize using the LabVIEW JSON converter
			var body = JsonConvert.DeserializeObject<TDM_ConfigurationAnalysisServerWebServiceRequestBody>( Encoding.UTF8.GetString( generic.BodyBytes ), LabviewJsonConverter.Instance );
			// Serialize message body with default convention
			generic.BodyBytes = Encoding.UTF8.GetBytes( JsonConvert.SerializeObject( body, _converters ) );
		}
		
		/// <summary>
		/// Formats the message body as a string for logging purpose.
		/// The same method from MessageBus package should be used as the MessageBus shared variable
		/// prevents the ProcessingMessageLibrary a from using string format - i.e. {0}
		/// </summary>
		/// <returns>Message body as a string.</returns>
		public string GetBodyLogString()
		{
			// A null WebParameters dictionary, such as one built from an empty body, is logged with
			// a count of 0.
			return string.Empty
				+ string.Format( CultureInfo.InvariantCulture , "Url={0} | ", Url )
				+ string.Format( CultureInfo.InvariantCulture , "HttpMethod={0} | ", HttpMethod )
				+ string.Format( CultureInfo.InvariantCulture , "WebParameters.Count={0} | ", WebParameters != null ? WebParameters.Count : 0 )
				+ string.Format( CultureInfo.InvariantCulture , "OperationId={0} | ", OperationId )
				+ string.Format( CultureInfo.InvariantCulture , "EnvironmentId={0} | ", EnvironmentId )
				+ string.Format( CultureInfo.InvariantCulture , "Json={0} | ", Json )
				+ string.Format( CultureInfo.InvariantCulture , "User={0} | ", User )
				;
		}

		/// <summary>
		/// Default Json converters to be used for de/serialization of the message.
		/// </summary>
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
	}

	#endregion TDM_ConfigurationAnalysisServerWebServiceRequestMessage

	#region TDM_ConfigurationAnalysisServerWebServiceResponseMessage

	/// <summary>
	/// JSON body of the analysis-server reply; the property names given here are the wire names, so
	/// renaming them breaks compatibility with existing senders and receivers.
	/// </summary>
	public class TDM_ConfigurationAnalysisServerWebServiceResponseBody
	{
		/// <summary>
		/// A plain int, so a missing value in incoming JSON reads as 0 rather than null.
		/// </summary>
		[JsonProperty("httpStatusCode")]
		public int HttpStatusCode { get; set; }

		/// <summary>
		/// Carries the service's reply as a JSON string nested inside this body, so it is escaped
		/// as a string value, not embedded as an object.
		/// </summary>
		[JsonProperty("json")]
		public string Json { get; set; }
	}

	/// <summary>
	/// Message class representation for Message 'TDM_ConfigurationAnalysisServerWebServiceResponse'
	/// </summary>
	[Message( Name = TDM_ConfigurationAnalysisServerWebServiceResponse.Name )]
	public class TDM_ConfigurationAnalysisServerWebServiceResponse : ResponseMessage
	{
		/// <summary>
		/// The public message name
		/// </summary>
		public const string Name = "TDM_ConfigurationAnalysisServerWebServiceResponse";

		/// <summary>
		/// Deserialized message body
		/// </summary>
		private TDM_ConfigurationAnalysisServerWebServiceResponseBody _body;

		/// <summary>
		/// Constructor based on a generic message
		/// </summary>
		/// <param name="message">original generic message</param>
		public TDM_ConfigurationAnalysisServerWebServiceResponse( GenericMessage message ) : base ( message )
		{
		}

		/// <summary>
		/// Constructor for a new messaage
		/// </summary>
		public TDM_ConfigurationAnalysisServerWebServiceResponse( IRoutingSource routingSource,
			int httpStatusCode,
			string json
			) : base( Name, "application/json", routingSource.ReplyTo )
		{
			// Copying the request's CorrelationId is what lets the requester match this reply to
			// its request; the reply address itself comes from routingSource.ReplyTo in the base
			// constructor.
			CorrelationId = routingSource.CorrelationId;
			HttpStatusCode = httpStatusCode;
			Json = json;
		}

		/// <summary>
		/// Constructor with error indication instead of response data.
		/// To be used when an error needs to be sent with this message type.
		/// </summary>
		/// <param name="routingSource">Linked request to be replied to.</param>
		/// <param name="error">Status of the response: Contains standard warning and error level mapping</param>
		public TDM_ConfigurationAnalysisServerWebServiceResponse( IRoutingSource routingSource, Error error ) : base( Name, "application/json", routingSource.ReplyTo )
		{
			// The error reply still carries the request's CorrelationId so the requester can match
			// it; the body fields are left at their defaults.
			CorrelationId = routingSource.CorrelationId;
			Error = error;
		}

		/// <summary>
		/// User friendly access to the HttpStatusCode values
		/// </summary>
		[JsonIgnore]
		public int HttpStatusCode
		{
			get { return MessageBody.HttpStatusCode; }
			set { MessageBody.HttpStatusCode = value; }
		}

		/// <summary>
		/// User friendly access to the Json values
		/// </summary>
		[JsonIgnore]
		public string Json
		{
			get { return MessageBody.Json; }
			set { MessageBody.Json = value; }
		}

		/// <summary>
		/// JSON-serializable object representation of the message body.
		/// </summary>
		[JsonIgnore]
		private TDM_ConfigurationAnalysisServerWebServiceResponseBody MessageBody
		{
			get
			{
				if(_body == null)
				{
					string serializedData = BodyString;
					// Same lazy rule as the requests: an empty body gives HttpStatusCode 0 and a
					// null Json, which is also what a caller sees on a response built with the
					// error constructor, since that constructor never sets these fields.
					_body = string.IsNullOrEmpty( serializedData ) ? new TDM_ConfigurationAnalysisServerWebServiceResponseBody() : JsonConvert.DeserializeObject<TDM_ConfigurationAnalysisServerWebServiceResponseBody>( serializedData, _converters );
				}
				return _body;
			}
		}

		/// <summary>
		/// Gets the byte array of the serialized body of the message.
		/// </summary>
		/// <returns>The serialized body of this message as a byte array.</returns>
		protected override byte[] GetMessageBodyAsBytes()
		{
			// Serialize MessageBody using the converters, returning a UTF8-encoded byte array
			return Encoding.UTF8.GetBytes( JsonConvert.SerializeObject( MessageBody, _converters ) );
		}
	
		/// <summary>
		/// Converts a generic message considering the LabVIEW Json convention,
		/// prior to deserialization of the message body.
		/// </summary>
		/// <param name="generic">Generic message received from the bus</param>
		public static void ToLv( GenericMessage generic )
		{
			// Deserialize the UTF8-encoded byte array using the default converters
			var body = JsonConvert.DeserializeObject<TDM_ConfigurationAnalysisServerWebServiceResponseBody>( Encoding.UTF8.GetString( generic.BodyBytes ), _converters );
			// Serialize message body with LabVIEW json convention
			generic.BodyBytes = Encoding.UTF8.GetBytes( JsonConvert.SerializeObject( body, LabviewJsonConverter.Instance ) );
		}

		/// <summary>
		/// Converts a generic message using the LabVIEW Json convention,
		/// prior to deserialization of the message body.
		/// </summary>
		/// <param name="generic">Generic message sent to the bus</param>
		public static void FromLv( GenericMessage generic )
		{
			// Deserialize using the LabVIEW JSON converter
			var body = JsonConvert.DeserializeObject<TDM_ConfigurationAnalysisServerWebServiceResponseBody>( Encoding.UTF8.GetString( generic.BodyBytes ), LabviewJsonConverter.Instance );
			// Serialize message body with default convention
			generic.BodyBytes = Encoding.UTF8.GetBytes( JsonConvert.SerializeObject( body, _converters ) );
		}
		
		/// <summary>
		/// Formats the message body as a string for logging purpose.
		/// The same method from MessageBus package should be used as the MessageBus shared variable
		/// prevents the ProcessingMessageLibrary a from using string format - i.e. {0}
		/// </summary>
		/// <returns>Message body as a string.</returns>
		public string GetBodyLogString()
		{
			// Json is logged in full, so a large reply produces an equally large log entry.
			return string.Empty
				+ string.Format( CultureInfo.InvariantCulture , "HttpStatusCode={0} | ", HttpStatusCode )
				+ string.Format( CultureInfo.InvariantCulture , "Json={0} | ", Json )
				;
		}

		/// <summary>
		/// Default Json converters to be used for de/serialization of the message.
		/// </summary>
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
	}

	#endregion TDM_ConfigurationAnalysisServerWebServiceResponseMessage

	#region TDM_ConfigurationDataFinderWebServiceRequestMessage

	/// <summary>
	/// JSON body of the search request; the JsonProperty names are the wire format, and OperationId
	/// is written according to the default converters in use.
	/// </summary>
	public class TDM_ConfigurationDataFinderWebServiceRequestBody
	{
		[JsonProperty("url")]
		public string Url { get; set; }

		[JsonProperty("httpMethod")]
		public string HttpMethod { get; set; }

		[JsonProperty("webParameters")]
		public Dictionary<string,string> WebParameters { get; set; }

		/// <summary>
		/// The enum value is written using whatever enum handling the default converters apply, so
		/// both ends must share the same converters.
		/// </summary>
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
	/// Message class representation for Message 'TDM_ConfigurationDataFinderWebServiceRequest'
	/// </summary>
	[Message( Name = TDM_ConfigurationDataFinderWebServiceRequest.Name )]
	public class TDM_ConfigurationDataFinderWebServiceRequest : RequestMessage
	{
		/// <summary>
		/// The public message name
		/// </summary>
		public const string Name = "TDM_ConfigurationDataFinderWebServiceRequest";

		/// <summary>
		/// The message routing base name
		/// </summary>
		private const string RoutingParam = "TDM_Configuration";

		/// <summary>
		/// Deserialized message body
		/// </summary>
		private TDM_ConfigurationDataFinderWebServiceRequestBody _body;

		/// <summary>
		/// Constructor based on a generic message
		/// </summary>
		/// <param name="message">original generic message</param>
		public TDM_ConfigurationDataFinderWebServiceRequest( GenericMessage message ) : base ( message )
		{
		}

		/// <summary>
		/// Constructor for a new messaage
		/// </summary>
		public TDM_ConfigurationDataFinderWebServiceRequest(
			string url,
			string httpMethod,
			Dictionary<string,string> webParameters,
			DataFinderOperation operationId,
			string environmentId,
			string json,
			string user
			) : base( Name, "application/json", RoutingParam )
		{
			// Each assignment goes through MessageBody, so the first one creates the body object
			// that all later setters write into.
			Url = url;
			HttpMethod = httpMethod;
			// The dictionary is stored by reference, so later changes the caller makes to it also
			// change what this message serializes.
			WebParameters = webParameters;
			OperationId = operationId;
			EnvironmentId = environmentId;
			Json = json;
			User = user;
		}

		/// <summary>
		/// User friendly access to the Url values
		/// </summary>
		[JsonIgnore]
		public string Url
		{
			get { return MessageBody.Url; }
			set { MessageBody.Url = value; }
		}

		/// <summary>
		/// User friendly access to the HttpMethod values
		/// </summary>
		[JsonIgnore]
		public string HttpMethod
		{
			get { return MessageBody.HttpMethod; }
			set { MessageBody.HttpMethod = value; }
		}

		/// <summary>
		/// User friendly access to the WebParameters values
		/// </summary>
		[JsonIgnore]
		public Dictionary<string,string> WebParameters
		{
			get { return MessageBody.WebParameters; }
			set { MessageBody.WebParameters = value; }
		}

		/// <summary>
		/// User friendly access to the OperationId values
		/// </summary>
		[JsonIgnore]
		public DataFinderOperation OperationId
		{
			get { return MessageBody.OperationId; }
			set { MessageBody.OperationId = value; }
		}

		/// <summary>
		/// User friendly access to the EnvironmentId values
		/// </summary>
		[JsonIgnore]
		public string EnvironmentId
		{
			get { return MessageBody.EnvironmentId; }
			set { MessageBody.EnvironmentId = value; }
		}

		/// <summary>
		/// User friendly access to the Json values
		/// </summary>
		[JsonIgnore]
		public string Json
		{
			get { return MessageBody.Json; }
			set { MessageBody.Json = value; }
		}

		/// <summary>
		/// User friendly access to the User values
		/// </summary>
		[JsonIgnore]
		public string User
		{
			get { return MessageBody.User; }
			set { MessageBody.User = value; }
		}

		/// <summary>
		/// JSON-serializable object representation of the message body.
		/// </summary>
		[JsonIgnore]
		private TDM_ConfigurationDataFinderWebServiceRequestBody MessageBody
		{
			get
			{
				if(_body == null)
				{
					string serializedData = BodyString;
					// Parsed once from BodyString and cached; a null or empty body gives a new
					// body whose WebParameters dictionary is null.
					_body = string.IsNullOrEmpty( serializedData ) ? new TDM_ConfigurationDataFinderWebServiceRequestBody() : JsonConvert.DeserializeObject<TDM_ConfigurationDataFinderWebServiceRequestBody>( serializedData, _converters );
				}
				return _body;
			}
		}

		/// <summary>
		/// Gets the byte array of the serialized body of the message.
		/// </summary>
		/// <returns>The serialized body of this message as a byte array.</returns>
		protected override byte[] GetMessageBodyAsBytes()
		{
			// Serialize MessageBody using the converters, returning a UTF8-encoded byte array
			return Encoding.UTF8.GetBytes( JsonConvert.SerializeObject( MessageBody, _converters ) );
		}
	
		/// <summary>
		/// Converts a generic message considering the LabVIEW Json convention,
		/// prior to deserialization of the message body.
		/// </summary>
		/// <param name="generic">Generic message received from the bus</param>
		public static void ToLv( GenericMessage generic )
		{
			// Deserialize the UTF8-encoded byte array using the default converters
			var body = JsonConvert.DeserializeObject<TDM_ConfigurationDataFinderWebServiceRequestBody>( Encoding.UTF8.GetString( generic.BodyBytes ), _converters );
			// Serialize message body with LabVIEW json convention
			generic.BodyBytes = Encoding.UTF8.GetBytes( JsonConvert.SerializeObject( body, LabviewJsonConverter.Instance ) );
		}

		/// <summary>
		/// Converts a generic message using the LabVIEW Json convention,
		/// prior to deserialization of the message body.
		/// </summary>
		/// <param name="generic">Generic message sent to the bus</param>
		public static void FromLv( GenericMessage generic )
		{
			// Deserialize using the LabVIEW JSON converter
			var body = JsonConvert.DeserializeObject<TDM_ConfigurationDataFinderWebServiceRequestBody>( Encoding.UTF8.GetString( generic.BodyBytes ), LabviewJsonConverter.Instance );
			// Serialize message body with default convention
			generic.BodyBytes = Encoding.UTF8.GetBytes( JsonConvert.SerializeObject( body, _converters ) );
		}
		
		/// <summary>
		/// Formats the message body as a string for logging purpose.
		/// The same method from MessageBus package should be used as the MessageBus shared variable
		/// prevents the ProcessingMessageLibrary a from using string format - i.e. {0}
		/// </summary>
		/// <returns>Message body as a string.</returns>
		public string GetBodyLogString()
		{
			// A null WebParameters dictionary is logged with a count of 0.
			return string.Empty
				+ string.Format( CultureInfo.InvariantCulture , "Url={0} | ", Url )
				+ string.Format( CultureInfo.InvariantCulture , "HttpMethod={0} | ", HttpMethod )
				+ string.Format( CultureInfo.InvariantCulture , "WebParameters.Count={0} | ", WebParameters != null ? WebParameters.Count : 0 )
				+ string.Format( CultureInfo.InvariantCulture , "OperationId={0} | ", OperationId )
				+ string.Format( CultureInfo.InvariantCulture , "EnvironmentId={0} | ", EnvironmentId )
				+ string.Format( CultureInfo.InvariantCulture , "Json={0} | ", Json )
				+ string.Format( CultureInfo.InvariantCulture , "User={0} | ", User )
				;
		}

		/// <summary>
		/// Default Json converters to be used for de/serialization of the message.
		/// </summary>
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
	}

	#endregion TDM_ConfigurationDataFinderWebServiceRequestMessage

	#region TDM_ConfigurationDataFinderWebServiceResponseMessage

	/// <summary>
	/// JSON body of the search reply; the JsonProperty names are the wire format.
	/// </summary>
	public class TDM_ConfigurationDataFinderWebServiceResponseBody
	{
		/// <summary>
		/// A plain int, so a missing value in incoming JSON reads as 0 rather than null.
		/// </summary>
		[JsonProperty("httpStatusCode")]
		public int HttpStatusCode { get; set; }

		[JsonProperty("json")]
		public string Json { get; set; }
	}

	/// <summary>
	/// Message class representation for Message 'TDM_ConfigurationDataFinderWebServiceResponse'
	/// </summary>
	[Message( Name = TDM_ConfigurationDataFinderWebServiceResponse.Name )]
	public class TDM_ConfigurationDataFinderWebServiceResponse : ResponseMessage
	{
		/// <summary>
		/// The public message name
		/// </summary>
		public const string Name = "TDM_ConfigurationDataFinderWebServiceResponse";

		/// <summary>
		/// Deserialized message body
		/// </summary>
		private TDM_ConfigurationDataFinderWebServiceResponseBody _body;

		/// <summary>
		/// Constructor based on a generic message
		/// </summary>
		/// <param name="message">original generic message</param>
		public TDM_ConfigurationDataFinderWebServiceResponse( GenericMessage message ) : base ( message )
		{
		}

		/// <summary>
		/// Constructor for a new messaage
		/// </summary>
		public TDM_ConfigurationDataFinderWebServiceResponse( IRoutingSource routingSource,
			int httpStatusCode,
			string json
			) : base( Name, "application/json", routingSource.ReplyTo )
		{
			// Copying the request's CorrelationId is what lets the requester match this reply to
			// its request.
			CorrelationId = routingSource.CorrelationId;
			HttpStatusCode = httpStatusCode;
			Json = json;
		}

		/// <summary>
		/// Constructor with error indication instead of response data.
		/// To be used when an error needs to be sent with this message type.
		/// </summary>
		/// <param name="routingSource">Linked request to be replied to.</param>
		/// <param name="error">Status of the response: Contains standard warning and error level mapping</param>
		public TDM_ConfigurationDataFinderWebServiceResponse( IRoutingSource routingSource, Error error ) : base( Name, "application/json", routingSource.ReplyTo )
		{
			// The error reply still carries the request's CorrelationId; HttpStatusCode and Json
			// stay at their defaults.
			CorrelationId = routingSource.CorrelationId;
			Error = error;
		}

		/// <summary>
		/// User friendly access to the HttpStatusCode values
		/// </summary>
		[JsonIgnore]
		public int HttpStatusCode
		{
			get { return MessageBody.HttpStatusCode; }
			set { MessageBody.HttpStatusCode = value; }
		}

		/// <summary>
		/// User friendly access to the Json values
		/// </summary>
		[JsonIgnore]
		public string Json
		{
			get { return MessageBody.Json; }
			set { MessageBody.Json = value; }
		}

		/// <summary>
		/// JSON-serializable object representation of the message body.
		/// </summary>
		[JsonIgnore]
		private TDM_ConfigurationDataFinderWebServiceResponseBody MessageBody
		{
			get
			{
				if(_body == null)
				{
					string serializedData = BodyString;
					// Parsed once from BodyString and cached; an empty body yields HttpStatusCode
					// 0 and null Json, the same values an error-only response carries.
					_body = string.IsNullOrEmpty( serializedData ) ? new TDM_ConfigurationDataFinderWebServiceResponseBody() : JsonConvert.DeserializeObject<TDM_ConfigurationDataFinderWebServiceResponseBody>( serializedData, _converters );
				}
				return _body;
			}
		}

		/// <summary>
		/// Gets the byte array of the serialized body of the message.
		/// </summary>
		/// <returns>The serialized body of this message as a byte array.</returns>
		protected override byte[] GetMessageBodyAsBytes()
		{
			// Serialize MessageBody using the converters, returning a UTF8-encoded byte array
			return Encoding.UTF8.GetBytes( JsonConvert.SerializeObject( MessageBody, _converters ) );
		}
	
		/// <summary>
		/// Converts a generic message considering the LabVIEW Json convention,
		/// prior to deserialization of the message body.
		/// </summary>
		/// <param name="generic">Generic message received from the bus</param>
		public static void ToLv( GenericMessage generic )
		{
			// Deserialize the UTF8-encoded byte array using the default converters
			var body = JsonConvert.DeserializeObject<TDM_ConfigurationDataFinderWebServiceResponseBody>( Encoding.UTF8.GetString( generic.BodyBytes ), _converters );
			// Serialize message body with LabVIEW json convention
			generic.BodyBytes = Encoding.UTF8.GetBytes( JsonConvert.SerializeObject( body, LabviewJsonConverter.Instance ) );
		}

		/// <summary>
		/// Converts a generic message using the LabVIEW Json convention,
		/// prior to deserialization of the message body.
		/// </summary>
		/// <param name="generic">Generic message sent to the bus</param>
		public static void FromLv( GenericMessage generic )
		{
			// Deserialize using the LabVIEW JSON converter
			var body = JsonConvert.DeserializeObject<TDM_ConfigurationDataFinderWebServiceResponseBody>( Encoding.UTF8.GetString( generic.BodyBytes ), LabviewJsonConverter.Instance );
			// Serialize message body with default convention
			generic.BodyBytes = Encoding.UTF8.GetBytes( JsonConvert.SerializeObject( body, _converters ) );
		}
		
		/// <summary>
		/// Formats the message body as a string for logging purpose.
		/// The same method from MessageBus package should be used as the MessageBus shared variable
		/// prevents the ProcessingMessageLibrary a from using string format - i.e. {0}
		/// </summary>
		/// <returns>Message body as a string.</returns>
		public string GetBodyLogString()
		{
			// Json is logged in full, so a large reply produces an equally large log entry.
			return string.Empty
				+ string.Format( CultureInfo.InvariantCulture , "HttpStatusCode={0} | ", HttpStatusCode )
				+ string.Format( CultureInfo.InvariantCulture , "Json={0} | ", Json )
				;
		}

		/// <summary>
		/// Default Json converters to be used for de/serialization of the message.
		/// </summary>
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
	}

	#endregion TDM_ConfigurationDataFinderWebServiceResponseMessage

	#region TDM_ConfigurationDataNavigatorWebServiceRequestMessage

	/// <summary>
	/// JSON body of the navigation request; the JsonProperty names are the wire format.
	/// </summary>
	public class TDM_ConfigurationDataNavigatorWebServiceRequestBody
	{
		[JsonProperty("url")]
		public string Url { get; set; }

		[JsonProperty("httpMethod")]
		public string HttpMethod { get; set; }

		[JsonProperty("webParameters")]
		public Dictionary<string,string> WebParameters { get; set; }

		/// <summary>
		/// The enum value is written using whatever enum handling the default converters apply, so
		/// both ends must share the same converters.
		/// </summary>
		[JsonProperty("operationId")]
		public DataNavigatorOperation OperationId { get; set; }

		[JsonProperty("environmentId")]
		public string EnvironmentId { get; set; }

		[JsonProperty("json")]
		public string Json { get; set; }

		[JsonProperty("user")]
		public string User { get; set; }
	}

	/// <summary>
	/// Message class representation for Message 'TDM_ConfigurationDataNavigatorWebServiceRequest'
	/// </summary>
	[Message( Name = TDM_ConfigurationDataNavigatorWebServiceRequest.Name )]
	public class TDM_ConfigurationDataNavigatorWebServiceRequest : RequestMessage
	{
		/// <summary>
		/// The public message name
		/// </summary>
		public const string Name = "TDM_ConfigurationDataNavigatorWebServiceRequest";

		/// <summary>
		/// The message routing base name
		/// </summary>
		private const string RoutingParam = "TDM_Configuration";

		/// <summary>
		/// Deserialized message body
		/// </summary>
		private TDM_ConfigurationDataNavigatorWebServiceRequestBody _body;

		/// <summary>
		/// Constructor based on a generic message
		/// </summary>
		/// <param name="message">original generic message</param>
		public TDM_ConfigurationDataNavigatorWebServiceRequest( GenericMessage message ) : base ( message )
		{
		}

		/// <summary>
		/// Constructor for a new messaage
		/// </summary>
		public TDM_ConfigurationDataNavigatorWebServiceRequest(
			string url,
			string httpMethod,
			Dictionary<string,string> webParameters,
			DataNavigatorOperation operationId,
			string environmentId,
			string json,
			string user
			) : base( Name, "application/json", RoutingParam )
		{
			// Each assignment goes through MessageBody, so the first one creates the body object
			// that all later setters write into.
			Url = url;
			HttpMethod = httpMethod;
			// The dictionary is stored by reference, so later changes the caller makes to it also
			// change what this message serializes.
			WebParameters = webParameters;
			OperationId = operationId;
			EnvironmentId = environmentId;
			Json = json;
			User = user;
		}

		/// <summary>
		/// User friendly access to the Url values
		/// </summary>
		[JsonIgnore]
		public string Url
		{
			get { return MessageBody.Url; }
			set { MessageBody.Url = value; }
		}

		/// <summary>
		/// User friendly access to the HttpMethod values
		/// </summary>
		[JsonIgnore]
		public string HttpMethod
		{
			get { return MessageBody.HttpMethod; }
			set { MessageBody.HttpMethod = value; }
		}

		/// <summary>
		/// User friendly access to the WebParameters values
		/// </summary>
		[JsonIgnore]
		public Dictionary<string,string> WebParameters
		{
			get { return MessageBody.WebParameters; }
			set { MessageBody.WebParameters = value; }
		}

		/// <summary>
		/// User friendly access to the OperationId values
		/// </summary>
		[JsonIgnore]
		public DataNavigatorOperation OperationId
		{
			get { return MessageBody.OperationId; }
			set { MessageBody.OperationId = value; }
		}

		/// <summary>
		/// User friendly access to the EnvironmentId values
		/// </summary>
		[JsonIgnore]
		public string EnvironmentId
		{
			get { return MessageBody.EnvironmentId; }
			set { MessageBody.EnvironmentId = value; }
		}

		/// <summary>
		/// User friendly access to the Json values
		/// </summary>
		[JsonIgnore]
		public string Json
		{
			get { return MessageBody.Json; }
			set { MessageBody.Json = value; }
		}

		/// <summary>
		/// User friendly access to the User values
		/// </summary>
		[JsonIgnore]
		public string User
		{
			get { return MessageBody.User; }
			set { MessageBody.User = value; }
		}

		/// <summary>
		/// JSON-serializable object representation of the message body.
		/// </summary>
		[JsonIgnore]
		private TDM_ConfigurationDataNavigatorWebServiceRequestBody MessageBody
		{
			get
			{
				if(_body == null)
				{
					string serializedData = BodyString;
					// Parsed once from BodyString and cached; a null or empty body gives a new
					// body whose WebParameters dictionary is null.
					_body = string.IsNullOrEmpty( serializedData ) ? new TDM_ConfigurationDataNavigatorWebServiceRequestBody() : JsonConvert.DeserializeObject<TDM_ConfigurationDataNavigatorWebServiceRequestBody>( serializedData, _converters );
				}
				return _body;
			}
		}

		/// <summary>
		/// Gets the byte array of the serialized body of the message.
		/// </summary>
		/// <returns>The serialized body of this message as a byte array.</returns>
		protected override byte[] GetMessageBodyAsBytes()
		{
			// Serialize MessageBody using the converters, returning a UTF8-encoded byte array
			return Encoding.UTF8.GetBytes( JsonConvert.SerializeObject( MessageBody, _converters ) );
		}
	
		/// <summary>
		/// Converts a generic message considering the LabVIEW Json convention,
		/// prior to deserialization of the message body.
		/// </summary>
		/// <param name="generic">Generic message received from the bus</param>
		public static void ToLv( GenericMessage generic )
		{
			// Deserialize the UTF8-encoded byte array using the default converters
			var body = JsonConvert.DeserializeObject<TDM_ConfigurationDataNavigatorWebServiceRequestBody>( Encoding.UTF8.GetString( generic.BodyBytes ), _converters );
			// Serialize message body with LabVIEW json convention
			generic.BodyBytes = Encoding.UTF8.GetBytes( JsonConvert.SerializeObject( body, LabviewJsonConverter.Instance ) );
		}

		/// <summary>
		/// Converts a generic message using the LabVIEW Json convention,
		/// prior to deserialization of the message body.
		/// </summary>
		/// <param name="generic">Generic message sent to the bus</param>
		public static void FromLv( GenericMessage generic )
		{
			// Deserialize using the LabVIEW JSON converter
			var body = JsonConvert.DeserializeObject<TDM_ConfigurationDataNavigatorWebServiceRequestBody>( Encoding.UTF8.GetString( generic.BodyBytes ), LabviewJsonConverter.Instance );
			// Serialize message body with default convention
			generic.BodyBytes = Encoding.UTF8.GetBytes( JsonConvert.SerializeObject( body, _converters ) );
		}
		
		/// <summary>
		/// Formats the message body as a string for logging purpose.
		/// The same method from MessageBus package should be used as the MessageBus shared variable
		/// prevents the ProcessingMessageLibrary a from using string format - i.e. {0}
		/// </summary>
		/// <returns>Message body as a string.</returns>
		public string GetBodyLogString()
		{
			// A null WebParameters dictionary is logged with a count of 0.
			return string.Empty
				+ string.Format( CultureInfo.InvariantCulture , "Url={0} | ", Url )
				+ string.Format( CultureInfo.InvariantCulture , "HttpMethod={0} | ", HttpMethod )
				+ string.Format( CultureInfo.InvariantCulture , "WebParameters.Count={0} | ", WebParameters != null ? WebParameters.Count : 0 )
				+ string.Format( CultureInfo.InvariantCulture , "OperationId={0} | ", OperationId )
				+ string.Format( CultureInfo.InvariantCulture , "EnvironmentId={0} | ", EnvironmentId )
				+ string.Format( CultureInfo.InvariantCulture , "Json={0} | ", Json )
				+ string.Format( CultureInfo.InvariantCulture , "User={0} | ", User )
				;
		}

		/// <summary>
		/// Default Json converters to be used for de/serialization of the message.
		/// </summary>
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
	}

	#endregion TDM_ConfigurationDataNavigatorWebServiceRequestMessage

	#region TDM_ConfigurationDataNavigatorWebServiceResponseMessage

	/// <summary>
	/// JSON body of the navigation reply; the JsonProperty names are the wire format.
	/// </summary>
	public class TDM_ConfigurationDataNavigatorWebServiceResponseBody
	{
		/// <summary>
		/// A plain int, so a missing value in incoming JSON reads as 0 rather than null.
		/// </summary>
		[JsonProperty("httpStatusCode")]
		public int HttpStatusCode { get; set; }

		[JsonProperty("json")]
		public string Json { get; set; }
	}

	#endregion TDM_ConfigurationDataNavigatorWebServiceResponseMessage
}
