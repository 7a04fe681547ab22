using System;
using System.Text;
using NationalInstruments.Skyline.MessageBus;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    #region Request Message Body
    /// <summary>
    /// <para>This is a Request Message Body class for TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest.</para>
    /// <para>This message retrieves the system throughput reporting interval in sec().</para>
    /// </summary>
    public class TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequestBody
    {
        /// <summary>
        /// <para>The CustomHeader to provide FailureContext, Duration, and Source for this message.</para>
        /// </summary>
        public CustomHeader CustomHeader { get; set; }
    }

    /// <summary>
    /// <para>This is a Request Message object for TDM_ConfigurationGetSystemThroughputReportingIntervalInSec.</para>
    /// <para>This message retrieves the system throughput reporting interval in sec().</para>
    /// </summary>
    [Message(Name = "TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest")]
    public class TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest : RequestMessage
    {
        #region Public Members

        /// <summary>
        /// The Message Name of TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest.
        /// </summary>
        public const String Name = "TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest";

        /// <summary>
        /// Shares the "TDM_Configuration" routing with the other configuration requests.
        /// </summary>
        private const String RoutingParam = "TDM_Configuration";
        #endregion

        #region Constructors

        /// <summary>
        /// Constructs a TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest instance based on
        /// an already received TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest generic message.
        /// </summary>
        /// <param name="message">The TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest generic message received.</param>
        public TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructs a new TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest instance to be sent.
        /// </summary>
        /// <param name="customHeader">The CustomHeader to provide FailureContext, Duration, and Source for this message.</param>
        public TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest(CustomHeader customHeader)
            : base(Name, ContentType, RoutingParam)
        {
            // Runs after the base constructor; the setter creates the body lazily.
            CustomHeader = customHeader;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// <para>The CustomHeader to provide FailureContext, Duration, and Source for this message.</para>
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            // The first read deserializes the body, and malformed JSON throws here.
            get
            {
                return MessageBody.CustomHeader;
            }
            // Stored on the cached body that gets sent.
            set
            {
                MessageBody.CustomHeader = value;
            }
        }
        #endregion

        #region Serialization/Deserialization Methods


        /// <summary>
        /// Captured once at type initialization and shared by all instances.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;

        /// <summary>
        /// Only this object is serialized; the wrapper property is ignored.
        /// </summary>
        [JsonIgnore]
        private TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequestBody _body; // Lazily deserialized body data.

        /// <summary>
        /// Single lazy entry point to the body.
        /// </summary>
        [JsonIgnore]
        private TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequestBody MessageBody
        {
            get
            {
                // Deserialized at most once per instance.
                if (_body == null)
                {
                    // This is not discarded after deserialization, and this method of caching means
                    // that changes to the original BodyString of a received message will not be reflected.
                    // This is done because re-serialization is a potentially expensive operation, but
                    // other approaches could be used.
                    var bodyString = BodyString;
                    // Empty body text yields a body whose header is null.
                    _body = String.IsNullOrEmpty(bodyString)
                        ? new TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequestBody()
                        : JsonConvert.DeserializeObject<TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequestBody>(bodyString, _converters);
                }

                // Returns the shared cached instance.
                return _body;
            }
        }

        /// <summary>
        /// Called by the Skyline runtime to serialize the message body.
        /// </summary>
        /// <returns>The serialized body in binary form.</returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the cached body, not the original text.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// A static method that converts a given TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest generic message from the Skyline runtime
        /// to an LV-readable JSON string message.
        /// </summary>
        /// <param name="generic">The TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest generic message.</param>
        public static void ToLv(GenericMessage generic)
        {
            // Assumes UTF-8 bus-form bytes.
            var bodyString = Encoding.UTF8.GetString(generic.BodyBytes);
            // Empty bytes get no default body here.
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequestBody>(bodyString, _converters);
            // BodyBytes are replaced with the LabVIEW form.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// A static method that converts a given LV-readable JSON string message to a TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest generic message
        /// so that it can be used by the Skyline runtime.
        /// </summary>
        /// <param name="generic">The TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest generic message received from LV.</param>
        public static void FromLv(GenericMessage generic)
        {
            // Input is the LabVIEW form; the reverse of ToLv.
            var bodyString = Encoding.UTF8.GetString(generic.BodyBytes);
            // The LabVIEW converter is used only for parsing.
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequestBody>(bodyString, LabviewJsonConverter.Instance);
            // BodyBytes are replaced with the bus form.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }
        #endregion
    }
    #endregion
}
