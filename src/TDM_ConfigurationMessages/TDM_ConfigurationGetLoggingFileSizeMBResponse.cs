/*
 * Wraps the reply to the logging-file-size request, whose JSON body holds a CustomHeader and an
 * integer size. A reply is either built from a routing source with a header and size, or with an
 * Error; both copy the source's CorrelationId and send to its ReplyTo. The body is parsed lazily
 * from BodyString into _body, the public properties read and write that cached object, and
 * GetMessageBodyAsBytes serializes it. The static ToLv and FromLv rewrite a GenericMessage's bytes
 * between the default JSON form and the LabviewJsonConverter form.
 */
using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json.Converters;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using System.Globalization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    /// <summary>
    /// The JsonProperty attribute maps the C# name LoggingFileSizeMb to the key
    /// "LoggingFileSizeMB", so a body {"LoggingFileSizeMB":50} parses to LoggingFileSizeMb = 50.
    /// </summary>
    public class TDM_ConfigurationGetLoggingFileSizeMBResponseBody
    {
        /// <summary>
        ///Get - the name of custom header containing information and get from where the response came from
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// Gets or sets LoggingFileSizeMB
        /// </summary>
        [JsonProperty("LoggingFileSizeMB")]
        public int LoggingFileSizeMb { get; set; }

    }

    /// <summary>
    /// Class containing GetLoggingFileSizeMB Response
    /// </summary>
    [Message(Name = "TDM_ConfigurationGetLoggingFileSizeMBResponse")]
    public class TDM_ConfigurationGetLoggingFileSizeMBResponse : ResponseMessage
    {
        /// <summary>
        /// Captured once at type initialization and shared by parsing, serializing and the Lv
        /// conversions.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        /// <summary>
        /// Name of message
        /// </summary>
        public const string Name = "TDM_ConfigurationGetLoggingFileSizeMBResponse";

      /// <summary>
      /// Message body
      /// </summary>
      private TDM_ConfigurationGetLoggingFileSizeMBResponseBody _body;

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="message">Message</param>
      public TDM_ConfigurationGetLoggingFileSizeMBResponse(GenericMessage message)
           : base(message)
         {
            }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="routingSource">Routing Source</param>
        public TDM_ConfigurationGetLoggingFileSizeMBResponse(IRoutingSource routingSource, CustomHeader customHeader, int loggingFileSizeMb)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The reply takes the request's CorrelationId and routes to its ReplyTo, the value
            // passed to the base as the routing argument.
            CorrelationId = routingSource.CorrelationId;
            // Both setters go through MessageBody, so the first one creates the cached body that
            // the second then fills.
            CustomHeader = customHeader;
            LoggingFileSizeMb = loggingFileSizeMb;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="routingSource">Routing Source</param>
        public TDM_ConfigurationGetLoggingFileSizeMBResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The error path never touches the body; if it is read later, a null or empty
            // BodyString gives a fresh body with a null header and a size of 0.
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

        /// <summary>
        /// Gets CustomHeader
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
         get
         {
            return MessageBody.CustomHeader;
         }

         set
         {
            MessageBody.CustomHeader = value;
         }
      }

      /// <summary>
      /// Gets or sets LoggingFileSizeMb
      /// </summary>
      [JsonIgnore]
      public int LoggingFileSizeMb
      {
         get
         {
            // An absent or empty body reads as 0 here, the int default of a fresh body object.
            return MessageBody.LoggingFileSizeMb;
         }

         set
         {
            MessageBody.LoggingFileSizeMb = value;
         }
      }

      /// <summary>
      /// Gets the Message Body
      /// </summary>
      [JsonIgnore]
      private TDM_ConfigurationGetLoggingFileSizeMBResponseBody MessageBody
      {
         get
         {
            if (_body == null)
            {
               string bodyString = BodyString;
               // A null or empty BodyString yields a new body instead of a parse; otherwise the
               // JSON is read with the shared default converters.
               _body = string.IsNullOrEmpty(bodyString) ? new TDM_ConfigurationGetLoggingFileSizeMBResponseBody() : JsonConvert.DeserializeObject<TDM_ConfigurationGetLoggingFileSizeMBResponseBody>(bodyString, _converters);
            }

            return _body;
         }
      }

      /// <summary>
      /// Converts body to byte array
      /// </summary>
      protected override byte[] GetMessageBodyAsBytes()
      {
         // Serializes the cached body, so values set through the properties after construction are
         // what go out.
         return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
      }

      /// <summary>
      /// Converts BodyBytes in place from default JSON to LabviewJsonConverter JSON; FromLv below
      /// reverses the direction.
      /// </summary>
      public static void ToLv(GenericMessage generic)
      {
         var bodyOriginal = JsonConvert.DeserializeObject<TDM_ConfigurationGetLoggingFileSizeMBResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
         generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyOriginal, Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance));
      }

      public static void FromLv(GenericMessage generic)
      {
         var body = JsonConvert.DeserializeObject<TDM_ConfigurationGetLoggingFileSizeMBResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance);
         generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
      }

      /// <summary>
      /// Produces text such as "CustomHeader=X | LoggingFileSizeMb=50 | ", with X the header's
      /// ToString and empty when the header is null.
      /// </summary>
      public string GetBodyLogString()
      {
         string returnString = string.Empty;

         returnString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
         returnString += string.Format(CultureInfo.InvariantCulture, "LoggingFileSizeMb={0} | ", LoggingFileSizeMb);
         return returnString;
      }
   }
}
