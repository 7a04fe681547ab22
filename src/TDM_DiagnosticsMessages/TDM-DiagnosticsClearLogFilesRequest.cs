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
	/// Body of the TDM_DiagnosticsClearLogFiles request.
	///</summary>
	public class TDM_DiagnosticsClearLogFilesRequestBody
	{
		/// <summary>
		/// The header is the only body field; the request has no parameters beyond it.
		/// </summary>
		public CustomHeader CustomHeader { get; set; }
	}

	///<summary>
	/// Request of clearing the log files.
	///</summary>
	[Message(Name = TDM_DiagnosticsClearLogFilesRequest.Name)]
	public class TDM_DiagnosticsClearLogFilesRequest : RequestMessage
	{
	    /// <summary>
	    /// Message name.
	    /// </summary> 
		public const string Name = "TDM_DiagnosticsClearLogFilesRequest";

		/// <summary>
		/// This is the same routing target as the other diagnostics requests.
		/// </summary>
		private const string RoutingParam = "TDM_Diagnostics";

	    /// <summary>
	    /// Message body serializer.
	    /// </summary>
		private TDM_DiagnosticsClearLogFilesRequestBody _body;

	    /// <summary>
	    /// Constructor for messages received from the bus.
	    /// </summary>
	    /// <param name="message">Received instance of GenericMessage.</param>
		public TDM_DiagnosticsClearLogFilesRequest(GenericMessage message) : base(message)
		{
		}

		/// <summary>
		/// Constructor for request messages.
		/// </summary>
		/// <param name="customHeader">Message header.</param>
		public TDM_DiagnosticsClearLogFilesRequest(
			CustomHeader customHeader                ) : base(Name, "application/json", RoutingParam)
		{
			// ReSharper disable DoNotCallOverridableMethodsInConstructor
			CustomHeader = customHeader;
			// ReSharper restore DoNotCallOverridableMethodsInConstructor
		}

		[JsonIgnore]
		public CustomHeader CustomHeader
		{
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; }
		}

	    /// <summary>
	    /// Pass body deserializer implementation.
	    /// </summary>
		[JsonIgnore]
		private TDM_DiagnosticsClearLogFilesRequestBody MessageBody
		{
			get
			{
				// The body is parsed once and cached for all later property access.
				if (_body == null)
				{
					var body = BodyString;
					// An empty body parses to a default object whose CustomHeader is null.
					_body = string.IsNullOrEmpty(body) 
					? new  TDM_DiagnosticsClearLogFilesRequestBody()
					: JsonConvert.DeserializeObject <TDM_DiagnosticsClearLogFilesRequestBody> (body, _converters);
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
			// Serializing forces the body to exist, so even a request without a header sends a
			// JSON object.
			var json = JsonConvert.SerializeObject(MessageBody, _converters);
			return System.Text.Encoding.UTF8.GetBytes(json);
		}

		/// <summary>
		/// Converts the body into graphical-language JSON in place.
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			var bodyObject = JsonConvert.DeserializeObject<TDM_DiagnosticsClearLogFilesRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);

			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObject, JsonConverters.LabviewJsonConverter.Instance));
		}
		
		/// <summary>
		/// Converts graphical-language JSON back into bus JSON in place.
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			var bodyObject = JsonConvert.DeserializeObject<TDM_DiagnosticsClearLogFilesRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);

			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObject, _converters));
		}

        public string GetBodyLogString()
        {
			var logString = string.Empty;
			logString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);

            return logString;
        }

		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }
}
