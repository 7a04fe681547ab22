using System;
using System.Collections.Generic;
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
	/// Defines the message body of TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredRequest
	/// </summary>
	public class TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredRequestBody
	{
		public CustomHeader CustomHeader { get; set; }
		/// <summary>
		/// Identifies the batch whose audit messages are being asked for.
		/// </summary>
		public GuidString BatchCorrelationGuid { get; set; }
		/// <summary>
		/// List of message types used to filter the result; any rule for a null or empty list
		/// belongs to the receiving service.
		/// </summary>
		public List<IAMessageType> MessageTypes { get; set; }
		/// <summary>
		/// Paging position: a follow-up request passes the NextOffset of the previous reply here.
		/// </summary>
		public DateTime Timestamp { get; set; }
		/// <summary>
		/// Page size requested; this class does not check the value, so zero or a negative number
		/// is sent as given.
		/// </summary>
		public int NumberOfRecords { get; set; }
	}

	/// <summary>
	/// Defines the TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredRequest
	/// </summary>
	[NationalInstruments.Skyline.MessageBus.Message(Name = Name)]
	public class TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredRequest : RequestMessage
	{
		/// <summary>
		/// The name of this type of message
		/// </summary>
		public const string Name = "TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredRequest";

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
		TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredRequestBody _body;

		/// <summary>
		/// Constructor for TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredRequest
		/// </summary>
		public TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredRequest(GenericMessage message) 
			: base(message)
		{
		}

		/// <summary>
		/// Constructor for TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredRequest
		/// </summary>
		public TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredRequest(CustomHeader customHeader
			, GuidString batchCorrelationGuid
			, List<IAMessageType> messageTypes
			, DateTime timestamp
			, int numberOfRecords)
			: base(Name, MessageBase.JsonMimeType, RoutingParam)
		{
			// The first assignment creates the cached body through MessageBody, and the rest fill
			// in that same instance before it is serialized.
			CustomHeader = customHeader;
			BatchCorrelationGuid = batchCorrelationGuid;
			MessageTypes = messageTypes;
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
		/// Property for easily accessing the body's BatchCorrelationGuid
		/// </summary>
		[JsonIgnore]
		public GuidString BatchCorrelationGuid
		{
			get
			{
				return MessageBody.BatchCorrelationGuid;
			}
			set
			{
				MessageBody.BatchCorrelationGuid = value;
			}
		}
		/// <summary>
		/// Property for easily accessing the body's MessageTypes
		/// </summary>
		[JsonIgnore]
		public List<IAMessageType> MessageTypes
		{
			get
			{
				return MessageBody.MessageTypes;
			}
			set
			{
				MessageBody.MessageTypes = value;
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
		TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredRequestBody MessageBody
		{
			get
			{
				// Parsed once and cached, so setters change the instance that
				// GetMessageBodyAsBytes serializes.
				if (_body == null)
				{
					var bodyString = BodyString;
					// An empty body string yields a default body: Timestamp DateTime.MinValue,
					// NumberOfRecords 0 and MessageTypes null.
					_body = string.IsNullOrEmpty(bodyString) ?
						new TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredRequestBody() :
						JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredRequestBody>(bodyString, _converters);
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
			// Rewrites the body bytes in place, from .NET JSON to the graphical-instrument layout.
			var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Update message structure to have .Net structure
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			// Turns a graphical-instrument body back into the .NET JSON layout and replaces the
			// message bytes.
			var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}

		/// <summary>
		/// Get all body elements as string
		/// </summary>
		public string GetBodyLogString()
		{
			var result = string.Empty;
			result += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			result += string.Format(CultureInfo.InvariantCulture, "BatchCorrelationGuid={0} | ", BatchCorrelationGuid);
			// The filter list is logged by its type name, not by the types it holds.
			result += string.Format(CultureInfo.InvariantCulture, "MessageTypes={0} | ", MessageTypes);
			result += string.Format(CultureInfo.InvariantCulture, "Timestamp={0} | ", Timestamp);
			result += string.Format(CultureInfo.InvariantCulture, "NumberOfRecords={0} | ", NumberOfRecords);
			return result;
		}
	}

}
