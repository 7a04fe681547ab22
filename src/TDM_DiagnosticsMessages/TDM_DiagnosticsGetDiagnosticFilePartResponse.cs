namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DiagnosticsMessages
{
	using Newtonsoft.Json;
	using NationalInstruments.Skyline.MessageBus;
	using NationalInstruments.Skyline.MessageBus.Interfaces;
	using NationalInstruments.TDM.Processing.MessageLibrary;
	using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
	using System.Linq;
	using JsonConverters = NationalInstruments.Skyline.MessageBus.JsonConverters;

	///<summary>
	/// Response for TDM_DiagnosticsGetDiagnosticFilePart request.
	///</summary>
	[Message(Name = TDM_DiagnosticsGetDiagnosticFilePartResponse.Name)]
	public class TDM_DiagnosticsGetDiagnosticFilePartResponse : ResponseMessage
	{
	    /// <summary>
	    /// Message name.
	    /// </summary> 
		public const string Name = "TDM_DiagnosticsGetDiagnosticFilePartResponse";

	    /// <summary>
	    /// Message body serializer.
	    /// </summary>
		private TDM_DiagnosticsGetDiagnosticFilePartResponseBody _body;

	    /// <summary>
	    /// Constructor for messages received from the bus.
	    /// </summary>
	    /// <param name="message">Received instance of GenericMessage.</param>
		public TDM_DiagnosticsGetDiagnosticFilePartResponse(GenericMessage message) : base(message)
		{
		}

		/// <summary>
		/// Constructor for response messages.
		/// </summary>
		/// <param name="routingSource">Routing source generic message.</param>
		/// <param name="customHeader">Message header.</param>
		/// <param name="diagnosticFileId">The ID of the diagnostic file</param>
		/// <param name="offset">The data in this message part begins at this offset within the file</param>
		/// <param name="numBytes">numBytes should be the length of the data array</param>
		/// <param name="eoF">If true then this is the last message part for this diagnostic file</param>
		/// <param name="data">Contained bytes</param>
		public TDM_DiagnosticsGetDiagnosticFilePartResponse(
			IRoutingSource routingSource,
			CustomHeader customHeader,
			GuidString diagnosticFileId,
			long offset,
			int numBytes,
			bool eoF,
			byte[] data                   ) : base(Name, "application/json", routingSource.ReplyTo)
		{
			// ReSharper disable DoNotCallOverridableMethodsInConstructor
			CorrelationId = routingSource.CorrelationId;
			// The reply goes to the requester's ReplyTo address and carries its CorrelationId, so
			// the requester can match this answer to its request.
			CustomHeader = customHeader;
			// Each property setter writes through MessageBody, which creates an empty body on
			// first use because a new outgoing message has no BodyString yet.
			DiagnosticFileId = diagnosticFileId;
			Offset = offset;
			// NumBytes is stored as given and is never checked against Data.Length here; a sender
			// must keep the two equal.
			NumBytes = numBytes;
			// A reader should stop asking for further parts only when EoF is true, not when a part
			// comes back short.
			EoF = eoF;
			Data = data;
			// ReSharper restore DoNotCallOverridableMethodsInConstructor
		}

		/// <summary>
		/// Constructor for error messages.
		/// </summary>
		/// <param name="routingSource">Routing source generic message.</param>
		/// <param name="error">Error object.</param>
		public TDM_DiagnosticsGetDiagnosticFilePartResponse(IRoutingSource routingSource, Error error) : base(Name, "application/json", routingSource.ReplyTo)
		{
			// ReSharper disable DoNotCallOverridableMethodsInConstructor
			CorrelationId = routingSource.CorrelationId;
			// Only Error is set, so the body stays empty and the file fields read back as their
			// defaults: null for references, zero for Offset and NumBytes, and false for EoF.
			Error = error;
			// ReSharper restore DoNotCallOverridableMethodsInConstructor
		}

		/// <summary>
		/// Accessor properties are excluded from JSON so that only the body object is serialized,
		/// never these wrappers.
		/// </summary>
		[JsonIgnore]
		public CustomHeader CustomHeader
		{
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; }
		}

		[JsonIgnore]
		public GuidString DiagnosticFileId
		{
			get { return MessageBody.DiagnosticFileId; }
			set { MessageBody.DiagnosticFileId = value; }
		}

		[JsonIgnore]
		public long Offset
		{
			get { return MessageBody.Offset; }
			set { MessageBody.Offset = value; }
		}

		[JsonIgnore]
		public int NumBytes
		{
			get { return MessageBody.NumBytes; }
			set { MessageBody.NumBytes = value; }
		}

		[JsonIgnore]
		public bool EoF
		{
			get { return MessageBody.EoF; }
			set { MessageBody.EoF = value; } 
		}

		[JsonIgnore]
	    public byte[] Data
		{
			get { return MessageBody.Data; }
			set { MessageBody.Data = value; } 
		}

	    /// <summary>
	    /// Pass body deserializer implementation.
	    /// </summary>
		[JsonIgnore]
		private TDM_DiagnosticsGetDiagnosticFilePartResponseBody MessageBody
		{
			get
			{
				// The body is parsed once and then cached; later changes to BodyString are not
				// seen after the first access.
				if (_body == null)
				{
					var body = BodyString;
					// An empty or null body yields a fresh body object instead of a parse, so a
					// message without a body still reads as default values.
					_body = string.IsNullOrEmpty(body) 
					? new  TDM_DiagnosticsGetDiagnosticFilePartResponseBody()
					: JsonConvert.DeserializeObject <TDM_DiagnosticsGetDiagnosticFilePartResponseBody> (body, _converters);
				}

				return _body;
			}
		}

		/// <summary>
		/// Returns serialized body members in byte array.
		/// </summary>
		/// <returns>Serialized members string byte array.</returns>
		protected override byte[] GetMessageBodyAsBytes()
		{
			// Serializing MessageBody also creates an empty body when none existed, so an error
			// response sends a body with only default fields.
			var json = JsonConvert.SerializeObject(MessageBody, _converters);
			return System.Text.Encoding.UTF8.GetBytes(json);
		}

		/// <summary>
		/// Rewrites the bus JSON body into the graphical-language JSON form in place; the message's
		/// own cached body is not touched.
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			var bodyObject = JsonConvert.DeserializeObject<TDM_DiagnosticsGetDiagnosticFilePartResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);

			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObject, JsonConverters.LabviewJsonConverter.Instance));
		}
		
		/// <summary>
		/// The inverse of ToLv: parses the graphical-language JSON and rewrites the body with the
		/// default bus converters.
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			var bodyObject = JsonConvert.DeserializeObject<TDM_DiagnosticsGetDiagnosticFilePartResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);

			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObject, _converters));
		}

        public string GetBodyLogString()
        {
			var logString = string.Empty;
			logString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			logString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "DiagnosticFileId={0} | ", DiagnosticFileId);
			logString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "Offset={0} | ", Offset);
			logString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "NumBytes={0} | ", NumBytes);
			logString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "EoF={0} | ", EoF);
			// A byte array is formatted through its ToString, so the log shows the type name, not
			// the bytes.
			logString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "Data={0} | ", Data);

            return logString;
        }

		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }
}
