/*
 * Wraps the request that asks for the logging file size; its JSON body carries only a
 * CustomHeader. On first access the body is parsed from the base message's BodyString and cached
 * in _body. The CustomHeader property reads and writes that cached object, and
 * GetMessageBodyAsBytes serializes it back as UTF-8 JSON with the default converters. ToLv and
 * FromLv are static and rewrite a GenericMessage's BodyBytes in place, converting between the
 * default JSON form and the form written by LabviewJsonConverter.
 */
using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json.Converters;
using NationalInstruments.Skyline.MessageBus;
using System.Globalization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    /// <summary>
    /// JSON shape of the request body; with CustomHeader as its only property, a serialized body
    /// holds just that one key.
    /// </summary>
    public class TDM_ConfigurationGetLoggingFileSizeMBRequestBody
    {
        /// <summary>
        ///Get - the name of custom header containing information and get from where the response came from
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

    }

    /// <summary>
    /// Class containing GetLoggingFileSizeMB Request
    /// </summary>
    [Message(Name = "TDM_ConfigurationGetLoggingFileSizeMBRequest")]
    public class TDM_ConfigurationGetLoggingFileSizeMBRequest : RequestMessage
    {
        /// <summary>
        /// Captured once when the type initializes and shared by every parse and serialize in this
        /// class, so all of them use the same converter set.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        /// <summary>
        /// Name of message
        /// </summary>
        public const string Name = "TDM_ConfigurationGetLoggingFileSizeMBRequest";
        /// <summary>
        /// Needed for routing the messages
        /// </summary>
        private const string RoutingParam = "TDM_Configuration";

        /// <summary>
        /// Message body
        /// </summary>
        private TDM_ConfigurationGetLoggingFileSizeMBRequestBody _body;

         /// <summary>
         /// Constructor
         /// </summary>
         /// <param name="message">Message</param>
         public TDM_ConfigurationGetLoggingFileSizeMBRequest(GenericMessage message)
           : base(message)
         {
         }

         /// <summary>
         /// Constructor
         /// </summary>
         public TDM_ConfigurationGetLoggingFileSizeMBRequest(CustomHeader customHeader)
           : base(Name, "application/json", RoutingParam)
         {
            // Goes through the property, which creates the cached body on first access and then
            // stores the header in it.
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
         private TDM_ConfigurationGetLoggingFileSizeMBRequestBody MessageBody
         {
            get
            {
               // The body is parsed only once, so every later read and write through the
               // properties hits the same object, and that object is what gets serialized.
               if (_body == null)
               {
                  string bodyString = BodyString;
                  // A null or empty BodyString yields a fresh body with a null CustomHeader
                  // instead of a parse.
                  _body = string.IsNullOrEmpty(bodyString) ? new TDM_ConfigurationGetLoggingFileSizeMBRequestBody() : JsonConvert.DeserializeObject<TDM_ConfigurationGetLoggingFileSizeMBRequestBody>(bodyString, _converters);
               }

               return _body;
            }
         }

         /// <summary>
         /// Converts body to byte array
         /// </summary>
         protected override byte[] GetMessageBodyAsBytes()
         {
            // Serializes the cached body, so a header set through the property after construction
            // is included.
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
         }

      /// <summary>
      /// Reads BodyBytes as JSON in the default form and overwrites them with the same body written
      /// by LabviewJsonConverter; FromLv below does the reverse.
      /// </summary>
      public static void ToLv(GenericMessage generic)
      {
         var bodyOriginal = JsonConvert.DeserializeObject<TDM_ConfigurationGetLoggingFileSizeMBRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
         generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyOriginal, Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance));
      }

      public static void FromLv(GenericMessage generic)
      {
         var body = JsonConvert.DeserializeObject<TDM_ConfigurationGetLoggingFileSizeMBRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance);
         generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
      }

      /// <summary>
      /// Builds a one-line summary such as "CustomHeader=X | ", where X is the header's ToString
      /// text; a null header formats as empty, giving "CustomHeader= | ".
      /// </summary>
      public string GetBodyLogString()
      {
         string returnString = string.Empty;

         returnString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
         return returnString;
      }
   }
}
