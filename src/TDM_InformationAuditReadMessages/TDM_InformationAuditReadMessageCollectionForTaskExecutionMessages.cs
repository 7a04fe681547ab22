#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
#pragma warning disable 162  //Did not provide scope, when "// Begin Generated" are templated from factory message definitions.
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Linq;
using System.Globalization;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

// Namespace is based on the input message FilePath
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages {

    /// <summary>
    /// The IA read message indicating the response is ready.
    /// </summary>
	[Message(Name = @"TDM_InformationAuditReadGetMessageCollectionForTaskExecutionResponse")]
    public class TDM_InformationAuditReadGetMessageCollectionForTaskExecutionResponse: ResponseMessage {
        public const string Name = "TDM_InformationAuditReadGetMessageCollectionForTaskExecutionResponse";
        // This runs the Newtonsoft Json serializer on .NET strings and decimals, as well as LabVIEW with the appropriate vireo serializers
		// Be sure to use this const (Json.NET custom converters) when converting DP Message Object classes. Our current serialization 
		// implementation assumes that those objects are using Json.NET custom converters. If they are not, you will receive undefined behavior.
        private static readonly JsonConverter[] _converters = DefaultConverters;

        public TDM_InformationAuditReadGetMessageCollectionForTaskExecutionResponse(GenericMessage message): base(message) {}
        /// <summary>
        /// Success reply for a task execution read. NextOffset is a DateTime here, while the
        /// start/end time request pages with a long Offset, so the two paging schemes cannot be
        /// swapped.
        /// </summary>
        public TDM_InformationAuditReadGetMessageCollectionForTaskExecutionResponse(IRoutingSource routingSource, CustomHeader customHeader, List<IAMessage> collection, bool moreRecordsAvailable, DateTime nextOffset)
            : base( 
            messageName: TDM_InformationAuditReadGetMessageCollectionForTaskExecutionResponse.Name,
            contentType: "application/json",
            destination: routingSource.ReplyTo)
        {
            // The reply is matched to its request through the CorrelationId copied from the
            // request, and it goes to the request's ReplyTo address; the routingSource must
            // therefore be the incoming request, and it must not be null.
            this.CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            Collection = collection;
            MoreRecordsAvailable = moreRecordsAvailable;
            NextOffset = nextOffset;
        }
		
        /// <summary>
        /// Error reply: only CorrelationId and Error are set, so the body fields keep their
        /// defaults (null collection, false, DateTime.MinValue) unless a caller sets them later.
        /// </summary>
        public TDM_InformationAuditReadGetMessageCollectionForTaskExecutionResponse(IRoutingSource routingSource, Error error)
            : base( 
            messageName: TDM_InformationAuditReadGetMessageCollectionForTaskExecutionResponse.Name,
            contentType: "application/json",
            destination: routingSource.ReplyTo)
        {
            this.CorrelationId = routingSource.CorrelationId;
            this.Error = error;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }
        
        [JsonIgnore]
        public List<IAMessage> Collection {
            get { return MessageBody.Collection; }
            set { MessageBody.Collection = value; }
        }
        
        [JsonIgnore]
        public bool MoreRecordsAvailable {
            get { return MessageBody.MoreRecordsAvailable; }
            set { MessageBody.MoreRecordsAvailable = value; }
        }
        
        [JsonIgnore]
        public DateTime NextOffset {
            get { return MessageBody.NextOffset; }
            set { MessageBody.NextOffset = value; }
        }

        [JsonIgnore]
		private TDM_InformationAuditReadGetMessageCollectionForTaskExecutionResponseBody _body;
        [JsonIgnore]
        private TDM_InformationAuditReadGetMessageCollectionForTaskExecutionResponseBody MessageBody {
            get {
                // The constructors assign properties after base() runs, so this getter must
                // tolerate an empty BodyString on a newly built message; the empty case creates
                // the body object that those assignments then fill.
                if (_body == null) {
                    var body = this.BodyString;
					// The body is parsed once, on first access, and cached; after that, property
					// setters edit the cached object, and GetMessageBodyAsBytes serializes that
					// object, not the original BodyString. A null or empty body yields a fresh
					// body object, so the properties read as null, false, zero or
					// DateTime.MinValue instead of throwing.
					_body = string.IsNullOrEmpty(body) ? 
						new TDM_InformationAuditReadGetMessageCollectionForTaskExecutionResponseBody() :
						JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForTaskExecutionResponseBody>(body, _converters);
                }
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes() {
            // Serializing MessageBody instead of passing BodyString through is what carries
            // property changes made after construction or after parsing into the bytes that are
            // sent.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts a body from the .NET JSON form to the LabVIEW form in place, replacing
        /// generic.BodyBytes. It reads with _converters and writes with LabviewJsonConverter, so it
        /// must only be applied to bytes that are still in the .NET form; running it twice would
        /// read LabVIEW output with the wrong converters.
        /// </summary>
        public static void ToLv(GenericMessage generic) {
            // LabVIEW format is JSON in UTF-8 encoding
            var message = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForTaskExecutionResponseBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            // Vireo doesn't suppport the common serializers. We have to call the LabVIEW method to serialize strings & decimals.
            // Be sure to use this converter when converting DP Message Object classes (custom converter stuff)
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Reverse of ToLv: it reads with LabviewJsonConverter and writes with _converters. ToLv
        /// and FromLv must stay paired with the same body type, or fields that one side knows about
        /// will be dropped on the round trip.
        /// </summary>
        public static void FromLv(GenericMessage generic) {
            // LabVIEW format is JSON in UTF-8 encoding
            var message = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForTaskExecutionResponseBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            // Vireo doesn't suppport the common serializers. We have to call the LabVIEW method to serialize strings & decimals.
            // Be sure to use this converter when converting DP Message Object classes (custom converter stuff)
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, _converters));
        }

        /// <summary>
        /// Uses the invariant culture so that the DateTime and bool values log the same way on
        /// every machine. Lists and objects appear through their ToString, so Collection logs as
        /// its type name, not its contents.
        /// </summary>
        public string GetBodyLogString() {			
			 return
            string.Empty
				+ string.Format(CultureInfo.InvariantCulture, 	"CustomHeader={0} | ", 	CustomHeader)
                + string.Format(CultureInfo.InvariantCulture, 	"Collection={0} | ", 	Collection)
                + string.Format(CultureInfo.InvariantCulture, 	"MoreRecordsAvailable={0} | ", 	MoreRecordsAvailable)
                + string.Format(CultureInfo.InvariantCulture, 	"NextOffset={0} | ", 	NextOffset)
            ;
        }

    }

    /// <summary>
    /// A class representing the Json body of the Get MessageCollectionForTaskExecution IA filtered read message
    /// </summary>
	public class TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredRequestBody {
        public CustomHeader CustomHeader { get; set; }
        public GuidString CorrelationGuid { get; set; }
        public List<IAMessageType> MessageTypes { get; set; }
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// The int count here sits beside Timestamp, which together with the DateTime NextOffset in
        /// the response suggests time-based paging, but the code itself applies no limits on the
        /// count.
        /// </summary>
        public int NumberOfRecords { get; set; }
    }

    /// <summary>
    /// The IA filtered read message for the MessageCollectionForTaskExecution
    /// </summary>
	[Message(Name = @"TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredRequest")]
    public class TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredRequest: RequestMessage {
        public const string Name = "TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredRequest";
        /// <summary>
        /// Shared with the other request class; changing it here alone would send this one request
        /// to a different handler.
        /// </summary>
        private const string RoutingParam = @"TDM_InformationAuditRead";
        // This runs the Newtonsoft Json serializer on .NET strings and decimals, as well as LabVIEW with the appropriate vireo serializers
		// Be sure to use this const (Json.NET custom converters) when converting DP Message Object classes. Our current serialization 
		// implementation assumes that those objects are using Json.NET custom converters. If they are not, you will receive undefined behavior.
        private static readonly JsonConverter[] _converters = DefaultConverters;

        public TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredRequest(GenericMessage message): base(message) {}
		/// <summary>
		/// The request carries no destination; it is routed by RoutingParam, so every read request
		/// in this file goes to the same "TDM_InformationAuditRead" route and is told apart only by
		/// its message Name.
		/// </summary>
		public TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredRequest(
            CustomHeader customHeader,
            GuidString correlationGuid,
            List<IAMessageType> messageTypes,
            DateTime timestamp,
            int numberOfRecords)
            : base(
            messageName: TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredRequest.Name,
            contentType: "application/json",
            routingParam: RoutingParam) {
            CustomHeader = customHeader;
            CorrelationGuid = correlationGuid;
            MessageTypes = messageTypes;
            Timestamp = timestamp;
            NumberOfRecords = numberOfRecords;
		}
        [JsonIgnore]
        private TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredRequestBody _body;
        [JsonIgnore]
        private TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredRequestBody MessageBody {
            get {
                if (_body == null) {
                    var body = this.BodyString;
					_body = string.IsNullOrEmpty(body) ? 
						new TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredRequestBody() :
						JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredRequestBody>(body, _converters);
                }
                return _body;
            }
        }
        
        [JsonIgnore]
        public CustomHeader CustomHeader {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }
        
        [JsonIgnore]
        public GuidString CorrelationGuid {
            get { return MessageBody.CorrelationGuid; }
            set { MessageBody.CorrelationGuid = value; }
        }
        
        [JsonIgnore]
        public List<IAMessageType> MessageTypes {
            get { return MessageBody.MessageTypes; }
            set { MessageBody.MessageTypes = value; }
        }
        
        [JsonIgnore]
        public DateTime Timestamp {
            get { return MessageBody.Timestamp; }
            set { MessageBody.Timestamp = value; }
        }
        
        [JsonIgnore]
        public int NumberOfRecords {
            get { return MessageBody.NumberOfRecords; }
            set { MessageBody.NumberOfRecords = value; }
        }


        /// <summary>
        /// Same rule as the other messages: property edits reach the wire because MessageBody is
        /// serialized at send time.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes() {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        public static void ToLv(GenericMessage generic) {
            // LabVIEW format is JSON in UTF-8 encoding
            var message = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredRequestBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            // Vireo doesn't suppport the common serializers. We have to call the LabVIEW method to serialize strings & decimals.
            // Be sure to use this converter when converting DP Message Object classes (custom converter stuff)
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, LabviewJsonConverter.Instance ));
        }

        public static void FromLv(GenericMessage generic) {
            // LabVIEW format is JSON in UTF-8 encoding
            var message = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredRequestBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance );
            // Vireo doesn't suppport the common serializers. We have to call the LabVIEW method to serialize strings & decimals.
            // Be sure to use this converter when converting DP Message Object classes (custom converter stuff)
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, _converters ));
        }

        public string GetBodyLogString() {			
			 return
            string.Empty
				+ string.Format(CultureInfo.InvariantCulture, 	"CustomHeader={0} | ", 	CustomHeader)
                + string.Format(CultureInfo.InvariantCulture, 	"CorrelationGuid={0} | ", 	CorrelationGuid)
                + string.Format(CultureInfo.InvariantCulture, 	"MessageTypes={0} | ", 	MessageTypes)
                + string.Format(CultureInfo.InvariantCulture, 	"Timestamp={0} | ", 	Timestamp)
                + string.Format(CultureInfo.InvariantCulture, 	"NumberOfRecords={0} | ", 	NumberOfRecords)
            ;
        }
    }

    /// <summary>
    /// A class representing the Json body of the TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFiltered message
    /// </summary>
	public class TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredResponseBody {
        public CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// This filtered response carries IAMessageExtended items, while the unfiltered task
        /// execution response carries IAMessage; the two response bodies are therefore not
        /// interchangeable in ToLv or FromLv.
        /// </summary>
        public List<IAMessageExtended> Collection { get; set; }
        public bool MoreRecordsAvailable { get; set; }
        public DateTime NextOffset { get; set; }
    }

    /// <summary>
    /// The IA read message indicating the response is ready.
    /// </summary>
	[Message(Name = @"TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredResponse")]
    public class TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredResponse: ResponseMessage {
        public const string Name = "TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredResponse";
        // This runs the Newtonsoft Json serializer on .NET strings and decimals, as well as LabVIEW with the appropriate vireo serializers
		// Be sure to use this const (Json.NET custom converters) when converting DP Message Object classes. Our current serialization 
		// implementation assumes that those objects are using Json.NET custom converters. If they are not, you will receive undefined behavior.
        private static readonly JsonConverter[] _converters = DefaultConverters;

        public TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredResponse(GenericMessage message): base(message) {}
        /// <summary>
        /// Success reply for the message type filtered read; it takes the same routing and
        /// correlation steps as the other response.
        /// </summary>
        public TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredResponse(IRoutingSource routingSource, CustomHeader customHeader, List<IAMessageExtended> collection, bool moreRecordsAvailable, DateTime nextOffset)
            : base( 
            messageName: TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredResponse.Name,
            contentType: "application/json",
            destination: routingSource.ReplyTo)
        {
            this.CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            Collection = collection;
            MoreRecordsAvailable = moreRecordsAvailable;
            NextOffset = nextOffset;
        }
		
        /// <summary>
        /// Error reply: only CorrelationId and Error are set, so the body keeps its defaults.
        /// </summary>
        public TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredResponse(IRoutingSource routingSource, Error error)
            : base( 
            messageName: TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredResponse.Name,
            contentType: "application/json",
            destination: routingSource.ReplyTo)
        {
            this.CorrelationId = routingSource.CorrelationId;
            this.Error = error;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }
        
        [JsonIgnore]
        public List<IAMessageExtended> Collection {
            get { return MessageBody.Collection; }
            set { MessageBody.Collection = value; }
        }
        
        [JsonIgnore]
        public bool MoreRecordsAvailable {
            get { return MessageBody.MoreRecordsAvailable; }
            set { MessageBody.MoreRecordsAvailable = value; }
        }
        
        [JsonIgnore]
        public DateTime NextOffset {
            get { return MessageBody.NextOffset; }
            set { MessageBody.NextOffset = value; }
        }

        [JsonIgnore]
		private TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredResponseBody _body;
        [JsonIgnore]
        private TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredResponseBody MessageBody {
            get {
                if (_body == null) {
                    var body = this.BodyString;
					_body = string.IsNullOrEmpty(body) ? 
						new TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredResponseBody() :
						JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredResponseBody>(body, _converters);
                }
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes() {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        public static void ToLv(GenericMessage generic) {
            // LabVIEW format is JSON in UTF-8 encoding
            var message = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredResponseBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            // Vireo doesn't suppport the common serializers. We have to call the LabVIEW method to serialize strings & decimals.
            // Be sure to use this converter when converting DP Message Object classes (custom converter stuff)
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic) {
            // LabVIEW format is JSON in UTF-8 encoding
            var message = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredResponseBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            // Vireo doesn't suppport the common serializers. We have to call the LabVIEW method to serialize strings & decimals.
            // Be sure to use this converter when converting DP Message Object classes (custom converter stuff)
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, _converters));
        }

        public string GetBodyLogString() {			
			 return
            string.Empty
				+ string.Format(CultureInfo.InvariantCulture, 	"CustomHeader={0} | ", 	CustomHeader)
                + string.Format(CultureInfo.InvariantCulture, 	"Collection={0} | ", 	Collection)
                + string.Format(CultureInfo.InvariantCulture, 	"MoreRecordsAvailable={0} | ", 	MoreRecordsAvailable)
                + string.Format(CultureInfo.InvariantCulture, 	"NextOffset={0} | ", 	NextOffset)
            ;
        }

    }

    /// <summary>
    /// A class representing the Json body of the Get MessageCollectionForEnvironmentStartEndTime IA filtered read message
    /// </summary>
	public class TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeRequestBody {
        public CustomHeader CustomHeader { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int NumberOfRecords { get; set; }
        /// <summary>
        /// This is a numeric paging offset; compare it with the DateTime NextOffset on the task
        /// execution responses.
        /// </summary>
        public long Offset { get; set; }
    }

    /// <summary>
    /// The IA filtered read message for the MessageCollectionForEnvironmentStartEndTime
    /// </summary>
	[Message(Name = @"TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeRequest")]
    public class TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeRequest: RequestMessage {
        public const string Name = "TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeRequest";
        private const string RoutingParam = @"TDM_InformationAuditRead";
        // This runs the Newtonsoft Json serializer on .NET strings and decimals, as well as LabVIEW with the appropriate vireo serializers
		// Be sure to use this const (Json.NET custom converters) when converting DP Message Object classes. Our current serialization 
		// implementation assumes that those objects are using Json.NET custom converters. If they are not, you will receive undefined behavior.
        private static readonly JsonConverter[] _converters = DefaultConverters;

        public TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeRequest(GenericMessage message): base(message) {}
		/// <summary>
		/// Builds a paged read for a time window. Offset is a long record position, not a time, so
		/// a caller continues by passing the previous Offset plus the records it has already
		/// received.
		/// </summary>
		public TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeRequest(
            CustomHeader customHeader,
            DateTime startTime,
            DateTime endTime,
            int numberOfRecords,
            long offset)
            : base(
            messageName: TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeRequest.Name,
            contentType: "application/json",
            routingParam: RoutingParam) {
            CustomHeader = customHeader;
            StartTime = startTime;
            EndTime = endTime;
            NumberOfRecords = numberOfRecords;
            Offset = offset;
		}
        [JsonIgnore]
        private TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeRequestBody _body;
        [JsonIgnore]
        private TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeRequestBody MessageBody {
            get {
                if (_body == null) {
                    var body = this.BodyString;
					_body = string.IsNullOrEmpty(body) ? 
						new TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeRequestBody() :
						JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeRequestBody>(body, _converters);
                }
                return _body;
            }
        }
        
        [JsonIgnore]
        public CustomHeader CustomHeader {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }
        
        [JsonIgnore]
        public DateTime StartTime {
            get { return MessageBody.StartTime; }
            set { MessageBody.StartTime = value; }
        }
        
        [JsonIgnore]
        public DateTime EndTime {
            get { return MessageBody.EndTime; }
            set { MessageBody.EndTime = value; }
        }
        
        [JsonIgnore]
        public int NumberOfRecords {
            get { return MessageBody.NumberOfRecords; }
            set { MessageBody.NumberOfRecords = value; }
        }
        
        [JsonIgnore]
        public long Offset {
            get { return MessageBody.Offset; }
            set { MessageBody.Offset = value; }
        }


        /// <summary>
        /// Same rule: the cached body, not BodyString, is what gets sent.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes() {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        public static void ToLv(GenericMessage generic) {
            // LabVIEW format is JSON in UTF-8 encoding
            var message = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeRequestBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            // Vireo doesn't suppport the common serializers. We have to call the LabVIEW method to serialize strings & decimals.
            // Be sure to use this converter when converting DP Message Object classes (custom converter stuff)
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, LabviewJsonConverter.Instance ));
        }

        public static void FromLv(GenericMessage generic) {
            // LabVIEW format is JSON in UTF-8 encoding
            var message = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeRequestBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance );
            // Vireo doesn't suppport the common serializers. We have to call the LabVIEW method to serialize strings & decimals.
            // Be sure to use this converter when converting DP Message Object classes (custom converter stuff)
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, _converters ));
        }

        public string GetBodyLogString() {			
			 return
            string.Empty
				+ string.Format(CultureInfo.InvariantCulture, 	"CustomHeader={0} | ", 	CustomHeader)
                + string.Format(CultureInfo.InvariantCulture, 	"StartTime={0} | ", 	StartTime)
                + string.Format(CultureInfo.InvariantCulture, 	"EndTime={0} | ", 	EndTime)
                + string.Format(CultureInfo.InvariantCulture, 	"NumberOfRecords={0} | ", 	NumberOfRecords)
                + string.Format(CultureInfo.InvariantCulture, 	"Offset={0} | ", 	Offset)
            ;
        }
    }

    /// <summary>
    /// A class representing the Json body of the TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTime message
    /// </summary>
	public class TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeResponseBody {
        public CustomHeader CustomHeader { get; set; }
        public List<IAMessage> Collection { get; set; }
        public bool MoreRecordsAvailable { get; set; }
    }

}
#pragma warning restore 108 // new keyword hiding
#pragma warning restore 114 // new keyword hiding
#pragma warning restore 162
