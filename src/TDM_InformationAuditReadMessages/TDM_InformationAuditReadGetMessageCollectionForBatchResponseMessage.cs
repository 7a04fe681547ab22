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
	/// Defines the message body of TDM_InformationAuditReadGetMessageCollectionForBatchResponse
	/// </summary>
	public class TDM_InformationAuditReadGetMessageCollectionForBatchResponseBody
	{
		public CustomHeader CustomHeader { get; set; }
		public List<IAMessage> Collection { get; set; }
		public bool MoreRecordsAvailable { get; set; }
		public DateTime NextOffset { get; set; }
	}

	/// <summary>
	/// Defines the TDM_InformationAuditReadGetMessageCollectionForBatchResponse
	/// </summary>
	[NationalInstruments.Skyline.MessageBus.Message(Name = Name)]
	public class TDM_InformationAuditReadGetMessageCollectionForBatchResponse : ResponseMessage
	{
		/// <summary>
		/// The name of this type of message
		/// </summary>
		public const string Name = "TDM_InformationAuditReadGetMessageCollectionForBatchResponse";

		/// <summary>
		/// The JSON converters to use
		/// </summary>
		static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		/// <summary>
		/// Caches the body.
		/// </summary>
		TDM_InformationAuditReadGetMessageCollectionForBatchResponseBody _body;

		/// <summary>
		/// Constructor for TDM_InformationAuditReadGetMessageCollectionForBatchResponse
		/// </summary>
		public TDM_InformationAuditReadGetMessageCollectionForBatchResponse(GenericMessage message) 
			: base(message)
		{
		}

		/// <summary>
		/// Constructor for TDM_InformationAuditReadGetMessageCollectionForBatchResponse
		/// </summary>
		public TDM_InformationAuditReadGetMessageCollectionForBatchResponse(IRoutingSource routingSource
			, CustomHeader customHeader
			, List<IAMessage> collection
			, bool moreRecordsAvailable
			, DateTime nextOffset)
			: base(Name, MessageBase.JsonMimeType, routingSource.ReplyTo)
		{
			// Copying the correlation id lets the requester pair this reply with its request; the
			// reply goes to the source's ReplyTo address.
			CorrelationId = routingSource.CorrelationId;

			// Assigning through the properties builds the cached body on first use, and that body
			// is what gets serialized.
			CustomHeader = customHeader;
			Collection = collection;
			MoreRecordsAvailable = moreRecordsAvailable;
			NextOffset = nextOffset;
		}

		/// <summary>
		/// Constructor for TDM_InformationAuditReadGetMessageCollectionForBatchResponse
		/// for an error situation
		/// </summary>
		public TDM_InformationAuditReadGetMessageCollectionForBatchResponse(IRoutingSource routingSource, Error error)
			: base(Name, MessageBase.JsonMimeType, routingSource.ReplyTo)
		{
			// Error replies carry no body data, so body fields serialize with their defaults, such
			// as MoreRecordsAvailable false.
			CorrelationId = routingSource.CorrelationId;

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
		TDM_InformationAuditReadGetMessageCollectionForBatchResponseBody MessageBody
		{
			get
			{
				// The body is deserialized only once; after that, property setters change the
				// cached instance.
				if (_body == null)
				{
					var bodyString = BodyString;
					// A missing body string gives a default body instead of an exception, so
					// property reads on an empty message return defaults.
					_body = string.IsNullOrEmpty(bodyString) ?
						new TDM_InformationAuditReadGetMessageCollectionForBatchResponseBody() :
						JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForBatchResponseBody>(bodyString, _converters);
				}
				return _body;
			}
		}

		/// <summary>
		/// Method that's used to convert our message object into a byte array.
		/// </summary>
		protected override byte[] GetMessageBodyAsBytes()
		{
			// Writes out the cached body, including any changes made through the property setters.
			var json = JsonConvert.SerializeObject(MessageBody, _converters);
			return System.Text.Encoding.UTF8.GetBytes(json);
		}

		/// <summary>
		/// Update message to match lv message
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			// Converts the bytes from the .NET JSON layout to the graphical-instrument layout and
			// overwrites the message body.
			var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForBatchResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Update message structure to have .Net structure
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			// Parses the graphical-instrument layout and re-serializes it with the default
			// converters, replacing the message bytes.
			var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForBatchResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}

		/// <summary>
		/// Get all body elements as string
		/// </summary>
		public string GetBodyLogString()
		{
			var result = string.Empty;
			result += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			// The list is shown by its type name, not by its contents.
			result += string.Format(CultureInfo.InvariantCulture, "Collection={0} | ", Collection);
			result += string.Format(CultureInfo.InvariantCulture, "MoreRecordsAvailable={0} | ", MoreRecordsAvailable);
			result += string.Format(CultureInfo.InvariantCulture, "NextOffset={0} | ", NextOffset);
			return result;
		}
	}

}
