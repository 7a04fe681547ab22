using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
	/// <summary>
	/// Message body object for TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredResponse
	/// </summary>
	public class TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredResponseBody
	{
		/// <summary>
		/// CustomHeader
		/// </summary>
		public CustomHeader CustomHeader { get; set; }
		/// <summary>
		/// Returns operational metadata of the audit item(s).
		/// </summary>
		public List<IAMessage> Collection { get; set; }
		/// <summary>
		/// Indicates whether there are more preceding records.
		/// </summary>
		public bool MoreRecordsAvailable { get; set; }
		/// <summary>
		/// The offset represents either the timestamp of the last returned audit record, or the current time. If there are more records available, client can request the next record batch with the
		/// returned offset value.
		/// </summary>
		public DateTime NextOffset { get; set; }
	}

	/// <summary>
	/// TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredResponse
	/// </summary>
	[Message(Name = Name)]
	public class TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredResponse : ResponseMessage
	{
		#region constants
		/// <summary>
		/// TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredResponse
		/// </summary>
		public const string Name = "TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredResponse";
		#endregion

		/// <summary>
		/// Cached body shared by all properties; it is null until first access and is never reset,
		/// so later changes to the underlying bytes are not seen.
		/// </summary>
		private TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredResponseBody _body;

		/// <summary>
		/// This constructor is required for deserialization of the message. It is not expected to be called directly.
		/// </summary>
		[JsonConstructor]
		public TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredResponse(MessageHeader header, byte[] body) : base(header, body)
		{
		}

		/// <summary>
		/// Constructor to use with success response.
		/// </summary>
		public TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredResponse(
			IRoutingSource routingSource,
			CustomHeader customHeader,
			List<IAMessage> collection,
			bool moreRecordsAvailable,
			DateTime nextOffset) : base(Name, "application/json", routingSource.ReplyTo)
		{
			// Copies the request's correlation id so the reply can be matched to the pending
			// request.
			CorrelationId = routingSource.CorrelationId;
			CustomHeader = customHeader;
			Collection = collection;
			MoreRecordsAvailable = moreRecordsAvailable;
			// Paging rule from the field docs: when MoreRecordsAvailable is true, the caller sends
			// this offset as the next request's timestamp to get the following page.
			NextOffset = nextOffset;
		}

		/// <summary>
		/// Constructor to use with error response.
		/// </summary>
		public TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredResponse(IRoutingSource routingSource, Error error) : base(Name, "application/json", routingSource.ReplyTo)
		{
			// Only the error and correlation id are set; body fields keep their defaults, so
			// MoreRecordsAvailable reads false.
			CorrelationId = routingSource.CorrelationId;
			Error = error;
		}

		#region methods
		#region properties

		/// <summary>
		/// CustomHeader
		/// </summary>
		[JsonIgnore]
		public CustomHeader CustomHeader { get => MessageBody.CustomHeader; set => MessageBody.CustomHeader = value; }
		/// <summary>
		/// Returns operational metadata of the audit item(s).
		/// </summary>
		[JsonIgnore]
		public List<IAMessage> Collection { get => MessageBody.Collection; set => MessageBody.Collection = value; }
		/// <summary>
		/// Indicates whether there are more preceding records.
		/// </summary>
		[JsonIgnore]
		public bool MoreRecordsAvailable { get => MessageBody.MoreRecordsAvailable; set => MessageBody.MoreRecordsAvailable = value; }
		/// <summary>
		/// The offset represents either the timestamp of the last returned audit record, or the current time. If there are more records available, client can request the next record batch with the
		/// returned offset value.
		/// </summary>
		[JsonIgnore]
		public DateTime NextOffset { get => MessageBody.NextOffset; set => MessageBody.NextOffset = value; }
		#endregion
		#region helper methods

		[JsonIgnore]
		private TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredResponseBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					var bodyString = BodyString;
					// Empty bytes give a default body rather than null, so the property getters
					// never see a null body object; Collection itself can still be null.
					_body = string.IsNullOrEmpty(bodyString)
						? new TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredResponseBody()
						: JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredResponseBody>(bodyString, DefaultConverters);
				}
				return _body;
			}
		}

		/// <summary>
		/// Returns Message Body as a byte array.
		/// </summary>
		protected override byte[] GetMessageBodyAsBytes()
		{
			// The body is built from the cached object, so Collection, MoreRecordsAvailable and
			// NextOffset reflect any values set after construction.
			var stringBody = JsonConvert.SerializeObject(MessageBody, DefaultConverters);
			return Encoding.UTF8.GetBytes(stringBody);
		}

		/// <summary>
		/// Converts Body From .Net to LabVIEW Format
		/// </summary>
		/// <param name = "generic" > generic message to use when converting </param>
		public static void ToLv(GenericMessage generic)
		{
			// Rewrites the message bytes from .NET JSON into LabVIEW JSON; this is not idempotent,
			// so it must run exactly once per message.
			var myBody = JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), MessageBase.DefaultConverters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(myBody, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Converts Body From LabVIEW to .Net Format
		/// </summary>
		/// <param name = "generic" > generic message to use when converting </param>
		public static void FromLv(GenericMessage generic)
		{
			// Converts LabVIEW JSON back to .NET JSON in place; it pairs with ToLv, and the same
			// body type must be used for both directions.
			var myBody = JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForBatchMessageTypeFilteredResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(myBody, DefaultConverters));
		}

		/// <summary>
		/// Returns Message Body as a formatted string.
		/// </summary>
		public string GetBodyLogString()
		{
			var retVal = string.Empty;
			retVal += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			// Collection prints its type name, not its records, and prints empty if null.
			retVal += string.Format(CultureInfo.InvariantCulture, "Collection={0} | ", Collection);
			retVal += string.Format(CultureInfo.InvariantCulture, "MoreRecordsAvailable={0} | ", MoreRecordsAvailable);
			retVal += string.Format(CultureInfo.InvariantCulture, "NextOffset={0} | ", NextOffset);
			return retVal;
		}
		#endregion
		#endregion
	}
}
