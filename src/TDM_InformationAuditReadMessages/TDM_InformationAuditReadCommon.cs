/*
 * Defines request and response messages for the TDM_InformationAuditRead route, each carrying its
 * fields as JSON in a separate body class. Public properties on a message read and write a body
 * that is built lazily: it is parsed from BodyString on first access, or created empty.
 * GetMessageBodyAsBytes writes that body back out as UTF-8 JSON. Static ToLv and FromLv rewrite a
 * GenericMessage's bytes in place: they parse with one converter set and write with the other,
 * moving string escaping between the C# and LabVIEW forms. Requests are routed by a fixed
 * parameter, while responses go to the caller's ReplyTo and copy its CorrelationId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel.Composition;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Interfaces = NationalInstruments.Skyline.MessageBus.Interfaces;
using JsonConverters = NationalInstruments.Skyline.MessageBus.JsonConverters;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages
{
	/// <summary>
	/// The Name in the Message attribute, the Name constant and the type string passed to the base
	/// constructor are the same text, so a rename must change all three together.
	/// </summary>
	[Message(Name = "TDM_InformationAuditReadDeleteEnvironmentRequest")]///<summary>Represents the 'TDM_InformationAuditReadDeleteEnvironmentRequest' management message</summary>
	public class TDM_InformationAuditReadDeleteEnvironmentRequest : RequestMessage
	{
		///<summary>Message name</summary>
		public const string Name = "TDM_InformationAuditReadDeleteEnvironmentRequest";
		/// <summary>
		/// Passed as the routing argument of the outbound constructor; every request class here
		/// uses this same value.
		/// </summary>
		private const string RoutingParam = @"TDM_InformationAuditRead";
		/// <summary>
		/// Read once per message type from the base DefaultConverters when the type is initialized.
		/// It is used both to parse and to write the body, and as the non-LabVIEW side in ToLv and
		/// FromLv.
		/// </summary>
		private static readonly Newtonsoft.Json.JsonConverter[] _converters = DefaultConverters;
		/// <summary>
		/// Cached body, null until MessageBody is first read; after that every forwarding property
		/// reads and writes this one instance.
		/// </summary>
		private TDM_InformationAuditReadDeleteEnvironmentRequestBody _body;

		/// <summary>
		/// Wraps a received generic message; the body is not parsed here but on the first property
		/// access.
		/// </summary>
		public TDM_InformationAuditReadDeleteEnvironmentRequest(GenericMessage message): base(message)
		{
		}
		/// <summary>
		/// Builds an outbound request. Setting CustomHeader goes through MessageBody, so the body
		/// object is created during construction.
		/// </summary>
		public TDM_InformationAuditReadDeleteEnvironmentRequest(CustomHeader customHeader): base("TDM_InformationAuditReadDeleteEnvironmentRequest", "application/json", RoutingParam)
		{
			CustomHeader = customHeader;
		}

		/// <summary>
		/// JsonIgnore keeps this forwarding property out of any JSON written for the message object
		/// itself; the value is stored only in the body.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]public CustomHeader CustomHeader{get{return MessageBody.CustomHeader;} set{MessageBody.CustomHeader = value;}}

		[Newtonsoft.Json.JsonIgnore]private TDM_InformationAuditReadDeleteEnvironmentRequestBody MessageBody
		{
			get
			{
				// The parse runs at most once per instance, so a later change to BodyString is not
				// seen once _body is set.
				if (_body == null)
				{
					var bodystr = BodyString;
					// A null or empty body string gives a new body whose fields keep their
					// defaults, such as a null header. Otherwise the JSON is parsed with
					// _converters, and malformed JSON makes this getter throw.
					_body = string.IsNullOrEmpty(bodystr) ? new TDM_InformationAuditReadDeleteEnvironmentRequestBody() : Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadDeleteEnvironmentRequestBody>(bodystr, _converters);
				}
				return _body;
			}
		}
		/// <summary>
		/// Serializes the cached body, so values set through the properties are what get sent; if
		/// nothing read the body yet, this call triggers the lazy parse first.
		/// </summary>
		protected override byte[] GetMessageBodyAsBytes(){return Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters));}

		/// <summary>Converts all JSON strings in the message parameters from C# escaped values to LabVIEW escaped values</summary>
		/// <param name="generic">The generic message</param>
		public static void ToLv(GenericMessage generic)
		{
			// Decodes the body bytes as UTF-8 and parses them with the default converters, i.e.
			// the C# escaping form.
			var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadDeleteEnvironmentRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes),_converters);
			// Writes the same object back with only the LabVIEW converter and replaces the message
			// bytes in place; nothing is returned.
			generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body,JsonConverters.LabviewJsonConverter.Instance));
		}
		/// <summary>Converts all JSON strings in the message parameters from LabVIEW escaped values to C# escaped values</summary>
		/// <param name="generic">The generic message</param>
		public static void FromLv(GenericMessage generic)
		{
			// Reverse of ToLv: the bytes are parsed as LabVIEW-escaped JSON.
			var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadDeleteEnvironmentRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
			// Re-serialized with the default converters and stored back into the same generic
			// message.
			generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body,_converters));
		}
		/// <summary>Return body of the message in a formatted log string</summary>
		public string GetBodyLogString()
		{
			var logStr = string.Empty;
			// Each field is appended as "Name=value | " with invariant culture, so a header whose
			// text is H yields "CustomHeader=H | ", trailing separator included.
			logStr += string.Format(System.Globalization.CultureInfo.InvariantCulture,"CustomHeader={0} | ", CustomHeader);
			return logStr;
		}
	}

	/// <summary>
	/// Response body for the delete exchange; it carries only the header.
	/// </summary>
	public class TDM_InformationAuditReadDeleteEnvironmentResponseBody
	{
		public CustomHeader CustomHeader{get; set;}
	}

	[Message(Name = "TDM_InformationAuditReadDeleteEnvironmentResponse")]///<summary>Represents the 'TDM_InformationAuditReadDeleteEnvironmentResponse' management message</summary>
	public class TDM_InformationAuditReadDeleteEnvironmentResponse : ResponseMessage
	{
		///<summary>Message name</summary>
		public const string Name = "TDM_InformationAuditReadDeleteEnvironmentResponse";
		private static readonly Newtonsoft.Json.JsonConverter[] _converters = DefaultConverters;
		private TDM_InformationAuditReadDeleteEnvironmentResponseBody _body;

		public TDM_InformationAuditReadDeleteEnvironmentResponse(GenericMessage message): base(message)
		{
		}
		/// <summary>
		/// The reply is addressed to routingSource.ReplyTo, and the copied CorrelationId ties it to
		/// the request it answers.
		/// </summary>
		public TDM_InformationAuditReadDeleteEnvironmentResponse(Interfaces.IRoutingSource routingSource, CustomHeader customHeader): base("TDM_InformationAuditReadDeleteEnvironmentResponse", "application/json", routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			CustomHeader = customHeader;
		}
		/// <summary>
		/// Error reply: only Error and the correlation are set, and no body property is assigned.
		/// </summary>
		public TDM_InformationAuditReadDeleteEnvironmentResponse(Interfaces.IRoutingSource routingSource, Error error): base("TDM_InformationAuditReadDeleteEnvironmentResponse", "application/json", routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			Error = error;
		}

		[Newtonsoft.Json.JsonIgnore]public CustomHeader CustomHeader{get{return MessageBody.CustomHeader;} set{MessageBody.CustomHeader = value;}}

		[Newtonsoft.Json.JsonIgnore]private TDM_InformationAuditReadDeleteEnvironmentResponseBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					var bodystr = BodyString;
					// Same lazy rule as the request: an empty body string yields a default body,
					// and anything else is parsed once with _converters.
					_body = string.IsNullOrEmpty(bodystr) ? new TDM_InformationAuditReadDeleteEnvironmentResponseBody() : Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadDeleteEnvironmentResponseBody>(bodystr, _converters);
				}
				return _body;
			}
		}
		/// <summary>
		/// Output reflects the cached body, including any header set after construction.
		/// </summary>
		protected override byte[] GetMessageBodyAsBytes(){return Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters));}

		/// <summary>Converts all JSON strings in the message parameters from C# escaped values to LabVIEW escaped values</summary>
		/// <param name="generic">The generic message</param>
		public static void ToLv(GenericMessage generic)
		{
			var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadDeleteEnvironmentResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes),_converters);
			// LabVIEW-escaped bytes overwrite the original message body.
			generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body,JsonConverters.LabviewJsonConverter.Instance));
		}
		/// <summary>Converts all JSON strings in the message parameters from LabVIEW escaped values to C# escaped values</summary>
		/// <param name="generic">The generic message</param>
		public static void FromLv(GenericMessage generic)
		{
			var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadDeleteEnvironmentResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body,_converters));
		}
		/// <summary>Return body of the message in a formatted log string</summary>
		public string GetBodyLogString()
		{
			var logStr = string.Empty;
			// For an error reply the header is read from a lazily made body, so it prints whatever
			// the body string held or nothing for a default body.
			logStr += string.Format(System.Globalization.CultureInfo.InvariantCulture,"CustomHeader={0} | ", CustomHeader);
			return logStr;
		}
	}

	/// <summary>
	/// Body shared in shape with the full-collection request, but a distinct type so each message
	/// parses into its own class.
	/// </summary>
	public class TDM_InformationAuditReadGetTaskExecutionGuidCollectionRequestBody
	{
		public CustomHeader CustomHeader{get; set;}

		/// <summary>
		/// Lists of processing and outcome status values supplied by the requester; null is allowed
		/// by the type and is simply serialized as null.
		/// </summary>
		public List<IAProcessingStatus> ProcessStatus{get; set;}

		public List<IAOutcomeStatus> OutcomeStatus{get; set;}

	        /// <summary>
	        /// Overrides the JSON key for TaskName to lowercase "taskName"; the other properties
	        /// keep the names the serializer gives them.
	        /// </summary>
	        [Newtonsoft.Json.JsonProperty("taskName")]
		public string TaskName{get; set;}

		public DateTime Timestamp{get; set;}

		/// <summary>
		/// An int, so the serializer reads only whole numbers for this field.
		/// </summary>
		public int NumberOfRecords{get; set;}

		public string LoggedinUserSid{get; set;}
	}

	[Message(Name = "TDM_InformationAuditReadGetTaskExecutionGuidCollectionRequest")]///<summary>Represents the 'TDM_InformationAuditReadGetTaskExecutionGuidCollectionRequest' management message</summary>
	public class TDM_InformationAuditReadGetTaskExecutionGuidCollectionRequest : RequestMessage
	{
		///<summary>Message name</summary>
		public const string Name = "TDM_InformationAuditReadGetTaskExecutionGuidCollectionRequest";
		private const string RoutingParam = @"TDM_InformationAuditRead";
		private static readonly Newtonsoft.Json.JsonConverter[] _converters = DefaultConverters;
		private TDM_InformationAuditReadGetTaskExecutionGuidCollectionRequestBody _body;

		public TDM_InformationAuditReadGetTaskExecutionGuidCollectionRequest(GenericMessage message): base(message)
		{
		}
		/// <summary>
		/// Assigns every body field in turn; the first assignment creates the body through
		/// MessageBody and the rest write into that same instance.
		/// </summary>
		public TDM_InformationAuditReadGetTaskExecutionGuidCollectionRequest(CustomHeader customHeader, List<IAProcessingStatus> processStatus, List<IAOutcomeStatus> outcomeStatus, string taskName, DateTime timestamp, int numberOfRecords, string loggedinUserSid): base("TDM_InformationAuditReadGetTaskExecutionGuidCollectionRequest", "application/json", RoutingParam)
		{
			CustomHeader = customHeader;
			ProcessStatus = processStatus;
			OutcomeStatus = outcomeStatus;
			TaskName = taskName;
			Timestamp = timestamp;
			NumberOfRecords = numberOfRecords;
			LoggedinUserSid = loggedinUserSid;
		}

		[Newtonsoft.Json.JsonIgnore]public CustomHeader CustomHeader{get{return MessageBody.CustomHeader;} set{MessageBody.CustomHeader = value;}}
		/// <summary>
		/// The list is stored by reference, so changes the caller makes to it after construction
		/// are visible in the body and in what gets serialized.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]public List<IAProcessingStatus> ProcessStatus{get{return MessageBody.ProcessStatus;} set{MessageBody.ProcessStatus = value;}}
		[Newtonsoft.Json.JsonIgnore]public List<IAOutcomeStatus> OutcomeStatus{get{return MessageBody.OutcomeStatus;} set{MessageBody.OutcomeStatus = value;}}
		[Newtonsoft.Json.JsonIgnore]public string TaskName{get{return MessageBody.TaskName;} set{MessageBody.TaskName = value;}}
		/// <summary>
		/// DateTime is a value type, so a body parsed without this key holds default(DateTime)
		/// rather than null.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]public DateTime Timestamp{get{return MessageBody.Timestamp;} set{MessageBody.Timestamp = value;}}
		[Newtonsoft.Json.JsonIgnore]public int NumberOfRecords{get{return MessageBody.NumberOfRecords;} set{MessageBody.NumberOfRecords = value;}}
		[Newtonsoft.Json.JsonIgnore]public string LoggedinUserSid{get{return MessageBody.LoggedinUserSid;} set{MessageBody.LoggedinUserSid = value;}}

		[Newtonsoft.Json.JsonIgnore]private TDM_InformationAuditReadGetTaskExecutionGuidCollectionRequestBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					var bodystr = BodyString;
					// Parses into the GUID-collection request body; a payload shaped for another
					// message would leave unmatched fields at their defaults.
					_body = string.IsNullOrEmpty(bodystr) ? new TDM_InformationAuditReadGetTaskExecutionGuidCollectionRequestBody() : Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionGuidCollectionRequestBody>(bodystr, _converters);
				}
				return _body;
			}
		}
		protected override byte[] GetMessageBodyAsBytes(){return Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters));}

		/// <summary>Converts all JSON strings in the message parameters from C# escaped values to LabVIEW escaped values</summary>
		/// <param name="generic">The generic message</param>
		public static void ToLv(GenericMessage generic)
		{
			var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionGuidCollectionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes),_converters);
			// Only the string escaping changes; field values and names pass through the round
			// trip.
			generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body,JsonConverters.LabviewJsonConverter.Instance));
		}
		/// <summary>Converts all JSON strings in the message parameters from LabVIEW escaped values to C# escaped values</summary>
		/// <param name="generic">The generic message</param>
		public static void FromLv(GenericMessage generic)
		{
			var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionGuidCollectionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
			// Counterpart of ToLv for incoming LabVIEW payloads.
			generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body,_converters));
		}
		/// <summary>Return body of the message in a formatted log string</summary>
		public string GetBodyLogString()
		{
			var logStr = string.Empty;
			logStr += string.Format(System.Globalization.CultureInfo.InvariantCulture,"CustomHeader={0} | ", CustomHeader);
			// List<T> does not override ToString, so this logs the list's type name rather than
			// its items.
			logStr += string.Format(System.Globalization.CultureInfo.InvariantCulture,"ProcessStatus={0} | ", ProcessStatus);
			logStr += string.Format(System.Globalization.CultureInfo.InvariantCulture,"OutcomeStatus={0} | ", OutcomeStatus);
			logStr += string.Format(System.Globalization.CultureInfo.InvariantCulture,"TaskName={0} | ", TaskName);
			// Invariant culture keeps the logged timestamp text the same on machines with
			// different regional settings.
			logStr += string.Format(System.Globalization.CultureInfo.InvariantCulture,"Timestamp={0} | ", Timestamp);
			logStr += string.Format(System.Globalization.CultureInfo.InvariantCulture,"NumberOfRecords={0} | ", NumberOfRecords);
			// The final field also ends with " | ", so the string always ends with the separator.
			logStr += string.Format(System.Globalization.CultureInfo.InvariantCulture,"LoggedinUserSid={0} | ", LoggedinUserSid);
			return logStr;
		}
	}

	/// <summary>
	/// Reply body carrying a GuidCollection, a flag for more records, and NextOffset, which has the
	/// same DateTime type as the request's Timestamp.
	/// </summary>
	public class TDM_InformationAuditReadGetTaskExecutionGuidCollectionResponseBody
	{
		public CustomHeader CustomHeader{get; set;}

		public GuidCollection Collection{get; set;}

		public bool MoreRecordsAvailable{get; set;}

		public DateTime NextOffset{get; set;}
	}

	[Message(Name = "TDM_InformationAuditReadGetTaskExecutionGuidCollectionResponse")]///<summary>Represents the 'TDM_InformationAuditReadGetTaskExecutionGuidCollectionResponse' management message</summary>
	public class TDM_InformationAuditReadGetTaskExecutionGuidCollectionResponse : ResponseMessage
	{
		///<summary>Message name</summary>
		public const string Name = "TDM_InformationAuditReadGetTaskExecutionGuidCollectionResponse";
		private static readonly Newtonsoft.Json.JsonConverter[] _converters = DefaultConverters;
		private TDM_InformationAuditReadGetTaskExecutionGuidCollectionResponseBody _body;

		public TDM_InformationAuditReadGetTaskExecutionGuidCollectionResponse(GenericMessage message): base(message)
		{
		}
		/// <summary>
		/// Success reply: routing and correlation come from the request source, and the four body
		/// fields are stored through MessageBody.
		/// </summary>
		public TDM_InformationAuditReadGetTaskExecutionGuidCollectionResponse(Interfaces.IRoutingSource routingSource, CustomHeader customHeader, GuidCollection collection, bool moreRecordsAvailable, DateTime nextOffset): base("TDM_InformationAuditReadGetTaskExecutionGuidCollectionResponse", "application/json", routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			CustomHeader = customHeader;
			Collection = collection;
			MoreRecordsAvailable = moreRecordsAvailable;
			NextOffset = nextOffset;
		}
		/// <summary>
		/// Error reply that leaves Collection, MoreRecordsAvailable and NextOffset unassigned.
		/// </summary>
		public TDM_InformationAuditReadGetTaskExecutionGuidCollectionResponse(Interfaces.IRoutingSource routingSource, Error error): base("TDM_InformationAuditReadGetTaskExecutionGuidCollectionResponse", "application/json", routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			Error = error;
		}

		[Newtonsoft.Json.JsonIgnore]public CustomHeader CustomHeader{get{return MessageBody.CustomHeader;} set{MessageBody.CustomHeader = value;}}
		[Newtonsoft.Json.JsonIgnore]public GuidCollection Collection{get{return MessageBody.Collection;} set{MessageBody.Collection = value;}}
		/// <summary>
		/// Bool in the body, so it reads false when the body was created empty.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]public bool MoreRecordsAvailable{get{return MessageBody.MoreRecordsAvailable;} set{MessageBody.MoreRecordsAvailable = value;}}
		[Newtonsoft.Json.JsonIgnore]public DateTime NextOffset{get{return MessageBody.NextOffset;} set{MessageBody.NextOffset = value;}}

		[Newtonsoft.Json.JsonIgnore]private TDM_InformationAuditReadGetTaskExecutionGuidCollectionResponseBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					var bodystr = BodyString;
					// Lazy parse of the GUID-collection reply, with the same empty-string rule as
					// every other message here.
					_body = string.IsNullOrEmpty(bodystr) ? new TDM_InformationAuditReadGetTaskExecutionGuidCollectionResponseBody() : Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionGuidCollectionResponseBody>(bodystr, _converters);
				}
				return _body;
			}
		}
		/// <summary>
		/// Serializes the current body, so a Collection changed after construction is what gets
		/// sent.
		/// </summary>
		protected override byte[] GetMessageBodyAsBytes(){return Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters));}

		/// <summary>Converts all JSON strings in the message parameters from C# escaped values to LabVIEW escaped values</summary>
		/// <param name="generic">The generic message</param>
		public static void ToLv(GenericMessage generic)
		{
			var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionGuidCollectionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes),_converters);
			// Escaping conversion for replies heading to the LabVIEW side.
			generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body,JsonConverters.LabviewJsonConverter.Instance));
		}
		/// <summary>Converts all JSON strings in the message parameters from LabVIEW escaped values to C# escaped values</summary>
		/// <param name="generic">The generic message</param>
		public static void FromLv(GenericMessage generic)
		{
			var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionGuidCollectionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
			// Escaping conversion for replies coming from the LabVIEW side.
			generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body,_converters));
		}
		/// <summary>Return body of the message in a formatted log string</summary>
		public string GetBodyLogString()
		{
			var logStr = string.Empty;
			logStr += string.Format(System.Globalization.CultureInfo.InvariantCulture,"CustomHeader={0} | ", CustomHeader);
			// Collection is printed through its own ToString, and a null collection prints as
			// empty text.
			logStr += string.Format(System.Globalization.CultureInfo.InvariantCulture,"Collection={0} | ", Collection);
			logStr += string.Format(System.Globalization.CultureInfo.InvariantCulture,"MoreRecordsAvailable={0} | ", MoreRecordsAvailable);
			// NextOffset is formatted with invariant culture, like Timestamp in the request log.
			logStr += string.Format(System.Globalization.CultureInfo.InvariantCulture,"NextOffset={0} | ", NextOffset);
			return logStr;
		}
	}

	/// <summary>
	/// Request body for the full task-execution collection; it has the same fields and JSON names
	/// as the GUID-collection request body.
	/// </summary>
	public class TDM_InformationAuditReadGetTaskExecutionCollectionRequestBody
	{
		public CustomHeader CustomHeader{get; set;}

		public List<IAProcessingStatus> ProcessStatus{get; set;}

		public List<IAOutcomeStatus> OutcomeStatus{get; set;}

	        /// <summary>
	        /// The lowercase key must match what the receiver expects, because only this property
	        /// is renamed.
	        /// </summary>
	        [Newtonsoft.Json.JsonProperty("taskName")]
		public string TaskName{get; set;}

		public DateTime Timestamp{get; set;}

		/// <summary>
		/// Record count requested by the sender; nothing in these classes checks its range.
		/// </summary>
		public int NumberOfRecords{get; set;}

		public string LoggedinUserSid{get; set;}
	}

	[Message(Name = "TDM_InformationAuditReadGetTaskExecutionCollectionRequest")]///<summary>Represents the 'TDM_InformationAuditReadGetTaskExecutionCollectionRequest' management message</summary>
	public class TDM_InformationAuditReadGetTaskExecutionCollectionRequest : RequestMessage
	{
		///<summary>Message name</summary>
		public const string Name = "TDM_InformationAuditReadGetTaskExecutionCollectionRequest";
		private const string RoutingParam = @"TDM_InformationAuditRead";
		private static readonly Newtonsoft.Json.JsonConverter[] _converters = DefaultConverters;
		private TDM_InformationAuditReadGetTaskExecutionCollectionRequestBody _body;

		public TDM_InformationAuditReadGetTaskExecutionCollectionRequest(GenericMessage message): base(message)
		{
		}
		/// <summary>
		/// Same field order and assignment path as the GUID-collection request; only the message
		/// name differs.
		/// </summary>
		public TDM_InformationAuditReadGetTaskExecutionCollectionRequest(CustomHeader customHeader, List<IAProcessingStatus> processStatus, List<IAOutcomeStatus> outcomeStatus, string taskName, DateTime timestamp, int numberOfRecords, string loggedinUserSid): base("TDM_InformationAuditReadGetTaskExecutionCollectionRequest", "application/json", RoutingParam)
		{
			CustomHeader = customHeader;
			ProcessStatus = processStatus;
			OutcomeStatus = outcomeStatus;
			TaskName = taskName;
			Timestamp = timestamp;
			NumberOfRecords = numberOfRecords;
			LoggedinUserSid = loggedinUserSid;
		}

		[Newtonsoft.Json.JsonIgnore]public CustomHeader CustomHeader{get{return MessageBody.CustomHeader;} set{MessageBody.CustomHeader = value;}}
		[Newtonsoft.Json.JsonIgnore]public List<IAProcessingStatus> ProcessStatus{get{return MessageBody.ProcessStatus;} set{MessageBody.ProcessStatus = value;}}
		/// <summary>
		/// Held by reference, like ProcessStatus.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]public List<IAOutcomeStatus> OutcomeStatus{get{return MessageBody.OutcomeStatus;} set{MessageBody.OutcomeStatus = value;}}
		[Newtonsoft.Json.JsonIgnore]public string TaskName{get{return MessageBody.TaskName;} set{MessageBody.TaskName = value;}}
		[Newtonsoft.Json.JsonIgnore]public DateTime Timestamp{get{return MessageBody.Timestamp;} set{MessageBody.Timestamp = value;}}
		[Newtonsoft.Json.JsonIgnore]public int NumberOfRecords{get{return MessageBody.NumberOfRecords;} set{MessageBody.NumberOfRecords = value;}}
		[Newtonsoft.Json.JsonIgnore]public string LoggedinUserSid{get{return MessageBody.LoggedinUserSid;} set{MessageBody.LoggedinUserSid = value;}}

		[Newtonsoft.Json.JsonIgnore]private TDM_InformationAuditReadGetTaskExecutionCollectionRequestBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					var bodystr = BodyString;
					// Deserializes into the full-collection body type with _converters, or builds
					// an empty one when there is no body text.
					_body = string.IsNullOrEmpty(bodystr) ? new TDM_InformationAuditReadGetTaskExecutionCollectionRequestBody() : Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionCollectionRequestBody>(bodystr, _converters);
				}
				return _body;
			}
		}
		/// <summary>
		/// UTF-8 JSON of the cached body, sent as the message payload.
		/// </summary>
		protected override byte[] GetMessageBodyAsBytes(){return Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters));}

		/// <summary>Converts all JSON strings in the message parameters from C# escaped values to LabVIEW escaped values</summary>
		/// <param name="generic">The generic message</param>
		public static void ToLv(GenericMessage generic)
		{
			var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionCollectionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes),_converters);
			// Rewritten in place with the LabVIEW converter, leaving the message's other state
			// untouched.
			generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body,JsonConverters.LabviewJsonConverter.Instance));
		}
		/// <summary>Converts all JSON strings in the message parameters from LabVIEW escaped values to C# escaped values</summary>
		/// <param name="generic">The generic message</param>
		public static void FromLv(GenericMessage generic)
		{
			var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionCollectionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
			// Converted back to default escaping so C# consumers read plain JSON strings.
			generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body,_converters));
		}
		/// <summary>Return body of the message in a formatted log string</summary>
		public string GetBodyLogString()
		{
			var logStr = string.Empty;
			logStr += string.Format(System.Globalization.CultureInfo.InvariantCulture,"CustomHeader={0} | ", CustomHeader);
			logStr += string.Format(System.Globalization.CultureInfo.InvariantCulture,"ProcessStatus={0} | ", ProcessStatus);
			// Logs the list type name, not the individual outcome values.
			logStr += string.Format(System.Globalization.CultureInfo.InvariantCulture,"OutcomeStatus={0} | ", OutcomeStatus);
			logStr += string.Format(System.Globalization.CultureInfo.InvariantCulture,"TaskName={0} | ", TaskName);
			logStr += string.Format(System.Globalization.CultureInfo.InvariantCulture,"Timestamp={0} | ", Timestamp);
			logStr += string.Format(System.Globalization.CultureInfo.InvariantCulture,"NumberOfRecords={0} | ", NumberOfRecords);
			// The requester SID is written into the log line as is.
			logStr += string.Format(System.Globalization.CultureInfo.InvariantCulture,"LoggedinUserSid={0} | ", LoggedinUserSid);
			return logStr;
		}
	}

	/// <summary>
	/// Reply body that returns the task executions themselves as a list instead of a
	/// GuidCollection.
	/// </summary>
	public class TDM_InformationAuditReadGetTaskExecutionCollectionResponseBody
	{
		public CustomHeader CustomHeader{get; set;}

		/// <summary>
		/// Null when the body was created empty, so readers must handle a missing list.
		/// </summary>
		public List<IATaskExecution> Collection{get; set;}

		public bool MoreRecordsAvailable{get; set;}

		/// <summary>
		/// Defaults to DateTime's minimum value when absent from parsed JSON or never set.
		/// </summary>
		public DateTime NextOffset{get; set;}
	}
}
