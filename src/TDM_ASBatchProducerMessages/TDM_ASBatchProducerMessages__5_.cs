/*
 * Wraps the instance-settings-changed broadcast, whose body pairs a CustomHeader with a free-form
 * Json string. The properties read and write a body that is deserialized from BodyString on first
 * access, or made empty when BodyString is null or empty. GetMessageBodyAsBytes serializes that
 * cached body to UTF-8. The static ToLv and FromLv helpers translate a raw GenericMessage body
 * between the default converters and LabviewJsonConverter. The body type declared last is the
 * payload of the instance-status-changed broadcast.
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
	[MessageAttribute(Name = TDM_ASBatchProducerInstanceSettingsChangedBroadcast.Name)]
	public class TDM_ASBatchProducerInstanceSettingsChangedBroadcast : BroadcastMessage
	{
		public new const string Name = "TDM_ASBatchProducerInstanceSettingsChangedBroadcast";
		/// <summary>
		/// Empty, like the routing parameter of every broadcast in this namespace.
		/// </summary>
		private const string RoutingParam = "";
		private TDM_ASBatchProducerInstanceSettingsChangedBroadcastBody _body = null;
		static private readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		// Constructor used by the RouteService to process messages as-is
		public TDM_ASBatchProducerInstanceSettingsChangedBroadcast(GenericMessage message) : base(message)
		{ }

		/// <summary>
		/// The json argument is stored as-is through the setter; it is not parsed or checked here.
		/// </summary>
		public TDM_ASBatchProducerInstanceSettingsChangedBroadcast(CustomHeader customHeader, string json) : base(Name, "application/json", RoutingParam)
		{
			CustomHeader = customHeader;
			Json = json;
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
		public string Json
		{
			get
			{
				return MessageBody.Json;
			}

			set
			{
				MessageBody.Json = value;
			} 
		}

		[JsonIgnore]
		private TDM_ASBatchProducerInstanceSettingsChangedBroadcastBody MessageBody
		{
			get
			{
				// The body is built only on first access. A null or empty BodyString leaves both
				// CustomHeader and Json null; otherwise the text is deserialized with _converters.
				if (_body == null)
				{
					string bodyString = BodyString;
					_body = string.IsNullOrEmpty(bodyString)  ? new TDM_ASBatchProducerInstanceSettingsChangedBroadcastBody() : JsonConvert.DeserializeObject<TDM_ASBatchProducerInstanceSettingsChangedBroadcastBody>(bodyString, _converters);
				}
				return _body;
			}
		}
		/// <summary>
		/// Serializes the cached body, so the Json string is emitted as an escaped string value
		/// inside the outer JSON.
		/// </summary>
		protected override byte[] GetMessageBodyAsBytes()
		{
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		public static void ToLv(GenericMessage generic)
		{
			string jsonString = Encoding.UTF8.GetString(generic.BodyBytes);
			var deserializedBody = JsonConvert.DeserializeObject<TDM_ASBatchProducerInstanceSettingsChangedBroadcastBody>(jsonString, _converters);
			string serializedString = JsonConvert.SerializeObject(deserializedBody, LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(serializedString);
		}

		/// <summary>
		/// Parses the incoming bytes with LabviewJsonConverter, writes them back with the default
		/// converters, and overwrites generic.BodyBytes.
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			string jsonString = Encoding.UTF8.GetString(generic.BodyBytes);
			var deserializedBody = JsonConvert.DeserializeObject<TDM_ASBatchProducerInstanceSettingsChangedBroadcastBody>(jsonString, LabviewJsonConverter.Instance);
			string serializedString = JsonConvert.SerializeObject(deserializedBody, _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(serializedString);
		}

		public string GetBodyLogString()
		{
			string logString = string.Empty;
			logString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			// The Json text is logged in full as raw characters, so long settings produce long log
			// lines.
			logString += string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json);
			return logString;
		}
	}

	public class TDM_ASBatchProducerInstanceStatusChangedBroadcastBody
	{
		public CustomHeader CustomHeader { get; set;}

		/// <summary>
		/// Defaults to false when absent from the JSON.
		/// </summary>
		public bool Started { get; set;}

		public string StatusMessage { get; set;}
	}
}
