using System;
using System.Linq;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using JsonConverters = NationalInstruments.Skyline.MessageBus.JsonConverters;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ResourceManagerMessages
{
	#region Message:   TDM_ResourceManagerCreateEnvironmentResponse

	[Message(Name = TDM_ResourceManagerCreateEnvironmentResponse.Name)]
	public class TDM_ResourceManagerCreateEnvironmentResponse : ResponseMessage
	{
		/// <summary>
		/// This value is passed both to the Message attribute and to the base constructor, so
		/// message lookup and the sent message name always agree. Changing it breaks interoperation
		/// with peers that still use the old name.
		/// </summary>
		public const string Name = "TDM_ResourceManagerCreateEnvironmentResponse";

		/// <summary>
		/// This is the shared default converter set. The same array is used for sending, for
		/// parsing received bodies and for the LabVIEW conversions.
		/// </summary>
		static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		#region ctor

		/// <summary>
		/// Initializes a new instance of the <see cref="TDM_ResourceManagerCreateEnvironmentResponse"/> class for sending.
		/// </summary>
		/// <param name="customHeader">The CustomHeader thats required by all messages.</param>
		public TDM_ResourceManagerCreateEnvironmentResponse(IRoutingSource routingSource, CustomHeader customHeader) : 
			base(Name, "application/json", routingSource.ReplyTo)
		{
			// Copying the request's correlation id lets the requester match this reply to its
			// request. The reply goes to the request's ReplyTo address, not to a fixed route.
			CorrelationId = routingSource.CorrelationId;
			CustomHeader = customHeader;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TDM_ResourceManagerCreateEnvironmentResponse"/> class for sending.
		/// </summary>
		/// <param name="error">The error to send.</param>
		public TDM_ResourceManagerCreateEnvironmentResponse(IRoutingSource routingSource, Error error) : 
			base(Name, "application/json", routingSource.ReplyTo)
		{
			// The error reply never sets CustomHeader, so its serialized body carries a null
			// header.
			CorrelationId = routingSource.CorrelationId;
			Error = error;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TDM_ResourceManagerCreateEnvironmentResponse"/> class for receiving message.
		/// </summary>
		/// <param name="message">The generic GenericMessage container to copy from.</param>
		public TDM_ResourceManagerCreateEnvironmentResponse(GenericMessage message) : base(message)
		{
		}

		#endregion

		#region fields

		TDM_ResourceManagerCreateEnvironmentResponseBody _body;

		#endregion

		#region properties

		[JsonIgnore]
		/// <summary>
		/// Gets or sets CustomHeader.
		/// </summary>
		public CustomHeader CustomHeader
		{
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; }
		}


		#endregion

		#region methods

		/// <summary>
		/// Generate byte[] array from instance fields.
		/// </summary>
		/// <returns></returns>
		protected override byte[] GetMessageBodyAsBytes()
		{
			// This must use the same converters that MessageBody uses to parse, so a message that
			// is sent and then received gives back the same body.
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		/// <summary>
		/// Convert fully attributed message to json string for LV.
		/// </summary>
		/// <param name="generic">The message.</param>
		public static void ToLv(GenericMessage generic)
		{
			// Rewrites the message in place. The body is read into the typed class first, so JSON
			// fields with no matching property are dropped before the LabVIEW form is written.
			var messageBody = JsonConvert.DeserializeObject<TDM_ResourceManagerCreateEnvironmentResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, JsonConverters.LabviewJsonConverter.Instance));
		}
		/// <summary>
		/// Convert json body in string CLR attributes for message generation.
		/// </summary>
		/// <param name="generic">The message.</param>
		public static void FromLv(GenericMessage generic)
		{
			// This is the reverse of ToLv. It parses with the LabVIEW converter and writes the
			// default bus JSON back into the same BodyBytes, so it must not run twice on one
			// message.
			var messageBody = JsonConvert.DeserializeObject<TDM_ResourceManagerCreateEnvironmentResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
		}

		/// <summary>
		/// Gets the message attributes as a string.
		/// </summary>
		/// <returns>Attributes as a string.</returns>
		public string GetBodyLogString()
		{
			var returnString = string.Empty;
			// With invariant culture the output does not depend on the machine locale. A null
			// header formats as an empty value, for example "CustomHeader= | ".
			returnString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			return returnString;
		}


		#endregion

		#region private helpers
		[JsonIgnore]
		TDM_ResourceManagerCreateEnvironmentResponseBody MessageBody
		{
			get
			{
				// Every property read or write goes through here, so even the sending constructors
				// create the body on their first assignment.
				if (_body == null)
				{
					var bodyText = BodyString;
					// The body is parsed from BodyString only on first access and then cached, so
					// later changes to BodyString are not seen by this instance. An empty or null
					// body gives a fresh body object with every property null.
					_body = string.IsNullOrEmpty(bodyText) ? new TDM_ResourceManagerCreateEnvironmentResponseBody() : JsonConvert.DeserializeObject<TDM_ResourceManagerCreateEnvironmentResponseBody>(bodyText, _converters);
				}
				return _body;
			}
		}
		#endregion
	}
	#endregion

	#region Message:   TDM_ResourceManagerDeleteEnvironmentRequest

	public class TDM_ResourceManagerDeleteEnvironmentRequestBody
	{
		/// <summary>
		/// Gets or Sets the CustomHeader
		/// </summary>
		public CustomHeader CustomHeader { get; set; }
	}

	/// <summary>
	/// The request is built from the header alone. Replies to it use the routing source of the
	/// received request.
	/// </summary>
	[Message(Name = TDM_ResourceManagerDeleteEnvironmentRequest.Name)]
	public class TDM_ResourceManagerDeleteEnvironmentRequest : RequestMessage
	{
		public const string Name = "TDM_ResourceManagerDeleteEnvironmentRequest";
		/// <summary>
		/// All requests in this file use this same routing value, so they reach one resource
		/// manager endpoint. Only the message name tells them apart.
		/// </summary>
		private const string RoutingParam = "TDM_ResourceManager";

		static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		#region ctor

		/// <summary>
		/// Initializes a new instance of the <see cref="TDM_ResourceManagerDeleteEnvironmentRequest"/> class for sending.
		/// </summary>
		/// <param name="customHeader">The CustomHeader thats required by all messages.</param>
		public TDM_ResourceManagerDeleteEnvironmentRequest(CustomHeader customHeader) : 
			base(Name, "application/json", RoutingParam)
		{
			// This assignment creates the lazily built body. Without a header the request still
			// serializes, but with a null CustomHeader.
			CustomHeader = customHeader;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TDM_ResourceManagerDeleteEnvironmentRequest"/> class for receiving message.
		/// </summary>
		/// <param name="message">The generic GenericMessage container to copy from.</param>
		public TDM_ResourceManagerDeleteEnvironmentRequest(GenericMessage message) : base(message)
		{
		}

		#endregion

		#region fields

		TDM_ResourceManagerDeleteEnvironmentRequestBody _body;

		#endregion

		#region properties

		[JsonIgnore]
		/// <summary>
		/// Gets or sets CustomHeader.
		/// </summary>
		public CustomHeader CustomHeader
		{
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; }
		}


		#endregion

		#region methods

		/// <summary>
		/// Generate byte[] array from instance fields.
		/// </summary>
		/// <returns></returns>
		protected override byte[] GetMessageBodyAsBytes()
		{
			// The body is serialized from the cached object, so values set through the properties
			// are sent even when BodyString is empty.
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		/// <summary>
		/// Convert fully attributed message to json string for LV.
		/// </summary>
		/// <param name="generic">The message.</param>
		public static void ToLv(GenericMessage generic)
		{
			// Same in-place conversion to the LabVIEW form as the other messages. Only
			// CustomHeader survives the round trip.
			var messageBody = JsonConvert.DeserializeObject<TDM_ResourceManagerDeleteEnvironmentRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, JsonConverters.LabviewJsonConverter.Instance));
		}
		/// <summary>
		/// Convert json body in string CLR attributes for message generation.
		/// </summary>
		/// <param name="generic">The message.</param>
		public static void FromLv(GenericMessage generic)
		{
			// This parses LabVIEW JSON into the typed body, then writes it back in default bus
			// form.
			var messageBody = JsonConvert.DeserializeObject<TDM_ResourceManagerDeleteEnvironmentRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
		}

		/// <summary>
		/// Gets the message attributes as a string.
		/// </summary>
		/// <returns>Attributes as a string.</returns>
		public string GetBodyLogString()
		{
			var returnString = string.Empty;
			returnString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			return returnString;
		}


		#endregion

		#region private helpers
		[JsonIgnore]
		TDM_ResourceManagerDeleteEnvironmentRequestBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					var bodyText = BodyString;
					// An empty received body yields a body with a null CustomHeader instead of an
					// exception.
					_body = string.IsNullOrEmpty(bodyText) ? new TDM_ResourceManagerDeleteEnvironmentRequestBody() : JsonConvert.DeserializeObject<TDM_ResourceManagerDeleteEnvironmentRequestBody>(bodyText, _converters);
				}
				return _body;
			}
		}
		#endregion

	}
	#endregion

	#region Message:   TDM_ResourceManagerDeleteEnvironmentResponse

	public class TDM_ResourceManagerDeleteEnvironmentResponseBody
	{
		/// <summary>
		/// Gets or Sets the CustomHeader
		/// </summary>
		public CustomHeader CustomHeader { get; set; }
	}

	[Message(Name = TDM_ResourceManagerDeleteEnvironmentResponse.Name)]
	public class TDM_ResourceManagerDeleteEnvironmentResponse : ResponseMessage
	{
		public const string Name = "TDM_ResourceManagerDeleteEnvironmentResponse";

		static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		#region ctor

		/// <summary>
		/// Initializes a new instance of the <see cref="TDM_ResourceManagerDeleteEnvironmentResponse"/> class for sending.
		/// </summary>
		/// <param name="customHeader">The CustomHeader thats required by all messages.</param>
		public TDM_ResourceManagerDeleteEnvironmentResponse(IRoutingSource routingSource, CustomHeader customHeader) : 
			base(Name, "application/json", routingSource.ReplyTo)
		{
			// This reuses the request's correlation id and ReplyTo so the delete reply pairs with
			// its request.
			CorrelationId = routingSource.CorrelationId;
			CustomHeader = customHeader;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TDM_ResourceManagerDeleteEnvironmentResponse"/> class for sending.
		/// </summary>
		/// <param name="error">The error to send.</param>
		public TDM_ResourceManagerDeleteEnvironmentResponse(IRoutingSource routingSource, Error error) : 
			base(Name, "application/json", routingSource.ReplyTo)
		{
			// On the error path only Error is set, and the body header stays null.
			CorrelationId = routingSource.CorrelationId;
			Error = error;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TDM_ResourceManagerDeleteEnvironmentResponse"/> class for receiving message.
		/// </summary>
		/// <param name="message">The generic GenericMessage container to copy from.</param>
		public TDM_ResourceManagerDeleteEnvironmentResponse(GenericMessage message) : base(message)
		{
		}

		#endregion

		#region fields

		TDM_ResourceManagerDeleteEnvironmentResponseBody _body;

		#endregion

		#region properties

		[JsonIgnore]
		/// <summary>
		/// Gets or sets CustomHeader.
		/// </summary>
		public CustomHeader CustomHeader
		{
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; }
		}


		#endregion

		#region methods

		/// <summary>
		/// Generate byte[] array from instance fields.
		/// </summary>
		/// <returns></returns>
		protected override byte[] GetMessageBodyAsBytes()
		{
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		/// <summary>
		/// Convert fully attributed message to json string for LV.
		/// </summary>
		/// <param name="generic">The message.</param>
		public static void ToLv(GenericMessage generic)
		{
			// Converts to the LabVIEW format in place. Any field not on the body class is lost.
			var messageBody = JsonConvert.DeserializeObject<TDM_ResourceManagerDeleteEnvironmentResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, JsonConverters.LabviewJsonConverter.Instance));
		}
		/// <summary>
		/// Convert json body in string CLR attributes for message generation.
		/// </summary>
		/// <param name="generic">The message.</param>
		public static void FromLv(GenericMessage generic)
		{
			var messageBody = JsonConvert.DeserializeObject<TDM_ResourceManagerDeleteEnvironmentResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
		}

		/// <summary>
		/// Gets the message attributes as a string.
		/// </summary>
		/// <returns>Attributes as a string.</returns>
		public string GetBodyLogString()
		{
			var returnString = string.Empty;
			returnString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			return returnString;
		}


		#endregion

		#region private helpers
		[JsonIgnore]
		TDM_ResourceManagerDeleteEnvironmentResponseBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					var bodyText = BodyString;
					// The body is parsed once and cached, and later BodyString changes are
					// ignored.
					_body = string.IsNullOrEmpty(bodyText) ? new TDM_ResourceManagerDeleteEnvironmentResponseBody() : JsonConvert.DeserializeObject<TDM_ResourceManagerDeleteEnvironmentResponseBody>(bodyText, _converters);
				}
				return _body;
			}
		}
		#endregion
	}
	#endregion

	#region Message:   TDM_ResourceManagerClearEnvironmentRequest

	public class TDM_ResourceManagerClearEnvironmentRequestBody
	{
		/// <summary>
		/// Gets or Sets the CustomHeader
		/// </summary>
		public CustomHeader CustomHeader { get; set; }
	}

	[Message(Name = TDM_ResourceManagerClearEnvironmentRequest.Name)]
	public class TDM_ResourceManagerClearEnvironmentRequest : RequestMessage
	{
		public const string Name = "TDM_ResourceManagerClearEnvironmentRequest";
		private const string RoutingParam = "TDM_ResourceManager";

		static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		#region ctor

		/// <summary>
		/// Initializes a new instance of the <see cref="TDM_ResourceManagerClearEnvironmentRequest"/> class for sending.
		/// </summary>
		/// <param name="customHeader">The CustomHeader thats required by all messages.</param>
		public TDM_ResourceManagerClearEnvironmentRequest(CustomHeader customHeader) : 
			base(Name, "application/json", RoutingParam)
		{
			// Setting the header here creates the body, which is then serialized on send.
			CustomHeader = customHeader;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TDM_ResourceManagerClearEnvironmentRequest"/> class for receiving message.
		/// </summary>
		/// <param name="message">The generic GenericMessage container to copy from.</param>
		public TDM_ResourceManagerClearEnvironmentRequest(GenericMessage message) : base(message)
		{
		}

		#endregion

		#region fields

		TDM_ResourceManagerClearEnvironmentRequestBody _body;

		#endregion

		#region properties

		[JsonIgnore]
		/// <summary>
		/// Gets or sets CustomHeader.
		/// </summary>
		public CustomHeader CustomHeader
		{
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; }
		}


		#endregion

		#region methods

		/// <summary>
		/// Generate byte[] array from instance fields.
		/// </summary>
		/// <returns></returns>
		protected override byte[] GetMessageBodyAsBytes()
		{
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		/// <summary>
		/// Convert fully attributed message to json string for LV.
		/// </summary>
		/// <param name="generic">The message.</param>
		public static void ToLv(GenericMessage generic)
		{
			// Converts to the LabVIEW format in place.
			var messageBody = JsonConvert.DeserializeObject<TDM_ResourceManagerClearEnvironmentRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, JsonConverters.LabviewJsonConverter.Instance));
		}
		/// <summary>
		/// Convert json body in string CLR attributes for message generation.
		/// </summary>
		/// <param name="generic">The message.</param>
		public static void FromLv(GenericMessage generic)
		{
			var messageBody = JsonConvert.DeserializeObject<TDM_ResourceManagerClearEnvironmentRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
		}

		/// <summary>
		/// Gets the message attributes as a string.
		/// </summary>
		/// <returns>Attributes as a string.</returns>
		public string GetBodyLogString()
		{
			var returnString = string.Empty;
			returnString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			return returnString;
		}


		#endregion

		#region private helpers
		[JsonIgnore]
		TDM_ResourceManagerClearEnvironmentRequestBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					var bodyText = BodyString;
					// An empty body gives a default body object.
					_body = string.IsNullOrEmpty(bodyText) ? new TDM_ResourceManagerClearEnvironmentRequestBody() : JsonConvert.DeserializeObject<TDM_ResourceManagerClearEnvironmentRequestBody>(bodyText, _converters);
				}
				return _body;
			}
		}
		#endregion

	}
	#endregion

	#region Message:   TDM_ResourceManagerClearEnvironmentResponse

	public class TDM_ResourceManagerClearEnvironmentResponseBody
	{
		/// <summary>
		/// Gets or Sets the CustomHeader
		/// </summary>
		public CustomHeader CustomHeader { get; set; }
	}

	[Message(Name = TDM_ResourceManagerClearEnvironmentResponse.Name)]
	public class TDM_ResourceManagerClearEnvironmentResponse : ResponseMessage
	{
		public const string Name = "TDM_ResourceManagerClearEnvironmentResponse";

		static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		#region ctor

		/// <summary>
		/// Initializes a new instance of the <see cref="TDM_ResourceManagerClearEnvironmentResponse"/> class for sending.
		/// </summary>
		/// <param name="customHeader">The CustomHeader thats required by all messages.</param>
		public TDM_ResourceManagerClearEnvironmentResponse(IRoutingSource routingSource, CustomHeader customHeader) : 
			base(Name, "application/json", routingSource.ReplyTo)
		{
			// The reply is addressed to the request's ReplyTo with the same correlation id.
			CorrelationId = routingSource.CorrelationId;
			CustomHeader = customHeader;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TDM_ResourceManagerClearEnvironmentResponse"/> class for sending.
		/// </summary>
		/// <param name="error">The error to send.</param>
		public TDM_ResourceManagerClearEnvironmentResponse(IRoutingSource routingSource, Error error) : 
			base(Name, "application/json", routingSource.ReplyTo)
		{
			// The error reply leaves CustomHeader null.
			CorrelationId = routingSource.CorrelationId;
			Error = error;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TDM_ResourceManagerClearEnvironmentResponse"/> class for receiving message.
		/// </summary>
		/// <param name="message">The generic GenericMessage container to copy from.</param>
		public TDM_ResourceManagerClearEnvironmentResponse(GenericMessage message) : base(message)
		{
		}

		#endregion

		#region fields

		TDM_ResourceManagerClearEnvironmentResponseBody _body;

		#endregion

		#region properties

		[JsonIgnore]
		/// <summary>
		/// Gets or sets CustomHeader.
		/// </summary>
		public CustomHeader CustomHeader
		{
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; }
		}


		#endregion

		#region methods

		/// <summary>
		/// Generate byte[] array from instance fields.
		/// </summary>
		/// <returns></returns>
		protected override byte[] GetMessageBodyAsBytes()
		{
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		/// <summary>
		/// Convert fully attributed message to json string for LV.
		/// </summary>
		/// <param name="generic">The message.</param>
		public static void ToLv(GenericMessage generic)
		{
			// Converts to the LabVIEW format in place.
			var messageBody = JsonConvert.DeserializeObject<TDM_ResourceManagerClearEnvironmentResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, JsonConverters.LabviewJsonConverter.Instance));
		}
		/// <summary>
		/// Convert json body in string CLR attributes for message generation.
		/// </summary>
		/// <param name="generic">The message.</param>
		public static void FromLv(GenericMessage generic)
		{
			var messageBody = JsonConvert.DeserializeObject<TDM_ResourceManagerClearEnvironmentResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
		}

		/// <summary>
		/// Gets the message attributes as a string.
		/// </summary>
		/// <returns>Attributes as a string.</returns>
		public string GetBodyLogString()
		{
			var returnString = string.Empty;
			returnString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			return returnString;
		}


		#endregion

		#region private helpers
		[JsonIgnore]
		TDM_ResourceManagerClearEnvironmentResponseBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					var bodyText = BodyString;
					// The parse is cached after first access.
					_body = string.IsNullOrEmpty(bodyText) ? new TDM_ResourceManagerClearEnvironmentResponseBody() : JsonConvert.DeserializeObject<TDM_ResourceManagerClearEnvironmentResponseBody>(bodyText, _converters);
				}
				return _body;
			}
		}
		#endregion
	}
	#endregion

	#region Message:   TDM_ResourceManagerGetJobCollectionRequest

	public class TDM_ResourceManagerGetJobCollectionRequestBody
	{
		/// <summary>
		/// Gets or Sets the CustomHeader
		/// </summary>
		public CustomHeader CustomHeader { get; set; }
	}

	[Message(Name = TDM_ResourceManagerGetJobCollectionRequest.Name)]
	public class TDM_ResourceManagerGetJobCollectionRequest : RequestMessage
	{
		public const string Name = "TDM_ResourceManagerGetJobCollectionRequest";
		private const string RoutingParam = "TDM_ResourceManager";

		static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		#region ctor

		/// <summary>
		/// Initializes a new instance of the <see cref="TDM_ResourceManagerGetJobCollectionRequest"/> class for sending.
		/// </summary>
		/// <param name="customHeader">The CustomHeader thats required by all messages.</param>
		public TDM_ResourceManagerGetJobCollectionRequest(CustomHeader customHeader) : 
			base(Name, "application/json", RoutingParam)
		{
			// This request carries only the header. The job list comes back in the response's
			// Collection.
			CustomHeader = customHeader;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TDM_ResourceManagerGetJobCollectionRequest"/> class for receiving message.
		/// </summary>
		/// <param name="message">The generic GenericMessage container to copy from.</param>
		public TDM_ResourceManagerGetJobCollectionRequest(GenericMessage message) : base(message)
		{
		}

		#endregion

		#region fields

		TDM_ResourceManagerGetJobCollectionRequestBody _body;

		#endregion

		#region properties

		[JsonIgnore]
		/// <summary>
		/// Gets or sets CustomHeader.
		/// </summary>
		public CustomHeader CustomHeader
		{
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; }
		}


		#endregion

		#region methods

		/// <summary>
		/// Generate byte[] array from instance fields.
		/// </summary>
		/// <returns></returns>
		protected override byte[] GetMessageBodyAsBytes()
		{
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		/// <summary>
		/// Convert fully attributed message to json string for LV.
		/// </summary>
		/// <param name="generic">The message.</param>
		public static void ToLv(GenericMessage generic)
		{
			// Converts to the LabVIEW format in place.
			var messageBody = JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobCollectionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, JsonConverters.LabviewJsonConverter.Instance));
		}
		/// <summary>
		/// Convert json body in string CLR attributes for message generation.
		/// </summary>
		/// <param name="generic">The message.</param>
		public static void FromLv(GenericMessage generic)
		{
			var messageBody = JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobCollectionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
		}

		/// <summary>
		/// Gets the message attributes as a string.
		/// </summary>
		/// <returns>Attributes as a string.</returns>
		public string GetBodyLogString()
		{
			var returnString = string.Empty;
			returnString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			return returnString;
		}


		#endregion

		#region private helpers
		[JsonIgnore]
		TDM_ResourceManagerGetJobCollectionRequestBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					var bodyText = BodyString;
					// An empty body gives a default body object.
					_body = string.IsNullOrEmpty(bodyText) ? new TDM_ResourceManagerGetJobCollectionRequestBody() : JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobCollectionRequestBody>(bodyText, _converters);
				}
				return _body;
			}
		}
		#endregion

	}
	#endregion

	#region Message:   TDM_ResourceManagerGetJobCollectionResponse

	/// <summary>
	/// Both properties are serialized together as one JSON object, and either may be null.
	/// </summary>
	public class TDM_ResourceManagerGetJobCollectionResponseBody
	{
		/// <summary>
		/// Gets or Sets the CustomHeader
		/// </summary>
		public CustomHeader CustomHeader { get; set; }

		/// <summary>
		/// Gets or Sets the Collection
		/// </summary>
		public JobCollection Collection { get; set; }
	}

	[Message(Name = TDM_ResourceManagerGetJobCollectionResponse.Name)]
	public class TDM_ResourceManagerGetJobCollectionResponse : ResponseMessage
	{
		public const string Name = "TDM_ResourceManagerGetJobCollectionResponse";

		static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		#region ctor

		/// <summary>
		/// Initializes a new instance of the <see cref="TDM_ResourceManagerGetJobCollectionResponse"/> class for sending.
		/// </summary>
		/// <param name="customHeader">The CustomHeader thats required by all messages.</param>
		/// <param name="collection">The job collection.</param>
		public TDM_ResourceManagerGetJobCollectionResponse(IRoutingSource routingSource, CustomHeader customHeader, JobCollection collection) : 
			base(Name, "application/json", routingSource.ReplyTo)
		{
			// The reply uses the same correlation id and the request's ReplyTo.
			CorrelationId = routingSource.CorrelationId;
			CustomHeader = customHeader;
			// Collection is stored as given. A null collection is serialized as null.
			Collection = collection;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TDM_ResourceManagerGetJobCollectionResponse"/> class for sending.
		/// </summary>
		/// <param name="error">The error to send.</param>
		public TDM_ResourceManagerGetJobCollectionResponse(IRoutingSource routingSource, Error error) : 
			base(Name, "application/json", routingSource.ReplyTo)
		{
			// The error reply sets neither CustomHeader nor Collection, so both are sent as null.
			CorrelationId = routingSource.CorrelationId;
			Error = error;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TDM_ResourceManagerGetJobCollectionResponse"/> class for receiving message.
		/// </summary>
		/// <param name="message">The generic GenericMessage container to copy from.</param>
		public TDM_ResourceManagerGetJobCollectionResponse(GenericMessage message) : base(message)
		{
		}

		#endregion

		#region fields

		TDM_ResourceManagerGetJobCollectionResponseBody _body;

		#endregion

		#region properties

		[JsonIgnore]
		/// <summary>
		/// Gets or sets CustomHeader.
		/// </summary>
		public CustomHeader CustomHeader
		{
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; }
		}

		[JsonIgnore]
		/// <summary>
		/// Gets or sets Collection.
		/// </summary>
		public JobCollection Collection
		{
			// Reads and writes go to the cached body, so they trigger the lazy parse of a received
			// message.
			get { return MessageBody.Collection; }
			set { MessageBody.Collection = value; }
		}


		#endregion

		#region methods

		/// <summary>
		/// Generate byte[] array from instance fields.
		/// </summary>
		/// <returns></returns>
		protected override byte[] GetMessageBodyAsBytes()
		{
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		/// <summary>
		/// Convert fully attributed message to json string for LV.
		/// </summary>
		/// <param name="generic">The message.</param>
		public static void ToLv(GenericMessage generic)
		{
			// Conversion goes through the typed body, so the JobCollection is serialized with the
			// LabVIEW converter as well.
			var messageBody = JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobCollectionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, JsonConverters.LabviewJsonConverter.Instance));
		}
		/// <summary>
		/// Convert json body in string CLR attributes for message generation.
		/// </summary>
		/// <param name="generic">The message.</param>
		public static void FromLv(GenericMessage generic)
		{
			// Parses the LabVIEW form, including Collection, then rewrites it as default bus JSON
			// in place.
			var messageBody = JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobCollectionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
		}

		/// <summary>
		/// Gets the message attributes as a string.
		/// </summary>
		/// <returns>Attributes as a string.</returns>
		public string GetBodyLogString()
		{
			var returnString = string.Empty;
			returnString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			// Collection is formatted with its own ToString, and a null collection prints as an
			// empty value.
			returnString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "Collection={0} | ", Collection);
			return returnString;
		}


		#endregion

		#region private helpers
		[JsonIgnore]
		TDM_ResourceManagerGetJobCollectionResponseBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					var bodyText = BodyString;
					// An empty received body yields null CustomHeader and Collection.
					_body = string.IsNullOrEmpty(bodyText) ? new TDM_ResourceManagerGetJobCollectionResponseBody() : JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobCollectionResponseBody>(bodyText, _converters);
				}
				return _body;
			}
		}
		#endregion
	}
	#endregion

	#region Message:   TDM_ResourceManagerGetJobRequest

	public class TDM_ResourceManagerGetJobRequestBody
	{
		/// <summary>
		/// Gets or Sets the CustomHeader
		/// </summary>
		public CustomHeader CustomHeader { get; set; }

		/// <summary>
		/// Gets or Sets the JobId
		/// </summary>
		public GuidString JobId { get; set; }
	}
	#endregion

}
