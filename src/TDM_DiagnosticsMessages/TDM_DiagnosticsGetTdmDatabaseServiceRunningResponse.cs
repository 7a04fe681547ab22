/*
 * Carries a single boolean running flag as a JSON message body, either as a successful reply
 * holding the flag or as an error reply. IsRunning reads and writes through a private body object
 * that is parsed from BodyString on first use and then cached in _body. GetMessageBodyAsBytes
 * serializes that cached object back to UTF-8 JSON. ToLv and FromLv are static helpers that
 * rewrite a GenericMessage's body bytes between the shared default converters and
 * LabviewJsonConverter.Instance.
 */
using System.Globalization;
using System.Text;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DiagnosticsMessages
{
    /// <summary>
    /// Response to TDM_DiagnosticsGetTdmDatabaseServiceRunningRequest.
    /// </summary>
    [MessageAttribute(Name = Name)]
    public class TDM_DiagnosticsGetTdmDatabaseServiceRunningResponse : ResponseMessage
    {
        public const string Name = "TDM_DiagnosticsGetTdmDatabaseServiceRunningResponse";

        /// <summary>
        /// The converters need to stay consistent when using this message across different applications
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        //---------------------------------
        // Body

        private TDM_DiagnosticsGetTdmDatabaseServiceRunningResponseBody _body;

        public TDM_DiagnosticsGetTdmDatabaseServiceRunningResponse(GenericMessage message) : base(message)
        {
        }

        public TDM_DiagnosticsGetTdmDatabaseServiceRunningResponse(IRoutingSource routingSource, bool isRunning) : base(
            Name, "application/json", routingSource.ReplyTo)
        {
            // The reply takes its CorrelationId from the routing source and is addressed to that
            // source's ReplyTo. A null routingSource throws when ReplyTo is read for the base
            // call, before this line runs.
            this.CorrelationId = routingSource.CorrelationId;

            this.IsRunning = isRunning;
        }

        public TDM_DiagnosticsGetTdmDatabaseServiceRunningResponse(IRoutingSource routingSource, Error error) : base(Name,
            "application/json", routingSource.ReplyTo)
        {
            this.CorrelationId = routingSource.CorrelationId;

            // The error form never touches the body, so IsRunning holds whatever the body has when
            // it is first read.
            this.Error = error;
        }

        [JsonIgnore]
        public bool IsRunning
        {
            get { return MessageBody.IsRunning; }
            set { MessageBody.IsRunning = value; }
        }

        [JsonIgnore]
        private TDM_DiagnosticsGetTdmDatabaseServiceRunningResponseBody MessageBody
        {
            get
            {
                // _body is assigned only here, so once it is built, later changes to BodyString
                // are not read again. Null or empty body text gives a fresh default body instead
                // of a parse.
                if (_body == null)
                {
                    var bodyString = this.BodyString;
                    _body = string.IsNullOrEmpty(bodyString)
                        ? new TDM_DiagnosticsGetTdmDatabaseServiceRunningResponseBody()
                        : JsonConvert.DeserializeObject<TDM_DiagnosticsGetTdmDatabaseServiceRunningResponseBody>(
                            bodyString, _converters);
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
            var body = JsonConvert.DeserializeObject<TDM_DiagnosticsGetTdmDatabaseServiceRunningResponseBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            // The body is parsed with _converters and the same object is re-serialized with
            // LabviewJsonConverter.Instance, which replaces BodyBytes in place. FromLv runs the
            // same two steps in the opposite direction.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_DiagnosticsGetTdmDatabaseServiceRunningResponseBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            // Reading IsRunning here forces the body to be parsed. A true flag gives
            // "IsRunning=True | ", with the trailing separator included.
            return string.Empty +
                   string.Format(CultureInfo.InvariantCulture, "IsRunning={0} | ", IsRunning);
        }
    }
}
