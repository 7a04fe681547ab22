/*
 * Wraps the reply carrying the system throughput reporting interval, a JSON body with a
 * CustomHeader and an integer IntervalInSeconds. A reply is built either from a routing source
 * with a header and interval, or with an Error. Both copy the source's CorrelationId and route to
 * its ReplyTo. The body is parsed lazily from BodyString into _body, the properties read and write
 * that cached object, and GetMessageBodyAsBytes serializes it. The static ToLv and FromLv convert
 * a GenericMessage's bytes in place between the default JSON form and the LabviewJsonConverter
 * form.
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
    /// Serialized with the default property names, so a body looks like
    /// {"CustomHeader":...,"IntervalInSeconds":30}.
    /// </summary>
    public class TDM_ConfigurationGetSystemThroughputReportingIntervalInSecResponseBody
    {
       /// <summary>
       ///Get - the name of custom header containing information and get from where the response came from
        /// </summary>
       public CustomHeader CustomHeader { get; set; }

       /// <summary>
       /// Gets or sets the interval of system throughput reporting in seconds
       /// </summary>
       public int IntervalInSeconds { get; set; }

   }

    /// <summary>
    /// Class containing GetSystemThroughputReportingIntervalInSec Response
    /// </summary>
    [Message(Name = "TDM_ConfigurationGetSystemThroughputReportingIntervalInSecResponse")]
    public class TDM_ConfigurationGetSystemThroughputReportingIntervalInSecResponse : ResponseMessage
    {
        /// <summary>
        /// Captured once at type initialization and shared by every parse and serialize in the
        /// class.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        /// <summary>
        /// Name of message
        /// </summary>
        public const string Name = "TDM_ConfigurationGetSystemThroughputReportingIntervalInSecResponse";

      /// <summary>
      /// Message body
      /// </summary>
      private TDM_ConfigurationGetSystemThroughputReportingIntervalInSecResponseBody _body;

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="message">Message</param>
      public TDM_ConfigurationGetSystemThroughputReportingIntervalInSecResponse(GenericMessage message)
           : base(message)
         {
            }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="routingSource">Routing Source</param>
        public TDM_ConfigurationGetSystemThroughputReportingIntervalInSecResponse(IRoutingSource routingSource, CustomHeader customHeader, int intervalInSeconds)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // Taking the request's CorrelationId lets the reply be matched to the request;
            // ReplyTo, passed to the base, is where the reply is routed.
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            // Like the header setter above, this writes into the cached body that the first
            // property access created.
            IntervalInSeconds = intervalInSeconds;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="routingSource">Routing Source</param>
        public TDM_ConfigurationGetSystemThroughputReportingIntervalInSecResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // Only the correlation and the error are set; if the body is read later, a null or
            // empty BodyString gives a null header and an interval of 0.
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
      /// Gets the interval in seconds.
      /// </summary>
      /// <value>
      /// The interval in seconds.
      /// </value>
      [JsonIgnore]
      public int IntervalInSeconds
      {
         get
         {
            // An absent or empty body reads as 0, the int default of a freshly created body.
            return MessageBody.IntervalInSeconds;
         }

         set
         {
            MessageBody.IntervalInSeconds = value;
         }
      }

      /// <summary>
      /// Gets the Message Body
      /// </summary>
      [JsonIgnore]
      private TDM_ConfigurationGetSystemThroughputReportingIntervalInSecResponseBody MessageBody
      {
         get
         {
            if (_body == null)
            {
               string bodyString = BodyString;
               // A null or empty BodyString yields a new body instead of a parse; otherwise the
               // JSON is read with the shared default converters.
               _body = string.IsNullOrEmpty(bodyString) ? new TDM_ConfigurationGetSystemThroughputReportingIntervalInSecResponseBody() : JsonConvert.DeserializeObject<TDM_ConfigurationGetSystemThroughputReportingIntervalInSecResponseBody>(bodyString, _converters);
            }

            return _body;
         }
      }

      /// <summary>
      /// Converts body to byte array
      /// </summary>
      protected override byte[] GetMessageBodyAsBytes()
      {
         // Serializes the cached body, so property values set after construction are the ones
         // sent.
         return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
      }

      /// <summary>
      /// Parses BodyBytes with the default converters and rewrites them through
      /// LabviewJsonConverter.
      /// </summary>
      public static void ToLv(GenericMessage generic)
      {
         var bodyOriginal = JsonConvert.DeserializeObject<TDM_ConfigurationGetSystemThroughputReportingIntervalInSecResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
         generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyOriginal, Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance));
      }

      /// <summary>
      /// The reverse of ToLv: parses with LabviewJsonConverter and rewrites with the default
      /// converters.
      /// </summary>
      public static void FromLv(GenericMessage generic)
      {
         var body = JsonConvert.DeserializeObject<TDM_ConfigurationGetSystemThroughputReportingIntervalInSecResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance);
         generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
      }

      /// <summary>
      /// Gives text such as "CustomHeader=X | IntervalInSeconds=30 | ", with X the header's
      /// ToString, or empty when the header is null.
      /// </summary>
      public string GetBodyLogString()
      {
         string returnString = string.Empty;

         returnString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
         returnString += string.Format(CultureInfo.InvariantCulture, "IntervalInSeconds={0} | ", IntervalInSeconds);
         return returnString;
      }
   }
}
