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
	/// Body of the TDM_DiagnosticsDeleteDiagnosticFile response.
	///</summary>
	public class TDM_DiagnosticsDeleteDiagnosticFileResponseBody
	{
		public CustomHeader CustomHeader { get; set; }
	}

	///<summary>
	/// Response for TDM_DiagnosticsDeleteDiagnosticFile request.
	///</summary>
	[Message(Name = TDM_DiagnosticsDeleteDiagnosticFileResponse.Name)]
	public class TDM_DiagnosticsDeleteDiagnosticFileResponse : ResponseMessage
	{
	    /// <summary>
	    /// Message name.
	    /// </summary> 
		public const string Name = "TDM_DiagnosticsDeleteDiagnosticFileResponse";

	    /// <summary>
	    /// Message body serializer.
	    /// </summary>
		private TDM_DiagnosticsDeleteDiagnosticFileResponseBody _body;

	    /// <summary>
	    /// Constructor for messages received from the bus.
	    /// </summary>
	    /// <param name="message">Received instance of GenericMessage.</param>
		public TDM_DiagnosticsDeleteDiagnosticFileResponse(GenericMessage message) : base(message)
		{
		}

		/// <summary>
		/// Constructor for response messages.
		/// </summary>
		/// <param name="routingSource">Routing source generic message.</param>
		/// <param name="customHeader">Message header.</param>
		public TDM_DiagnosticsDeleteDiagnosticFileResponse(
			IRoutingSource routingSource,
			CustomHeader customHeader                            ) : base(Name, "application/json", routingSource.ReplyTo)
		{
			// ReSharper disable DoNotCallOverridableMethodsInConstructor
			CorrelationId = routingSource.CorrelationId;
			// The CorrelationId is copied before the body is filled, so the answer matches the
			// request even when the header is null.
			CustomHeader = customHeader;
			// ReSharper restore DoNotCallOverridableMethodsInConstructor
		}

		/// <summary>
		/// Constructor for error messages.
		/// </summary>
		/// <param name="routingSource">Routing source generic message.</param>
		/// <param name="error">Error object.</param>
		public TDM_DiagnosticsDeleteDiagnosticFileResponse(IRoutingSource routingSource, Error error) : base(Name, "application/json", routingSource.ReplyTo)
		{
			// ReSharper disable DoNotCallOverridableMethodsInConstructor
			CorrelationId = routingSource.CorrelationId;
			// An error response leaves the body empty, so CustomHeader reads back as null.
			Error = error;
			// ReSharper restore DoNotCallOverridableMethodsInConstructor
		}

		/// <summary>
		/// This is excluded from JSON so that only the body object is serialized.
		/// </summary>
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
		private TDM_DiagnosticsDeleteDiagnosticFileResponseBody MessageBody
		{
			get
			{
				// The parse happens on first access only, and every later call returns the same
				// object.
				if (_body == null)
				{
					var body = BodyString;
					// When the body is empty or null, a new body object is created instead of
					// parsing.
					_body = string.IsNullOrEmpty(body) 
					? new  TDM_DiagnosticsDeleteDiagnosticFileResponseBody()
					: JsonConvert.DeserializeObject <TDM_DiagnosticsDeleteDiagnosticFileResponseBody> (body, _converters);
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
			// This always writes a body object, even for error responses, so the body text is
			// never empty.
			var json = JsonConvert.SerializeObject(MessageBody, _converters);
			return System.Text.Encoding.UTF8.GetBytes(json);
		}

		/// <summary>
		/// Rewrites BodyBytes in place from bus JSON into graphical-language JSON.
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			var bodyObject = JsonConvert.DeserializeObject<TDM_DiagnosticsDeleteDiagnosticFileResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);

			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObject, JsonConverters.LabviewJsonConverter.Instance));
		}
		
		/// <summary>
		/// Rewrites BodyBytes in place from graphical-language JSON back into bus JSON.
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			var bodyObject = JsonConvert.DeserializeObject<TDM_DiagnosticsDeleteDiagnosticFileResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);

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
