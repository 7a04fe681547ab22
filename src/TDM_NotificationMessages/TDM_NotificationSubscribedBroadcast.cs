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
	/// TDM_NotificationSubscribedBroadcast.
	/// This message is a BroadcastMessage.
	/// It tells clients that they are subscribed and carries the Component in the Component property.
	/// </summary>
	[Message(Name = TDM_NotificationSubscribedBroadcast.Name)]
	public class TDM_NotificationSubscribedBroadcast : NationalInstruments.Skyline.MessageBus.BroadcastMessage
	{
		/// <summary>
		/// Name of the message
		/// </summary>
		public const string Name = "TDM_NotificationSubscribedBroadcast";
		/// <summary>
		/// Filled on first access through MessageBody; setters change this cached body, and
		/// GetMessageBodyAsBytes serializes it.
		/// </summary>
		private TDM_NotificationSubscribedBroadcastBody _body;
		/// <summary>
		/// Left empty because a broadcast reaches all listeners rather than one routed target.
		/// </summary>
		private const string RoutingParam = "";

		/// <summary>
		/// Creates a new instance of <see cref="TDM_NotificationSubscribedBroadcast"/> from a GenericMessage
		/// </summary>
		/// <param name="message">The generic message to convert to a TDM_NotificationSubscribedBroadcast</param>
		
		public TDM_NotificationSubscribedBroadcast (NationalInstruments.Skyline.MessageBus.GenericMessage message) : base(message)
		{
		}

		/// <summary>
		/// Creates a new instance of <see cref="TDM_NotificationSubscribedBroadcast"/>
		/// </summary>
		public TDM_NotificationSubscribedBroadcast(
				Component component) : base(
				TDM_NotificationSubscribedBroadcast.Name, 
				TDM_NotificationSubscribedBroadcast.ContentType, 
				TDM_NotificationSubscribedBroadcast.RoutingParam)
		{
			// Goes through MessageBody, which creates an empty body because a newly built message
			// has no body string.
			this.Component = component;
		}

		#region message body properties

		/// <summary>
		/// The Component of the TDM_NotificationSubscribedBroadcast
		/// </summary>
		[JsonIgnore]
		public Component Component { get { return this.MessageBody.Component; } set { this.MessageBody.Component = value; } }

		#endregion

		/// <summary>
		/// Kept out of JSON; only the body object is written out.
		/// </summary>
		[JsonIgnore]
		private TDM_NotificationSubscribedBroadcastBody MessageBody {
			get {
				// Parses once and caches, so values set afterwards survive until the message is
				// sent.
				if(_body == null) {
					var bodyString = this.BodyString;
					// An empty body string gives a body whose Component is null.
					_body = string.IsNullOrEmpty(bodyString) ? new TDM_NotificationSubscribedBroadcastBody() : JsonConvert.DeserializeObject<TDM_NotificationSubscribedBroadcastBody>(bodyString, TDM_NotificationSubscribedBroadcast._converters);
				}
				return _body;
			}
		}

		/// <summary>
		/// Gets the body of the message in JSON string
		/// </summary>
		protected override byte[] GetMessageBodyAsBytes()
		{
			// Written with the same converters that MessageBody uses for reading.
			string jsonString = JsonConvert.SerializeObject(this.MessageBody, TDM_NotificationSubscribedBroadcast._converters);
			return Encoding.UTF8.GetBytes(jsonString);
		}

		/// <summary>
		/// Converts a TDM_NotificationSubscribedBroadcast GenericMessage to a message LabVIEW can process.
		/// </summary>
		/// <remarks>Makes sure JSON representation of Infinities is converted to LabVIEW  Infinity format</remarks>
		/// <param name="generic">Generic message to convert</param> 
		 
		public static void ToLv(NationalInstruments.Skyline.MessageBus.GenericMessage generic)
		{
			// Load JSON and re-serialize using the Labview converter
			var body = JsonConvert.DeserializeObject <TDM_NotificationSubscribedBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), TDM_NotificationSubscribedBroadcast._converters);
			// Overwrites the generic message body in place with the LabVIEW JSON form.
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Converts a TDM_NotificationSubscribedBroadcast GenericMessage from LabVIEW to a message C# can process.
		/// </summary>
		/// <remarks>Makes sure Infinities are converted to C# Infinity representation</remarks>
		/// <param name="generic">Generic message to convert</param> 
		 
		public static void FromLv(NationalInstruments.Skyline.MessageBus.GenericMessage generic)
		{
			// Load JSON using the LabVIEW converter and then write it out ready to be serialized again
			var body = JsonConvert.DeserializeObject <TDM_NotificationSubscribedBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			// Writes back with the default converters so the C# side can parse it again.
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, TDM_NotificationSubscribedBroadcast._converters));
		}

		/// <summary>
		/// Gets a string representation of the message body wihtout any curly braces.
		/// </summary> 
		public string GetBodyLogString()
		{
			string s = string.Empty;
			// Uses the Component's ToString output; a null Component formats as an empty value.
			s += string.Format(System.Globalization.CultureInfo.InvariantCulture, "Component={0} | ", this.Component);
			
			return s;
		}

		/// <summary>
		/// One converter set shared by serialization and deserialization for this message.
		/// </summary>
		private static readonly JsonConverter[] _converters = NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters;
	}

#pragma warning restore CS0108 // Hiding inherited members (super classes implement marked methods)
#pragma warning restore CS0649 // Disable 'field not set or used warnings' for generated message body classes
	
#pragma warning restore // restore all compiler warnings for this file
}
