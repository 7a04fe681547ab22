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
	/// Body of the TDM_DiagnosticsDeleteDiagnosticFile request.
	///</summary>
	public class TDM_DiagnosticsDeleteDiagnosticFileRequestBody
	{
		/// <summary>
		/// Body classes hold only the wire fields; the message class exposes them through
		/// pass-through properties.
		/// </summary>
		public CustomHeader CustomHeader { get; set; }

		/// <summary>
		/// On the wire the field is spelled "DiagnosticFileID" with a capital D at the end;
		/// renaming this attribute breaks compatibility with the other side.
		/// </summary>
		[JsonProperty("DiagnosticFileID")]
		public GuidString DiagnosticFileId { get; set; }
	}

	///<summary>
	/// Request of deleting a diagnostic file.
	///</summary>
	[Message(Name = TDM_DiagnosticsDeleteDiagnosticFileRequest.Name)]
	public class TDM_DiagnosticsDeleteDiagnosticFileRequest : RequestMessage
	{
	    /// <summary>
	    /// Message name.
	    /// </summary> 
		public const string Name = "TDM_DiagnosticsDeleteDiagnosticFileRequest";

		/// <summary>
		/// Requests are sent to this fixed routing target, while responses go to the requester's
		/// ReplyTo.
		/// </summary>
		private const string RoutingParam = "TDM_Diagnostics";

	    /// <summary>
	    /// Message body serializer.
	    /// </summary>
		private TDM_DiagnosticsDeleteDiagnosticFileRequestBody _body;

	    /// <summary>
	    /// Constructor for messages received from the bus.
	    /// </summary>
	    /// <param name="message">Received instance of GenericMessage.</param>
		public TDM_DiagnosticsDeleteDiagnosticFileRequest(GenericMessage message) : base(message)
		{
		}

		/// <summary>
		/// Constructor for request messages.
		/// </summary>
		/// <param name="customHeader">Message header.</param>
		/// <param name="diagnosticFileId">The resource ID of the associated diagnostic file</param>
		public TDM_DiagnosticsDeleteDiagnosticFileRequest(
			CustomHeader customHeader,
			GuidString diagnosticFileId                                    ) : base(Name, "application/json", RoutingParam)
		{
			// ReSharper disable DoNotCallOverridableMethodsInConstructor
			CustomHeader = customHeader;
			// Setting properties here creates the body lazily, since a new request has no
			// BodyString to parse.
			DiagnosticFileId = diagnosticFileId;
			// ReSharper restore DoNotCallOverridableMethodsInConstructor
		}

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

	    /// <summary>
	    /// Pass body deserializer implementation.
	    /// </summary>
		[JsonIgnore]
		private TDM_DiagnosticsDeleteDiagnosticFileRequestBody MessageBody
		{
			get
			{
				// The body is parsed once and cached, so the message should not be reused with a
				// different BodyString.
				if (_body == null)
				{
					var body = BodyString;
					// A missing or empty body gives a default body in which DiagnosticFileId is
					// null.
					_body = string.IsNullOrEmpty(body) 
					? new  TDM_DiagnosticsDeleteDiagnosticFileRequestBody()
					: JsonConvert.DeserializeObject <TDM_DiagnosticsDeleteDiagnosticFileRequestBody> (body, _converters);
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
			var json = JsonConvert.SerializeObject(MessageBody, _converters);
			return System.Text.Encoding.UTF8.GetBytes(json);
		}

		/// <summary>
		/// Converts the bus JSON body into the graphical-language JSON form, replacing BodyBytes in
		/// place.
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			var bodyObject = JsonConvert.DeserializeObject<TDM_DiagnosticsDeleteDiagnosticFileRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);

			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObject, JsonConverters.LabviewJsonConverter.Instance));
		}
		
		/// <summary>
		/// Reads the graphical-language JSON and writes bus JSON back with the default converters.
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			var bodyObject = JsonConvert.DeserializeObject<TDM_DiagnosticsDeleteDiagnosticFileRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);

			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObject, _converters));
		}

        public string GetBodyLogString()
        {
			var logString = string.Empty;
			logString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			logString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "DiagnosticFileId={0} | ", DiagnosticFileId);

            return logString;
        }

		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }
}
