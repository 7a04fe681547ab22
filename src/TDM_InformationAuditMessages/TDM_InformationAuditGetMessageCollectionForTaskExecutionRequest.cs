using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Text;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
	/// <summary>
	/// Message body object for TDM_InformationAuditGetMessageCollectionForTaskExecutionRequest
	/// </summary>
	public class TDM_InformationAuditGetMessageCollectionForTaskExecutionRequestBody
	{
		/// <summary>
		/// CustomHeader
		/// </summary>
		public CustomHeader CustomHeader { get; set; }
		/// <summary>
		/// The correlation GUID of the task execution for which operational metadata is requested. Although this parameter is optional, at least provide one of the optional parameters: correlation GUID, timestamp.
		/// </summary>
		public GuidString CorrelationGuid { get; set; }
		/// <summary>
		/// The earliest or latest timestamp of the message collection, depending on the sort-order. Although this parameter is optional, at least provide one of the optional parameters: correlation GUID, timestamp.
		/// </summary>
		public DateTime Timestamp { get; set; }
		/// <summary>
		/// The number of records of task execution operational metadata to be received.
		/// </summary>
		public int NumberOfRecords { get; set; }
	}

	/// <summary>
	/// TDM_InformationAuditGetMessageCollectionForTaskExecutionRequest
	/// </summary>
	[Message(Name = Name)]
	public class TDM_InformationAuditGetMessageCollectionForTaskExecutionRequest : RequestMessage
	{
		#region constants
		/// <summary>
		/// TDM_InformationAuditGetMessageCollectionForTaskExecutionRequest
		/// </summary>
		public const string Name = "TDM_InformationAuditGetMessageCollectionForTaskExecutionRequest";
		/// <summary>
		/// Shares its routing destination with the other audit requests.
		/// </summary>
		private const string RoutingParam = "TDM_InformationAudit";
		#endregion

		/// <summary>
		/// Null until first access; the constructor's setters create a default body, and received
		/// messages decode their bytes lazily.
		/// </summary>
		private TDM_InformationAuditGetMessageCollectionForTaskExecutionRequestBody _body;

		/// <summary>
		/// This constructor is required for deserialization of the message. It is not expected to be called directly.
		/// </summary>
		[JsonConstructor]
		public TDM_InformationAuditGetMessageCollectionForTaskExecutionRequest(MessageHeader header, byte[] body) : base(header, body)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public TDM_InformationAuditGetMessageCollectionForTaskExecutionRequest(
			CustomHeader customHeader,
			GuidString correlationGuid,
			DateTime timestamp,
			int numberOfRecords) : base(Name, "application/json", RoutingParam)
		{
			// Assignments go through MessageBody, which builds an empty body on the first set
			// because a new request has no bytes.
			CustomHeader = customHeader;
			// No check ensures that the correlation GUID or the timestamp is given; an all-default
			// request is sent as is.
			CorrelationGuid = correlationGuid;
			// DateTime has no null, so an omitted timestamp has to travel as a sentinel such as
			// DateTime.MinValue.
			Timestamp = timestamp;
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
		/// The correlation GUID of the task execution for which operational metadata is requested. Although this parameter is optional, at least provide one of the optional parameters: correlation GUID, timestamp.
		/// </summary>
		[JsonIgnore]
		public GuidString CorrelationGuid { get => MessageBody.CorrelationGuid; set => MessageBody.CorrelationGuid = value; }
		/// <summary>
		/// The earliest or latest timestamp of the message collection, depending on the sort-order. Although this parameter is optional, at least provide one of the optional parameters: correlation GUID, timestamp.
		/// </summary>
		[JsonIgnore]
		public DateTime Timestamp { get => MessageBody.Timestamp; set => MessageBody.Timestamp = value; }
		/// <summary>
		/// The number of records of task execution operational metadata to be received.
		/// </summary>
		[JsonIgnore]
		public int NumberOfRecords { get => MessageBody.NumberOfRecords; set => MessageBody.NumberOfRecords = value; }
		#endregion
		#region helper methods

		[JsonIgnore]
		private TDM_InformationAuditGetMessageCollectionForTaskExecutionRequestBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					// No body bytes give defaults: null GUID, DateTime.MinValue, and zero records.
					var bodyString = BodyString;
					_body = string.IsNullOrEmpty(bodyString)
						? new TDM_InformationAuditGetMessageCollectionForTaskExecutionRequestBody()
						: JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForTaskExecutionRequestBody>(bodyString, DefaultConverters);
				}
				return _body;
			}
		}

		/// <summary>
		/// Returns Message Body as a byte array.
		/// </summary>
		protected override byte[] GetMessageBodyAsBytes()
		{
			var stringBody = JsonConvert.SerializeObject(MessageBody, DefaultConverters);
			return Encoding.UTF8.GetBytes(stringBody);
		}

		/// <summary>
		/// Converts Body From .Net to LabVIEW Format
		/// </summary>
		/// <param name = "generic" > generic message to use when converting </param>
		public static void ToLv(GenericMessage generic)
		{
			// The input must be .NET-format JSON; the bytes are replaced with the LabVIEW form,
			// and running it again would misread them.
			var myBody = JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForTaskExecutionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), MessageBase.DefaultConverters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(myBody, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Converts Body From LabVIEW to .Net Format
		/// </summary>
		/// <param name = "generic" > generic message to use when converting </param>
		public static void FromLv(GenericMessage generic)
		{
			// The input must be LabVIEW-format JSON; the bytes are replaced with .NET-format JSON.
			var myBody = JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForTaskExecutionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(myBody, DefaultConverters));
		}

		/// <summary>
		/// Returns Message Body as a formatted string.
		/// </summary>
		public string GetBodyLogString()
		{
			var retVal = string.Empty;
			retVal += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			retVal += string.Format(CultureInfo.InvariantCulture, "CorrelationGuid={0} | ", CorrelationGuid);
			// InvariantCulture keeps the timestamp format the same on every machine; the DateTime
			// Kind is not shown.
			retVal += string.Format(CultureInfo.InvariantCulture, "Timestamp={0} | ", Timestamp);
			retVal += string.Format(CultureInfo.InvariantCulture, "NumberOfRecords={0} | ", NumberOfRecords);
			return retVal;
		}
		#endregion
		#endregion
	}
}
