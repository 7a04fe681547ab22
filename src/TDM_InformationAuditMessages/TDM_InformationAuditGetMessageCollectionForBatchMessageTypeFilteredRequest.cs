using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Text;
using System.Collections.Generic;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
	/// <summary>
	/// Message body object for TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredRequest
	/// </summary>
	public class TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredRequestBody
	{
		/// <summary>
		/// CustomHeader
		/// </summary>
		public CustomHeader CustomHeader { get; set; }
		/// <summary>
		/// The batch correlation GUID of the publish item(s) for which operational metadata is requested. Although this parameter is optional, at least provide one of the optional parameters: batch correlation GUID, message type, timestamp.
		/// </summary>
		public GuidString BatchCorrelationGuid { get; set; }
		/// <summary>
		/// The message type(s) of the publish item(s) for which operational metadata is requested. Although this parameter is optional, at least provide one of the optional parameters: batch correlation GUID, message type, timestamp.
		/// </summary>
		public List<IAMessageType> MessageTypes { get; set; }
		/// <summary>
		/// The earliest or latest timestamp of the message collection, depending on the sort-order. Although this parameter is optional, at least provide one of the optional parameters: batch correlation GUID, message type, timestamp.
		/// </summary>
		public DateTime Timestamp { get; set; }
		/// <summary>
		/// The number of records of publish item operational metadata to be received.
		/// </summary>
		public int NumberOfRecords { get; set; }
	}

	/// <summary>
	/// TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredRequest
	/// </summary>
	[Message(Name = Name)]
	public class TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredRequest : RequestMessage
	{
		#region constants
		/// <summary>
		/// TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredRequest
		/// </summary>
		public const string Name = "TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredRequest";
		/// <summary>
		/// All audit requests route to this same destination; the message Name tells the receiver
		/// which operation is requested.
		/// </summary>
		private const string RoutingParam = "TDM_InformationAudit";
		#endregion

		/// <summary>
		/// Stays null until first use of a body property; the constructor's setters create it, and
		/// a deserialized message parses its bytes on first access.
		/// </summary>
		private TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredRequestBody _body;

		/// <summary>
		/// This constructor is required for deserialization of the message. It is not expected to be called directly.
		/// </summary>
		[JsonConstructor]
		public TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredRequest(MessageHeader header, byte[] body) : base(header, body)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredRequest(
			CustomHeader customHeader,
			GuidString batchCorrelationGuid,
			List<IAMessageType> messageTypes,
			DateTime timestamp,
			int numberOfRecords) : base(Name, "application/json", RoutingParam)
		{
			// Each assignment goes through MessageBody, so the first one creates an empty body
			// because no bytes exist yet, and the rest fill it in.
			CustomHeader = customHeader;
			// Nothing here enforces that at least one of batch GUID, message types or timestamp is
			// supplied; a request with all three at defaults is still built and sent.
			BatchCorrelationGuid = batchCorrelationGuid;
			MessageTypes = messageTypes;
			// A DateTime cannot be null, so "no timestamp" can only show up as DateTime.MinValue
			// or another agreed value; the receiver cannot tell an omitted timestamp from that
			// value.
			Timestamp = timestamp;
			// Passed through without range checks; zero or negative counts reach the receiver
			// unchanged.
			NumberOfRecords = numberOfRecords;
		}

		#region methods
		#region properties

		/// <summary>
		/// CustomHeader
		/// </summary>
		[JsonIgnore]
		public CustomHeader CustomHeader { get => MessageBody.CustomHeader; set => MessageBody.CustomHeader = value; }
		/// <summary>
		/// The batch correlation GUID of the publish item(s) for which operational metadata is requested. Although this parameter is optional, at least provide one of the optional parameters: batch correlation GUID, message type, timestamp.
		/// </summary>
		[JsonIgnore]
		public GuidString BatchCorrelationGuid { get => MessageBody.BatchCorrelationGuid; set => MessageBody.BatchCorrelationGuid = value; }
		/// <summary>
		/// The message type(s) of the publish item(s) for which operational metadata is requested. Although this parameter is optional, at least provide one of the optional parameters: batch correlation GUID, message type, timestamp.
		/// </summary>
		[JsonIgnore]
		public List<IAMessageType> MessageTypes { get => MessageBody.MessageTypes; set => MessageBody.MessageTypes = value; }
		/// <summary>
		/// The earliest or latest timestamp of the message collection, depending on the sort-order. Although this parameter is optional, at least provide one of the optional parameters: batch correlation GUID, message type, timestamp.
		/// </summary>
		[JsonIgnore]
		public DateTime Timestamp { get => MessageBody.Timestamp; set => MessageBody.Timestamp = value; }
		/// <summary>
		/// The number of records of publish item operational metadata to be received.
		/// </summary>
		[JsonIgnore]
		public int NumberOfRecords { get => MessageBody.NumberOfRecords; set => MessageBody.NumberOfRecords = value; }
		#endregion
		#region helper methods

		[JsonIgnore]
		private TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredRequestBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					// An empty or missing body string gives a default body: null GUID and type
					// list, DateTime.MinValue, and zero records.
					var bodyString = BodyString;
					_body = string.IsNullOrEmpty(bodyString)
						? new TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredRequestBody()
						: JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredRequestBody>(bodyString, DefaultConverters);
				}
				return _body;
			}
		}

		/// <summary>
		/// Returns Message Body as a byte array.
		/// </summary>
		protected override byte[] GetMessageBodyAsBytes()
		{
			// Serializes the current cached body, so property changes after construction are
			// included.
			var stringBody = JsonConvert.SerializeObject(MessageBody, DefaultConverters);
			return Encoding.UTF8.GetBytes(stringBody);
		}

		/// <summary>
		/// Converts Body From .Net to LabVIEW Format
		/// </summary>
		/// <param name = "generic" > generic message to use when converting </param>
		public static void ToLv(GenericMessage generic)
		{
			// Converts in place from .NET to LabVIEW JSON; the input bytes must be in .NET format,
			// because they are parsed with DefaultConverters.
			var myBody = JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), MessageBase.DefaultConverters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(myBody, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Converts Body From LabVIEW to .Net Format
		/// </summary>
		/// <param name = "generic" > generic message to use when converting </param>
		public static void FromLv(GenericMessage generic)
		{
			// Expects LabVIEW-format JSON and overwrites the bytes with .NET-format JSON; running
			// it on bytes already in .NET format parses them with the wrong converter.
			var myBody = JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(myBody, DefaultConverters));
		}

		/// <summary>
		/// Returns Message Body as a formatted string.
		/// </summary>
		public string GetBodyLogString()
		{
			var retVal = string.Empty;
			retVal += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			retVal += string.Format(CultureInfo.InvariantCulture, "BatchCorrelationGuid={0} | ", BatchCorrelationGuid);
			// A List prints its type name rather than its items, so individual message types do
			// not appear in this log line.
			retVal += string.Format(CultureInfo.InvariantCulture, "MessageTypes={0} | ", MessageTypes);
			retVal += string.Format(CultureInfo.InvariantCulture, "Timestamp={0} | ", Timestamp);
			retVal += string.Format(CultureInfo.InvariantCulture, "NumberOfRecords={0} | ", NumberOfRecords);
			return retVal;
		}
		#endregion
		#endregion
	}
}
