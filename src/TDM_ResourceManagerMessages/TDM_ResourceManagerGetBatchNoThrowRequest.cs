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
	///  DO NOT ADD THIS MESSAGE TO YOUR NEW CIP! THIS IS ONLY SUPPORTED FOR BW COMPATIBILITY!
	///  The error handling will change for better consumability.
	/// 
	///  Gets a batch reference from TDM_ResourceManager via its BatchId without throwing an exception if the batch does not exist.
	/// 
	///  Parameters:
	///  - CustomHeader
	///  - BatchId
	/// 
	///  Returns:
	///  - TDM_ResourceManagerGetBatchResponse - with the Batch and an error value reporting whether the batch does not exist.
	///    On error the Batch will be set to an empty batch with BatchRef set to all 0 (key 0).
	/// 
	///  Error:
	///  - HTTP 503 Service unavailable if the service provider is not shared variable engine
	///  
	/// </summary>
	[Message(Name = Name)]
	public class TDM_ResourceManagerGetBatchNoThrowRequest : RequestMessage
	{
		/// <summary>
		/// Kept only for compatibility; the documentation states that new code should not send this
		/// message.
		/// </summary>
		public TDM_ResourceManagerGetBatchNoThrowRequest(GenericMessage message) : base(message)
		{
		}
		
		/// <summary>
		/// Same payload as the GetBatch request, but it is dispatched under its own name so the
		/// handler can report a missing batch without throwing.
		/// </summary>
		public TDM_ResourceManagerGetBatchNoThrowRequest(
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
		

		
		/// <summary>
		/// A distinct dispatch key; reusing the GetBatch request name would route it to the
		/// throwing handler.
		/// </summary>
		public const string Name = "TDM_ResourceManagerGetBatchNoThrowRequest";
		private const string RoutingParam = "TDM_ResourceManager";
		
		
		/// <summary>
		/// Parses the body once and caches it; an empty body gives defaults for both fields.
		/// </summary>
		[JsonIgnore]
		private TDM_ResourceManagerGetBatchNoThrowRequestBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					string bodyString = BodyString;
					_body = string.IsNullOrEmpty(bodyString) ? new TDM_ResourceManagerGetBatchNoThrowRequestBody() : JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchNoThrowRequestBody>(bodyString, _converters);
				}
				return _body;
			}
		}

		private TDM_ResourceManagerGetBatchNoThrowRequestBody _body;

		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		protected override byte[] GetMessageBodyAsBytes()
		{
			// Serializes the cached body, so BatchId values set after construction are sent.
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		/// <summary>
		/// Rewrites BodyBytes in place into the graphical-programming JSON layout.
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchNoThrowRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Inverse of ToLv; it reads the graphical-programming layout back into the default bus
		/// JSON.
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchNoThrowRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}
	}
}
