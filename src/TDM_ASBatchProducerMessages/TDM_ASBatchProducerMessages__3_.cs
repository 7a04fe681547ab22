/*
 * Wraps the cancel broadcast, whose body carries a CustomHeader, a TaskExecutionId and a CancelAll
 * flag. The public properties delegate to a body object that is deserialized from BodyString on
 * first access, or created fresh when BodyString is null or empty. GetMessageBodyAsBytes
 * serializes that same object to UTF-8. The static ToLv and FromLv helpers re-encode a raw
 * GenericMessage body between the default converters and LabviewJsonConverter. The body type
 * declared last belongs to the throughput-enabled broadcast.
 */
using System.Text;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using NationalInstruments.TDM.Processing.MessageLibrary;
using System.Globalization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ASBatchProducerMessages
{
	[MessageAttribute(Name = TDM_ASBatchProducerCancelTaskExecutionBroadcast.Name)]
	public class TDM_ASBatchProducerCancelTaskExecutionBroadcast : BroadcastMessage
	{
		public new const string Name = "TDM_ASBatchProducerCancelTaskExecutionBroadcast";
		/// <summary>
		/// Broadcasts give the base constructor an empty routing parameter rather than
		/// TDM_ASBatchProducer.
		/// </summary>
		private const string RoutingParam = "";
		private TDM_ASBatchProducerCancelTaskExecutionBroadcastBody _body = null;
		static private readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		// Constructor used by the RouteService to process messages as-is
		public TDM_ASBatchProducerCancelTaskExecutionBroadcast(GenericMessage message) : base(message)
		{ }

		/// <summary>
		/// The three setters run in order through MessageBody; the first one creates or parses the
		/// body, and the remaining two write into that same instance.
		/// </summary>
		public TDM_ASBatchProducerCancelTaskExecutionBroadcast(CustomHeader customHeader, GuidString taskExecutionId, bool cancelAll) : base(Name, "application/json", RoutingParam)
		{
			CustomHeader = customHeader;
			TaskExecutionId = taskExecutionId;
			CancelAll = cancelAll;
		}

		[JsonIgnore]
		public CustomHeader CustomHeader
		{
			get
			{
				return MessageBody.CustomHeader;
			}

			set
			{
				MessageBody.CustomHeader = value;
			} 
		}

		[JsonIgnore]
		public GuidString TaskExecutionId
		{
			get
			{
				return MessageBody.TaskExecutionId;
			}

			set
			{
				MessageBody.TaskExecutionId = value;
			} 
		}

		[JsonIgnore]
		public bool CancelAll
		{
			get
			{
				return MessageBody.CancelAll;
			}

			set
			{
				MessageBody.CancelAll = value;
			} 
		}

		[JsonIgnore]
		private TDM_ASBatchProducerCancelTaskExecutionBroadcastBody MessageBody
		{
			get
			{
				// A one-time parse. If BodyString is null or empty, the result is a body with
				// CancelAll false and null header and id; otherwise BodyString is deserialized
				// with the default converters.
				if (_body == null)
				{
					string bodyString = BodyString;
					_body = string.IsNullOrEmpty(bodyString)  ? new TDM_ASBatchProducerCancelTaskExecutionBroadcastBody() : JsonConvert.DeserializeObject<TDM_ASBatchProducerCancelTaskExecutionBroadcastBody>(bodyString, _converters);
				}
				return _body;
			}
		}
		/// <summary>
		/// Output reflects any property changes made after construction, because it serializes the
		/// cached body rather than the original text.
		/// </summary>
		protected override byte[] GetMessageBodyAsBytes()
		{
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		public static void ToLv(GenericMessage generic)
		{
			string jsonString = Encoding.UTF8.GetString(generic.BodyBytes);
			var deserializedBody = JsonConvert.DeserializeObject<TDM_ASBatchProducerCancelTaskExecutionBroadcastBody>(jsonString, _converters);
			string serializedString = JsonConvert.SerializeObject(deserializedBody, LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(serializedString);
		}

		public static void FromLv(GenericMessage generic)
		{
			string jsonString = Encoding.UTF8.GetString(generic.BodyBytes);
			// Reverse of ToLv: the body is read with LabviewJsonConverter, written with
			// _converters, and stored back into generic.BodyBytes as UTF-8.
			var deserializedBody = JsonConvert.DeserializeObject<TDM_ASBatchProducerCancelTaskExecutionBroadcastBody>(jsonString, LabviewJsonConverter.Instance);
			string serializedString = JsonConvert.SerializeObject(deserializedBody, _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(serializedString);
		}

		public string GetBodyLogString()
		{
			string logString = string.Empty;
			logString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			logString += string.Format(CultureInfo.InvariantCulture, "TaskExecutionId={0} | ", TaskExecutionId);
			// Adds the flag in invariant form, for example "CancelAll=False | ", after the header
			// and id entries.
			logString += string.Format(CultureInfo.InvariantCulture, "CancelAll={0} | ", CancelAll);
			return logString;
		}
	}

	public class TDM_ASBatchProducerThroughputEnabledBroadcastBody
	{
		public CustomHeader CustomHeader { get; set;}

		/// <summary>
		/// A bool that stays false when the JSON does not contain it.
		/// </summary>
		public bool Enabled { get; set;}
	}
}
