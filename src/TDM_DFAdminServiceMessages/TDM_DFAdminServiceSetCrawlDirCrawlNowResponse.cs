/*
 * Wraps the reply to a crawl-directory update as a message-bus response whose JSON body holds only
 * a custom header. The success constructor and the error constructor both address the reply to the
 * source's ReplyTo and copy its CorrelationId; only the error constructor sets Error. Received
 * messages are wrapped as they are, and their body is parsed lazily from BodyString. ToLv and
 * FromLv rewrite raw bytes between .NET and LabVIEW JSON forms.
 */
using System.Text;
using System.Globalization;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
    public class TDM_DFAdminServiceSetCrawlDirCrawlNowResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
    }

    [Message(Name = Name)]
    public class TDM_DFAdminServiceSetCrawlDirCrawlNowResponse : ResponseMessage
    {
        public const string Name = "TDM_DFAdminServiceSetCrawlDirCrawlNowResponse";

        /// <summary>
        /// Constructor for building a message from an incomming GenericMessage
        /// </summary>
        public TDM_DFAdminServiceSetCrawlDirCrawlNowResponse(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor for building a message to be sent
        /// </summary>
        public TDM_DFAdminServiceSetCrawlDirCrawlNowResponse(
                IRoutingSource routingSource,
                CustomHeader customHeader)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The correlation id pairs this reply with the request it answers.
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
        }

        /// <summary>
        /// Constructor for building a message to be sent when the request fails
        /// </summary>
        public TDM_DFAdminServiceSetCrawlDirCrawlNowResponse(IRoutingSource routingSource, NationalInstruments.Skyline.MessageBus.Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // Only Error is set on a failure reply, and the body is left untouched until something
            // reads a property.
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        /// <summary>
        /// Shared by the lazy parse, GetMessageBodyAsBytes and the .NET side of both conversions,
        /// so these paths read and write the same JSON form.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        [JsonIgnore]
        private TDM_DFAdminServiceSetCrawlDirCrawlNowResponseBody _body;

        [JsonIgnore]
        private TDM_DFAdminServiceSetCrawlDirCrawlNowResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    string body = BodyString;
                    // An empty BodyString, as in a reply built here, gives an empty body instead
                    // of a parse. The result is cached for every later access.
                    _body = string.IsNullOrEmpty(body) ?
                        new TDM_DFAdminServiceSetCrawlDirCrawlNowResponseBody() :
                        JsonConvert.DeserializeObject<TDM_DFAdminServiceSetCrawlDirCrawlNowResponseBody>(body, _converters);
                }
                return _body;
            }
        }
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        public static void ToLv(GenericMessage generic)
        {
            // Deserialize using .NET JSON semantics
            TDM_DFAdminServiceSetCrawlDirCrawlNowResponseBody body =
                JsonConvert.DeserializeObject<TDM_DFAdminServiceSetCrawlDirCrawlNowResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes),
                _converters);
            // Serialize using LV semantics
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Parses the LabVIEW-form bytes with the LabVIEW converter and writes them back in the
        /// default form. This is the reverse of ToLv.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            // Deserialize using LV semantics
            TDM_DFAdminServiceSetCrawlDirCrawlNowResponseBody body =
                JsonConvert.DeserializeObject<TDM_DFAdminServiceSetCrawlDirCrawlNowResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes),
                LabviewJsonConverter.Instance);
            // Serialize using .NET JSON semantics
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            var builder = string.Empty;
        // Only the header is logged, followed by the " | " separator. A null header prints as an
        // empty value.
        builder += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            return builder.ToString();
        }

    }
}
