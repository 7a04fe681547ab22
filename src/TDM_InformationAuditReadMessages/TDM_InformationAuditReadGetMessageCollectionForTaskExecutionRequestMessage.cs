using System;
using System.Globalization;
using System.Text;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages
{
	/// <summary>
	/// Defines the message body of TDM_InformationAuditReadGetMessageCollectionForTaskExecutionRequest
	/// </summary>
	public class TDM_InformationAuditReadGetMessageCollectionForTaskExecutionRequestBody
	{
		public CustomHeader CustomHeader { get; set; }
		/// <summary>
		/// Identifies the task execution whose audit messages are asked for.
		/// </summary>
		public GuidString CorrelationGuid { get; set; }
		/// <summary>
		/// Paging position: a follow-up request passes the previous reply's NextOffset here.
		/// </summary>
		public DateTime Timestamp { get; set; }
		/// <summary>
		/// Requested page size; no range check is made here.
		/// </summary>
		public int NumberOfRecords { get; set; }
	}

	/// <summary>
	/// Defines the TDM_InformationAuditReadGetMessageCollectionForTaskExecutionRequest
	/// </summary>
	[NationalInstruments.Skyline.MessageBus.Message(Name = Name)]
	public class TDM_InformationAuditReadGetMessageCollectionForTaskExecutionRequest : RequestMessage
	{
		/// <summary>
		/// The name of this type of message
		/// </summary>
		public const string Name = "TDM_InformationAuditReadGetMessageCollectionForTaskExecutionRequest";

		/// <summary>
		/// The name of the routing param required for this message
		/// </summary>
		private const string RoutingParam = "TDM_InformationAuditRead";

		/// <summary>
		/// The JSON converters to use
		/// </summary>
		static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		/// <summary>
		/// Caches the body.
		/// </summary>
		TDM_InformationAuditReadGetMessageCollectionForTaskExecutionRequestBody _body;

		/// <summary>
		/// Constructor for TDM_InformationAuditReadGetMessageCollectionForTaskExecutionRequest
		/// </summary>
		public TDM_InformationAuditReadGetMessageCollectionForTaskExecutionRequest(GenericMessage message) 
			: base(message)
		{
		}

		/// <summary>
		/// Constructor for TDM_InformationAuditReadGetMessageCollectionForTaskExecutionRequest
		/// </summary>
		public TDM_InformationAuditReadGetMessageCollectionForTaskExecutionRequest(CustomHeader customHeader
			, GuidString correlationGuid
			, DateTime timestamp
			, int numberOfRecords)
			: base(Name, MessageBase.JsonMimeType, RoutingParam)
		{
			// The first property assignment creates the cached body, and the later ones fill in
			// that same object.
			CustomHeader = customHeader;
			CorrelationGuid = correlationGuid;
			Timestamp = timestamp;
			NumberOfRecords = numberOfRecords;
		}

		/// <summary>
		/// Property for easily accessing the body's CustomHeader
		/// </summary>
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
		/// <summary>
		/// Property for easily accessing the body's CorrelationGuid
		/// </summary>
		[JsonIgnore]
		public GuidString CorrelationGuid
		{
			get
			{
				return MessageBody.CorrelationGuid;
			}
			set
			{
				MessageBody.CorrelationGuid = value;
			}
		}
		/// <summary>
		/// Property for easily accessing the body's Timestamp
		/// </summary>
		[JsonIgnore]
		public DateTime Timestamp
		{
			get
			{
				return MessageBody.Timestamp;
			}
			set
			{
				MessageBody.Timestamp = value;
			}
		}
		/// <summary>
		/// Property for easily accessing the body's NumberOfRecords
		/// </summary>
		[JsonIgnore]
		public int NumberOfRecords
		{
			get
			{
				return MessageBody.NumberOfRecords;
			}
			set
			{
				MessageBody.NumberOfRecords = value;
			}
		}


		/// <summary>
		/// Property for accessing a deserialized version of the body string
		/// </summary>
		[JsonIgnore]
		TDM_InformationAuditReadGetMessageCollectionForTaskExecutionRequestBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					var bodyString = BodyString;
					// An empty body string yields a default body: CorrelationGuid null, Timestamp
					// DateTime.MinValue, NumberOfRecords 0.
					_body = string.IsNullOrEmpty(bodyString) ?
						new TDM_InformationAuditReadGetMessageCollectionForTaskExecutionRequestBody() :
						JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForTaskExecutionRequestBody>(bodyString, _converters);
				}
				return _body;
			}
		}

		/// <summary>
		/// Method that's used to convert our message object into a byte array.
		/// </summary>
		protected override byte[] GetMessageBodyAsBytes()
		{
			var json = JsonConvert.SerializeObject(MessageBody, _converters);
			return System.Text.Encoding.UTF8.GetBytes(json);
		}

		/// <summary>
		/// Update message to match lv message
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			// Replaces the message bytes with the graphical-instrument layout of the same body.
			var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForTaskExecutionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Update message structure to have .Net structure
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			// Replaces the message bytes with the .NET layout, parsed from the
			// graphical-instrument format.
			var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForTaskExecutionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}

		/// <summary>
		/// Get all body elements as string
		/// </summary>
		public string GetBodyLogString()
		{
			var result = string.Empty;
			result += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			result += string.Format(CultureInfo.InvariantCulture, "CorrelationGuid={0} | ", CorrelationGuid);
			// Timestamp is formatted with the invariant culture, so log output does not depend on
			// the machine locale.
			result += string.Format(CultureInfo.InvariantCulture, "Timestamp={0} | ", Timestamp);
			result += string.Format(CultureInfo.InvariantCulture, "NumberOfRecords={0} | ", NumberOfRecords);
			return result;
		}
	}

}
