/*
 * Wraps a statistics-info request as a message-bus request whose JSON body carries a custom header
 * and an instance description. The sending constructor routes by a fixed parameter and fills the
 * body through the properties. The receiving constructor wraps a GenericMessage, and the body is
 * parsed from BodyString on first property access. That cached body is also what
 * GetMessageBodyAsBytes writes, so reads and writes share one object.
 */
using System.Text;
using System.Globalization;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
    [Message(Name = Name)]
    public class TDM_DFAdminServiceGetStatisticInfoInternalRequest : RequestMessage
    {
        public const string Name = "TDM_DFAdminServiceGetStatisticInfoInternalRequest";

        private const string RoutingParam = "TDM_DFAdminService";

        /// <summary>
        /// Constructor for building a message from an incomming GenericMessage
        /// </summary>
        public TDM_DFAdminServiceGetStatisticInfoInternalRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor for building a message to be sent
        /// </summary>
        public TDM_DFAdminServiceGetStatisticInfoInternalRequest(
                CustomHeader customHeader,
                DFInstanceInfo instanceInfo)
            : base(Name, "application/json", RoutingParam)
        {
            // Each setter goes through MessageBody, so the first assignment creates the body
            // object that both values are stored in.
            CustomHeader = customHeader;
            InstanceInfo = instanceInfo;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }
        [JsonIgnore]
        public DFInstanceInfo InstanceInfo
        {
            get { return MessageBody.InstanceInfo; }
            set { MessageBody.InstanceInfo = value; }
        }

        /// <summary>
        /// One converter set serves parsing BodyString, writing the body and the .NET side of ToLv
        /// and FromLv, so reading and writing agree.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        [JsonIgnore]
        private TDM_DFAdminServiceGetStatisticInfoInternalRequestBody _body;

        [JsonIgnore]
        private TDM_DFAdminServiceGetStatisticInfoInternalRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    string body = BodyString;
                    // A null or empty body string yields a new body with null fields and no parse
                    // attempt. The body is then cached, so later changes to BodyString are not
                    // seen.
                    _body = string.IsNullOrEmpty(body) ?
                        new TDM_DFAdminServiceGetStatisticInfoInternalRequestBody() :
                        JsonConvert.DeserializeObject<TDM_DFAdminServiceGetStatisticInfoInternalRequestBody>(body, _converters);
                }
                return _body;
            }
        }
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Rewrites the raw bytes in place: decode UTF-8, parse with the default converters, then
        /// encode again with the LabVIEW converter. FromLv runs the same steps the other way round.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            // Deserialize using .NET JSON semantics
            TDM_DFAdminServiceGetStatisticInfoInternalRequestBody body =
                JsonConvert.DeserializeObject<TDM_DFAdminServiceGetStatisticInfoInternalRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes),
                _converters);
            // Serialize using LV semantics
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            // Deserialize using LV semantics
            TDM_DFAdminServiceGetStatisticInfoInternalRequestBody body =
                JsonConvert.DeserializeObject<TDM_DFAdminServiceGetStatisticInfoInternalRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes),
                LabviewJsonConverter.Instance);
            // Serialize using .NET JSON semantics
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            var builder = string.Empty;
        // string.Format prints a null value as an empty string, so a missing header logs as
        // "CustomHeader= | ". Every entry, including the last, ends with " | ".
        builder += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
        builder += string.Format(CultureInfo.InvariantCulture, "InstanceInfo={0} | ", InstanceInfo);
            return builder.ToString();
        }

    }
}
