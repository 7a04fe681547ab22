/*
 * Wraps the reply to a request that sets the system throughput reporting interval; its JSON body
 * carries only a CustomHeader. A reply is built either from a routing source with a header, or
 * with an Error. Both copy the source's CorrelationId and route to its ReplyTo. The body is parsed
 * lazily from BodyString into _body, CustomHeader reads and writes that cached object, and
 * GetMessageBodyAsBytes serializes it. The static ToLv and FromLv rewrite a GenericMessage's bytes
 * in place between the default JSON form and the LabviewJsonConverter form.
 */
using System.Text;
using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json.Converters;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using System.Globalization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    /// <summary>
    /// The body holds no interval value, only the CustomHeader.
    /// </summary>
    public class TDM_ConfigurationSetSystemThroughputReportingIntervalInSecResponseBody
    {
       /// <summary>
       ///Get - the name of custom header containing information and get from where the response came from
        /// </summary>
       public CustomHeader CustomHeader { get; set; }

   }

    /// <summary>
    /// Class containing SetSystemThroughputReportingIntervalInSec Response
    /// </summary>
    [Message(Name = "TDM_ConfigurationSetSystemThroughputReportingIntervalInSecResponse")]
    public class TDM_ConfigurationSetSystemThroughputReportingIntervalInSecResponse : ResponseMessage
    {
        /// <summary>
        /// Captured once at type initialization, so every parse and serialize here uses the same
        /// converter set.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        /// <summary>
        /// Name of message
        /// </summary>
        public const string Name = "TDM_ConfigurationSetSystemThroughputReportingIntervalInSecResponse";

      /// <summary>
      /// Message body
      /// </summary>
      private TDM_ConfigurationSetSystemThroughputReportingIntervalInSecResponseBody _body;

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="message">Message</param>
      public TDM_ConfigurationSetSystemThroughputReportingIntervalInSecResponse(GenericMessage message)
           : base(message)
         {
            }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="routingSource">Routing Source</param>
        public TDM_ConfigurationSetSystemThroughputReportingIntervalInSecResponse(IRoutingSource routingSource, CustomHeader customHeader)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The request's CorrelationId ties this reply to it, and the base sends the reply to
            // the request's ReplyTo.
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="routingSource">Routing Source</param>
        public TDM_ConfigurationSetSystemThroughputReportingIntervalInSecResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The body is left untouched; if it is read later, a null or empty BodyString yields a
            // body whose CustomHeader is null.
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
      /// Gets the Message Body
      /// </summary>
      [JsonIgnore]
      private TDM_ConfigurationSetSystemThroughputReportingIntervalInSecResponseBody MessageBody
      {
         get
         {
            if (_body == null)
            {
               string bodyString = BodyString;
               // A null or empty BodyString yields a new body instead of a parse; otherwise the
               // JSON is read with the shared default converters, and the result is cached for
               // every later access.
               _body = string.IsNullOrEmpty(bodyString) ? new TDM_ConfigurationSetSystemThroughputReportingIntervalInSecResponseBody() : JsonConvert.DeserializeObject<TDM_ConfigurationSetSystemThroughputReportingIntervalInSecResponseBody>(bodyString, _converters);
            }

            return _body;
         }
      }

      /// <summary>
      /// Converts body to byte array
      /// </summary>
      protected override byte[] GetMessageBodyAsBytes()
      {
         // Serializes the cached body, so a header set after construction is included.
         return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
      }

      /// <summary>
      /// Parses BodyBytes with the default converters and rewrites them through
      /// LabviewJsonConverter.
      /// </summary>
      public static void ToLv(GenericMessage generic)
      {
         var bodyOriginal = JsonConvert.DeserializeObject<TDM_ConfigurationSetSystemThroughputReportingIntervalInSecResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
         generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyOriginal, Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance));
      }

      /// <summary>
      /// The reverse of ToLv: parses with LabviewJsonConverter and writes back with the default
      /// converters.
      /// </summary>
      public static void FromLv(GenericMessage generic)
      {
         var body = JsonConvert.DeserializeObject<TDM_ConfigurationSetSystemThroughputReportingIntervalInSecResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance);
         generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
      }

      /// <summary>
      /// Produces "CustomHeader=X | ", where X is the header's ToString text; a null header formats
      /// as empty, giving "CustomHeader= | ".
      /// </summary>
      public string GetBodyLogString()
      {
         string returnString = string.Empty;

         returnString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
         return returnString;
      }
   }
}
