using System.Linq;
using System.Text;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using NationalInstruments.Skyline.MessageBus;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Globalization;


namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    /// <summary>
    /// Wire shape of the set request. The interval travels as a plain int, and no range is enforced
    /// here, so zero or negative values pass through unchanged.
    /// </summary>
    public class TDM_ConfigurationSetSystemThroughputReportingIntervalInSecRequestBody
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
  /// Class containing SetSystemThroughputReportingIntervalInSec Request
  /// </summary>
  [Message(Name = "TDM_ConfigurationSetSystemThroughputReportingIntervalInSecRequest")]
   public class TDM_ConfigurationSetSystemThroughputReportingIntervalInSecRequest : RequestMessage
   {
      /// <summary>
      /// Shared converter set for bus JSON, used on both parse and serialize.
      /// </summary>
      private static readonly JsonConverter[] _converters = DefaultConverters;

      /// <summary>
      /// Name of message
      /// </summary>
      public const string Name = "TDM_ConfigurationSetSystemThroughputReportingIntervalInSecRequest";

      /// <summary>
      /// Needed for routing the messages
      /// </summary>
      private const string RoutingParam = "TDM_Configuration";

      /// <summary>
      /// Message body
      /// </summary>
      private TDM_ConfigurationSetSystemThroughputReportingIntervalInSecRequestBody _body;

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="message">Message</param>
      public TDM_ConfigurationSetSystemThroughputReportingIntervalInSecRequest(GenericMessage message)
         : base(message)
      {
      }

      /// <summary>
      /// Constructor
      /// </summary>
      public TDM_ConfigurationSetSystemThroughputReportingIntervalInSecRequest(CustomHeader customHeader, int intervalInSeconds)
         : base(Name, "application/json", RoutingParam)
      {
         // The order of these two assignments does not matter: each goes through the same lazily
         // created body.
         CustomHeader = customHeader;
         // The value is stored as given. Any check for a sensible interval has to happen at the
         // receiver.
         IntervalInSeconds = intervalInSeconds;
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
      /// Gets or sets the interval in seconds.
      /// </summary>
      /// <value>
      /// The interval in seconds.
      /// </value>
      [JsonIgnore]
      public int IntervalInSeconds
      {
         get
         {
            return MessageBody.IntervalInSeconds;
         }

         set
         {
            // Writing through MessageBody changes the cached body, which is what
            // GetMessageBodyAsBytes serializes.
            MessageBody.IntervalInSeconds = value;
         }
      }

      /// <summary>
      /// Gets the Message Body
      /// </summary>
      [JsonIgnore]
      private TDM_ConfigurationSetSystemThroughputReportingIntervalInSecRequestBody MessageBody
      {
         get
         {
            if (_body == null)
            {
               string bodyString = BodyString;
               // An empty body gives interval 0. When the message is built from an incoming
               // GenericMessage, the first property access parses it.
               _body = string.IsNullOrEmpty(bodyString) ? new TDM_ConfigurationSetSystemThroughputReportingIntervalInSecRequestBody() : JsonConvert.DeserializeObject<TDM_ConfigurationSetSystemThroughputReportingIntervalInSecRequestBody>(bodyString, _converters);
            }

            return _body;
         }
      }

      /// <summary>
      /// Converts body to byte array
      /// </summary>
      protected override byte[] GetMessageBodyAsBytes()
      {
         return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
      }

      public static void ToLv(GenericMessage generic)
      {
         // Parses with bus converters, then replaces the bytes with the graphical-test form of the
         // same body.
         var bodyOriginal = JsonConvert.DeserializeObject<TDM_ConfigurationSetSystemThroughputReportingIntervalInSecRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
         generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyOriginal, Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance));
      }

      public static void FromLv(GenericMessage generic)
      {
         // Inverse conversion; the message bytes are overwritten with bus JSON.
         var body = JsonConvert.DeserializeObject<TDM_ConfigurationSetSystemThroughputReportingIntervalInSecRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance);
         generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
      }

      public string GetBodyLogString()
      {
         string returnString = string.Empty;

         returnString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
         // Uses the invariant culture so logged numbers are formatted the same way everywhere.
         returnString += string.Format(CultureInfo.InvariantCulture, "IntervalInSeconds={0} | ", IntervalInSeconds);
         return returnString;
      }
   }
}
