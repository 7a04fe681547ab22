/*
 * Wraps the reply to the statistics-info request as a message-bus response whose JSON body holds a
 * custom header and a statistics string. One constructor builds a success reply and another builds
 * an error reply; both address the message to the source's ReplyTo and copy its CorrelationId. A
 * third constructor wraps a received GenericMessage. The body is parsed lazily from BodyString,
 * cached, and serialized back with the same converters. ToLv and FromLv convert raw bytes between
 * .NET and LabVIEW JSON forms.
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
    /// <summary>
    /// JSON shape of the reply. Its property names are the keys written and read by both converter
    /// sets.
    /// </summary>
    public class TDM_DFAdminServiceGetStatisticInfoInternalResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
        public string StatisticsSerialized { get; set; }
    }

    [Message(Name = Name)]
    public class TDM_DFAdminServiceGetStatisticInfoInternalResponse : ResponseMessage
    {
        public const string Name = "TDM_DFAdminServiceGetStatisticInfoInternalResponse";

        /// <summary>
        /// Constructor for building a message from an incomming GenericMessage
        /// </summary>
        public TDM_DFAdminServiceGetStatisticInfoInternalResponse(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor for building a message to be sent
        /// </summary>
        public TDM_DFAdminServiceGetStatisticInfoInternalResponse(
                IRoutingSource routingSource,
                CustomHeader customHeader,
                string statisticsSerialized)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // Copying the correlation id lets the requester match this reply to its request.
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            StatisticsSerialized = statisticsSerialized;
        }

        /// <summary>
        /// Constructor for building a message to be sent when the request fails
        /// </summary>
        public TDM_DFAdminServiceGetStatisticInfoInternalResponse(IRoutingSource routingSource, NationalInstruments.Skyline.MessageBus.Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The failure reply sets only Error. CustomHeader and StatisticsSerialized stay unset,
            // so a receiver reading them gets null.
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
        /// The statistics arrive already serialized as one string. This message neither parses nor
        /// checks that string.
        /// </summary>
        [JsonIgnore]
        public string StatisticsSerialized
        {
            get { return MessageBody.StatisticsSerialized; }
            set { MessageBody.StatisticsSerialized = value; }
        }

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        [JsonIgnore]
        private TDM_DFAdminServiceGetStatisticInfoInternalResponseBody _body;

        [JsonIgnore]
        private TDM_DFAdminServiceGetStatisticInfoInternalResponseBody MessageBody
        {
            get
            {
                // Parsing happens once, on first access to any property. An empty BodyString gives
                // an empty body, and malformed JSON makes DeserializeObject throw here.
                if (_body == null)
                {
                    string body = BodyString;
                    _body = string.IsNullOrEmpty(body) ?
                        new TDM_DFAdminServiceGetStatisticInfoInternalResponseBody() :
                        JsonConvert.DeserializeObject<TDM_DFAdminServiceGetStatisticInfoInternalResponseBody>(body, _converters);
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
            TDM_DFAdminServiceGetStatisticInfoInternalResponseBody body =
                JsonConvert.DeserializeObject<TDM_DFAdminServiceGetStatisticInfoInternalResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes),
                _converters);
            // Serialize using LV semantics
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Rewrites the raw message's bytes in place: parse with the LabVIEW converter, then write
        /// again with the default converters. A parse failure throws and leaves BodyBytes
        /// unchanged.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            // Deserialize using LV semantics
            TDM_DFAdminServiceGetStatisticInfoInternalResponseBody body =
                JsonConvert.DeserializeObject<TDM_DFAdminServiceGetStatisticInfoInternalResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes),
                LabviewJsonConverter.Instance);
            // Serialize using .NET JSON semantics
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            var builder = string.Empty;
        builder += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
        // The whole statistics string is logged inline. A null value prints as
        // "StatisticsSerialized= | ".
        builder += string.Format(CultureInfo.InvariantCulture, "StatisticsSerialized={0} | ", StatisticsSerialized);
            return builder.ToString();
        }

    }
}
