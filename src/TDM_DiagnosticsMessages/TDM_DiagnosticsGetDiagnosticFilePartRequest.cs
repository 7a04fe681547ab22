/*
 * Defines the request for one slice of a diagnostic file, naming the file id plus a byte Offset
 * and a NumBytes count. The constructor stores those values through properties that proxy a body
 * object decoded from BodyString on first use. GetMessageBodyAsBytes writes that body as UTF-8
 * JSON with the default converters. ToLv and FromLv rewrite raw body bytes between that JSON and
 * the LabVIEW form.
 */
using System.Globalization;
using System.Text;
using System.ComponentModel.Composition;

using Newtonsoft.Json;

using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;

using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DiagnosticsMessages
{
    public class TDM_DiagnosticsGetDiagnosticFilePartRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// Uses the wire name DiagnosticFileID, the same as the response bodies, so an id received
        /// there can be sent back unchanged.
        /// </summary>
        [JsonProperty("DiagnosticFileID")]
        public GuidString DiagnosticFileId { get; set; }
        /// <summary>
        /// Offset is a long and NumBytes an int, so Offset can exceed int.MaxValue while NumBytes
        /// cannot.
        /// </summary>
        public long Offset { get; set; }
        public int NumBytes { get; set; }
	}

    [Message(Name = TDM_DiagnosticsGetDiagnosticFilePartRequest.Name)]
    public class TDM_DiagnosticsGetDiagnosticFilePartRequest : RequestMessage
    {
        public const string Name = "TDM_DiagnosticsGetDiagnosticFilePartRequest";
        const string RoutingParam = "TDM_Diagnostics";

        static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        private TDM_DiagnosticsGetDiagnosticFilePartRequestBody _body;
        
        public TDM_DiagnosticsGetDiagnosticFilePartRequest(GenericMessage message) : base(message)
        {
        }

        public TDM_DiagnosticsGetDiagnosticFilePartRequest(CustomHeader customHeader, GuidString diagnosticFileId, long offset, int numBytes)
         : base(Name,
             JsonContentType,
             RoutingParam)
        {
            // Sets the four body fields in turn; the first setter touches MessageBody, so the body
            // is built or decoded here.
            CustomHeader = customHeader;
            DiagnosticFileId = diagnosticFileId;
            Offset = offset;
            NumBytes = numBytes;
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
        public long Offset
        {
            get { return MessageBody.Offset; }
            set { MessageBody.Offset = value; }
        }

        [JsonIgnore]
        public int NumBytes
        {
            get { return MessageBody.NumBytes; }
            set { MessageBody.NumBytes = value; }
        }

        [JsonIgnore]
        private TDM_DiagnosticsGetDiagnosticFilePartRequestBody MessageBody
        {
            get
            {
                // Checked on every property access, but the first property read or write is where
                // BodyString is parsed.
                if (_body == null)
                {
                    var serialized = BodyString;
                    _body = string.IsNullOrEmpty(serialized)
                                    ? new TDM_DiagnosticsGetDiagnosticFilePartRequestBody()
                                    : JsonConvert.DeserializeObject<TDM_DiagnosticsGetDiagnosticFilePartRequestBody>(serialized, _converters);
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
            // Deserializing into the body type drops unknown JSON members, and missing ones keep
            // their defaults, so Offset and NumBytes become 0.
            var _body = JsonConvert.DeserializeObject<TDM_DiagnosticsGetDiagnosticFilePartRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var _body = JsonConvert.DeserializeObject<TDM_DiagnosticsGetDiagnosticFilePartRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_body, _converters));
        }

        public string GetBodyLogString()
        {
            string bodylog = "";
            
            bodylog += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
            bodylog += string.Format(CultureInfo.InvariantCulture, "DiagnosticFileId={0} | ", this.DiagnosticFileId);
            // Numbers use invariant culture, so an Offset of 1048576 logs as "Offset=1048576 | "
            // with no group separators.
            bodylog += string.Format(CultureInfo.InvariantCulture, "Offset={0} | ", this.Offset);
            bodylog += string.Format(CultureInfo.InvariantCulture, "NumBytes={0} | ", this.NumBytes);
                        
            return bodylog;
        }
	}
}
