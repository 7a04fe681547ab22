/*
 * Wraps the reply carrying a CustomHeader and a BatchCollection as a bus message with a JSON body.
 * One constructor fills both fields and the other carries only an Error. Both take their
 * destination and CorrelationId from the IRoutingSource of the request being answered. The fields
 * live in a body object that MessageBody creates on first use, empty or parsed from BodyString,
 * and GetMessageBodyAsBytes serializes that object to UTF-8 JSON. ToLv and FromLv convert a
 * GenericMessage's bytes between the default converters and LabviewJsonConverter.
 */
using System;
using System.Globalization;
using System.Text;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ResourceManagerMessages
{
	/// <summary>
	/// 
	///  Reply to a TDM_ResourceManagerGetBatchCollectionRequest
	/// 
	///  Parameters:
	///  - CustomHeader
	///  - Collection - collection of batch references in a TDM_BatchCollection struct
	/// 
	///  Error:
	///  - HTTP 503 Service unavailable if the service provider is not shared variable engine
	///  
	/// </summary>
	[Message(Name = Name)]
	public class TDM_ResourceManagerGetBatchCollectionResponse : ResponseMessage
	{
		public TDM_ResourceManagerGetBatchCollectionResponse(GenericMessage message) : base(message)
		{
		}
		
		public TDM_ResourceManagerGetBatchCollectionResponse(
			IRoutingSource routingSource,
			CustomHeader customHeader,
			BatchCollection collection) 
			: base(
			Name,
			"application/json",
			routingSource.ReplyTo
			)
		{
			// Copying the request's CorrelationId ties this reply to the request it answers. The
			// reply goes to routingSource.ReplyTo rather than to a fixed route.
			CorrelationId = routingSource.CorrelationId;
			CustomHeader = customHeader;
			Collection = collection;
		}

		public TDM_ResourceManagerGetBatchCollectionResponse(
			IRoutingSource routingSource,
			Error error)
			: base(
			Name,
			"application/json",
			routingSource.ReplyTo)
		{
			// The error form never touches MessageBody, so the body stays unset here. It is
			// created, empty or parsed, only when something later reads a property or serializes
			// the message.
			CorrelationId = routingSource.CorrelationId;
			Error = error;
		}
		
		/// <summary>
		/// 
		///  CustomHeader parameter
		///  
		/// </summary>
		[JsonIgnore]
		public CustomHeader CustomHeader
		{
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; }
		}

		/// <summary>
		/// 
		///  Collection parameter
		///  
		/// </summary>
		[JsonIgnore]
		public BatchCollection Collection
		{
			get { return MessageBody.Collection; }
			set { MessageBody.Collection = value; }
		}
		

		
		public const string Name = "TDM_ResourceManagerGetBatchCollectionResponse";
		
		
		[JsonIgnore]
		private TDM_ResourceManagerGetBatchCollectionResponseBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					string bodyString = BodyString;
					// An empty or null BodyString gives a body with both CustomHeader and
					// Collection null rather than a failure.
					_body = string.IsNullOrEmpty(bodyString) ? new TDM_ResourceManagerGetBatchCollectionResponseBody() : JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchCollectionResponseBody>(bodyString, _converters);
				}
				return _body;
			}
		}

		private TDM_ResourceManagerGetBatchCollectionResponseBody _body;

		/// <summary>
		/// This field is static, so every instance shares it. Parsing and serializing use the same
		/// converters, so the two directions stay symmetric.
		/// </summary>
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		protected override byte[] GetMessageBodyAsBytes()
		{
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		public static void ToLv(GenericMessage generic)
		{
			var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchCollectionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		public static void FromLv(GenericMessage generic)
		{
			var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchCollectionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}

		public string GetBodyLogString()
		{
			var s = string.Empty;
			s += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			// Collection is formatted with its ToString, so the log shows whatever that returns,
			// or nothing when it is null.
			s += String.Format(CultureInfo.InvariantCulture, "Collection={0} | ", Collection);
			return s;
		}
	}
}
