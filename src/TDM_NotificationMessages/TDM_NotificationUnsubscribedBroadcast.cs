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
	/// TDM_NotificationUnsubscribedBroadcast.
	/// This message is a BroadcastMessage.
	/// It tells clients that they are unsubscribed and carries the Component in the Component property.
	/// </summary>
	[Message(Name = TDM_NotificationUnsubscribedBroadcast.Name)]
	public class TDM_NotificationUnsubscribedBroadcast : NationalInstruments.Skyline.MessageBus.BroadcastMessage
	{
		/// <summary>
		/// Name of the message
		/// </summary>
		public const string Name = "TDM_NotificationUnsubscribedBroadcast";
		/// <summary>
		/// Cached body created on first access through MessageBody.
		/// </summary>
		private TDM_NotificationUnsubscribedBroadcastBody _body;
		/// <summary>
		/// Left empty because a broadcast is not sent to one routed target.
		/// </summary>
		private const string RoutingParam = "";

		/// <summary>
		/// Creates a new instance of <see cref="TDM_NotificationUnsubscribedBroadcast"/> from a GenericMessage
		/// </summary>
		/// <param name="message">The generic message to convert to a TDM_NotificationUnsubscribedBroadcast</param>
		
		public TDM_NotificationUnsubscribedBroadcast (NationalInstruments.Skyline.MessageBus.GenericMessage message) : base(message)
		{
		}

		/// <summary>
		/// Creates a new instance of <see cref="TDM_NotificationUnsubscribedBroadcast"/>
		/// </summary>
		public TDM_NotificationUnsubscribedBroadcast(
				Component component) : base(
				TDM_NotificationUnsubscribedBroadcast.Name, 
				TDM_NotificationUnsubscribedBroadcast.ContentType, 
				TDM_NotificationUnsubscribedBroadcast.RoutingParam)
		{
			// Creates the empty body through MessageBody and stores the component in it.
			this.Component = component;
		}

		#region message body properties

		/// <summary>
		/// The Component of the TDM_NotificationUnsubscribedBroadcast
		/// </summary>
		[JsonIgnore]
		public Component Component { get { return this.MessageBody.Component; } set { this.MessageBody.Component = value; } }

		#endregion

		/// <summary>
		/// Kept out of JSON; only the body is serialized.
		/// </summary>
		[JsonIgnore]
		private TDM_NotificationUnsubscribedBroadcastBody MessageBody {
			get {
				// Parses once and caches, so later set values are kept.
				if(_body == null) {
					var bodyString = this.BodyString;
					// An empty body string gives defaults, so Component is null; malformed JSON
					// throws.
					_body = string.IsNullOrEmpty(bodyString) ? new TDM_NotificationUnsubscribedBroadcastBody() : JsonConvert.DeserializeObject<TDM_NotificationUnsubscribedBroadcastBody>(bodyString, TDM_NotificationUnsubscribedBroadcast._converters);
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
			string jsonString = JsonConvert.SerializeObject(this.MessageBody, TDM_NotificationUnsubscribedBroadcast._converters);
			return Encoding.UTF8.GetBytes(jsonString);
		}

		/// <summary>
		/// Converts a TDM_NotificationUnsubscribedBroadcast GenericMessage to a message LabVIEW can process.
		/// </summary>
		/// <remarks>Makes sure JSON representation of Infinities is converted to LabVIEW  Infinity format</remarks>
		/// <param name="generic">Generic message to convert</param> 
		 
		public static void ToLv(NationalInstruments.Skyline.MessageBus.GenericMessage generic)
		{
			// Load JSON and re-serialize using the Labview converter
			var body = JsonConvert.DeserializeObject <TDM_NotificationUnsubscribedBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), TDM_NotificationUnsubscribedBroadcast._converters);
			// Replaces the body bytes in place with the LabVIEW form.
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Converts a TDM_NotificationUnsubscribedBroadcast GenericMessage from LabVIEW to a message C# can process.
		/// </summary>
		/// <remarks>Makes sure Infinities are converted to C# Infinity representation</remarks>
		/// <param name="generic">Generic message to convert</param> 
		 
		public static void FromLv(NationalInstruments.Skyline.MessageBus.GenericMessage generic)
		{
			// Load JSON using the LabVIEW converter and then write it out ready to be serialized again
			var body = JsonConvert.DeserializeObject <TDM_NotificationUnsubscribedBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			// Writes back with the default converters so C# can parse the message.
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, TDM_NotificationUnsubscribedBroadcast._converters));
		}

		/// <summary>
		/// Gets a string representation of the message body wihtout any curly braces.
		/// </summary> 
		public string GetBodyLogString()
		{
			string s = string.Empty;
			// Invariant culture keeps the log text independent of the machine locale.
			s += string.Format(System.Globalization.CultureInfo.InvariantCulture, "Component={0} | ", this.Component);
			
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
