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
	/// Body of the TDM_DiagnosticsGetLogFilesSize request.
	///</summary>
	public class TDM_DiagnosticsGetLogFilesSizeRequestBody
	{
		public CustomHeader CustomHeader { get; set; }
	}

	///<summary>
	/// Request of collecting the log files size.
	///</summary>
	[Message(Name = TDM_DiagnosticsGetLogFilesSizeRequest.Name)]
	public class TDM_DiagnosticsGetLogFilesSizeRequest : RequestMessage
	{
	    /// <summary>
	    /// Message name.
	    /// </summary> 
		public const string Name = "TDM_DiagnosticsGetLogFilesSizeRequest";

		/// <summary>
		/// This is the shared routing target for diagnostics requests.
		/// </summary>
		private const string RoutingParam = "TDM_Diagnostics";

	    /// <summary>
	    /// Message body serializer.
	    /// </summary>
		private TDM_DiagnosticsGetLogFilesSizeRequestBody _body;

	    /// <summary>
	    /// Constructor for messages received from the bus.
	    /// </summary>
	    /// <param name="message">Received instance of GenericMessage.</param>
		public TDM_DiagnosticsGetLogFilesSizeRequest(GenericMessage message) : base(message)
		{
		}

		/// <summary>
		/// Constructor for request messages.
		/// </summary>
		/// <param name="customHeader">Message header.</param>
		public TDM_DiagnosticsGetLogFilesSizeRequest(
			CustomHeader customHeader                    ) : base(Name, "application/json", RoutingParam)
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
		private TDM_DiagnosticsGetLogFilesSizeRequestBody MessageBody
		{
			get
			{
				// The body is parsed once and cached, so later BodyString changes are ignored.
				if (_body == null)
				{
					var body = BodyString;
					// An empty body gives defaults instead of a parse error.
					_body = string.IsNullOrEmpty(body) 
					? new  TDM_DiagnosticsGetLogFilesSizeRequestBody()
					: JsonConvert.DeserializeObject <TDM_DiagnosticsGetLogFilesSizeRequestBody> (body, _converters);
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
			// Reading MessageBody here creates an empty body if none was set.
			var json = JsonConvert.SerializeObject(MessageBody, _converters);
			return System.Text.Encoding.UTF8.GetBytes(json);
		}

		/// <summary>
		/// Rewrites BodyBytes into graphical-language JSON in place.
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			var bodyObject = JsonConvert.DeserializeObject<TDM_DiagnosticsGetLogFilesSizeRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);

			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObject, JsonConverters.LabviewJsonConverter.Instance));
		}
		
		/// <summary>
		/// Rewrites graphical-language JSON in BodyBytes back to bus JSON.
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			var bodyObject = JsonConvert.DeserializeObject<TDM_DiagnosticsGetLogFilesSizeRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);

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
