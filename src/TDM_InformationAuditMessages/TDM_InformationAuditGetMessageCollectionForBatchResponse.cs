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
	/// TDM_InformationAuditGetMessageCollectionForBatchResponse
	/// </summary>
	[Message(Name = Name)]
	public class TDM_InformationAuditGetMessageCollectionForBatchResponse : ResponseMessage
	{
		#region constants
		/// <summary>
		/// TDM_InformationAuditGetMessageCollectionForBatchResponse
		/// </summary>
		public const string Name = "TDM_InformationAuditGetMessageCollectionForBatchResponse";
		#endregion

		/// <summary>
		/// Holds the decoded body once built; it stays null until a property is first read or
		/// written, and from then on all properties share this one instance.
		/// </summary>
		private TDM_InformationAuditGetMessageCollectionForBatchResponseBody _body;

		/// <summary>
		/// This constructor is required for deserialization of the message. It is not expected to be called directly.
		/// </summary>
		[JsonConstructor]
		public TDM_InformationAuditGetMessageCollectionForBatchResponse(MessageHeader header, byte[] body) : base(header, body)
		{
		}

		/// <summary>
		/// Constructor to use with success response.
		/// </summary>
		public TDM_InformationAuditGetMessageCollectionForBatchResponse(
			IRoutingSource routingSource,
			CustomHeader customHeader,
			List<IAMessage> collection,
			bool moreRecordsAvailable,
			DateTime nextOffset) : base(Name, "application/json", routingSource.ReplyTo)
		{
			// The reply carries the request's correlation id so the caller can match it; it must
			// be set before the body properties, which only touch the body.
			CorrelationId = routingSource.CorrelationId;
			CustomHeader = customHeader;
			Collection = collection;
			MoreRecordsAvailable = moreRecordsAvailable;
			NextOffset = nextOffset;
		}

		/// <summary>
		/// Constructor to use with error response.
		/// </summary>
		public TDM_InformationAuditGetMessageCollectionForBatchResponse(IRoutingSource routingSource, Error error) : base(Name, "application/json", routingSource.ReplyTo)
		{
			// An error reply sets no body fields, so its body serializes with default values.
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
		private TDM_InformationAuditGetMessageCollectionForBatchResponseBody MessageBody
		{
			get
			{
				// The body is parsed at most once per instance; setters write into this cached
				// object, so later serialization reflects them rather than the original bytes.
				if (_body == null)
				{
					// A missing or empty body, as after the error constructor, yields a fresh body
					// with default values instead of a parse failure, so reads on an error
					// response return null, false and DateTime.MinValue.
					var bodyString = BodyString;
					_body = string.IsNullOrEmpty(bodyString)
						? new TDM_InformationAuditGetMessageCollectionForBatchResponseBody()
						: JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForBatchResponseBody>(bodyString, DefaultConverters);
				}
				return _body;
			}
		}

		/// <summary>
		/// Returns Message Body as a byte array.
		/// </summary>
		protected override byte[] GetMessageBodyAsBytes()
		{
			// Serializes the cached body, so values set through the properties since construction
			// are what goes on the wire.
			var stringBody = JsonConvert.SerializeObject(MessageBody, DefaultConverters);
			return Encoding.UTF8.GetBytes(stringBody);
		}

		/// <summary>
		/// Converts Body From .Net to LabVIEW Format
		/// </summary>
		/// <param name = "generic" > generic message to use when converting </param>
		public static void ToLv(GenericMessage generic)
		{
			// Reads the body with the .NET converters and rewrites it with the LabVIEW converter;
			// the message's bytes are replaced in place, so calling this twice would parse
			// LabVIEW-format JSON with the wrong converters.
			var myBody = JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForBatchResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), MessageBase.DefaultConverters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(myBody, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Converts Body From LabVIEW to .Net Format
		/// </summary>
		/// <param name = "generic" > generic message to use when converting </param>
		public static void FromLv(GenericMessage generic)
		{
			// The reverse of ToLv: the input must already be in LabVIEW format, and the bytes are
			// replaced with .NET-format JSON.
			var myBody = JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForBatchResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(myBody, DefaultConverters));
		}

		/// <summary>
		/// Returns Message Body as a formatted string.
		/// </summary>
		public string GetBodyLogString()
		{
			var retVal = string.Empty;
			// Each field is appended as "Name=value | ", including a trailing separator;
			// reference-type fields such as Collection print through their own ToString.
			retVal += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			retVal += string.Format(CultureInfo.InvariantCulture, "Collection={0} | ", Collection);
			retVal += string.Format(CultureInfo.InvariantCulture, "MoreRecordsAvailable={0} | ", MoreRecordsAvailable);
			retVal += string.Format(CultureInfo.InvariantCulture, "NextOffset={0} | ", NextOffset);
			return retVal;
		}
		#endregion
		#endregion
	}
}
