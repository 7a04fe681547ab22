/*
 * Wraps the throughput-enabled broadcast, a message whose body is a CustomHeader plus an Enabled
 * flag. The properties forward to a body object that is deserialized from BodyString on first
 * access or created empty, and GetMessageBodyAsBytes writes that object back as UTF-8 JSON. ToLv
 * and FromLv convert a raw GenericMessage body between the default converters and
 * LabviewJsonConverter. The body class declared last is the payload of the
 * instance-settings-changed broadcast.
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
	[MessageAttribute(Name = TDM_ASBatchProducerThroughputEnabledBroadcast.Name)]
	public class TDM_ASBatchProducerThroughputEnabledBroadcast : BroadcastMessage
	{
		public new const string Name = "TDM_ASBatchProducerThroughputEnabledBroadcast";
		/// <summary>
		/// An empty routing parameter, as with the other broadcasts in this namespace.
		/// </summary>
		private const string RoutingParam = "";
		private TDM_ASBatchProducerThroughputEnabledBroadcastBody _body = null;
		static private readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		// Constructor used by the RouteService to process messages as-is
		public TDM_ASBatchProducerThroughputEnabledBroadcast(GenericMessage message) : base(message)
		{ }

		/// <summary>
		/// Setting the properties goes through MessageBody, so the body exists before the header
		/// and flag are stored in it.
		/// </summary>
		public TDM_ASBatchProducerThroughputEnabledBroadcast(CustomHeader customHeader, bool enabled) : base(Name, "application/json", RoutingParam)
		{
			CustomHeader = customHeader;
			Enabled = enabled;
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
		public bool Enabled
		{
			get
			{
				return MessageBody.Enabled;
			}

			set
			{
				MessageBody.Enabled = value;
			} 
		}

		[JsonIgnore]
		private TDM_ASBatchProducerThroughputEnabledBroadcastBody MessageBody
		{
			get
			{
				// Runs once per instance. A null or empty BodyString gives a body with Enabled
				// false and CustomHeader null; otherwise the text is deserialized with
				// _converters.
				if (_body == null)
				{
					string bodyString = BodyString;
					_body = string.IsNullOrEmpty(bodyString)  ? new TDM_ASBatchProducerThroughputEnabledBroadcastBody() : JsonConvert.DeserializeObject<TDM_ASBatchProducerThroughputEnabledBroadcastBody>(bodyString, _converters);
				}
				return _body;
			}
		}
		protected override byte[] GetMessageBodyAsBytes()
		{
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		/// <summary>
		/// Converts the body bytes in place: it parses with the default converters and
		/// re-serializes with LabviewJsonConverter. FromLv does the opposite.
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			string jsonString = Encoding.UTF8.GetString(generic.BodyBytes);
			var deserializedBody = JsonConvert.DeserializeObject<TDM_ASBatchProducerThroughputEnabledBroadcastBody>(jsonString, _converters);
			string serializedString = JsonConvert.SerializeObject(deserializedBody, LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(serializedString);
		}

		public static void FromLv(GenericMessage generic)
		{
			string jsonString = Encoding.UTF8.GetString(generic.BodyBytes);
			var deserializedBody = JsonConvert.DeserializeObject<TDM_ASBatchProducerThroughputEnabledBroadcastBody>(jsonString, LabviewJsonConverter.Instance);
			string serializedString = JsonConvert.SerializeObject(deserializedBody, _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(serializedString);
		}

		public string GetBodyLogString()
		{
			string logString = string.Empty;
			logString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			// The flag prints in invariant form, for example "Enabled=True | ".
			logString += string.Format(CultureInfo.InvariantCulture, "Enabled={0} | ", Enabled);
			return logString;
		}
	}

	public class TDM_ASBatchProducerInstanceSettingsChangedBroadcastBody
	{
		public CustomHeader CustomHeader { get; set;}

		/// <summary>
		/// Held as a plain string, so any JSON text placed here is serialized as one escaped string
		/// value rather than as a nested object.
		/// </summary>
		public string Json { get; set;}
	}
}
