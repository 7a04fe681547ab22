/*
 * Defines message-bus types for reading per-environment message collections and counting task
 * executions by processing status, each pairing a plain JSON body class with a message wrapper.
 * Each wrapper's public properties forward to a body object that is built on first access, either
 * parsed from BodyString or created empty, and GetMessageBodyAsBytes serializes that same cached
 * object as UTF-8 JSON with the default converters. Requests and the routed cancel message are
 * sent with a fixed routing parameter, while responses are addressed to the requester's ReplyTo
 * and copy its CorrelationId. Static ToLv and FromLv rewrite a GenericMessage's body bytes in
 * place, converting between the default converter format and the LabviewJsonConverter format.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages
{
	///<summary>	
	/// Type Definitions for TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeResponse
	///</summary>

	[MessageAttribute(Name = Name)]
	public class TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeResponse : ResponseMessage
	{
		/// <summary>
		/// Both MessageAttribute and the base constructors use this constant, so the registered
		/// name and the name sent with the message always match.
		/// </summary>
		public const string Name = "TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeResponse";
		
		

		/// <summary>
		/// Wraps a received GenericMessage without parsing its body; parsing waits until the first
		/// property read or write goes through MessageBody.
		/// </summary>
		public TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeResponse(GenericMessage message) : base(message)
		{
		}

		/// <summary>
		/// Each assignment below goes through MessageBody, so the first one creates the body
		/// (parsed from BodyString if that is non-empty, otherwise new and empty) and the later
		/// ones fill that same cached instance.
		/// </summary>
		public TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeResponse(IRoutingSource routingSource, NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader, List<NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IAMessage> collection, bool moreRecordsAvailable)
			: base(Name, ContentType, routingSource.ReplyTo)
		{
			// The reply takes the correlation id of the routing source it answers, alongside the
			// ReplyTo address passed to the base constructor.
			CorrelationId = routingSource.CorrelationId;
			
			CustomHeader = customHeader;
			
			Collection = collection;
			
			MoreRecordsAvailable = moreRecordsAvailable;
			
		}
		

		/// <summary>
		/// Error form: only CorrelationId and Error are set and MessageBody is never touched, so if
		/// BodyString is empty a later serialization emits a default body with null CustomHeader
		/// and Collection and MoreRecordsAvailable false.
		/// </summary>
		public TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeResponse(IRoutingSource routingSource, Error error) : base(Name, ContentType, routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			Error = error;
		}

		/// <summary>
		/// Static and shared by every instance of this class; used to parse BodyString, to
		/// serialize the body, and as the non-LabviewJsonConverter side of ToLv and FromLv.
		/// </summary>
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		/// <summary>
		/// The facade properties are JsonIgnore because the body object, not the message, is what
		/// gets serialized; reading or writing any of them triggers the lazy load in MessageBody.
		/// </summary>
		[JsonIgnore]
		public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { 
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; }
		}
		[JsonIgnore]
		public List<NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IAMessage> Collection { 
			get { return MessageBody.Collection; }
			set { MessageBody.Collection = value; }
		}
		[JsonIgnore]
		public bool MoreRecordsAvailable { 
			get { return MessageBody.MoreRecordsAvailable; }
			set { MessageBody.MoreRecordsAvailable = value; }
		}
		
		[JsonIgnore]
		private TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeResponseBody MessageBody
		{
			get
			{
				// _body is built only once, so BodyString is read only on the first access; after
				// that all reads and writes act on the cached object, and they reach the outgoing
				// bytes only through GetMessageBodyAsBytes.
				if (_body == null)
				{
					var bodyString = BodyString;
					// A null or empty BodyString gives a fresh body with default values instead of
					// a parse; any other string must be JSON for the body type, parsed with
					// _converters.
					_body = string.IsNullOrEmpty(bodyString)
						? new TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeResponseBody()
						: JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeResponseBody>(bodyString, _converters);
				}
				return _body;
			}
		}

		private TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeResponseBody _body;

		protected override byte[] GetMessageBodyAsBytes()
		{
			// Touching MessageBody here creates the body if no property was used yet, so a message
			// wrapped from a GenericMessage and never read still serializes its parsed body again.
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}
	
		/// <summary>
		/// Works on raw bytes without constructing the message: decodes BodyBytes as UTF-8 JSON
		/// using the default converters, then re-serializes with LabviewJsonConverter.Instance
		/// alone and overwrites BodyBytes. The caller must know which format the bytes hold, since
		/// the parse side assumes the default format.
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeResponseBody body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Reverse of ToLv: the bytes are parsed with LabviewJsonConverter.Instance and written
		/// back with the default converters, again replacing BodyBytes in place.
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeResponseBody body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}
		public string GetBodyLogString()
		{
			// Builds a single line of "Field=value | " pairs in declaration order, with a trailing
			// separator after the last one; for example MoreRecordsAvailable true adds
			// "MoreRecordsAvailable=True | ".
			string result = string.Empty;
#pragma warning disable CS0204
			// CultureInfo.InvariantCulture keeps the formatting of numbers and dates independent
			// of the machine locale; CustomHeader and the list appear through their own ToString,
			// which for List<T> is the type name rather than the items.
			result += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			result += string.Format(CultureInfo.InvariantCulture, "Collection={0} | ", Collection);
			result += string.Format(CultureInfo.InvariantCulture, "MoreRecordsAvailable={0} | ", MoreRecordsAvailable);
#pragma warning restore CS0204
			return result;
		}
	}

	/// <summary>
	/// Serialized body of the collection request; the wrapper class below forwards its properties
	/// here, and on an empty BodyString all fields start at their defaults (nulls,
	/// DateTime.MinValue, 0).
	/// </summary>
	public class TDM_InformationAuditReadGetMessageCollectionForEnvironmentRequestBody
	{
		public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
		///<summary>List of Message types used as input for the GetFiltered Request.</summary>
		public List<NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IAMessageType> MessageTypes { get; set; }
		///<summary>Name of a Task as input for the Request.</summary>
		[JsonProperty("taskName")]
		public string TaskName { get; set; }
		///<summary>Timestamp for the Request.</summary>
		public DateTime Timestamp { get; set; }
		///<summary>Number of Records as input for the Request.</summary>
		public int NumberOfRecords { get; set; }
	}

	///<summary>	
	/// Type Definitions for TDM_InformationAuditReadGetMessageCollectionForEnvironmentRequest
	///</summary>

	[MessageAttribute(Name = Name)]
	public class TDM_InformationAuditReadGetMessageCollectionForEnvironmentRequest : RequestMessage
	{
		/// <summary>
		/// Registered and sent name of the request, kept identical to the attribute by sharing this
		/// constant.
		/// </summary>
		public const string Name = "TDM_InformationAuditReadGetMessageCollectionForEnvironmentRequest";
		/// <summary>
		/// Passed to the base RequestMessage constructor as the routing value for outgoing
		/// requests, the same value the cancel and count messages in this file use.
		/// </summary>
		private const string RoutingParam = "TDM_InformationAuditRead";

		

		public TDM_InformationAuditReadGetMessageCollectionForEnvironmentRequest(GenericMessage message) : base(message)
		{
		}

		/// <summary>
		/// The first assignment creates the body and the rest fill it; TaskName is written to JSON
		/// as "taskName" through its JsonProperty attribute, while the other body properties carry
		/// no attribute.
		/// </summary>
		public TDM_InformationAuditReadGetMessageCollectionForEnvironmentRequest(NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader, List<NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IAMessageType> messageTypes, string taskName, DateTime timestamp, int numberOfRecords)
			: base(Name, ContentType, RoutingParam)
		{
			
			CustomHeader = customHeader;
			
			MessageTypes = messageTypes;
			
			TaskName = taskName;
			
			Timestamp = timestamp;
			
			NumberOfRecords = numberOfRecords;
			
		}

		/// <summary>
		/// Static converter array shared by all request instances, used for the body parse,
		/// serialization and the default side of the LabviewJsonConverter conversion.
		/// </summary>
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		[JsonIgnore]
		public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { 
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; }
		}
		[JsonIgnore]
		public List<NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IAMessageType> MessageTypes { 
			get { return MessageBody.MessageTypes; }
			set { MessageBody.MessageTypes = value; }
		}
		[JsonIgnore]
		public string TaskName { 
			get { return MessageBody.TaskName; }
			set { MessageBody.TaskName = value; }
		}
		/// <summary>
		/// A Timestamp never set stays DateTime.MinValue in a new empty body and is serialized that
		/// way.
		/// </summary>
		[JsonIgnore]
		public DateTime Timestamp { 
			get { return MessageBody.Timestamp; }
			set { MessageBody.Timestamp = value; }
		}
		/// <summary>
		/// NumberOfRecords defaults to 0 when the body is created empty; no range check is done
		/// here.
		/// </summary>
		[JsonIgnore]
		public int NumberOfRecords { 
			get { return MessageBody.NumberOfRecords; }
			set { MessageBody.NumberOfRecords = value; }
		}
		
		[JsonIgnore]
		private TDM_InformationAuditReadGetMessageCollectionForEnvironmentRequestBody MessageBody
		{
			get
			{
				// Same one-time lazy load as the response class: BodyString is consulted only
				// while _body is null.
				if (_body == null)
				{
					var bodyString = BodyString;
					_body = string.IsNullOrEmpty(bodyString)
						? new TDM_InformationAuditReadGetMessageCollectionForEnvironmentRequestBody()
						: JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForEnvironmentRequestBody>(bodyString, _converters);
				}
				return _body;
			}
		}

		private TDM_InformationAuditReadGetMessageCollectionForEnvironmentRequestBody _body;

		protected override byte[] GetMessageBodyAsBytes()
		{
			// Serializes whatever the cached body holds at the time of the call, so property
			// changes made after construction are included.
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		public static void ToLv(GenericMessage generic)
		{
			// Static conversion of raw bytes to the LabviewJsonConverter format, replacing
			// BodyBytes; it does not touch any wrapper instance's cached body.
			TDM_InformationAuditReadGetMessageCollectionForEnvironmentRequestBody body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForEnvironmentRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		public static void FromLv(GenericMessage generic)
		{
			// Parses LabviewJsonConverter-formatted bytes and writes them back in the default
			// format, in place.
			TDM_InformationAuditReadGetMessageCollectionForEnvironmentRequestBody body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForEnvironmentRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}
		public string GetBodyLogString()
		{
			string result = string.Empty;
#pragma warning disable CS0204
			result += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			result += string.Format(CultureInfo.InvariantCulture, "MessageTypes={0} | ", MessageTypes);
			result += string.Format(CultureInfo.InvariantCulture, "TaskName={0} | ", TaskName);
			// Timestamp is formatted with the invariant culture, so the logged text has the same
			// shape on every machine.
			result += string.Format(CultureInfo.InvariantCulture, "Timestamp={0} | ", Timestamp);
			result += string.Format(CultureInfo.InvariantCulture, "NumberOfRecords={0} | ", NumberOfRecords);
#pragma warning restore CS0204
			return result;
		}
	}

	/// <summary>
	/// Body of the collection response; unlike the other response in this file its items are
	/// IAMessageExtendedForEnv and it adds NextOffset.
	/// </summary>
	public class TDM_InformationAuditReadGetMessageCollectionForEnvironmentResponseBody
	{
		public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
		///<summary>List of messages.</summary>
		public List<NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IAMessageExtendedForEnv> Collection { get; set; }
		///<summary>Boolean field that indicates if more records are available</summary>
		public bool MoreRecordsAvailable { get; set; }
		///<summary>Timestamp offset to pass in subsequent requests</summary>
		public DateTime NextOffset { get; set; }
	}

	///<summary>	
	/// Type Definitions for TDM_InformationAuditReadGetMessageCollectionForEnvironmentResponse
	///</summary>

	[MessageAttribute(Name = Name)]
	public class TDM_InformationAuditReadGetMessageCollectionForEnvironmentResponse : ResponseMessage
	{
		public const string Name = "TDM_InformationAuditReadGetMessageCollectionForEnvironmentResponse";
		
		

		public TDM_InformationAuditReadGetMessageCollectionForEnvironmentResponse(GenericMessage message) : base(message)
		{
		}

		/// <summary>
		/// Builds a successful reply to routingSource.ReplyTo; as with the other constructors, the
		/// first setter creates the cached body and NextOffset is stored as given.
		/// </summary>
		public TDM_InformationAuditReadGetMessageCollectionForEnvironmentResponse(IRoutingSource routingSource, NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader, List<NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IAMessageExtendedForEnv> collection, bool moreRecordsAvailable, DateTime nextOffset)
			: base(Name, ContentType, routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			
			CustomHeader = customHeader;
			
			Collection = collection;
			
			MoreRecordsAvailable = moreRecordsAvailable;
			
			NextOffset = nextOffset;
			
		}
		

		/// <summary>
		/// Error reply: sets only CorrelationId and Error, leaving Collection null,
		/// MoreRecordsAvailable false and NextOffset DateTime.MinValue if the body is later built
		/// empty.
		/// </summary>
		public TDM_InformationAuditReadGetMessageCollectionForEnvironmentResponse(IRoutingSource routingSource, Error error) : base(Name, ContentType, routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			Error = error;
		}

		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		[JsonIgnore]
		public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { 
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; }
		}
		[JsonIgnore]
		public List<NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IAMessageExtendedForEnv> Collection { 
			get { return MessageBody.Collection; }
			set { MessageBody.Collection = value; }
		}
		[JsonIgnore]
		public bool MoreRecordsAvailable { 
			get { return MessageBody.MoreRecordsAvailable; }
			set { MessageBody.MoreRecordsAvailable = value; }
		}
		/// <summary>
		/// NextOffset forwards to the body like the other properties and is serialized with the
		/// rest of the body.
		/// </summary>
		[JsonIgnore]
		public DateTime NextOffset { 
			get { return MessageBody.NextOffset; }
			set { MessageBody.NextOffset = value; }
		}
		
		[JsonIgnore]
		private TDM_InformationAuditReadGetMessageCollectionForEnvironmentResponseBody MessageBody
		{
			get
			{
				// One-time lazy load; once _body exists BodyString is not read again.
				if (_body == null)
				{
					var bodyString = BodyString;
					_body = string.IsNullOrEmpty(bodyString)
						? new TDM_InformationAuditReadGetMessageCollectionForEnvironmentResponseBody()
						: JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForEnvironmentResponseBody>(bodyString, _converters);
				}
				return _body;
			}
		}

		private TDM_InformationAuditReadGetMessageCollectionForEnvironmentResponseBody _body;

		protected override byte[] GetMessageBodyAsBytes()
		{
			// Serializes the cached response body as UTF-8 JSON with the shared default
			// converters.
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}
	
		public static void ToLv(GenericMessage generic)
		{
			// Converts raw response bytes from the default format to the LabviewJsonConverter
			// format in place.
			TDM_InformationAuditReadGetMessageCollectionForEnvironmentResponseBody body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForEnvironmentResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		public static void FromLv(GenericMessage generic)
		{
			// Converts raw response bytes from the LabviewJsonConverter format back to the default
			// format in place.
			TDM_InformationAuditReadGetMessageCollectionForEnvironmentResponseBody body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForEnvironmentResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}
		public string GetBodyLogString()
		{
			string result = string.Empty;
#pragma warning disable CS0204
			result += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			result += string.Format(CultureInfo.InvariantCulture, "Collection={0} | ", Collection);
			result += string.Format(CultureInfo.InvariantCulture, "MoreRecordsAvailable={0} | ", MoreRecordsAvailable);
			// NextOffset is logged through the invariant culture, the last pair in the line.
			result += string.Format(CultureInfo.InvariantCulture, "NextOffset={0} | ", NextOffset);
#pragma warning restore CS0204
			return result;
		}
	}

	/// <summary>
	/// Body of the routed cancel message, which carries nothing but CustomHeader.
	/// </summary>
	public class TDM_InformationAuditReadCancelTaskExecutionsForEnvironmentRoutedMessageBody
	{
		public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
	}

	///<summary>	
	/// Type Definitions for TDM_InformationAuditReadCancelTaskExecutionsForEnvironmentRoutedMessage
	///</summary>

	[MessageAttribute(Name = Name)]
	public class TDM_InformationAuditReadCancelTaskExecutionsForEnvironmentRoutedMessage : RoutedMessage
	{
		/// <summary>
		/// Registered and sent name of the routed cancel message.
		/// </summary>
		public const string Name = "TDM_InformationAuditReadCancelTaskExecutionsForEnvironmentRoutedMessage";
		private const string RoutingParam = "TDM_InformationAuditRead";

		

		public TDM_InformationAuditReadCancelTaskExecutionsForEnvironmentRoutedMessage(GenericMessage message) : base(message)
		{
		}

		/// <summary>
		/// Derives from RoutedMessage and is sent with RoutingParam only; unlike the responses it
		/// takes no routing source, so no ReplyTo or CorrelationId is set here.
		/// </summary>
		public TDM_InformationAuditReadCancelTaskExecutionsForEnvironmentRoutedMessage(NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader)
			: base(Name, ContentType, RoutingParam)
		{
			
			CustomHeader = customHeader;
			
		}

		/// <summary>
		/// Static converter array shared by all cancel-message instances.
		/// </summary>
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		[JsonIgnore]
		public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { 
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; }
		}
		
		[JsonIgnore]
		private TDM_InformationAuditReadCancelTaskExecutionsForEnvironmentRoutedMessageBody MessageBody
		{
			get
			{
				// One-time lazy load of the single-field body from BodyString, or a new empty body
				// when BodyString is null or empty.
				if (_body == null)
				{
					var bodyString = BodyString;
					_body = string.IsNullOrEmpty(bodyString)
						? new TDM_InformationAuditReadCancelTaskExecutionsForEnvironmentRoutedMessageBody()
						: JsonConvert.DeserializeObject<TDM_InformationAuditReadCancelTaskExecutionsForEnvironmentRoutedMessageBody>(bodyString, _converters);
				}
				return _body;
			}
		}

		private TDM_InformationAuditReadCancelTaskExecutionsForEnvironmentRoutedMessageBody _body;

		protected override byte[] GetMessageBodyAsBytes()
		{
			// Serializes the cached cancel body, creating it if CustomHeader was never touched.
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		public static void ToLv(GenericMessage generic)
		{
			// In-place conversion of the cancel body bytes to the LabviewJsonConverter format.
			TDM_InformationAuditReadCancelTaskExecutionsForEnvironmentRoutedMessageBody body = JsonConvert.DeserializeObject<TDM_InformationAuditReadCancelTaskExecutionsForEnvironmentRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		public static void FromLv(GenericMessage generic)
		{
			// In-place conversion of the cancel body bytes back to the default format.
			TDM_InformationAuditReadCancelTaskExecutionsForEnvironmentRoutedMessageBody body = JsonConvert.DeserializeObject<TDM_InformationAuditReadCancelTaskExecutionsForEnvironmentRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}
		public string GetBodyLogString()
		{
			string result = string.Empty;
#pragma warning disable CS0204
			// The log line holds the single CustomHeader pair.
			result += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
#pragma warning restore CS0204
			return result;
		}
	}

	/// <summary>
	/// Body of the count request: a list of processing statuses and a start and end timestamp; no
	/// check here that the start comes before the end.
	/// </summary>
	public class TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusRequestBody
	{
		public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
		///<summary>List of ProcessStatus as input to the GetFiltered Request.</summary>
		public List<NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IAProcessingStatus> ProcessStatusList { get; set; }
		///<summary>Timestamp for the Request.</summary>
		public DateTime StartTimestamp { get; set; }
		///<summary>Timestamp for the Request.</summary>
		public DateTime EndTimestamp { get; set; }
	}

	///<summary>	
	/// Type Definitions for TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusRequest
	///</summary>

	[MessageAttribute(Name = Name)]
	public class TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusRequest : RequestMessage
	{
		/// <summary>
		/// Registered and sent name of the count request.
		/// </summary>
		public const string Name = "TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusRequest";
		private const string RoutingParam = "TDM_InformationAuditRead";

		

		public TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusRequest(GenericMessage message) : base(message)
		{
		}

		/// <summary>
		/// The first assignment creates the body; the list is stored as given, and timestamps left
		/// unset would serialize as DateTime.MinValue.
		/// </summary>
		public TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusRequest(NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader, List<NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IAProcessingStatus> processStatusList, DateTime startTimestamp, DateTime endTimestamp)
			: base(Name, ContentType, RoutingParam)
		{
			
			CustomHeader = customHeader;
			
			ProcessStatusList = processStatusList;
			
			StartTimestamp = startTimestamp;
			
			EndTimestamp = endTimestamp;
			
		}

		/// <summary>
		/// Static converter array shared by all count-request instances.
		/// </summary>
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		[JsonIgnore]
		public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { 
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; }
		}
		[JsonIgnore]
		public List<NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IAProcessingStatus> ProcessStatusList { 
			get { return MessageBody.ProcessStatusList; }
			set { MessageBody.ProcessStatusList = value; }
		}
		[JsonIgnore]
		public DateTime StartTimestamp { 
			get { return MessageBody.StartTimestamp; }
			set { MessageBody.StartTimestamp = value; }
		}
		[JsonIgnore]
		public DateTime EndTimestamp { 
			get { return MessageBody.EndTimestamp; }
			set { MessageBody.EndTimestamp = value; }
		}
		
		[JsonIgnore]
		private TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusRequestBody MessageBody
		{
			get
			{
				// One-time lazy load from BodyString, or an empty body with a null list and
				// DateTime.MinValue timestamps.
				if (_body == null)
				{
					var bodyString = BodyString;
					_body = string.IsNullOrEmpty(bodyString)
						? new TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusRequestBody()
						: JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusRequestBody>(bodyString, _converters);
				}
				return _body;
			}
		}

		private TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusRequestBody _body;

		protected override byte[] GetMessageBodyAsBytes()
		{
			// Serializes the cached count-request body as UTF-8 JSON.
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		public static void ToLv(GenericMessage generic)
		{
			// In-place conversion of count-request bytes to the LabviewJsonConverter format.
			TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusRequestBody body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		public static void FromLv(GenericMessage generic)
		{
			// In-place conversion of count-request bytes back to the default format.
			TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusRequestBody body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}
		public string GetBodyLogString()
		{
			string result = string.Empty;
#pragma warning disable CS0204
			// Logs the four fields in declaration order, each followed by " | ", with both
			// timestamps formatted in the invariant culture.
			result += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			result += string.Format(CultureInfo.InvariantCulture, "ProcessStatusList={0} | ", ProcessStatusList);
			result += string.Format(CultureInfo.InvariantCulture, "StartTimestamp={0} | ", StartTimestamp);
			result += string.Format(CultureInfo.InvariantCulture, "EndTimestamp={0} | ", EndTimestamp);
#pragma warning restore CS0204
			return result;
		}
	}

	/// <summary>
	/// Plain body carrying the single long Count; no message wrapper for it appears in this file.
	/// </summary>
	public class TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusResponseBody
	{
		///<summary>Long value representing the sum of different Tasks found matching specified parameters</summary>
		public long Count { get; set; }
	}
}
