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
	/// Defines the message body of TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredResponse
	/// </summary>
	public class TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredResponseBody
	{
		public CustomHeader CustomHeader { get; set; }
		public List<IAMessage> Collection { get; set; }
		public bool MoreRecordsAvailable { get; set; }
		public DateTime NextOffset { get; set; }
	}

	/// <summary>
	/// Defines the TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredResponse
	/// </summary>
	[NationalInstruments.Skyline.MessageBus.Message(Name = Name)]
	public class TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredResponse : ResponseMessage
	{
		/// <summary>
		/// The name of this type of message
		/// </summary>
		public const string Name = "TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredResponse";

		/// <summary>
		/// The JSON converters to use
		/// </summary>
		static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		/// <summary>
		/// Caches the body.
		/// </summary>
		TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredResponseBody _body;

		/// <summary>
		/// Constructor for TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredResponse
		/// </summary>
		public TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredResponse(GenericMessage message) 
			: base(message)
		{
		}

		/// <summary>
		/// Constructor for TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredResponse
		/// </summary>
		public TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredResponse(IRoutingSource routingSource
			, CustomHeader customHeader
			, List<IAMessage> collection
			, bool moreRecordsAvailable
			, DateTime nextOffset)
			: base(Name, MessageBase.JsonMimeType, routingSource.ReplyTo)
		{
			// Copying the correlation id from the routing source lets the requester match this
			// reply to its request; the reply is addressed to the source's ReplyTo.
			CorrelationId = routingSource.CorrelationId;

			// Each assignment goes through MessageBody, so the first one builds the body object
			// that GetMessageBodyAsBytes later serializes.
			CustomHeader = customHeader;
			Collection = collection;
			MoreRecordsAvailable = moreRecordsAvailable;
			NextOffset = nextOffset;
		}

		/// <summary>
		/// Constructor for TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredResponse
		/// for an error situation
		/// </summary>
		public TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredResponse(IRoutingSource routingSource, Error error)
			: base(Name, MessageBase.JsonMimeType, routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;

			// Only the error is set here; body fields keep their defaults, so a reader sees an
			// empty collection value and MoreRecordsAvailable false.
			Error = error;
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
		/// Property for easily accessing the body's Collection
		/// </summary>
		[JsonIgnore]
		public List<IAMessage> Collection
		{
			get
			{
				return MessageBody.Collection;
			}
			set
			{
				MessageBody.Collection = value;
			}
		}
		/// <summary>
		/// Property for easily accessing the body's MoreRecordsAvailable
		/// </summary>
		[JsonIgnore]
		public bool MoreRecordsAvailable
		{
			get
			{
				return MessageBody.MoreRecordsAvailable;
			}
			set
			{
				MessageBody.MoreRecordsAvailable = value;
			}
		}
		/// <summary>
		/// Property for easily accessing the body's NextOffset
		/// </summary>
		[JsonIgnore]
		public DateTime NextOffset
		{
			get
			{
				return MessageBody.NextOffset;
			}
			set
			{
				MessageBody.NextOffset = value;
			}
		}


		/// <summary>
		/// Property for accessing a deserialized version of the body string
		/// </summary>
		[JsonIgnore]
		TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredResponseBody MessageBody
		{
			get
			{
				// The body is parsed once and cached; later setter changes alter this cached
				// object, and it is what gets serialized.
				if (_body == null)
				{
					var bodyString = BodyString;
					// An empty or null body string yields a fresh body with default values (null
					// header and collection, false, DateTime.MinValue) instead of a
					// deserialization result.
					_body = string.IsNullOrEmpty(bodyString) ?
						new TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredResponseBody() :
						JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredResponseBody>(bodyString, _converters);
				}
				return _body;
			}
		}

		/// <summary>
		/// Method that's used to convert our message object into a byte array.
		/// </summary>
		protected override byte[] GetMessageBodyAsBytes()
		{
			// Serializes the cached body, so values set through the properties are sent even if
			// the body was first read from BodyString.
			var json = JsonConvert.SerializeObject(MessageBody, _converters);
			return System.Text.Encoding.UTF8.GetBytes(json);
		}

		/// <summary>
		/// Update message to match lv message
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			// Reads the body with the default .NET converters, then rewrites it in the
			// graphical-instrument layout; the message bytes are replaced in place.
			var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Update message structure to have .Net structure
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			// Reverse of ToLv: parse with the graphical-instrument converter, then write back with
			// the default converters so .NET readers can load it.
			var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}

		/// <summary>
		/// Get all body elements as string
		/// </summary>
		public string GetBodyLogString()
		{
			var result = string.Empty;
			result += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			// Collection is formatted with its default ToString, so the log shows the list type
			// rather than its items.
			result += string.Format(CultureInfo.InvariantCulture, "Collection={0} | ", Collection);
			result += string.Format(CultureInfo.InvariantCulture, "MoreRecordsAvailable={0} | ", MoreRecordsAvailable);
			// NextOffset is written using the invariant culture so logs read the same on any
			// machine locale.
			result += string.Format(CultureInfo.InvariantCulture, "NextOffset={0} | ", NextOffset);
			return result;
		}
	}
}
