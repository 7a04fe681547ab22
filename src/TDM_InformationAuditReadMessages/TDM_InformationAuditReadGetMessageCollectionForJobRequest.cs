/*
 * Defines a JSON message-bus request and response for reading a job's messages. The request
 * carries a custom header, a job correlation GUID, a timestamp and a record count. The response
 * carries a custom header, a list of IAMessage, a MoreRecordsAvailable flag and a NextOffset time.
 * Each class keeps its fields in a body object that is parsed from BodyString or created empty on
 * first property access, then written back as UTF-8 JSON by GetMessageBodyAsBytes. The static ToLv
 * and FromLv methods convert a GenericMessage's bytes in place between the default converter form
 * and the LabviewJsonConverter form. The response copies the reply address and correlation id from
 * the routing source of the request it answers.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages
{
	#region TDM_InformationAuditReadGetMessageCollectionForJobRequestBody
	/// <summary>
	/// Same shape as the batch request body, keyed by a job GUID instead. An empty or partial body
	/// leaves Timestamp at DateTime.MinValue and NumberOfRecords at 0.
	/// </summary>
	public class TDM_InformationAuditReadGetMessageCollectionForJobRequestBody
	{
        public CustomHeader CustomHeader { get; set; } 
		
		public GuidString JobCorrelationGuid { get; set; } 
		
		public DateTime Timestamp { get; set; } 
		
		public Int32 NumberOfRecords { get; set; } 
	}
	#endregion

	[Message(Name = TDM_InformationAuditReadGetMessageCollectionForJobRequest.Name)]
	public class TDM_InformationAuditReadGetMessageCollectionForJobRequest : RequestMessage
	{
		public const string Name = "TDM_InformationAuditReadGetMessageCollectionForJobRequest";
		private const string RoutingParam = "TDM_InformationAuditRead";
		private TDM_InformationAuditReadGetMessageCollectionForJobRequestBody _body;
		private static readonly JsonConverter[] _converters = DefaultConverters;

        #region Constructors

        /// <summary>
        /// for use with inbound messages
        /// </summary>
        /// <param name="message"></param>
        public TDM_InformationAuditReadGetMessageCollectionForJobRequest(GenericMessage message)
			: base(message)
		{
		}

		/// <summary>
		/// for use with outbound messages
		/// </summary>
		/// <param name="customHeader">CustomHeader (required)</param>
		/// <param name="jobCorrelationGuid">JobCorrelationGuid (required)</param>
		/// <param name="timestamp">Timestamp (required)</param>
		/// <param name="numberOfRecords">NumberOfRecords (required)</param>
		public TDM_InformationAuditReadGetMessageCollectionForJobRequest(CustomHeader customHeader, GuidString jobCorrelationGuid, DateTime timestamp, Int32 numberOfRecords)
			: base(Name, "application/json", RoutingParam)
		{
			// Each assignment goes through MessageBody, so the first one creates the body. The
			// values are stored unchecked, in any order.
			CustomHeader = customHeader;
			JobCorrelationGuid = jobCorrelationGuid;
			Timestamp = timestamp;
			NumberOfRecords = numberOfRecords;
		}

		#endregion

        #region Properties

        /// <summary>
        /// Property CustomHeader (required)
        /// </summary>
        [JsonIgnore]
	    public CustomHeader CustomHeader
	    {
		    get { return MessageBody.CustomHeader; }
		    set { MessageBody.CustomHeader = value; }
	    }
        
        /// <summary>
        /// Property JobCorrelationGuid (required)
        /// </summary>
        [JsonIgnore]
	    public GuidString JobCorrelationGuid
	    {
		    get { return MessageBody.JobCorrelationGuid; }
		    set { MessageBody.JobCorrelationGuid = value; }
	    }
        
        /// <summary>
        /// Property Timestamp (required)
        /// </summary>
        [JsonIgnore]
	    public DateTime Timestamp
	    {
		    get { return MessageBody.Timestamp; }
		    set { MessageBody.Timestamp = value; }
	    }
        
        /// <summary>
        /// Property NumberOfRecords (required)
        /// </summary>
        [JsonIgnore]
	    public Int32 NumberOfRecords
	    {
		    get { return MessageBody.NumberOfRecords; }
		    set { MessageBody.NumberOfRecords = value; }
	    }               
        #endregion

        [JsonIgnore]
		private TDM_InformationAuditReadGetMessageCollectionForJobRequestBody MessageBody
		{
			get
			{
				// The body is built only once per instance. Once _body is set, BodyString is
				// ignored, even if the base message text changes later.
				if (_body == null)
				{
					var bodyString = BodyString;
					if (string.IsNullOrEmpty(bodyString))
					{
						_body = new TDM_InformationAuditReadGetMessageCollectionForJobRequestBody();
					}
					else
					{
						_body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForJobRequestBody>(bodyString, _converters);
					}
				}
				return _body;
			}
		}
        #region Serialize/Deserialize

        protected override byte[] GetMessageBodyAsBytes()
		{
			// Reading MessageBody here forces the parse or the empty creation if no property has
			// been read yet.
			return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		public static void ToLv(GenericMessage generic)
		{
			// Changes generic.BodyBytes in place: the text is parsed with the default converters
			// and written with the LabVIEW converter.
			var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForJobRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		public static void FromLv(GenericMessage generic)
		{
			// The reverse of ToLv. LabVIEW-form bytes are parsed and rewritten with the default
			// converters, so ToLv followed by FromLv gives the default form again.
			var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForJobRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}
        #endregion

        public string GetBodyLogString()
        {
            string message = string.Empty;
            message += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            message += string.Format(CultureInfo.InvariantCulture, "JobCorrelationGuid={0} | ", JobCorrelationGuid);
            // Invariant culture keeps the Timestamp text identical on every machine, whatever its
            // locale.
            message += string.Format(CultureInfo.InvariantCulture, "Timestamp={0} | ", Timestamp);
            message += string.Format(CultureInfo.InvariantCulture, "NumberOfRecords={0} | ", NumberOfRecords);
            return message;
        }

	}

	/// <summary>
	/// When the body is created empty or the JSON leaves fields out, Collection is null,
	/// MoreRecordsAvailable is false and NextOffset is DateTime.MinValue. Readers must handle a
	/// null list.
	/// </summary>
	public class TDM_InformationAuditReadGetMessageCollectionForJobResponseBody
	{
        public CustomHeader CustomHeader { get; set; } 
		
		public List<IAMessage> Collection { get; set; } 
		
		public bool MoreRecordsAvailable { get; set; } 
		
		public DateTime NextOffset { get; set; } 
	}

	[Message(Name = TDM_InformationAuditReadGetMessageCollectionForJobResponse.Name)]
	public class TDM_InformationAuditReadGetMessageCollectionForJobResponse : ResponseMessage
	{
		public const string Name = "TDM_InformationAuditReadGetMessageCollectionForJobResponse";

        private TDM_InformationAuditReadGetMessageCollectionForJobResponseBody _body;
        private static readonly JsonConverter[] _converters = DefaultConverters;

        #region Constructors

        public TDM_InformationAuditReadGetMessageCollectionForJobResponse(GenericMessage message)
			: base(message)
		{
		}

		/// <summary>
		/// Only stores what it is given. The code here does not compute MoreRecordsAvailable or
		/// NextOffset or check that they match the collection.
		/// </summary>
		public TDM_InformationAuditReadGetMessageCollectionForJobResponse(NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource, CustomHeader customHeader, List<IAMessage> collection, bool moreRecordsAvailable, DateTime nextOffset)
			: base(Name, "application/json", routingSource.ReplyTo)
		{
			// Copying the correlation id lets the requester pair this reply with its request; the
			// base constructor addresses it to routingSource.ReplyTo.
			CorrelationId = routingSource.CorrelationId;
			CustomHeader = customHeader;
			// The list reference itself is stored, not a copy. Any change the caller makes to the
			// list before serialization shows up in the sent message.
			Collection = collection;
			MoreRecordsAvailable = moreRecordsAvailable;
			NextOffset = nextOffset;
		}

		/// <summary>
		/// use this constructor to send a message back to the caller indicating there was a problem
		/// </summary>
		/// <param name="routingSource"></param>
		/// <param name="error"></param>
		public TDM_InformationAuditReadGetMessageCollectionForJobResponse(NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource, Error error)
			: base(Name, "application/json", routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			// The body is left alone here. If BodyString is empty, a later serialization sends a
			// null Collection, false and DateTime.MinValue next to the error.
			Error = error;
		}
        #endregion
        #region Properties
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        [JsonIgnore]
        public List<IAMessage> Collection
        {
            // Returns the body's own list, so adding or removing items through this property
            // changes what GetMessageBodyAsBytes writes.
            get { return MessageBody.Collection; }
            set { MessageBody.Collection = value; }
        }

        [JsonIgnore]
        public bool MoreRecordsAvailable
        {
            get { return MessageBody.MoreRecordsAvailable; }
            set { MessageBody.MoreRecordsAvailable = value; }
        }

        [JsonIgnore]
        public DateTime NextOffset
        {
            get { return MessageBody.NextOffset; }
            set { MessageBody.NextOffset = value; }
        }

        #endregion
        [JsonIgnore]
        private TDM_InformationAuditReadGetMessageCollectionForJobResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // Null or empty text gives a default body. Malformed JSON throws at the first
                    // property access, not in the constructor.
                    if (string.IsNullOrEmpty(bodyString))
                    {
                        _body = new TDM_InformationAuditReadGetMessageCollectionForJobResponseBody();
                    }
                    else
                    {
                        _body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForJobResponseBody>(bodyString, _converters);
                    }
                }
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            // Reading MessageBody here parses or creates the body if no property has been used, so
            // an untouched inbound reply is re-serialized from its parsed form.
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        #region Serialize/Deserialize
        public static void ToLv(GenericMessage generic)
        {
            // Changes generic.BodyBytes in place. The instance and its cached body are never
            // involved.
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForJobResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            // Inverse of ToLv. Bytes that do not parse under the LabVIEW converter make Json.NET
            // throw before BodyBytes is changed.
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForJobResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }
        #endregion

        public string GetBodyLogString()
        {
            string message = string.Empty;
            message += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            // List<T> does not override ToString, so this logs the list's type name, not its items
            // or count. A null list prints as empty text.
            message += string.Format(CultureInfo.InvariantCulture, "Collection={0} | ", Collection);
            // A bool prints as True or False here, and NextOffset uses the invariant date layout,
            // as Timestamp does in the request.
            message += string.Format(CultureInfo.InvariantCulture, "MoreRecordsAvailable={0} | ", MoreRecordsAvailable);
            message += string.Format(CultureInfo.InvariantCulture, "NextOffset={0} | ", NextOffset);
            return message;
        }
    }
}
