/*
 * Wraps the request for one batch reference, keyed by a GuidString BatchId, as a bus message with
 * a JSON body of CustomHeader and BatchId. The constructor sets both through properties that write
 * into a body object cached by MessageBody. That object is created on first access, either empty
 * or parsed from BodyString. GetMessageBodyAsBytes serializes that same object, so the values set
 * on the properties are what goes out. ToLv and FromLv reformat a GenericMessage's bytes for
 * LabviewJsonConverter and back.
 */
using System;
using System.Globalization;
using System.Linq;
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
	///  Gets a batch reference from TDM_ResourceManager via its BatchId
	/// 
	///  Parameters:
	///  - CustomHeader
	///  - BatchId
	/// 
	///  Returns:
	///  - TDM_ResourceManagerGetBatchResponse - with the Batch in a struct
	/// 
	///  Error:
	///  - HTTP 503 Service unavailable if the service provider is not shared variable engine
	///  
	/// </summary>
	[Message(Name = Name)]
	public class TDM_ResourceManagerGetBatchRequest : RequestMessage
	{
		/// <summary>
		/// Wraps an incoming message. Its body is parsed lazily when a property is first read, not
		/// here.
		/// </summary>
		public TDM_ResourceManagerGetBatchRequest(GenericMessage message) : base(message)
		{
		}
		
		public TDM_ResourceManagerGetBatchRequest(
			CustomHeader customHeader,
			GuidString batchId) 
			: base(
			Name,
			"application/json",
			RoutingParam
			)
		{
			CustomHeader = customHeader;
			BatchId = batchId;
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
		///  BatchId parameter
		///  
		/// </summary>
		[JsonIgnore]
		public GuidString BatchId
		{
			get { return MessageBody.BatchId; }
			set { MessageBody.BatchId = value; }
		}
		

		
		public const string Name = "TDM_ResourceManagerGetBatchRequest";
		/// <summary>
		/// Every request of this type is addressed to this fixed route, which is passed to the base
		/// constructor.
		/// </summary>
		private const string RoutingParam = "TDM_ResourceManager";
		
		
		[JsonIgnore]
		private TDM_ResourceManagerGetBatchRequestBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					string bodyString = BodyString;
					// Parsing uses the same static converters that GetMessageBodyAsBytes writes
					// with, so the read and write formats match.
					_body = string.IsNullOrEmpty(bodyString) ? new TDM_ResourceManagerGetBatchRequestBody() : JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchRequestBody>(bodyString, _converters);
				}
				return _body;
			}
		}

		private TDM_ResourceManagerGetBatchRequestBody _body;

		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		protected override byte[] GetMessageBodyAsBytes()
		{
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		public static void ToLv(GenericMessage generic)
		{
			var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		public static void FromLv(GenericMessage generic)
		{
			// The input here is in LabviewJsonConverter's form and the output is in the default
			// form. Malformed JSON makes the call throw before the assignment, leaving BodyBytes
			// unchanged.
			var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}

		public string GetBodyLogString()
		{
			var s = string.Empty;
			s += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			s += String.Format(CultureInfo.InvariantCulture, "BatchId={0} | ", BatchId);
			return s;
		}
	}
}
