using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_NotificationMessages;
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_NotificationMessages
{
#pragma warning disable // disable all compiler warnings for this file
	
#pragma warning disable CS0108 // Hiding inherited members (super classes implement marked methods)
#pragma warning disable CS0649 // Disable 'field not set or used warnings' for generated message body classes

	/// <summary>
	/// TDM_NotificationWebSocketCommunicatorRoutedMessage.
	/// This message is a RoutedMessage. It is routed to the reply address of the routing source.
	/// It carries the json for the subscribed client in the "Json" property of this message.
	/// </summary>
	[Message(Name = TDM_NotificationWebSocketCommunicatorRoutedMessage.Name)]
	public class TDM_NotificationWebSocketCommunicatorRoutedMessage : NationalInstruments.Skyline.MessageBus.RoutedMessage
	{
		/// <summary>
		/// Name of the message
		/// </summary>
		public const string Name = "TDM_NotificationWebSocketCommunicatorRoutedMessage";
		/// <summary>
		/// Cached body; the target is the routing source's ReplyTo address and not a fixed
		/// RoutingParam.
		/// </summary>
		private TDM_NotificationWebSocketCommunicatorRoutedMessageBody _body;

		/// <summary>
		/// Creates a new instance of <see cref="TDM_NotificationWebSocketCommunicatorRoutedMessage"/> from a GenericMessage
		/// </summary>
		/// <param name="message">The generic message to convert to a TDM_NotificationWebSocketCommunicatorRoutedMessage</param>
		
		public TDM_NotificationWebSocketCommunicatorRoutedMessage (NationalInstruments.Skyline.MessageBus.GenericMessage message) : base(message)
		{
		}

		/// <summary>
		/// Creates a new instance of <see cref="TDM_NotificationWebSocketCommunicatorRoutedMessage"/>
		/// </summary>
		public TDM_NotificationWebSocketCommunicatorRoutedMessage(
				NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource, 
								string json) : base(
				TDM_NotificationWebSocketCommunicatorRoutedMessage.Name, 
				TDM_NotificationWebSocketCommunicatorRoutedMessage.ContentType, 
				routingSource.ReplyTo)
		{
			// Only the reply address is taken from routingSource; its correlation id is not
			// copied.
			this.Json = json;
		}

		#region message body properties

		/// <summary>
		/// The Json of the TDM_NotificationWebSocketCommunicatorRoutedMessage
		/// </summary>
		[JsonIgnore]
		public string Json { get { return this.MessageBody.Json; } set { this.MessageBody.Json = value; } }

		#endregion

		/// <summary>
		/// Kept out of JSON; only the body is serialized.
		/// </summary>
		[JsonIgnore]
		private TDM_NotificationWebSocketCommunicatorRoutedMessageBody MessageBody {
			get {
				// Parses once and caches, so later set values are kept.
				if(_body == null) {
					var bodyString = this.BodyString;
					// An empty body string gives a null Json value.
					_body = string.IsNullOrEmpty(bodyString) ? new TDM_NotificationWebSocketCommunicatorRoutedMessageBody() : JsonConvert.DeserializeObject<TDM_NotificationWebSocketCommunicatorRoutedMessageBody>(bodyString, TDM_NotificationWebSocketCommunicatorRoutedMessage._converters);
				}
				return _body;
			}
		}

		/// <summary>
		/// Gets the body of the message in JSON string
		/// </summary>
		protected override byte[] GetMessageBodyAsBytes()
		{
			// Written with the same converters used for reading.
			string jsonString = JsonConvert.SerializeObject(this.MessageBody, TDM_NotificationWebSocketCommunicatorRoutedMessage._converters);
			return Encoding.UTF8.GetBytes(jsonString);
		}

		/// <summary>
		/// Converts a TDM_NotificationWebSocketCommunicatorRoutedMessage GenericMessage to a message LabVIEW can process.
		/// </summary>
		/// <remarks>Makes sure JSON representation of Infinities is converted to LabVIEW  Infinity format</remarks>
		/// <param name="generic">Generic message to convert</param> 
		 
		public static void ToLv(NationalInstruments.Skyline.MessageBus.GenericMessage generic)
		{
			// Load JSON and re-serialize using the Labview converter
			var body = JsonConvert.DeserializeObject <TDM_NotificationWebSocketCommunicatorRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), TDM_NotificationWebSocketCommunicatorRoutedMessage._converters);
			// Replaces the body bytes in place with the LabVIEW form.
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Converts a TDM_NotificationWebSocketCommunicatorRoutedMessage GenericMessage from LabVIEW to a message C# can process.
		/// </summary>
		/// <remarks>Makes sure Infinities are converted to C# Infinity representation</remarks>
		/// <param name="generic">Generic message to convert</param> 
		 
		public static void FromLv(NationalInstruments.Skyline.MessageBus.GenericMessage generic)
		{
			// Load JSON using the LabVIEW converter and then write it out ready to be serialized again
			var body = JsonConvert.DeserializeObject <TDM_NotificationWebSocketCommunicatorRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			// Writes back with the default converters for C# parsing.
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, TDM_NotificationWebSocketCommunicatorRoutedMessage._converters));
		}

		/// <summary>
		/// Gets a string representation of the message body wihtout any curly braces.
		/// </summary> 
		public string GetBodyLogString()
		{
			string s = string.Empty;
			// Logs the whole JSON payload, so long payloads make long log lines.
			s += string.Format(System.Globalization.CultureInfo.InvariantCulture, "Json={0} | ", Json);
			
			return s;
		}

		/// <summary>
		/// One converter set shared by reads and writes of this message.
		/// </summary>
		private static readonly JsonConverter[] _converters = NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters;
	}

#pragma warning restore CS0108 // Hiding inherited members (super classes implement marked methods)
#pragma warning restore CS0649 // Disable 'field not set or used warnings' for generated message body classes
	
#pragma warning restore // restore all compiler warnings for this file
}
