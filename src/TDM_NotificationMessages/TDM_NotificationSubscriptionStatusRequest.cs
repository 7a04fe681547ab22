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
	/// TDM_NotificationSubscriptionStatusRequest.
	/// This message is a RequestMessage.
	/// It asks whether or not the component is subscribed
	/// </summary>
	[Message(Name = TDM_NotificationSubscriptionStatusRequest.Name)]
	public class TDM_NotificationSubscriptionStatusRequest : NationalInstruments.Skyline.MessageBus.RequestMessage
	{
		/// <summary>
		/// Name of the message
		/// </summary>
		public const string Name = "TDM_NotificationSubscriptionStatusRequest";
		/// <summary>
		/// Cached body; the response carries the answer, so only the Component is held here.
		/// </summary>
		private TDM_NotificationSubscriptionStatusRequestBody _body;
		/// <summary>
		/// Routes the request to the notification service; it must match the name the service
		/// listens on.
		/// </summary>
		private const string RoutingParam = "TDM_Notification";

		/// <summary>
		/// Creates a new instance of <see cref="TDM_NotificationSubscriptionStatusRequest"/> from a GenericMessage
		/// </summary>
		/// <param name="message">The generic message to convert to a TDM_NotificationSubscriptionStatusRequest</param>
		
		public TDM_NotificationSubscriptionStatusRequest (NationalInstruments.Skyline.MessageBus.GenericMessage message) : base(message)
		{
		}

		/// <summary>
		/// Creates a new instance of <see cref="TDM_NotificationSubscriptionStatusRequest"/>
		/// </summary>
		public TDM_NotificationSubscriptionStatusRequest(
				Component component) : base(
				TDM_NotificationSubscriptionStatusRequest.Name, 
				TDM_NotificationSubscriptionStatusRequest.ContentType, 
				TDM_NotificationSubscriptionStatusRequest.RoutingParam)
		{
			// Creates the body through MessageBody and stores the component that is being asked
			// about.
			this.Component = component;
		}

		#region message body properties

		/// <summary>
		/// The Component of the TDM_NotificationSubscriptionStatusRequest
		/// </summary>
		[JsonIgnore]
		public Component Component { get { return this.MessageBody.Component; } set { this.MessageBody.Component = value; } }

		#endregion

		/// <summary>
		/// Kept out of JSON; only the body is serialized.
		/// </summary>
		[JsonIgnore]
		private TDM_NotificationSubscriptionStatusRequestBody MessageBody {
			get {
				// Parses once and caches, so later set values are kept.
				if(_body == null) {
					var bodyString = this.BodyString;
					// An empty body string gives a null Component instead of an error.
					_body = string.IsNullOrEmpty(bodyString) ? new TDM_NotificationSubscriptionStatusRequestBody() : JsonConvert.DeserializeObject<TDM_NotificationSubscriptionStatusRequestBody>(bodyString, TDM_NotificationSubscriptionStatusRequest._converters);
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
			string jsonString = JsonConvert.SerializeObject(this.MessageBody, TDM_NotificationSubscriptionStatusRequest._converters);
			return Encoding.UTF8.GetBytes(jsonString);
		}

		/// <summary>
		/// Converts a TDM_NotificationSubscriptionStatusRequest GenericMessage to a message LabVIEW can process.
		/// </summary>
		/// <remarks>Makes sure JSON representation of Infinities is converted to LabVIEW  Infinity format</remarks>
		/// <param name="generic">Generic message to convert</param> 
		 
		public static void ToLv(NationalInstruments.Skyline.MessageBus.GenericMessage generic)
		{
			// Load JSON and re-serialize using the Labview converter
			var body = JsonConvert.DeserializeObject <TDM_NotificationSubscriptionStatusRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), TDM_NotificationSubscriptionStatusRequest._converters);
			// Replaces the body bytes in place with the LabVIEW form.
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Converts a TDM_NotificationSubscriptionStatusRequest GenericMessage from LabVIEW to a message C# can process.
		/// </summary>
		/// <remarks>Makes sure Infinities are converted to C# Infinity representation</remarks>
		/// <param name="generic">Generic message to convert</param> 
		 
		public static void FromLv(NationalInstruments.Skyline.MessageBus.GenericMessage generic)
		{
			// Load JSON using the LabVIEW converter and then write it out ready to be serialized again
			var body = JsonConvert.DeserializeObject <TDM_NotificationSubscriptionStatusRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			// Writes back with the default converters for C# parsing.
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, TDM_NotificationSubscriptionStatusRequest._converters));
		}

		/// <summary>
		/// Gets a string representation of the message body wihtout any curly braces.
		/// </summary> 
		public string GetBodyLogString()
		{
			string s = string.Empty;
			// Invariant culture keeps the log text the same on every locale.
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
