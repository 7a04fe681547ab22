/*
 * Wraps the request for the system throughput reporting interval; its JSON body carries only a
 * CustomHeader and is routed with the fixed value "TDM_Configuration". The body is parsed from
 * BodyString on first access and cached in _body. CustomHeader reads and writes that cached
 * object, and GetMessageBodyAsBytes serializes it as UTF-8 JSON. The static ToLv and FromLv
 * rewrite a GenericMessage's BodyBytes between the default JSON form and the LabviewJsonConverter
 * form.
 */
using System.Text;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using NationalInstruments.Skyline.MessageBus;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Globalization;


namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
   /// <summary>
   /// Class containing GetSystemThroughputReportingIntervalInSec Request
   /// </summary>
   [Message(Name = "TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest")]
   public class TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest : RequestMessage
   {
      /// <summary>
      /// Captured once at type initialization, so parsing, serializing and the Lv conversions all
      /// use the same converters.
      /// </summary>
      private static readonly JsonConverter[] _converters = DefaultConverters;

      /// <summary>
      /// Name of message
      /// </summary>
      public const string Name = "TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest";

      /// <summary>
      /// Needed for routing the messages
      /// </summary>
      private const string RoutingParam = "TDM_Configuration";

      /// <summary>
      /// Message body
      /// </summary>
      private TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequestBody _body;

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="message">Message</param>
      public TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest(GenericMessage message)
         : base(message)
      {
      }

      /// <summary>
      /// Constructor
      /// </summary>
      public TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest(CustomHeader customHeader)
         : base(Name, "application/json", RoutingParam)
      {
         // Setting through the property forces the cached body to exist before the header is
         // stored.
         CustomHeader = customHeader;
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
      private TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequestBody MessageBody
      {
         get
         {
            // The cached body is parsed once; every later property access, and the serialization,
            // work on this same object.
            if (_body == null)
            {
               string bodyString = BodyString;
               // A null or empty BodyString yields a new body with a null header instead of a
               // parse.
               _body = string.IsNullOrEmpty(bodyString) ? new TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequestBody() : JsonConvert.DeserializeObject<TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequestBody>(bodyString, _converters);
            }

            return _body;
         }
      }

      /// <summary>
      /// Converts body to byte array
      /// </summary>
      protected override byte[] GetMessageBodyAsBytes()
      {
         // Serializes the cached body, including any header assigned after construction.
         return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
      }

      /// <summary>
      /// Parses BodyBytes with the default converters and writes them back through
      /// LabviewJsonConverter.
      /// </summary>
      public static void ToLv(GenericMessage generic)
      {
         var bodyOriginal = JsonConvert.DeserializeObject<TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
         generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyOriginal, Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance));
      }

      /// <summary>
      /// The reverse of ToLv: parses with LabviewJsonConverter and writes back with the default
      /// converters.
      /// </summary>
      public static void FromLv(GenericMessage generic)
      {
         var body = JsonConvert.DeserializeObject<TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance);
         generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
      }

      /// <summary>
      /// Produces "CustomHeader=X | ", where X is the header's ToString text, or empty when the
      /// header is null.
      /// </summary>
      public string GetBodyLogString()
      {
         string returnString = string.Empty;

         returnString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
         return returnString;
      }
   }
}
