using System;
using System.Collections.Generic;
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
	/// TDM_NotificationPublishNotificationRoutedMessage.
	/// This message is a RoutedMessage.
	/// This will publish a notification for the given components
	/// </summary>
	[Message(Name = TDM_NotificationPublishNotificationRoutedMessage.Name)]
	public class TDM_NotificationPublishNotificationRoutedMessage : NationalInstruments.Skyline.MessageBus.RoutedMessage
	{
		/// <summary>
		/// Name of the message
		/// </summary>
		public const string Name = "TDM_NotificationPublishNotificationRoutedMessage";
		/// <summary>
		/// Cached body that holds all five publish fields.
		/// </summary>
		private TDM_NotificationPublishNotificationRoutedMessageBody _body;
		/// <summary>
		/// Routes the publish request to the notification service by this fixed name.
		/// </summary>
		private const string RoutingParam = "TDM_Notification";

		/// <summary>
		/// Creates a new instance of <see cref="TDM_NotificationPublishNotificationRoutedMessage"/> from a GenericMessage
		/// </summary>
		/// <param name="message">The generic message to convert to a TDM_NotificationPublishNotificationRoutedMessage</param>
		
		public TDM_NotificationPublishNotificationRoutedMessage (NationalInstruments.Skyline.MessageBus.GenericMessage message) : base(message)
		{
		}

		/// <summary>
		/// Creates a new instance of <see cref="TDM_NotificationPublishNotificationRoutedMessage"/>
		/// </summary>
		public TDM_NotificationPublishNotificationRoutedMessage(
                        System.Collections.Generic.List<Component> components, 
                        NotificationType type, 
                        string environmentid, 
                        System.Collections.Generic.Dictionary<string, string> properties, 
                        bool save) : base(
				TDM_NotificationPublishNotificationRoutedMessage.Name, 
				TDM_NotificationPublishNotificationRoutedMessage.ContentType, 
				TDM_NotificationPublishNotificationRoutedMessage.RoutingParam)
		{
			// The list is stored as given, not copied, so changes the caller makes before sending
			// show up in the body.
			this.Components = components;
			this.Type = type;
			this.Environmentid = environmentid;
			// Also stored as given; null is allowed.
			this.Properties = properties;
			this.Save = save;
		}

		#region message body properties

		/// <summary>
		/// The Components of the TDM_NotificationPublishNotificationRoutedMessage
		/// </summary>
		[JsonIgnore]
		public System.Collections.Generic.List<Component> Components { get { return this.MessageBody.Components; } set { this.MessageBody.Components = value; } }

		/// <summary>
		/// The Type of the TDM_NotificationPublishNotificationRoutedMessage
		/// </summary>
		[JsonIgnore]
		public NotificationType Type { get { return this.MessageBody.Type; } set { this.MessageBody.Type = value; } }

		/// <summary>
		/// The Environmentid of the TDM_NotificationPublishNotificationRoutedMessage
		/// </summary>
		[JsonIgnore]
		public string Environmentid { get { return this.MessageBody.Environmentid; } set { this.MessageBody.Environmentid = value; } }

		/// <summary>
		/// The Properties of the TDM_NotificationPublishNotificationRoutedMessage
		/// </summary>
		[JsonIgnore]
		public System.Collections.Generic.Dictionary<string, string> Properties { get { return this.MessageBody.Properties; } set { this.MessageBody.Properties = value; } }

		/// <summary>
		/// The Save of the TDM_NotificationPublishNotificationRoutedMessage
		/// </summary>
		[JsonIgnore]
		public bool Save { get { return this.MessageBody.Save; } set { this.MessageBody.Save = value; } }

		#endregion

		/// <summary>
		/// Kept out of JSON; only the body is serialized.
		/// </summary>
		[JsonIgnore]
		private TDM_NotificationPublishNotificationRoutedMessageBody MessageBody {
			get {
				// Parses once and caches, so later set values are kept.
				if(_body == null) {
					var bodyString = this.BodyString;
					// An empty body string gives null Components and Properties, the default Type,
					// and Save false.
					_body = string.IsNullOrEmpty(bodyString) ? new TDM_NotificationPublishNotificationRoutedMessageBody() : JsonConvert.DeserializeObject<TDM_NotificationPublishNotificationRoutedMessageBody>(bodyString, TDM_NotificationPublishNotificationRoutedMessage._converters);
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
			string jsonString = JsonConvert.SerializeObject(this.MessageBody, TDM_NotificationPublishNotificationRoutedMessage._converters);
			return Encoding.UTF8.GetBytes(jsonString);
		}

		/// <summary>
		/// Converts a TDM_NotificationPublishNotificationRoutedMessage GenericMessage to a message LabVIEW can process.
		/// </summary>
		/// <remarks>Makes sure JSON representation of Infinities is converted to LabVIEW  Infinity format</remarks>
		/// <param name="generic">Generic message to convert</param> 
		 
		public static void ToLv(NationalInstruments.Skyline.MessageBus.GenericMessage generic)
		{
			// Load JSON and re-serialize using the Labview converter
			var body = JsonConvert.DeserializeObject <TDM_NotificationPublishNotificationRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), TDM_NotificationPublishNotificationRoutedMessage._converters);
			// Replaces the body bytes in place with the LabVIEW form.
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Converts a TDM_NotificationPublishNotificationRoutedMessage GenericMessage from LabVIEW to a message C# can process.
		/// </summary>
		/// <remarks>Makes sure Infinities are converted to C# Infinity representation</remarks>
		/// <param name="generic">Generic message to convert</param> 
		 
		public static void FromLv(NationalInstruments.Skyline.MessageBus.GenericMessage generic)
		{
			// Load JSON using the LabVIEW converter and then write it out ready to be serialized again
			var body = JsonConvert.DeserializeObject <TDM_NotificationPublishNotificationRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			// Writes back with the default converters for C# parsing.
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, TDM_NotificationPublishNotificationRoutedMessage._converters));
		}

		/// <summary>
		/// Gets a string representation of the message body wihtout any curly braces.
		/// </summary> 
		public string GetBodyLogString()
		{
			string s = string.Empty;
			// Components prints its type name, not its items, and Properties logs only its count,
			// which is left empty when Properties is null.
			s += string.Format(System.Globalization.CultureInfo.InvariantCulture, "Components={0} | ", Components) + string.Format(System.Globalization.CultureInfo.InvariantCulture, "Type={0} | ", Type) + string.Format(System.Globalization.CultureInfo.InvariantCulture, "Environmentid={0} | ", Environmentid) + string.Format(System.Globalization.CultureInfo.InvariantCulture, "Properties.Count={0} | ", Properties?.Count) + string.Format(System.Globalization.CultureInfo.InvariantCulture, "Save={0} | ", Save);
			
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
