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
	/// Body of the TDM_DiagnosticsClearLogFiles response.
	///</summary>
	public class TDM_DiagnosticsClearLogFilesResponseBody
	{
		public CustomHeader CustomHeader { get; set; }
	}

	///<summary>
	/// Response for TDM_DiagnosticsClearLogFiles request.
	///</summary>
	[Message(Name = TDM_DiagnosticsClearLogFilesResponse.Name)]
	public class TDM_DiagnosticsClearLogFilesResponse : ResponseMessage
	{
	    /// <summary>
	    /// Message name.
	    /// </summary> 
		public const string Name = "TDM_DiagnosticsClearLogFilesResponse";

	    /// <summary>
	    /// Message body serializer.
	    /// </summary>
		private TDM_DiagnosticsClearLogFilesResponseBody _body;

	    /// <summary>
	    /// Constructor for messages received from the bus.
	    /// </summary>
	    /// <param name="message">Received instance of GenericMessage.</param>
		public TDM_DiagnosticsClearLogFilesResponse(GenericMessage message) : base(message)
		{
		}

		/// <summary>
		/// Constructor for response messages.
		/// </summary>
		/// <param name="routingSource">Routing source generic message.</param>
		/// <param name="customHeader">Message header.</param>
		public TDM_DiagnosticsClearLogFilesResponse(
			IRoutingSource routingSource,
			CustomHeader customHeader                      ) : base(Name, "application/json", routingSource.ReplyTo)
		{
			// ReSharper disable DoNotCallOverridableMethodsInConstructor
			CorrelationId = routingSource.CorrelationId;
			// The reply address and CorrelationId come from the request, so the answer can be
			// paired with it.
			CustomHeader = customHeader;
			// ReSharper restore DoNotCallOverridableMethodsInConstructor
		}

		/// <summary>
		/// Constructor for error messages.
		/// </summary>
		/// <param name="routingSource">Routing source generic message.</param>
		/// <param name="error">Error object.</param>
		public TDM_DiagnosticsClearLogFilesResponse(IRoutingSource routingSource, Error error) : base(Name, "application/json", routingSource.ReplyTo)
		{
			// ReSharper disable DoNotCallOverridableMethodsInConstructor
			CorrelationId = routingSource.CorrelationId;
			// An error reply sets only Error, and its body serializes with a null header.
			Error = error;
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
		private TDM_DiagnosticsClearLogFilesResponseBody MessageBody
		{
			get
			{
				// The body is parsed lazily once and cached after that.
				if (_body == null)
				{
					var body = BodyString;
					// An empty or null body text yields a default body instead of parsing.
					_body = string.IsNullOrEmpty(body) 
					? new  TDM_DiagnosticsClearLogFilesResponseBody()
					: JsonConvert.DeserializeObject <TDM_DiagnosticsClearLogFilesResponseBody> (body, _converters);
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
			// The body always exists when serialized, since MessageBody creates it on demand.
			var json = JsonConvert.SerializeObject(MessageBody, _converters);
			return System.Text.Encoding.UTF8.GetBytes(json);
		}

		/// <summary>
		/// Replaces BodyBytes with graphical-language JSON.
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			var bodyObject = JsonConvert.DeserializeObject<TDM_DiagnosticsClearLogFilesResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);

			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObject, JsonConverters.LabviewJsonConverter.Instance));
		}
		
		/// <summary>
		/// Replaces graphical-language JSON in BodyBytes with bus JSON.
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			var bodyObject = JsonConvert.DeserializeObject<TDM_DiagnosticsClearLogFilesResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);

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
