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
	/// TDM_NotificationSubscriptionStatusResponse.
	/// This message is a ResponseMessage. It answers a TDM_NotificationSubscriptionStatusRequest.
	/// It returns whether or not the subscription is active
	/// </summary>
	[Message(Name = TDM_NotificationSubscriptionStatusResponse.Name)]
	public class TDM_NotificationSubscriptionStatusResponse : NationalInstruments.Skyline.MessageBus.ResponseMessage
	{
		/// <summary>
		/// Name of the message
		/// </summary>
		public const string Name = "TDM_NotificationSubscriptionStatusResponse";
		/// <summary>
		/// Cached body; there is no RoutingParam because the reply goes to the requester's ReplyTo
		/// address.
		/// </summary>
		private TDM_NotificationSubscriptionStatusResponseBody _body;

		/// <summary>
		/// Creates a new instance of <see cref="TDM_NotificationSubscriptionStatusResponse"/> from a GenericMessage
		/// </summary>
		/// <param name="message">The generic message to convert to a TDM_NotificationSubscriptionStatusResponse</param>
		
		public TDM_NotificationSubscriptionStatusResponse (NationalInstruments.Skyline.MessageBus.GenericMessage message) : base(message)
		{
		}

		/// <summary>
		/// Creates a new instance of <see cref="TDM_NotificationSubscriptionStatusResponse"/>
		/// </summary>
		public TDM_NotificationSubscriptionStatusResponse(				
				NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource, 
								bool isSubscriptionActive) : base(
				TDM_NotificationSubscriptionStatusResponse.Name, 
				TDM_NotificationSubscriptionStatusResponse.ContentType, 
				routingSource.ReplyTo)
		{
			// The request's correlation id is copied so the requester can match this reply to its
			// request.
			this.CorrelationId = routingSource.CorrelationId;
			// Sets the answer in the body; an empty body would otherwise default to false.
			this.IsSubscriptionActive = isSubscriptionActive;
		}

		/// <summary>
		/// Error reply; the body keeps its default, so IsSubscriptionActive reads false, and
		/// callers must check Error first.
		/// </summary>
		public TDM_NotificationSubscriptionStatusResponse(
				NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource,
				NationalInstruments.Skyline.MessageBus.Error error) : base(
				TDM_NotificationSubscriptionStatusResponse.Name,
				TDM_NotificationSubscriptionStatusResponse.ContentType,
				routingSource.ReplyTo)
		{
			// Correlation is copied here too so the error reply can be matched to its request.
			this.CorrelationId = routingSource.CorrelationId;
			this.Error = error;
		}

		#region message body properties

		/// <summary>
		/// The Is Subscription Active of the TDM_NotificationSubscriptionStatusResponse
		/// </summary>
		[JsonIgnore]
		public bool IsSubscriptionActive { get { return this.MessageBody.IsSubscriptionActive; } set { this.MessageBody.IsSubscriptionActive = value; } }

		#endregion

		/// <summary>
		/// Kept out of JSON; only the body is serialized.
		/// </summary>
		[JsonIgnore]
		private TDM_NotificationSubscriptionStatusResponseBody MessageBody {
			get {
				// Parses once and caches, so later set values are kept.
				if(_body == null) {
					var bodyString = this.BodyString;
					// An empty body string yields IsSubscriptionActive false, the same as an
					// inactive subscription.
					_body = string.IsNullOrEmpty(bodyString) ? new TDM_NotificationSubscriptionStatusResponseBody() : JsonConvert.DeserializeObject<TDM_NotificationSubscriptionStatusResponseBody>(bodyString, TDM_NotificationSubscriptionStatusResponse._converters);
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
			string jsonString = JsonConvert.SerializeObject(this.MessageBody, TDM_NotificationSubscriptionStatusResponse._converters);
			return Encoding.UTF8.GetBytes(jsonString);
		}

		/// <summary>
		/// Converts a TDM_NotificationSubscriptionStatusResponse GenericMessage to a message LabVIEW can process.
		/// </summary>
		/// <remarks>Makes sure JSON representation of Infinities is converted to LabVIEW  Infinity format</remarks>
		/// <param name="generic">Generic message to convert</param> 
		 
		public static void ToLv(NationalInstruments.Skyline.MessageBus.GenericMessage generic)
		{
			// Load JSON and re-serialize using the Labview converter
			var body = JsonConvert.DeserializeObject <TDM_NotificationSubscriptionStatusResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), TDM_NotificationSubscriptionStatusResponse._converters);
			// Replaces the body bytes in place with the LabVIEW form.
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Converts a TDM_NotificationSubscriptionStatusResponse GenericMessage from LabVIEW to a message C# can process.
		/// </summary>
		/// <remarks>Makes sure Infinities are converted to C# Infinity representation</remarks>
		/// <param name="generic">Generic message to convert</param> 
		 
		public static void FromLv(NationalInstruments.Skyline.MessageBus.GenericMessage generic)
		{
			// Load JSON using the LabVIEW converter and then write it out ready to be serialized again
			var body = JsonConvert.DeserializeObject <TDM_NotificationSubscriptionStatusResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			// Writes back with the default converters for C# parsing.
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, TDM_NotificationSubscriptionStatusResponse._converters));
		}

		/// <summary>
		/// Gets a string representation of the message body wihtout any curly braces.
		/// </summary> 
		public string GetBodyLogString()
		{
			string s = string.Empty;
			// Formats the bool invariantly, for example "IsSubscriptionActive=True | ".
			s += string.Format(System.Globalization.CultureInfo.InvariantCulture, "IsSubscriptionActive={0} | ", IsSubscriptionActive);
			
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
