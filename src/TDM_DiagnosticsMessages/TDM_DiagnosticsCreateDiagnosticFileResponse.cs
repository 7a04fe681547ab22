/*
 * Defines the create-diagnostic-file reply and its JSON body of CustomHeader, file id and file
 * name. A reply is built either with those values or with an Error. In both cases it takes its
 * destination and correlation id from the IRoutingSource of the request it answers. The public
 * properties read and write one body object decoded lazily from BodyString, and
 * GetMessageBodyAsBytes serializes that object back to UTF-8 JSON. ToLv and FromLv convert raw
 * body bytes to and from the LabVIEW JSON form.
 */
using System.Globalization;
using System.Text;
using System.ComponentModel.Composition;

using Newtonsoft.Json;

using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;

using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DiagnosticsMessages
{
    public class TDM_DiagnosticsCreateDiagnosticFileResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// The wire name is DiagnosticFileID. Renaming the C# property leaves the JSON unchanged,
        /// but editing this attribute changes the member name peers must read.
        /// </summary>
        [JsonProperty("DiagnosticFileID")]
        public GuidString DiagnosticFileId { get; set; }
        public string DiagnosticFileName { get; set; }
	}

    [Message(Name = TDM_DiagnosticsCreateDiagnosticFileResponse.Name)]
    public class TDM_DiagnosticsCreateDiagnosticFileResponse : ResponseMessage
    {
        public const string Name = "TDM_DiagnosticsCreateDiagnosticFileResponse";

        static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        private TDM_DiagnosticsCreateDiagnosticFileResponseBody _body;
        
        public TDM_DiagnosticsCreateDiagnosticFileResponse(GenericMessage message) : base(message)
        {
        }

        public TDM_DiagnosticsCreateDiagnosticFileResponse(IRoutingSource routingSource, CustomHeader customHeader, GuidString diagnosticFileId, string diagnosticFileName)
         : base(Name,
             JsonContentType,
                    routingSource.ReplyTo)
        {
            // Copies the request's correlation id onto the reply; the address already came from
            // routingSource.ReplyTo in the base call.
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            DiagnosticFileId = diagnosticFileId;
            DiagnosticFileName = diagnosticFileName;
		}

        public TDM_DiagnosticsCreateDiagnosticFileResponse(IRoutingSource routingSource, Error error)
         : base(Name,
             JsonContentType,
                    routingSource.ReplyTo)
        {
			// Only the error is set and the body is not touched, so when it is later serialized
			// its fields are whatever BodyString decodes to, or defaults if BodyString is empty.
			CorrelationId = routingSource.CorrelationId;
			Error = error;
		}

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        [JsonIgnore]
        public GuidString DiagnosticFileId
        {
            get { return MessageBody.DiagnosticFileId; }
            set { MessageBody.DiagnosticFileId = value; }
        }

        [JsonIgnore]
        public string DiagnosticFileName
        {
            get { return MessageBody.DiagnosticFileName; }
            set { MessageBody.DiagnosticFileName = value; }
        }

        [JsonIgnore]
        private TDM_DiagnosticsCreateDiagnosticFileResponseBody MessageBody
        {
            get
            {
                // Lazy decode, done once; afterwards the cached object is the only source of the
                // field values.
                if (_body == null)
                {
                    var serialized = BodyString;
                    _body = string.IsNullOrEmpty(serialized)
                                    ? new TDM_DiagnosticsCreateDiagnosticFileResponseBody()
                                    : JsonConvert.DeserializeObject<TDM_DiagnosticsCreateDiagnosticFileResponseBody>(serialized, _converters);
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
            var _body = JsonConvert.DeserializeObject<TDM_DiagnosticsCreateDiagnosticFileResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            // Reverse of ToLv: parse with the LabVIEW converter, write with the default
            // converters. The two must stay mirror images for a round trip to keep the body
            // intact.
            var _body = JsonConvert.DeserializeObject<TDM_DiagnosticsCreateDiagnosticFileResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_body, _converters));
        }

        public string GetBodyLogString()
        {
            string bodylog = "";
            
            // Each field becomes "Name=value | " with invariant culture, keeping a trailing
            // separator; a null DiagnosticFileName formats as empty, giving "DiagnosticFileName= |
            // ".
            bodylog += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
            bodylog += string.Format(CultureInfo.InvariantCulture, "DiagnosticFileId={0} | ", this.DiagnosticFileId);
            bodylog += string.Format(CultureInfo.InvariantCulture, "DiagnosticFileName={0} | ", this.DiagnosticFileName);
                        
            return bodylog;
        }
	}
}
