using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ResourceManagerMessages
{
	/// <summary>
	/// 
	///  MessageBus request to get a file part from the job file.
	///  This is used by LV to push parts of the file to LU for generic LU job handling.
	/// 
	///  Parameters:
	///  - CustomHeader
	///  - JobId - ID of the job to read.
	///  - Offset - Byte offset at which to start reading the file.
	///  - NumBytes - Number of bytes to read, starting at Offset. If this is more than the maximum allowed
	///    size of 100 MB, TDM_ResourceManagerGetJobFilePartResponse will return a "400 Bad Request" error.
	///    Note that if the client requests less bytes than the possible size of the file -  Offset, the response
	///    will contain the remaining bytes. The caller can detect this from the NumBytes response parameter.
	/// 
	///  Returns:
	///  - TDM_ResourceManagerGetJobFilePartResponse - message.
	/// 
	///  Error:
	///  - HTTP 503 Service unavailable if the service provider is not shared variable engine
	///  
	/// </summary>
	[Message(Name = Name)]
	public class TDM_ResourceManagerGetJobFilePartRequest : RequestMessage
	{
		/// <summary>
		/// Wraps a message received from the bus; the body is not parsed here but on first access
		/// of any body-backed property.
		/// </summary>
		public TDM_ResourceManagerGetJobFilePartRequest(GenericMessage message) : base(message)
		{
		}
		
		/// <summary>
		/// Builds an outgoing request routed to the resource manager with a JSON body; the setters
		/// below fill the lazily created body.
		/// </summary>
		public TDM_ResourceManagerGetJobFilePartRequest(
			CustomHeader customHeader,
			GuidString jobId,
			Int64 offset,
			Int32 numBytes) 
			: base(
			Name,
			"application/json",
			RoutingParam
			)
		{
			CustomHeader = customHeader;
			JobId = jobId;
			Offset = offset;
			NumBytes = numBytes;
		}
		
		/// <summary>
		/// 
		///  CustomHeader parameter
		///  
		/// </summary>
		[JsonIgnore]
		public CustomHeader CustomHeader
		{
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; }
		}

		/// <summary>
		/// 
		///  JobId parameter
		///  
		/// </summary>
		[JsonIgnore]
		public GuidString JobId
		{
			get { return MessageBody.JobId; }
			set { MessageBody.JobId = value; }
		}

		/// <summary>
		/// 
		///  Offset parameter
		///  
		/// </summary>
		[JsonIgnore]
		public Int64 Offset
		{
			get { return MessageBody.Offset; }
			set { MessageBody.Offset = value; }
		}

		/// <summary>
		/// 
		///  NumBytes parameter
		///  
		/// </summary>
		[JsonIgnore]
		public Int32 NumBytes
		{
			get { return MessageBody.NumBytes; }
			set { MessageBody.NumBytes = value; }
		}
		

		
		/// <summary>
		/// Registered through the Message attribute, so renaming this string changes which handler
		/// the bus dispatches to.
		/// </summary>
		public const string Name = "TDM_ResourceManagerGetJobFilePartRequest";
		private const string RoutingParam = "TDM_ResourceManager";
		
		
		/// <summary>
		/// Parses BodyString once and caches it; an empty or null body yields a fresh instance with
		/// default values, so Offset and NumBytes read as 0.
		/// </summary>
		[JsonIgnore]
		private TDM_ResourceManagerGetJobFilePartRequestBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					string bodyString = BodyString;
					// Later changes to BodyString are not picked up once _body is cached, and the
					// getter is not guarded against concurrent first access.
					_body = string.IsNullOrEmpty(bodyString) ? new TDM_ResourceManagerGetJobFilePartRequestBody() : JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobFilePartRequestBody>(bodyString, _converters);
				}
				return _body;
			}
		}

		private TDM_ResourceManagerGetJobFilePartRequestBody _body;

		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		protected override byte[] GetMessageBodyAsBytes()
		{
			// Serializes the cached body, so property setters are reflected in the bytes sent on
			// the bus.
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		/// <summary>
		/// Rewrites the body in place from the bus JSON layout to the graphical-programming layout;
		/// the BodyBytes must be UTF-8 JSON.
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobFilePartRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Inverse of ToLv, so a body round-tripped through both conversions keeps its field
		/// values.
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobFilePartRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}

		/// <summary>
		/// Builds a single pipe-separated line with invariant formatting so that numbers log the
		/// same way under every culture.
		/// </summary>
		public string GetBodyLogString()
		{
			var s = string.Empty;
			s += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			s += String.Format(CultureInfo.InvariantCulture, "JobId={0} | ", JobId);
			s += String.Format(CultureInfo.InvariantCulture, "Offset={0} | ", Offset);
			s += String.Format(CultureInfo.InvariantCulture, "NumBytes={0} | ", NumBytes);
			return s;
		}
	}
}
