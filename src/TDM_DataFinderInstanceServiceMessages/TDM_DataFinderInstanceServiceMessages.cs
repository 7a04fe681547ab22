/*
 * Defines messages addressed to the "TDM_DataFinderInstanceService" routing parameter, each built
 * from a plain body class that holds the JSON payload and a RoutedMessage wrapper around it. Each
 * wrapper's public properties read and write the body through a lazily created MessageBody. That
 * body is parsed from BodyString when a received message is first read, or built empty otherwise,
 * and GetMessageBodyAsBytes serializes it back to UTF-8 JSON. The static ToLv and FromLv methods
 * rewrite a GenericMessage's body bytes in place, converting between the default converter set and
 * the LabVIEW converter. GetBodyLogString flattens the fields into a culture-invariant text line.
 */
using System.Globalization;
using System.Text;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using Newtonsoft.Json;
using System;
using System.IO;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DataFinderInstanceServiceMessages
{
	#region /TDM_DataFinderInstanceServiceRefreshCustomPropertiesStatistics

	/// <summary>
	/// Wrapper carrying a CustomHeader and a CustomPropertyType; the attribute name repeats the
	/// Name constant that the outgoing constructor passes to the base class, so the two strings
	/// must stay identical.
	/// </summary>
	[Message(Name = "TDM_DataFinderInstanceServiceRefreshCustomPropertiesStatisticsRoutedMessage")]
	public class TDM_DataFinderInstanceServiceRefreshCustomPropertiesStatisticsRoutedMessage : RoutedMessage
	{
		#region Properties

		/// <summary>
		/// Passed as the message name to the base constructor for messages created locally.
		/// </summary>
		public const string Name = "TDM_DataFinderInstanceServiceRefreshCustomPropertiesStatisticsRoutedMessage";
		/// <summary>
		/// Every message class in this file uses this same routing string.
		/// </summary>
		private const string RoutingParam = "TDM_DataFinderInstanceService";

		/// <summary>
		/// JsonIgnore keeps the pass-through property out of serialization; the value lives in the
		/// body, and only the body is serialized by GetMessageBodyAsBytes.
		/// </summary>
		[JsonIgnore]
		public CustomHeader CustomHeader 
		{
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; } 
		}

		[JsonIgnore]
		public CustomPropertyType Type 
		{
			get { return MessageBody.Type; }
			set { MessageBody.Type = value; } 
		}

		/// <summary>
		/// Lazily creates the body on first access and caches it in _body, so later reads and
		/// writes all hit one object. Because of the cache, a change to BodyString after the first
		/// access is not picked up.
		/// </summary>
		[JsonIgnore]
		private TDM_DataFinderInstanceServiceRefreshCustomPropertiesStatisticsRoutedMessageBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					string body = BodyString;
					// A null or empty BodyString yields a default body (null references, false
					// booleans). Otherwise the JSON is parsed with the same converters
					// GetMessageBodyAsBytes writes with, so the bytes round-trip. Malformed JSON
					// throws here, on the first property access, not in the constructor.
					_body = string.IsNullOrEmpty(body) ? new TDM_DataFinderInstanceServiceRefreshCustomPropertiesStatisticsRoutedMessageBody() : JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceRefreshCustomPropertiesStatisticsRoutedMessageBody>(body, _converters);
				}
				return _body;
			}
		}

		/// <summary>
		/// Null until MessageBody is first read.
		/// </summary>
		private TDM_DataFinderInstanceServiceRefreshCustomPropertiesStatisticsRoutedMessageBody _body;
		/// <summary>
		/// One static reference to MessageBase.DefaultConverters shared by all instances, for both
		/// parsing and writing the body.
		/// </summary>
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		#endregion

		#region Constructors

		/// <summary>
		/// Wraps a received message; nothing is parsed until a property is read.
		/// </summary>
		public TDM_DataFinderInstanceServiceRefreshCustomPropertiesStatisticsRoutedMessage(GenericMessage message) : base(message)
		{   
		}

		/// <summary>
		/// Builds an outgoing JSON message. Each setter goes through MessageBody, so the arguments
		/// land in the cached body that GetMessageBodyAsBytes later serializes.
		/// </summary>
		public TDM_DataFinderInstanceServiceRefreshCustomPropertiesStatisticsRoutedMessage(
			CustomHeader customHeader,
			CustomPropertyType type)
			: base(Name, "application/json", RoutingParam)
		{
			CustomHeader = customHeader;
			Type = type;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Reading MessageBody here parses BodyString first if no property was touched yet, so the
		/// bytes always reflect the current property values.
		/// </summary>
		protected override byte[] GetMessageBodyAsBytes()
		{
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		/// <summary>
		/// Rewrites the body in place from default-converter JSON to LabVIEW-converter JSON. The
		/// bytes are decoded as UTF-8, deserialized into the body type, reserialized with
		/// LabviewJsonConverter.Instance and stored back. The text is only reshaped into the body
		/// type, so members outside that type do not reach the output.
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			TDM_DataFinderInstanceServiceRefreshCustomPropertiesStatisticsRoutedMessageBody body = JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceRefreshCustomPropertiesStatisticsRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Inverse of ToLv: parses LabVIEW-format JSON and writes it back using the default
		/// converters. Calling ToLv and then FromLv on the same message should restore the default
		/// layout for members of the body type.
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			TDM_DataFinderInstanceServiceRefreshCustomPropertiesStatisticsRoutedMessageBody body = JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceRefreshCustomPropertiesStatisticsRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}

		/// <summary>
		/// Appends each field as "Field=value | " with invariant culture, keeping the trailing
		/// separator. For example, with a null header, the output is "CustomHeader= |
		/// Type=&lt;value&gt; | ", because string.Format writes a null argument as empty text.
		/// </summary>
		public string GetBodyLogString()
		{
			var builder = string.Empty;
															builder += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
																builder += string.Format(CultureInfo.InvariantCulture, "Type={0} | ", Type);
									return builder;
		}
		#endregion

    }


	/// <summary>
	/// Payload for the processing-state message: the header, the property type and an on/off flag.
	/// </summary>
	public class TDM_DataFinderInstanceServiceSendCustomPropertiesStatisticsProcessingStateRoutedMessageBody
	{
		public CustomHeader CustomHeader { get; set; }

		public CustomPropertyType Type { get; set; }

		/// <summary>
		/// Renames Active to "active" in the JSON, while the other members keep their property
		/// names, so senders and receivers must use that lowercase key.
		/// </summary>
		[JsonProperty("active")]
		public bool Active { get; set; }

	}


	/// <summary>
	/// Same lazy-body wrapper pattern as the refresh message, with the extra Active flag passed
	/// through to the body.
	/// </summary>
	[Message(Name = "TDM_DataFinderInstanceServiceSendCustomPropertiesStatisticsProcessingStateRoutedMessage")]
	public class TDM_DataFinderInstanceServiceSendCustomPropertiesStatisticsProcessingStateRoutedMessage : RoutedMessage
	{
		#region Properties

		public const string Name = "TDM_DataFinderInstanceServiceSendCustomPropertiesStatisticsProcessingStateRoutedMessage";
		private const string RoutingParam = "TDM_DataFinderInstanceService";

		[JsonIgnore]
		public CustomHeader CustomHeader 
		{
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; } 
		}

		[JsonIgnore]
		public CustomPropertyType Type 
		{
			get { return MessageBody.Type; }
			set { MessageBody.Type = value; } 
		}

		/// <summary>
		/// Backed by the body's "active" JSON member; it defaults to false when BodyString is null
		/// or empty.
		/// </summary>
		[JsonIgnore]
		public bool Active 
		{
			get { return MessageBody.Active; }
			set { MessageBody.Active = value; } 
		}

		/// <summary>
		/// Cached on first read; an empty BodyString gives Active false and null header and type
		/// references.
		/// </summary>
		[JsonIgnore]
		private TDM_DataFinderInstanceServiceSendCustomPropertiesStatisticsProcessingStateRoutedMessageBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					string body = BodyString;
					// Same converters as GetMessageBodyAsBytes, so the lowercase "active" key is
					// read back as written.
					_body = string.IsNullOrEmpty(body) ? new TDM_DataFinderInstanceServiceSendCustomPropertiesStatisticsProcessingStateRoutedMessageBody() : JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceSendCustomPropertiesStatisticsProcessingStateRoutedMessageBody>(body, _converters);
				}
				return _body;
			}
		}

		private TDM_DataFinderInstanceServiceSendCustomPropertiesStatisticsProcessingStateRoutedMessageBody _body;
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		#endregion

		#region Constructors

		/// <summary>
		/// Received-message constructor; parsing is deferred to the first property access.
		/// </summary>
		public TDM_DataFinderInstanceServiceSendCustomPropertiesStatisticsProcessingStateRoutedMessage(GenericMessage message) : base(message)
		{   
		}

		/// <summary>
		/// Outgoing constructor; the three arguments are copied into the lazily created body in the
		/// order they are declared.
		/// </summary>
		public TDM_DataFinderInstanceServiceSendCustomPropertiesStatisticsProcessingStateRoutedMessage(
			CustomHeader customHeader,
			CustomPropertyType type,
			bool active)
			: base(Name, "application/json", RoutingParam)
		{
			CustomHeader = customHeader;
			Type = type;
			Active = active;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Serializes the current body, including the "active" key, as UTF-8 JSON.
		/// </summary>
		protected override byte[] GetMessageBodyAsBytes()
		{
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		/// <summary>
		/// Default-to-LabVIEW conversion of this message's body bytes, done in place.
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			TDM_DataFinderInstanceServiceSendCustomPropertiesStatisticsProcessingStateRoutedMessageBody body = JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceSendCustomPropertiesStatisticsProcessingStateRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// LabVIEW-to-default conversion, the reverse of ToLv.
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			TDM_DataFinderInstanceServiceSendCustomPropertiesStatisticsProcessingStateRoutedMessageBody body = JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceSendCustomPropertiesStatisticsProcessingStateRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}

		/// <summary>
		/// Log line with three fields, each followed by " | ".
		/// </summary>
		public string GetBodyLogString()
		{
			var builder = string.Empty;
															builder += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
																builder += string.Format(CultureInfo.InvariantCulture, "Type={0} | ", Type);
													// A bool formats as "True" or "False" regardless of
													// culture.
													builder += string.Format(CultureInfo.InvariantCulture, "Active={0} | ", Active);
									return builder;
		}
		#endregion

    }


	#endregion
	#region /TDM_DataFinderInstanceServiceTerminate

	/// <summary>
	/// Payload with only the header; an empty BodyString yields a body whose header is null.
	/// </summary>
	public class TDM_DataFinderInstanceServiceTerminateRoutedMessageBody
	{
		public CustomHeader CustomHeader { get; set; }

	}


	/// <summary>
	/// Single-field wrapper using the same lazy-body, serialize and LabVIEW conversion pattern.
	/// </summary>
	[Message(Name = "TDM_DataFinderInstanceServiceTerminateRoutedMessage")]
	public class TDM_DataFinderInstanceServiceTerminateRoutedMessage : RoutedMessage
	{
		#region Properties

		public const string Name = "TDM_DataFinderInstanceServiceTerminateRoutedMessage";
		private const string RoutingParam = "TDM_DataFinderInstanceService";

		[JsonIgnore]
		public CustomHeader CustomHeader 
		{
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; } 
		}

		/// <summary>
		/// Parses BodyString once and caches the result, creating an empty body when there is no
		/// text.
		/// </summary>
		[JsonIgnore]
		private TDM_DataFinderInstanceServiceTerminateRoutedMessageBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					string body = BodyString;
					_body = string.IsNullOrEmpty(body) ? new TDM_DataFinderInstanceServiceTerminateRoutedMessageBody() : JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceTerminateRoutedMessageBody>(body, _converters);
				}
				return _body;
			}
		}

		private TDM_DataFinderInstanceServiceTerminateRoutedMessageBody _body;
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		#endregion

		#region Constructors

		public TDM_DataFinderInstanceServiceTerminateRoutedMessage(GenericMessage message) : base(message)
		{   
		}

		/// <summary>
		/// Outgoing constructor; the header setter forces creation of the body.
		/// </summary>
		public TDM_DataFinderInstanceServiceTerminateRoutedMessage(
			CustomHeader customHeader)
			: base(Name, "application/json", RoutingParam)
		{
			CustomHeader = customHeader;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Output is the header serialized inside a single-member JSON object.
		/// </summary>
		protected override byte[] GetMessageBodyAsBytes()
		{
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		/// <summary>
		/// In-place conversion to the LabVIEW JSON layout.
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			TDM_DataFinderInstanceServiceTerminateRoutedMessageBody body = JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceTerminateRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// In-place conversion back to the default layout.
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			TDM_DataFinderInstanceServiceTerminateRoutedMessageBody body = JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceTerminateRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}

		/// <summary>
		/// The result is a single "CustomHeader=... | " entry.
		/// </summary>
		public string GetBodyLogString()
		{
			var builder = string.Empty;
															builder += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
									return builder;
		}
		#endregion

    }


	#endregion
	#region /TDM_DataFinderInstanceServiceResetFilesWithIndexStatus

	/// <summary>
	/// Payload pairing the header with a DFIndexedStatus value.
	/// </summary>
	public class TDM_DataFinderInstanceServiceResetFilesWithIndexStatusRoutedMessageBody
	{
		public CustomHeader CustomHeader { get; set; }

		public DFIndexedStatus IndexedStatus { get; set; }

	}


	/// <summary>
	/// Wrapper whose IndexedStatus is read from and written to the lazily created body.
	/// </summary>
	[Message(Name = "TDM_DataFinderInstanceServiceResetFilesWithIndexStatusRoutedMessage")]
	public class TDM_DataFinderInstanceServiceResetFilesWithIndexStatusRoutedMessage : RoutedMessage
	{
		#region Properties

		public const string Name = "TDM_DataFinderInstanceServiceResetFilesWithIndexStatusRoutedMessage";
		private const string RoutingParam = "TDM_DataFinderInstanceService";

		[JsonIgnore]
		public CustomHeader CustomHeader 
		{
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; } 
		}

		[JsonIgnore]
		public DFIndexedStatus IndexedStatus 
		{
			get { return MessageBody.IndexedStatus; }
			set { MessageBody.IndexedStatus = value; } 
		}

		/// <summary>
		/// Parsed once from BodyString and then cached; the enum or object value is only as valid
		/// as the incoming JSON.
		/// </summary>
		[JsonIgnore]
		private TDM_DataFinderInstanceServiceResetFilesWithIndexStatusRoutedMessageBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					string body = BodyString;
					_body = string.IsNullOrEmpty(body) ? new TDM_DataFinderInstanceServiceResetFilesWithIndexStatusRoutedMessageBody() : JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceResetFilesWithIndexStatusRoutedMessageBody>(body, _converters);
				}
				return _body;
			}
		}

		private TDM_DataFinderInstanceServiceResetFilesWithIndexStatusRoutedMessageBody _body;
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		#endregion

		#region Constructors

		public TDM_DataFinderInstanceServiceResetFilesWithIndexStatusRoutedMessage(GenericMessage message) : base(message)
		{   
		}

		/// <summary>
		/// Outgoing constructor storing the header and the status in the body.
		/// </summary>
		public TDM_DataFinderInstanceServiceResetFilesWithIndexStatusRoutedMessage(
			CustomHeader customHeader,
			DFIndexedStatus indexedStatus)
			: base(Name, "application/json", RoutingParam)
		{
			CustomHeader = customHeader;
			IndexedStatus = indexedStatus;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Serializes both fields with the default converters.
		/// </summary>
		protected override byte[] GetMessageBodyAsBytes()
		{
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		/// <summary>
		/// Conversion to the LabVIEW layout; a body that fails to parse throws before BodyBytes is
		/// changed.
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			TDM_DataFinderInstanceServiceResetFilesWithIndexStatusRoutedMessageBody body = JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceResetFilesWithIndexStatusRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Conversion from the LabVIEW layout; like ToLv, BodyBytes is replaced only after both
		/// steps succeed.
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			TDM_DataFinderInstanceServiceResetFilesWithIndexStatusRoutedMessageBody body = JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceResetFilesWithIndexStatusRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}

		public string GetBodyLogString()
		{
			var builder = string.Empty;
															builder += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
																// The status is written with its own
																// invariant-culture formatting.
																builder += string.Format(CultureInfo.InvariantCulture, "IndexedStatus={0} | ", IndexedStatus);
									return builder;
		}
		#endregion

    }


	#endregion
	#region /TDM_DataFinderInstanceServiceIndexFile

	/// <summary>
	/// Payload with the header, a path string, a search-area string and a reindex flag.
	/// </summary>
	public class TDM_DataFinderInstanceServiceIndexFileRoutedMessageBody
	{
		public CustomHeader CustomHeader { get; set; }

		public string Path { get; set; }

		public string SearchArea { get; set; }

		public bool ForceReindexing { get; set; }

	}


	/// <summary>
	/// Wrapper exposing the four body fields; an empty BodyString leaves both strings null and
	/// ForceReindexing false.
	/// </summary>
	[Message(Name = "TDM_DataFinderInstanceServiceIndexFileRoutedMessage")]
	public class TDM_DataFinderInstanceServiceIndexFileRoutedMessage : RoutedMessage
	{
		#region Properties

		public const string Name = "TDM_DataFinderInstanceServiceIndexFileRoutedMessage";
		private const string RoutingParam = "TDM_DataFinderInstanceService";

		[JsonIgnore]
		public CustomHeader CustomHeader 
		{
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; } 
		}

		[JsonIgnore]
		public string Path 
		{
			get { return MessageBody.Path; }
			set { MessageBody.Path = value; } 
		}

		[JsonIgnore]
		public string SearchArea 
		{
			get { return MessageBody.SearchArea; }
			set { MessageBody.SearchArea = value; } 
		}

		[JsonIgnore]
		public bool ForceReindexing 
		{
			get { return MessageBody.ForceReindexing; }
			set { MessageBody.ForceReindexing = value; } 
		}

		/// <summary>
		/// Lazy body; the setters in the outgoing constructor run through here, so the body exists
		/// before any field is assigned.
		/// </summary>
		[JsonIgnore]
		private TDM_DataFinderInstanceServiceIndexFileRoutedMessageBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					string body = BodyString;
					_body = string.IsNullOrEmpty(body) ? new TDM_DataFinderInstanceServiceIndexFileRoutedMessageBody() : JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceIndexFileRoutedMessageBody>(body, _converters);
				}
				return _body;
			}
		}

		private TDM_DataFinderInstanceServiceIndexFileRoutedMessageBody _body;
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		#endregion

		#region Constructors

		public TDM_DataFinderInstanceServiceIndexFileRoutedMessage(GenericMessage message) : base(message)
		{   
		}

		/// <summary>
		/// Outgoing constructor; path and searchArea are stored as given, with no check for null or
		/// empty values.
		/// </summary>
		public TDM_DataFinderInstanceServiceIndexFileRoutedMessage(
			CustomHeader customHeader,
			string path,
			string searchArea,
			bool forceReindexing)
			: base(Name, "application/json", RoutingParam)
		{
			CustomHeader = customHeader;
			Path = path;
			SearchArea = searchArea;
			ForceReindexing = forceReindexing;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Serializes the path, the search area and the flag together with the header.
		/// </summary>
		protected override byte[] GetMessageBodyAsBytes()
		{
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		/// <summary>
		/// Conversion to the LabVIEW layout for the four-field body.
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			TDM_DataFinderInstanceServiceIndexFileRoutedMessageBody body = JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceIndexFileRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Conversion back to the default layout for the four-field body.
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			TDM_DataFinderInstanceServiceIndexFileRoutedMessageBody body = JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceIndexFileRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}

		/// <summary>
		/// A null Path or SearchArea shows as nothing after "=", for example "Path= | ".
		/// </summary>
		public string GetBodyLogString()
		{
			var builder = string.Empty;
															builder += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
																builder += string.Format(CultureInfo.InvariantCulture, "Path={0} | ", Path);
																builder += string.Format(CultureInfo.InvariantCulture, "SearchArea={0} | ", SearchArea);
																builder += string.Format(CultureInfo.InvariantCulture, "ForceReindexing={0} | ", ForceReindexing);
									return builder;
		}
		#endregion

    }


	#endregion
	#region /TDM_DataFinderInstanceServiceIndexFolder

	/// <summary>
	/// Same fields as the index-file payload plus ExcludeSubfolders.
	/// </summary>
	public class TDM_DataFinderInstanceServiceIndexFolderRoutedMessageBody
	{
		public CustomHeader CustomHeader { get; set; }

		public string Path { get; set; }

		public string SearchArea { get; set; }

		public bool ForceReindexing { get; set; }

		public bool ExcludeSubfolders { get; set; }

	}


	/// <summary>
	/// Wrapper whose five properties each pass through to the cached body.
	/// </summary>
	[Message(Name = "TDM_DataFinderInstanceServiceIndexFolderRoutedMessage")]
	public class TDM_DataFinderInstanceServiceIndexFolderRoutedMessage : RoutedMessage
	{
		#region Properties

		public const string Name = "TDM_DataFinderInstanceServiceIndexFolderRoutedMessage";
		private const string RoutingParam = "TDM_DataFinderInstanceService";

		[JsonIgnore]
		public CustomHeader CustomHeader 
		{
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; } 
		}

		[JsonIgnore]
		public string Path 
		{
			get { return MessageBody.Path; }
			set { MessageBody.Path = value; } 
		}

		[JsonIgnore]
		public string SearchArea 
		{
			get { return MessageBody.SearchArea; }
			set { MessageBody.SearchArea = value; } 
		}

		[JsonIgnore]
		public bool ForceReindexing 
		{
			get { return MessageBody.ForceReindexing; }
			set { MessageBody.ForceReindexing = value; } 
		}

		[JsonIgnore]
		public bool ExcludeSubfolders 
		{
			get { return MessageBody.ExcludeSubfolders; }
			set { MessageBody.ExcludeSubfolders = value; } 
		}

		/// <summary>
		/// Created on first access; an empty BodyString gives false for both flags and null
		/// strings.
		/// </summary>
		[JsonIgnore]
		private TDM_DataFinderInstanceServiceIndexFolderRoutedMessageBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					string body = BodyString;
					_body = string.IsNullOrEmpty(body) ? new TDM_DataFinderInstanceServiceIndexFolderRoutedMessageBody() : JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceIndexFolderRoutedMessageBody>(body, _converters);
				}
				return _body;
			}
		}

		private TDM_DataFinderInstanceServiceIndexFolderRoutedMessageBody _body;
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		#endregion

		#region Constructors

		public TDM_DataFinderInstanceServiceIndexFolderRoutedMessage(GenericMessage message) : base(message)
		{   
		}

		/// <summary>
		/// Outgoing constructor; each of the five arguments is copied into the body through its
		/// property setter.
		/// </summary>
		public TDM_DataFinderInstanceServiceIndexFolderRoutedMessage(
			CustomHeader customHeader,
			string path,
			string searchArea,
			bool forceReindexing,
			bool excludeSubfolders)
			: base(Name, "application/json", RoutingParam)
		{
			CustomHeader = customHeader;
			Path = path;
			SearchArea = searchArea;
			ForceReindexing = forceReindexing;
			ExcludeSubfolders = excludeSubfolders;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Serializes all five body members as UTF-8 JSON.
		/// </summary>
		protected override byte[] GetMessageBodyAsBytes()
		{
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		/// <summary>
		/// Conversion to the LabVIEW layout.
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			TDM_DataFinderInstanceServiceIndexFolderRoutedMessageBody body = JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceIndexFolderRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Conversion back to the default layout.
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			TDM_DataFinderInstanceServiceIndexFolderRoutedMessageBody body = JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceIndexFolderRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}

		/// <summary>
		/// Five "Field=value | " entries, in the order the properties are declared.
		/// </summary>
		public string GetBodyLogString()
		{
			var builder = string.Empty;
															builder += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
																builder += string.Format(CultureInfo.InvariantCulture, "Path={0} | ", Path);
																builder += string.Format(CultureInfo.InvariantCulture, "SearchArea={0} | ", SearchArea);
																builder += string.Format(CultureInfo.InvariantCulture, "ForceReindexing={0} | ", ForceReindexing);
																// For example, a true flag gives
																// "ExcludeSubfolders=True | ".
																builder += string.Format(CultureInfo.InvariantCulture, "ExcludeSubfolders={0} | ", ExcludeSubfolders);
									return builder;
		}
		#endregion

    }


	#endregion
	#region /TDM_DataFinderInstanceServiceConfigurationChanged

	/// <summary>
	/// Payload holding only the header; it carries no other fields.
	/// </summary>
	public class TDM_DataFinderInstanceServiceConfigurationChangedRoutedMessageBody
	{
		public CustomHeader CustomHeader { get; set; }

	}

	#endregion
}
