/*
 * Defines a routed message that carries a CustomHeader and ProcessProcedureArguments under the
 * TDM_ASBatchProducer routing parameter, kept in a lazily created body object. A received message
 * is parsed from BodyString the first time a property is read. A newly built message gets its body
 * through the constructor's setters, and GetMessageBodyAsBytes serializes that body to UTF-8 JSON.
 * ToLv and FromLv convert a raw GenericMessage body between the default converters and
 * LabviewJsonConverter. The body type declared after the class is the payload of
 * TDM_ASBatchProducerCancelTaskExecutionRoutedMessage.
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
	[MessageAttribute(Name = TDM_ASBatchProducerProcessProcedureRoutedMessage.Name)]
	public class TDM_ASBatchProducerProcessProcedureRoutedMessage : RoutedMessage
	{
		public new const string Name = "TDM_ASBatchProducerProcessProcedureRoutedMessage";
		/// <summary>
		/// Passed to the base constructor as the routing parameter; the broadcasts in this
		/// namespace pass an empty string instead.
		/// </summary>
		private const string RoutingParam = "TDM_ASBatchProducer";
		/// <summary>
		/// Null until MessageBody first runs; afterwards every property and GetMessageBodyAsBytes
		/// share this one instance.
		/// </summary>
		private TDM_ASBatchProducerProcessProcedureRoutedMessageBody _body = null;
		static private readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		// Constructor used by the RouteService to process messages as-is
		public TDM_ASBatchProducerProcessProcedureRoutedMessage(GenericMessage message) : base(message)
		{ }

		public TDM_ASBatchProducerProcessProcedureRoutedMessage(CustomHeader customHeader, ProcessProcedureArguments processProcedureArguments) : base(Name, "application/json", RoutingParam)
		{
			CustomHeader = customHeader;
			ProcessProcedureArguments = processProcedureArguments;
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
		public ProcessProcedureArguments ProcessProcedureArguments
		{
			get
			{
				return MessageBody.ProcessProcedureArguments;
			}

			set
			{
				MessageBody.ProcessProcedureArguments = value;
			} 
		}

		[JsonIgnore]
		private TDM_ASBatchProducerProcessProcedureRoutedMessageBody MessageBody
		{
			get
			{
				// Parsing happens only once. A null or empty BodyString gives a default body with
				// both properties null; otherwise the JSON is deserialized with _converters.
				if (_body == null)
				{
					string bodyString = BodyString;
					_body = string.IsNullOrEmpty(bodyString)  ? new TDM_ASBatchProducerProcessProcedureRoutedMessageBody() : JsonConvert.DeserializeObject<TDM_ASBatchProducerProcessProcedureRoutedMessageBody>(bodyString, _converters);
				}
				return _body;
			}
		}
		/// <summary>
		/// Serializes the cached body, so values set through the properties after construction are
		/// included in the bytes.
		/// </summary>
		protected override byte[] GetMessageBodyAsBytes()
		{
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		public static void ToLv(GenericMessage generic)
		{
			string jsonString = Encoding.UTF8.GetString(generic.BodyBytes);
			var deserializedBody = JsonConvert.DeserializeObject<TDM_ASBatchProducerProcessProcedureRoutedMessageBody>(jsonString, _converters);
			string serializedString = JsonConvert.SerializeObject(deserializedBody, LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(serializedString);
		}

		public static void FromLv(GenericMessage generic)
		{
			// Inverse of ToLv: parses with LabviewJsonConverter, writes back with the default
			// converters and replaces generic.BodyBytes.
			string jsonString = Encoding.UTF8.GetString(generic.BodyBytes);
			var deserializedBody = JsonConvert.DeserializeObject<TDM_ASBatchProducerProcessProcedureRoutedMessageBody>(jsonString, LabviewJsonConverter.Instance);
			string serializedString = JsonConvert.SerializeObject(deserializedBody, _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(serializedString);
		}

		public string GetBodyLogString()
		{
			string logString = string.Empty;
			logString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			// ProcessProcedureArguments is formatted through its own ToString, so the log shows
			// whatever that type produces; a null value prints as empty.
			logString += string.Format(CultureInfo.InvariantCulture, "ProcessProcedureArguments={0} | ", ProcessProcedureArguments);
			return logString;
		}
	}

	public class TDM_ASBatchProducerCancelTaskExecutionRoutedMessageBody
	{
		public CustomHeader CustomHeader { get; set;}

		/// <summary>
		/// The JsonProperty attribute places the id under the JSON key TaskExecutionID, while the
		/// C# property is named TaskExecutionId.
		/// </summary>
		[JsonProperty("TaskExecutionID")]
		public GuidString TaskExecutionId { get; set;}
	}
}
