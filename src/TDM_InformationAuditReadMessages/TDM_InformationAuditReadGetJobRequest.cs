/*
 * Wraps two JSON message-bus messages: a request carrying a custom header and a job correlation
 * GUID, and a response carrying a custom header and an IAJob. Each message class keeps its fields
 * in a separate body object, so the public properties only pass values through. The body is built
 * on the first property access, either parsed from the base class's BodyString or created empty,
 * and GetMessageBodyAsBytes turns it back into UTF-8 JSON. The static ToLv and FromLv methods
 * rewrite a GenericMessage's bytes in place between the default converter form and the
 * LabviewJsonConverter form.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages;
using System.Globalization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages
{
	[Message(Name = TDM_InformationAuditReadGetJobRequest.Name)]
	public class TDM_InformationAuditReadGetJobRequest : RequestMessage
	{
		/// <summary>
		/// Used both by the Message attribute and as the first base constructor argument, so the
		/// two always agree.
		/// </summary>
		public const string Name = "TDM_InformationAuditReadGetJobRequest";
		/// <summary>
		/// Passed to the base constructor as the routing argument for outbound requests; the
		/// response class has no such constant and routes to the caller's ReplyTo instead.
		/// </summary>
		private const string RoutingParam = "TDM_InformationAuditRead";
		/// <summary>
		/// Stays null until MessageBody is first read; after that BodyString is never read again,
		/// so later changes to the base body text are not seen through these properties.
		/// </summary>
		private TDM_InformationAuditReadGetJobRequestBody _body;
		/// <summary>
		/// Read once per class when the type is initialized, and shared by every instance and by
		/// the static ToLv and FromLv.
		/// </summary>
		private static readonly JsonConverter[] _converters = DefaultConverters;

        #region Constructors

        /// <summary>
        /// for use with inbound messages
        /// </summary>
        /// <param name="message"></param>
        public TDM_InformationAuditReadGetJobRequest(GenericMessage message)
			: base(message)
		{
		}

		/// <summary>
		/// for use with outbound messages
		/// </summary>
		/// <param name="customHeader">CustomHeader (required)</param>
		/// <param name="jobCorrelationGuid">JobCorrelationGuid (required)</param>
		public TDM_InformationAuditReadGetJobRequest(CustomHeader customHeader, GuidString jobCorrelationGuid)
			: base(Name, "application/json", RoutingParam)
		{
			// The setter goes through MessageBody, so this first assignment is what creates the
			// body object.
			CustomHeader = customHeader;
			JobCorrelationGuid = jobCorrelationGuid;
		}

		#endregion

        #region Properties

        /// <summary>
        /// Property CustomHeader (required)
        /// </summary>
        [JsonIgnore]
	    public CustomHeader CustomHeader
	    {
		    // For an inbound message, the first read of any property parses the JSON body.
		    get { return MessageBody.CustomHeader; }
		    set { MessageBody.CustomHeader = value; }
	    }
        
        /// <summary>
        /// Property JobCorrelationGuid (required)
        /// </summary>
        [JsonIgnore]
	    public GuidString JobCorrelationGuid
	    {
		    get { return MessageBody.JobCorrelationGuid; }
		    set { MessageBody.JobCorrelationGuid = value; }
	    }               
        #endregion
        [JsonIgnore]
		private TDM_InformationAuditReadGetJobRequestBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					var bodyString = BodyString;
					// Null or empty text gives a body whose reference properties are null, not an
					// error. Non-empty text that does not parse makes Json.NET throw here, on
					// first property access, not in the constructor.
					if (string.IsNullOrEmpty(bodyString))
					{
						_body = new TDM_InformationAuditReadGetJobRequestBody();
					}
					else
					{
						_body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetJobRequestBody>(bodyString, _converters);
					}
				}
				return _body;
			}
		}
        #region Serialize/Deserialize

        protected override byte[] GetMessageBodyAsBytes()
		{
			// Reading MessageBody here parses or creates the body if no property was touched yet.
			// The wrapper properties are JsonIgnore'd, so only the body object's own fields are
			// written.
			return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		/// <summary>
		/// Works only on the bytes and never on an instance or its cached body. The text is parsed
		/// with the default converters and written out with the LabVIEW converter; FromLv does the
		/// exact reverse, so the two round-trip.
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetJobRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		public static void FromLv(GenericMessage generic)
		{
			var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetJobRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}
        #endregion

        /// <summary>
        /// Produces text such as "CustomHeader=H | JobCorrelationGuid=G | ", with each value shown
        /// by its ToString and a separator after the last item too.
        /// </summary>
        public string GetBodyLogString()
        {
            string message = string.Empty;
            message += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            message += string.Format(CultureInfo.InvariantCulture, "JobCorrelationGuid={0} | ", JobCorrelationGuid);
            return message;
        }

	}

	/// <summary>
	/// Response payload that GetMessageBodyAsBytes serializes as a whole; both properties stay null
	/// in error replies unless they are set.
	/// </summary>
	public class TDM_InformationAuditReadGetJobResponseBody
	{
        public CustomHeader CustomHeader { get; set; } 
		
		public IAJob Job { get; set; } 
	}

	[Message(Name = TDM_InformationAuditReadGetJobResponse.Name)]
	public class TDM_InformationAuditReadGetJobResponse : ResponseMessage
	{
		public const string Name = "TDM_InformationAuditReadGetJobResponse";

        private TDM_InformationAuditReadGetJobResponseBody _body;
        private static readonly JsonConverter[] _converters = DefaultConverters;

        #region Constructors

        public TDM_InformationAuditReadGetJobResponse(GenericMessage message)
			: base(message)
		{
		}

		public TDM_InformationAuditReadGetJobResponse(NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource, CustomHeader customHeader, IAJob job)
			: base(Name, "application/json", routingSource.ReplyTo)
		{
			// Copying the correlation id lets the requester match this reply to its request; the
			// base constructor addresses it to routingSource.ReplyTo.
			CorrelationId = routingSource.CorrelationId;
			CustomHeader = customHeader;
			Job = job;
		}

		/// <summary>
		/// use this constructor to send a message back to the caller indicating there was a problem
		/// </summary>
		/// <param name="routingSource"></param>
		/// <param name="error"></param>
		public TDM_InformationAuditReadGetJobResponse(NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource, Error error)
			: base(Name, "application/json", routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			// This constructor never touches the body. If the reply is serialized and BodyString
			// is empty, an empty body with null CustomHeader and Job is sent along with the error.
			Error = error;
		}
        #endregion
        #region Properties
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        [JsonIgnore]
        public IAJob Job
        {
            get { return MessageBody.Job; }
            set { MessageBody.Job = value; }
        }

        #endregion
        [JsonIgnore]
        private TDM_InformationAuditReadGetJobResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    if (string.IsNullOrEmpty(bodyString))
                    {
                        _body = new TDM_InformationAuditReadGetJobResponseBody();
                    }
                    else
                    {
                        _body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetJobResponseBody>(bodyString, _converters);
                    }
                }
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        #region Serialize/Deserialize
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetJobResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetJobResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }
        #endregion
        public string GetBodyLogString()
        {
            string message = string.Empty;
            message += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            // Job is shown by whatever IAJob.ToString returns, and a null Job prints as empty
            // text.
            message += string.Format(CultureInfo.InvariantCulture, "Job={0} | ", Job);
            return message;
        }
    }
}
