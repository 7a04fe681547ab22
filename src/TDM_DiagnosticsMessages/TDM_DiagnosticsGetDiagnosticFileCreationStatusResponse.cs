/*
 * Defines the reply to a creation-status request, carrying CustomHeader, an Active flag, the file
 * id and the file name. A reply is built with those values or with an Error. Either way it is
 * addressed to the request's ReplyTo and tagged with its CorrelationId. The public properties are
 * thin proxies over one body object decoded lazily from BodyString, which GetMessageBodyAsBytes
 * turns back into UTF-8 JSON. ToLv and FromLv translate raw body bytes between that JSON and the
 * LabVIEW form.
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
    public class TDM_DiagnosticsGetDiagnosticFileCreationStatusResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// A plain bool, so an absent JSON member or an untouched body reads as false.
        /// </summary>
        public bool Active { get; set; }
        /// <summary>
        /// Serialized as DiagnosticFileID, matching the other diagnostics bodies.
        /// </summary>
        [JsonProperty("DiagnosticFileID")]
        public GuidString DiagnosticFileId { get; set; }
        public string DiagnosticFileName { get; set; }
	}

    [Message(Name = TDM_DiagnosticsGetDiagnosticFileCreationStatusResponse.Name)]
    public class TDM_DiagnosticsGetDiagnosticFileCreationStatusResponse : ResponseMessage
    {
        public const string Name = "TDM_DiagnosticsGetDiagnosticFileCreationStatusResponse";

        static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        private TDM_DiagnosticsGetDiagnosticFileCreationStatusResponseBody _body;
        
        public TDM_DiagnosticsGetDiagnosticFileCreationStatusResponse(GenericMessage message) : base(message)
        {
        }

        public TDM_DiagnosticsGetDiagnosticFileCreationStatusResponse(IRoutingSource routingSource, CustomHeader customHeader, bool active, GuidString diagnosticFileId, string diagnosticFileName)
         : base(Name,
             JsonContentType,
                    routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            // Each assignment goes through a property into the same cached body, so the order of
            // these lines does not matter.
            Active = active;
            DiagnosticFileId = diagnosticFileId;
            DiagnosticFileName = diagnosticFileName;
		}

        public TDM_DiagnosticsGetDiagnosticFileCreationStatusResponse(IRoutingSource routingSource, Error error)
         : base(Name,
             JsonContentType,
                    routingSource.ReplyTo)
        {
			// The error path leaves the body fields unset: Active then reads false and the id and
			// name read their defaults, unless BodyString already held JSON.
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
        public bool Active
        {
            get { return MessageBody.Active; }
            set { MessageBody.Active = value; }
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
        private TDM_DiagnosticsGetDiagnosticFileCreationStatusResponseBody MessageBody
        {
            get
            {
                // Decoded once and cached; setters change the cached object, which is what
                // GetMessageBodyAsBytes serializes.
                if (_body == null)
                {
                    var serialized = BodyString;
                    _body = string.IsNullOrEmpty(serialized)
                                    ? new TDM_DiagnosticsGetDiagnosticFileCreationStatusResponseBody()
                                    : JsonConvert.DeserializeObject<TDM_DiagnosticsGetDiagnosticFileCreationStatusResponseBody>(serialized, _converters);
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
            // The raw bytes are decoded as UTF-8, parsed into the body type and written back with
            // the LabVIEW converter, replacing BodyBytes in place on the given message.
            var _body = JsonConvert.DeserializeObject<TDM_DiagnosticsGetDiagnosticFileCreationStatusResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var _body = JsonConvert.DeserializeObject<TDM_DiagnosticsGetDiagnosticFileCreationStatusResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_body, _converters));
        }

        public string GetBodyLogString()
        {
            string bodylog = "";
            
            bodylog += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
            // With invariant culture a bool formats as "True" or "False", so an active reply logs
            // "Active=True | ".
            bodylog += string.Format(CultureInfo.InvariantCulture, "Active={0} | ", this.Active);
            bodylog += string.Format(CultureInfo.InvariantCulture, "DiagnosticFileId={0} | ", this.DiagnosticFileId);
            // Fields are appended in body order, each ending in " | ", including the last.
            bodylog += string.Format(CultureInfo.InvariantCulture, "DiagnosticFileName={0} | ", this.DiagnosticFileName);
                        
            return bodylog;
        }
	}
}
