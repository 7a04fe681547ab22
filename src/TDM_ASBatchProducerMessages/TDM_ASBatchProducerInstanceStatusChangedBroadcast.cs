/*
 * Wraps the instance-status-changed broadcast for the message bus. A lazily built body object
 * holds CustomHeader, Started and StatusMessage, and the public properties read and write through
 * it. A message received as a GenericMessage is parsed from BodyString on first property access,
 * while the three-argument constructor fills a body through the setters. GetMessageBodyAsBytes
 * writes that same body back as UTF-8 JSON. The static ToLv and FromLv helpers re-encode a raw
 * GenericMessage body between the default converters and LabviewJsonConverter without building a
 * wrapper.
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
	[MessageAttribute(Name = TDM_ASBatchProducerInstanceStatusChangedBroadcast.Name)]
	public class TDM_ASBatchProducerInstanceStatusChangedBroadcast : BroadcastMessage
	{
		public new const string Name = "TDM_ASBatchProducerInstanceStatusChangedBroadcast";
		/// <summary>
		/// Broadcasts pass an empty routing parameter to the base constructor, whereas the routed
		/// messages in this namespace pass TDM_ASBatchProducer.
		/// </summary>
		private const string RoutingParam = "";
		/// <summary>
		/// Stays null until MessageBody is first read. After that it is the single store behind
		/// every property and behind serialization, so later changes to BodyString are not picked
		/// up.
		/// </summary>
		private TDM_ASBatchProducerInstanceStatusChangedBroadcastBody _body = null;
		static private readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		// Constructor used by the RouteService to process messages as-is
		public TDM_ASBatchProducerInstanceStatusChangedBroadcast(GenericMessage message) : base(message)
		{ }

		/// <summary>
		/// Each setter goes through MessageBody, so the first assignment creates or parses the body
		/// before any value is stored.
		/// </summary>
		public TDM_ASBatchProducerInstanceStatusChangedBroadcast(CustomHeader customHeader, bool started, string statusMessage) : base(Name, "application/json", RoutingParam)
		{
			CustomHeader = customHeader;
			Started = started;
			StatusMessage = statusMessage;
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
		public bool Started
		{
			get
			{
				return MessageBody.Started;
			}

			set
			{
				MessageBody.Started = value;
			} 
		}

		[JsonIgnore]
		public string StatusMessage
		{
			get
			{
				return MessageBody.StatusMessage;
			}

			set
			{
				MessageBody.StatusMessage = value;
			} 
		}

		[JsonIgnore]
		private TDM_ASBatchProducerInstanceStatusChangedBroadcastBody MessageBody
		{
			get
			{
				// A null or empty BodyString yields a default body, with Started false and the
				// other fields null, instead of a parse.
				if (_body == null)
				{
					string bodyString = BodyString;
					_body = string.IsNullOrEmpty(bodyString)  ? new TDM_ASBatchProducerInstanceStatusChangedBroadcastBody() : JsonConvert.DeserializeObject<TDM_ASBatchProducerInstanceStatusChangedBroadcastBody>(bodyString, _converters);
				}
				return _body;
			}
		}
		protected override byte[] GetMessageBodyAsBytes()
		{
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		public static void ToLv(GenericMessage generic)
		{
			// Rewrites generic.BodyBytes in place: it decodes UTF-8, parses with the default
			// converters and emits with LabviewJsonConverter. FromLv runs the reverse direction.
			string jsonString = Encoding.UTF8.GetString(generic.BodyBytes);
			var deserializedBody = JsonConvert.DeserializeObject<TDM_ASBatchProducerInstanceStatusChangedBroadcastBody>(jsonString, _converters);
			string serializedString = JsonConvert.SerializeObject(deserializedBody, LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(serializedString);
		}

		public static void FromLv(GenericMessage generic)
		{
			string jsonString = Encoding.UTF8.GetString(generic.BodyBytes);
			var deserializedBody = JsonConvert.DeserializeObject<TDM_ASBatchProducerInstanceStatusChangedBroadcastBody>(jsonString, LabviewJsonConverter.Instance);
			string serializedString = JsonConvert.SerializeObject(deserializedBody, _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(serializedString);
		}

		public string GetBodyLogString()
		{
			string logString = string.Empty;
			// Each field appends "Name=value | ", so the result ends with a separator, for example
			// "Started=True | ". A null StatusMessage formats as empty text.
			logString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			logString += string.Format(CultureInfo.InvariantCulture, "Started={0} | ", Started);
			logString += string.Format(CultureInfo.InvariantCulture, "StatusMessage={0} | ", StatusMessage);
			return logString;
		}
	}
}
