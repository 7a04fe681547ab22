/*
 * Wraps the reply to a single-batch request, holding a CustomHeader and a BatchRef in a JSON body.
 * The reply is addressed to the requester's ReplyTo and tagged with its CorrelationId. It is built
 * either with both fields or with only an Error. Field access goes through a body object created
 * once by MessageBody, empty or parsed from BodyString, and GetMessageBodyAsBytes turns that
 * object into UTF-8 JSON. ToLv and FromLv convert a GenericMessage's bytes between the default
 * converters and LabviewJsonConverter.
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
	///  Reply to a TDM_ResourceManagerGetBatchRequest
	/// 
	///  Parameters:
	///  - CustomHeader
	///  - Batch - a TDM_BatchRef struct, the Batch
	/// 
	///  Error:
	///  - HTTP 503 Service unavailable if the service provider is not shared variable engine
	///  
	/// </summary>
	[Message(Name = Name)]
	public class TDM_ResourceManagerGetBatchResponse : ResponseMessage
	{
		public TDM_ResourceManagerGetBatchResponse(GenericMessage message) : base(message)
		{
		}
		
		public TDM_ResourceManagerGetBatchResponse(
			IRoutingSource routingSource,
			CustomHeader customHeader,
			BatchRef batch) 
			: base(
			Name,
			"application/json",
			routingSource.ReplyTo
			)
		{
			// CorrelationId is not a field of the body class, so it is not part of the JSON that
			// GetMessageBodyAsBytes produces.
			CorrelationId = routingSource.CorrelationId;
			CustomHeader = customHeader;
			Batch = batch;
		}

		public TDM_ResourceManagerGetBatchResponse(
			IRoutingSource routingSource,
			Error error)
			: base(
			Name,
			"application/json",
			routingSource.ReplyTo)
		{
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
		///  Batch parameter
		///  
		/// </summary>
		[JsonIgnore]
		public BatchRef Batch
		{
			get { return MessageBody.Batch; }
			// Writes through to the cached body, so a value set after construction is included the
			// next time the body is serialized.
			set { MessageBody.Batch = value; }
		}
		

		
		public const string Name = "TDM_ResourceManagerGetBatchResponse";
		
		
		[JsonIgnore]
		private TDM_ResourceManagerGetBatchResponseBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					string bodyString = BodyString;
					_body = string.IsNullOrEmpty(bodyString) ? new TDM_ResourceManagerGetBatchResponseBody() : JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchResponseBody>(bodyString, _converters);
				}
				return _body;
			}
		}

		/// <summary>
		/// Null until MessageBody first runs. After that it is the single store behind every
		/// property and behind serialization.
		/// </summary>
		private TDM_ResourceManagerGetBatchResponseBody _body;

		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		protected override byte[] GetMessageBodyAsBytes()
		{
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		public static void ToLv(GenericMessage generic)
		{
			var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		public static void FromLv(GenericMessage generic)
		{
			var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}

		public string GetBodyLogString()
		{
			var s = string.Empty;
			s += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			// Batch is formatted with its ToString. A null Batch prints as "Batch= | ".
			s += String.Format(CultureInfo.InvariantCulture, "Batch={0} | ", Batch);
			return s;
		}
	}
}
