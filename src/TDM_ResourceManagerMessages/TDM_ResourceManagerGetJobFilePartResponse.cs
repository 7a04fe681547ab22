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
	///  Reply to a TDM_ResourceManagerGetJobFilePartRequest.
	/// 
	///  Parameters:
	///  - CustomHeader
	///  - JobId - Echoes back the requests JobId parameter.
	///  - Offset - Byte offset into the job file at which the file part read starts. This is
	///    normally the file offset from the request, unless the request fails. If the request
	///    message is invalid, Offset will be set to -1.
	///  - NumBytes - Number bytes read from the job file. If the offset was outside of the file
	///    boundaries, this will be 0. Note that this may be less than the number of bytes requested,
	///    if the amount of bytes requested exceeds the remaining bytes in the file. If the request
	///    message is invalid, NumBytes will be set to 0.
	///  - EoF - True if the returned data block contains the end of file. This will be true if the
	///    data returned contains the last byte of the job file.
	///  - Data - Actual data from the job file. Contains the requested bytes from the job file, starting
	///    at the given Offset. The amount of bytes is the actual amount read (NumBytes field), which
	///    may be less than the amount of bytes requested. If an error occurred, this will be an empty array.
	///    The maximum amount of bytes is 100 MB, the message will return a HTTP 400 'Bad Request'
	///    error if a larger number is requested.
	/// 
	///  Error:
	///  - HTTP 503 Service unavailable if the service provider is not shared variable engine.
	///  
	/// </summary>
	[Message(Name = Name)]
	public class TDM_ResourceManagerGetJobFilePartResponse : ResponseMessage
	{
		/// <summary>
		/// Wraps a received reply; the body is parsed lazily on the first property access.
		/// </summary>
		public TDM_ResourceManagerGetJobFilePartResponse(GenericMessage message) : base(message)
		{
		}
		
		/// <summary>
		/// Builds a success reply addressed to the requester's ReplyTo, copying the CorrelationId
		/// so the caller can match it to its request.
		/// </summary>
		public TDM_ResourceManagerGetJobFilePartResponse(
			IRoutingSource routingSource,
			CustomHeader customHeader,
			GuidString jobId,
			Int64 offset,
			Int32 numBytes,
			Boolean eoF,
			Byte[] data) 
			: base(
			Name,
			"application/json",
			routingSource.ReplyTo
			)
		{
			// The CorrelationId must be set from the request, otherwise the requester cannot pair
			// this reply with its call.
			CorrelationId = routingSource.CorrelationId;
			CustomHeader = customHeader;
			JobId = jobId;
			Offset = offset;
			NumBytes = numBytes;
			EoF = eoF;
			Data = data;
		}

		/// <summary>
		/// Builds an error reply; the body fields keep their defaults, so Offset is 0, NumBytes is
		/// 0 and Data is null unless set later.
		/// </summary>
		public TDM_ResourceManagerGetJobFilePartResponse(
			IRoutingSource routingSource,
			Error error)
			: base(
			Name,
			"application/json",
			routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			Error = error;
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
		/// 
		///  EoF parameter
		///  
		/// </summary>
		[JsonIgnore]
		public Boolean EoF
		{
			get { return MessageBody.EoF; }
			set { MessageBody.EoF = value; }
		}

		/// <summary>
		/// 
		///  Data parameter
		///  
		/// </summary>
		[JsonIgnore]
		public Byte[] Data
		{
			get { return MessageBody.Data; }
			set { MessageBody.Data = value; }
		}
		

		
		/// <summary>
		/// The message name used for dispatch; it must stay identical on both ends of the bus.
		/// </summary>
		public const string Name = "TDM_ResourceManagerGetJobFilePartResponse";
		
		
		/// <summary>
		/// On an empty body this yields defaults: Offset 0, NumBytes 0, EoF false and Data null.
		/// </summary>
		[JsonIgnore]
		private TDM_ResourceManagerGetJobFilePartResponseBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					string bodyString = BodyString;
					_body = string.IsNullOrEmpty(bodyString) ? new TDM_ResourceManagerGetJobFilePartResponseBody() : JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobFilePartResponseBody>(bodyString, _converters);
				}
				return _body;
			}
		}

		private TDM_ResourceManagerGetJobFilePartResponseBody _body;

		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		protected override byte[] GetMessageBodyAsBytes()
		{
			// Data is a byte array; JSON serializers commonly encode it as a base64 string, so the
			// text is about a third larger than NumBytes.
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		/// <summary>
		/// Converts in place to the graphical-programming layout; the body must be UTF-8 JSON using
		/// the default converters.
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobFilePartResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Inverse of ToLv; it reads the graphical-programming layout and writes the bus JSON
		/// layout back into BodyBytes.
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobFilePartResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}

		/// <summary>
		/// Data is formatted as an object, so the log shows the array type name rather than its
		/// contents, which also keeps large payloads out of the log.
		/// </summary>
		public string GetBodyLogString()
		{
			var s = string.Empty;
			s += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			s += String.Format(CultureInfo.InvariantCulture, "JobId={0} | ", JobId);
			s += String.Format(CultureInfo.InvariantCulture, "Offset={0} | ", Offset);
			s += String.Format(CultureInfo.InvariantCulture, "NumBytes={0} | ", NumBytes);
			s += String.Format(CultureInfo.InvariantCulture, "EoF={0} | ", EoF);
			s += String.Format(CultureInfo.InvariantCulture, "Data={0} | ", Data);
			return s;
		}
	}
}
