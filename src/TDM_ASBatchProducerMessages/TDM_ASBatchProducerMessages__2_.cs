/*
 * Defines the routed cancel message that carries a CustomHeader and a TaskExecutionId to the
 * TDM_ASBatchProducer routing parameter. Its payload is
 * TDM_ASBatchProducerCancelTaskExecutionRoutedMessageBody, declared alongside the
 * process-procedure message. The properties proxy into a body that is parsed from BodyString on
 * first use, or created empty when there is no body text. GetMessageBodyAsBytes serializes that
 * cached body. ToLv and FromLv swap a raw GenericMessage body between the default converters and
 * LabviewJsonConverter. The body class declared at the end is the payload of the cancel broadcast.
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
	[MessageAttribute(Name = TDM_ASBatchProducerCancelTaskExecutionRoutedMessage.Name)]
	public class TDM_ASBatchProducerCancelTaskExecutionRoutedMessage : RoutedMessage
	{
		public new const string Name = "TDM_ASBatchProducerCancelTaskExecutionRoutedMessage";
		/// <summary>
		/// Same routing parameter as the process-procedure message, so both routed messages are
		/// addressed alike.
		/// </summary>
		private const string RoutingParam = "TDM_ASBatchProducer";
		private TDM_ASBatchProducerCancelTaskExecutionRoutedMessageBody _body = null;
		static private readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		// Constructor used by the RouteService to process messages as-is
		public TDM_ASBatchProducerCancelTaskExecutionRoutedMessage(GenericMessage message) : base(message)
		{ }

		/// <summary>
		/// Assigning through the setters forces MessageBody to build the body first, so the values
		/// land in the object that GetMessageBodyAsBytes later serializes.
		/// </summary>
		public TDM_ASBatchProducerCancelTaskExecutionRoutedMessage(CustomHeader customHeader, GuidString taskExecutionId) : base(Name, "application/json", RoutingParam)
		{
			CustomHeader = customHeader;
			TaskExecutionId = taskExecutionId;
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
		private TDM_ASBatchProducerCancelTaskExecutionRoutedMessageBody MessageBody
		{
			get
			{
				// The null check makes the parse a one-time step; a null or empty BodyString
				// yields a body whose CustomHeader and TaskExecutionId are both null.
				if (_body == null)
				{
					string bodyString = BodyString;
					_body = string.IsNullOrEmpty(bodyString)  ? new TDM_ASBatchProducerCancelTaskExecutionRoutedMessageBody() : JsonConvert.DeserializeObject<TDM_ASBatchProducerCancelTaskExecutionRoutedMessageBody>(bodyString, _converters);
				}
				return _body;
			}
		}
		protected override byte[] GetMessageBodyAsBytes()
		{
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		/// <summary>
		/// Works directly on generic.BodyBytes and needs no wrapper instance: the bytes are parsed
		/// with _converters and re-serialized with LabviewJsonConverter, replacing the original
		/// bytes.
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			string jsonString = Encoding.UTF8.GetString(generic.BodyBytes);
			var deserializedBody = JsonConvert.DeserializeObject<TDM_ASBatchProducerCancelTaskExecutionRoutedMessageBody>(jsonString, _converters);
			string serializedString = JsonConvert.SerializeObject(deserializedBody, LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(serializedString);
		}

		public static void FromLv(GenericMessage generic)
		{
			string jsonString = Encoding.UTF8.GetString(generic.BodyBytes);
			var deserializedBody = JsonConvert.DeserializeObject<TDM_ASBatchProducerCancelTaskExecutionRoutedMessageBody>(jsonString, LabviewJsonConverter.Instance);
			string serializedString = JsonConvert.SerializeObject(deserializedBody, _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(serializedString);
		}

		public string GetBodyLogString()
		{
			string logString = string.Empty;
			logString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			// The id is logged through GuidString's own formatting, and a null id prints as empty
			// text.
			logString += string.Format(CultureInfo.InvariantCulture, "TaskExecutionId={0} | ", TaskExecutionId);
			return logString;
		}
	}

	public class TDM_ASBatchProducerCancelTaskExecutionBroadcastBody
	{
		public CustomHeader CustomHeader { get; set;}

		/// <summary>
		/// Serialized under the key TaskExecutionID, matching the routed cancel body.
		/// </summary>
		[JsonProperty("TaskExecutionID")]
		public GuidString TaskExecutionId { get; set;}

		/// <summary>
		/// Defaults to false when the JSON omits it, because the deserializer leaves the property
		/// untouched.
		/// </summary>
		public bool CancelAll { get; set;}
	}
}
